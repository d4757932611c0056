/*
 * Menu of the electronic-trading codes from frmCbot.nomes, each item paired with its code.
 */
namespace Estacao
{
    public class frmCbote : frmMenuBolsa
    {
        public frmCbote()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmCbote";
            this.Text = "Bolsa de Chicago (pregão eletrônico)";
            this.adicionarItem("Soja", 9);
            this.adicionarItem("Farelo de Soja", 6);
            this.adicionarItem("Milho", 7);
            this.adicionarItem("Óleo de Soja", 8);
            this.adicionarItem("Soja (América do Sul)", 11);
            this.adicionarItem("Etanol", 5);
        }
    }
}

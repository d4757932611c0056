/*
 * Sets up a frmMenuBolsa window's name and title, then adds six labelled items, each with a
 * number.
 */
namespace Estacao.fita
{
    public class frmCbot : frmMenuBolsa
    {
        public frmCbot()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmCbot";
            this.Text = "Bolsa de Chicago (pregão viva voz)";
            this.adicionarItem("Soja", 4);
            this.adicionarItem("Farelo de Soja", 1);
            this.adicionarItem("Milho", 2);
            this.adicionarItem("Óleo de Soja", 3);
            this.adicionarItem("Soja (América do Sul)", 10);
            this.adicionarItem("Etanol", 0);
        }
    }
}

/*
 * Menu of Chicago closing quotes: four products, each added in closing mode with its item number.
 */
namespace Estacao
{
    public class frmFechamentoChicago : frmMenuBolsa
    {
        public frmFechamentoChicago()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmFechamentoChicago";
            this.Text = "Fechamento da Bolsa de Chicago (CBOT)";
            this.fechamento = true;
            this.adicionarItem("Soja", 1);
            this.adicionarItem("Farelo de Soja", 2);
            this.adicionarItem("Milho", 3);
            this.adicionarItem("Óleo de Soja", 12);
        }
    }
}

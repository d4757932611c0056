/*
 * Menu of London closing quotes: two products, each added in closing mode through adicionarItem.
 */
namespace Estacao
{
    public class frmFechamentoLondres : frmMenuBolsa
    {
        public frmFechamentoLondres()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmFechamentoLondres";
            this.Text = "Fechamento da Bolsa de Londres (Liffe)";
            this.fechamento = true;
            this.adicionarItem("Açúcar Refinado", 10);
            this.adicionarItem("Café Robusta", 14);
        }
    }
}

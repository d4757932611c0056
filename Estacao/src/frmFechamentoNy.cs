/*
 * Menu of New York closing quotes: two products added in closing mode.
 */
namespace Estacao
{
    public class frmFechamentoNy : frmMenuBolsa
    {
        public frmFechamentoNy()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmFechamentoNy";
            this.Text = "Fechamento da Bolsa de Nova York (NYBOT)";
            this.fechamento = true;
            this.adicionarItem("Açúcar (branco mundial)", 9);
            this.adicionarItem("Café Arábica", 11);
        }
    }
}

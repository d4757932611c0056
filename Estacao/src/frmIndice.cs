/*
 * Page window for financial indices; its path on the portal is indices.asp.
 */
namespace Estacao
{
    public class frmIndice : frmPagina
    {
        public frmIndice()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "indices.asp";
        }

        private void InitializeComponent()
        {
            this.Name = "frmIndice";
            this.Text = "Índices financeiros";
        }
    }
}

namespace Estacao
{
    /// <summary>
    /// What a user without the Research subscription sees: the portal's presentation of the service.
    /// </summary>
    public class frmPadraoResearch : frmPagina
    {
        public frmPadraoResearch()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "research/padrao.asp";
        }

        private void InitializeComponent()
        {
            this.Name = "frmPadraoResearch";
            this.Text = "Research";
        }
    }
}

namespace Estacao
{
    /// <summary>
    /// O que vê quem não assina o Research: a apresentação do serviço, página do portal.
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

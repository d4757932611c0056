namespace Estacao
{
    /// <summary>
    /// The portal's analysis of market number Mercado (the side bar's buttons). frmMain keeps a single
    /// window: it changes Mercado and calls navegar.
    /// </summary>
    public class frmAnalise : frmPagina
    {
        public int Mercado;

        public frmAnalise()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "analise.asp?mercado=" + Mercado;
        }

        private void InitializeComponent()
        {
            this.Name = "frmAnalise";
            this.Text = "Análise de mercado";
        }
    }
}

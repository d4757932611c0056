namespace Estacao
{
    /// <summary>
    /// Página inicial do portal (botão Início da barra lateral).
    /// </summary>
    public class frmHomePage : frmPagina
    {
        public frmHomePage()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "inicio.asp";
        }

        private void InitializeComponent()
        {
            this.Name = "frmHomePage";
            this.Text = "Página inicial";
        }
    }
}

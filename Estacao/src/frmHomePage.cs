namespace Estacao
{
    /// <summary>
    /// The portal's home page (the side bar's Início button).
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

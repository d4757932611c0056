namespace Estacao
{
    /// <summary>
    /// Análise de mercado do portal para o número Mercado (os botões da barra lateral). Uma janela
    /// só, reaproveitada: frmMain troca Mercado e chama navegar.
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

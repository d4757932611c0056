/*
 * Shows the road map of the state held in uf as an image window, giving frmImagem a title built
 * from the state's name and an image path keyed by uf.
 */
namespace Estacao
{
    public class frmMapa : frmImagem
    {
        public string uf;

        public frmMapa()
        {
            InitializeComponent();
        }

        protected override string titulo()
        {
            return "Mapa rodoviário - " + funcoes.uf2estado(uf);
        }

        protected override string caminho()
        {
            return "mapas/rodoviario.png?uf=" + uf;
        }

        private void InitializeComponent()
        {
            this.falha = "Não foi possível ler o mapa rodoviário.";
            this.Name = "frmMapa";
            this.Text = "Mapa rodoviário";
        }
    }
}

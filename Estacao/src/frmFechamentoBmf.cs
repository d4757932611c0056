/*
 * Menu of BM&F closing quotes: six products, each registered with its number through
 * adicionarItem.
 */
namespace Estacao
{
    public class frmFechamentoBmf : frmMenuBolsa
    {
        public frmFechamentoBmf()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "frmFechamentoBmf";
            this.Text = "Fechamento da Bolsa de Mercadorias e Futuros (BM&F)";
            this.fechamento = true;
            this.adicionarItem("Soja", 4);
            this.adicionarItem("Milho", 5);
            this.adicionarItem("Café", 6);
            this.adicionarItem("Boi Gordo", 7);
            this.adicionarItem("Açúcar (cristal especial)", 8);
            this.adicionarItem("Álcool (anidro carburante)", 13);
        }
    }
}

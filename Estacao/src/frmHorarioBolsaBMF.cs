/*
 * Trading-hours window for the BM&F; it passes "BMF" to the futures service.
 */
namespace Estacao
{
    public class frmHorarioBolsaBMF : frmHorarioBolsa
    {
        public frmHorarioBolsaBMF()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.bolsa = "BMF";
            this.Name = "frmHorarioBolsaBMF";
            this.Text = "Horários - Bolsa de Mercadorias e Futuros (BM&F)";
        }
    }
}

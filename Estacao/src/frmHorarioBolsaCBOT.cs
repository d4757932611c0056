/*
 * Trading-hours window for Chicago; it passes "CBOT" to the futures service.
 */
namespace Estacao
{
    public class frmHorarioBolsaCBOT : frmHorarioBolsa
    {
        public frmHorarioBolsaCBOT()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.bolsa = "CBOT";
            this.Name = "frmHorarioBolsaCBOT";
            this.Text = "Horários - Bolsa de Chicago (CBOT)";
        }
    }
}

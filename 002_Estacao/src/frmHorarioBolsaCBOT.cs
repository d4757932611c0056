namespace Estacao
{
    /// <summary>
    /// Horários de negociação da Bolsa de Chicago.
    /// </summary>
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

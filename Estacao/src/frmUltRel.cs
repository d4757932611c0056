using System;

namespace Estacao
{
    /// <summary>
    /// The latest Research reports of the Research tab's period and keyword (frmMain's dateTimePicker3,
    /// dateTimePicker4 and textBox2). A one-day period asks for the most recent ones.
    /// </summary>
    public class frmUltRel : frmPagina
    {
        public frmUltRel()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "research/ultimos.asp?inicio=" + pai.dateTimePicker3.Value.ToString("yyyy-MM-dd")
                 + "&fim=" + pai.dateTimePicker4.Value.ToString("yyyy-MM-dd") + "&texto=" + Uri.EscapeDataString(pai.textBox2.Text);
        }

        private void InitializeComponent()
        {
            this.Name = "frmUltRel";
            this.Text = "Últimos relatórios";
        }
    }
}

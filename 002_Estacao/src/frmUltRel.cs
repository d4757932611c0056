using System;

namespace Estacao
{
    /// <summary>
    /// Últimos relatórios do Research, do período e da palavra-chave da aba Research
    /// (dateTimePicker3, dateTimePicker4 e textBox2 de frmMain). Um período de um dia pede os mais recentes.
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

using System;

namespace Estacao
{
    /// <summary>
    /// Suporte Online do portal para assinantes, identificados pelo CPF das opções. Janela solta, fora
    /// da área de trabalho.
    /// </summary>
    public class frmAtendimento : frmPagina
    {
        public frmAtendimento()
        {
            InitializeComponent();
        }

        protected override string caminho()
        {
            return "atendimento.asp?cpf=" + Uri.EscapeDataString(config.Default.usuarioCpf);
        }

        private void InitializeComponent()
        {
            this.Name = "frmAtendimento";
            this.ClientSize = new System.Drawing.Size(480, 520);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suporte Online";
        }
    }
}

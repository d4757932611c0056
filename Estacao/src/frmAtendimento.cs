using System;

namespace Estacao
{
    /// <summary>
    /// The portal's online support for subscribers, identified by the CPF set in the options. Opens
    /// outside the workspace.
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

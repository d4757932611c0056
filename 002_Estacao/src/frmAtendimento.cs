using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Suporte Online do portal para assinantes, identificados pelo CPF das opções. Janela solta, fora
    /// da área de trabalho.
    /// </summary>
    public class frmAtendimento : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser navegador;
        private string endereco;

        public frmAtendimento()
        {
            InitializeComponent();
        }

        private void frmAtendimento_Load(object sender, EventArgs e)
        {
            endereco = Properties.Settings.Default.estacao_Portal + "atendimento.asp?cpf=" + Uri.EscapeDataString(config.Default.usuarioCpf);
            navegador.Navigate(endereco);
        }

        private void InitializeComponent()
        {
            this.navegador = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // navegador
            // 
            this.navegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navegador.MinimumSize = new System.Drawing.Size(20, 20);
            this.navegador.Name = "navegador";
            this.navegador.TabIndex = 0;
            // 
            // frmAtendimento
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(480, 520);
            this.Controls.Add(this.navegador);
            this.Name = "frmAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suporte Online";
            this.Load += new System.EventHandler(this.frmAtendimento_Load);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

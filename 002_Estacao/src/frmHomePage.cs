using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Página inicial do portal (botão Início da barra lateral).
    /// </summary>
    public class frmHomePage : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser navegador;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        private string endereco;

        public frmHomePage()
        {
            InitializeComponent();
        }

        private void frmHomePage_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.MdiParent;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmHomePage";
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            endereco = Properties.Settings.Default.estacao_Portal + "inicio.asp";
            navegador.Navigate(endereco);
        }

        private void frmHomePage_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmHomePage_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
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
            // frmHomePage
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.navegador);
            this.Name = "frmHomePage";
            this.Text = "Página inicial";
            this.Load += new System.EventHandler(this.frmHomePage_Load);
            this.Activated += new System.EventHandler(this.frmHomePage_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHomePage_FormClosing);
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

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Últimos relatórios do Research, do período e da palavra-chave da aba Research
    /// (dateTimePicker3, dateTimePicker4 e textBox2 de frmMain). Um período de um dia pede os mais recentes.
    /// </summary>
    public class frmUltRel : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser navegador;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        private string endereco;

        public frmUltRel()
        {
            InitializeComponent();
        }

        private void frmUltRel_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.MdiParent;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmUltRel";
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            navegar();
        }

        private void frmUltRel_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmUltRel_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        public void navegar()
        {
            endereco = Properties.Settings.Default.estacao_Portal + "research/ultimos.asp?inicio=" + pai.dateTimePicker3.Value.ToString("yyyy-MM-dd")
                     + "&fim=" + pai.dateTimePicker4.Value.ToString("yyyy-MM-dd") + "&texto=" + Uri.EscapeDataString(pai.textBox2.Text);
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
            // frmUltRel
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.navegador);
            this.Name = "frmUltRel";
            this.Text = "Últimos relatórios";
            this.Load += new System.EventHandler(this.frmUltRel_Load);
            this.Activated += new System.EventHandler(this.frmUltRel_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUltRel_FormClosing);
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

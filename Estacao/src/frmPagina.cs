/*
 * Hosts a WebBrowser that fills the form and loads the portal address from settings joined with
 * the path each subclass returns from caminho(). When the form is an MDI child, a tab page named
 * and titled after the form is handed to the parent on Load. That same tp instance is activated on
 * every Activated and removed on FormClosing, so all three calls always refer to one tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// A page of the portal at caminho(), with a task tab when it is inside the workspace. Load
    /// navigates only if navegar was not called before.
    /// </summary>
    public abstract class frmPagina : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser navegador;
        protected frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        protected string endereco;

        public frmPagina()
        {
            InitializeComponent();
        }

        protected abstract string caminho();

        public void navegar()
        {
            // The settings value and caminho() are joined with no separator, so any slash between
            // them must come from one of the two. endereco keeps the result, and Load reads it to
            // tell whether navigation already happened.
            endereco = Properties.Settings.Default.estacao_Portal + caminho();
            navegador.Navigate(endereco);
        }

        private void frmPagina_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is another form type. pai stays null for a
            // standalone window, and then every tab call in this class is skipped.
            pai = (frmMain)this.MdiParent;
            if (pai != null)
            {
                tp.BackColor = Color.FromArgb(213, 226, 242);
                tp.Name = this.Name;
                tp.Text = this.Text;
                pai.adicionarTarefa(tp);
            }
            if (endereco == null)
                navegar();
        }

        private void frmPagina_Activated(object sender, EventArgs e)
        {
            if (pai != null)
                pai.ativarTarefa(tp);
        }

        private void frmPagina_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pai != null)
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
            // frmPagina
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.navegador);
            this.Name = "frmPagina";
            this.Load += new System.EventHandler(this.frmPagina_Load);
            this.Activated += new System.EventHandler(this.frmPagina_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagina_FormClosing);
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

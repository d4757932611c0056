/*
 * Base for task windows shown inside an MDI parent of type frmMain. On Load it takes the parent,
 * registers its tab there, then calls abrir, which by default runs carregar. carregar shows a wait
 * cursor around the overridable preencher and writes either "Concluído." or falha to the parent's
 * status label. Activated and FormClosing tell the parent to activate or remove the same tab, and
 * OnTextChanged keeps the tab's caption equal to the window's Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// A workspace window with a title (lblTitulo) and a task tab that follows the window's Text.
    /// </summary>
    public abstract class frmTarefa : GradientForm
    {
        protected System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label lblTitulo;
        protected frmMain pai;
        protected Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        protected string falha;

        public frmTarefa()
        {
            InitializeComponent();
        }

        private void frmTarefa_Load(object sender, EventArgs e)
        {
            // Load must run before Activated or FormClosing, since both handlers use pai.
            pai = (frmMain)this.MdiParent;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // The tab takes the form's Name, so each subclass's tab gets its own name.
            tp.Name = this.Name;
            pai.adicionarTarefa(tp);
            abrir();
        }

        private void frmTarefa_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmTarefa_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            tp.Text = this.Text;
        }

        /// <summary>
        /// Runs on Load, after the task tab is added.
        /// </summary>
        protected virtual void abrir()
        {
            carregar();
        }

        protected void carregar()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                preencher();
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                // Any exception from preencher ends here, so subclasses set falha before loading.
                pai.lblStatus.Text = falha;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the service and fills the window; any exception shows falha on the status bar.
        /// </summary>
        protected virtual void preencher()
        {
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(640, 24);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.UseMnemonic = false;
            // 
            // frmTarefa
            // 
            this.Angle = 90;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmTarefa";
            this.Load += new System.EventHandler(this.frmTarefa_Load);
            this.Activated += new System.EventHandler(this.frmTarefa_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTarefa_FormClosing);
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

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Janela de uma imagem do portal (os mapas): a imagem de caminho() sob o título titulo(), com a
    /// aba de tarefa; falha vai para a barra de status quando a imagem não vem.
    /// </summary>
    public abstract class frmImagem : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox imagem;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        protected string falha;

        public frmImagem()
        {
            InitializeComponent();
        }

        protected abstract string titulo();

        protected abstract string caminho();

        private void frmImagem_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.ParentForm;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = this.Name;
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            Exibir();
        }

        private void frmImagem_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmImagem_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        public void Exibir()
        {
            Cursor = Cursors.WaitCursor;
            this.Text = titulo();
            try
            {
                Stream s = funcoes.getImagem(Properties.Settings.Default.estacao_Portal + caminho());
                MemoryStream m = new MemoryStream();
                s.CopyTo(m);
                s.Close();
                imagem.Image = Image.FromStream(m);
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                pai.lblStatus.Text = falha;
            }
            lblTitulo.Text = this.Text;
            tp.Text = this.Text;
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.imagem = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(540, 24);
            this.lblTitulo.TabIndex = 0;
            // 
            // imagem
            // 
            this.imagem.BackColor = System.Drawing.Color.Transparent;
            this.imagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagem.Name = "imagem";
            this.imagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagem.TabIndex = 1;
            this.imagem.TabStop = false;
            // 
            // frmImagem
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(540, 560);
            this.Controls.Add(this.imagem);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmImagem";
            this.Load += new System.EventHandler(this.frmImagem_Load);
            this.Activated += new System.EventHandler(this.frmImagem_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImagem_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).EndInit();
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

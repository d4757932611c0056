/*
 * Base for windows that show one portal image. abrir calls Exibir, which sets the caption from
 * titulo(), loads through carregar, and then copies the caption to the title label.
 */
using System.Drawing;
using System.IO;

namespace Estacao
{
    /// <summary>
    /// An image of the portal (the maps) at caminho(), under the title titulo(); when it cannot be read,
    /// falha goes to the status bar.
    /// </summary>
    public abstract class frmImagem : frmTarefa
    {
        private System.Windows.Forms.PictureBox imagem;

        public frmImagem()
        {
            InitializeComponent();
        }

        protected abstract string titulo();

        protected abstract string caminho();

        protected override void abrir()
        {
            Exibir();
        }

        public void Exibir()
        {
            this.Text = titulo();
            carregar();
            // The label is set after carregar, using the caption that titulo() produced.
            lblTitulo.Text = this.Text;
        }

        protected override void preencher()
        {
            // The portal address from settings is joined with the subclass's relative path, e.g.
            // "clima/mapa.png?regiao=SU&mapa=prec".
            Stream s = funcoes.getImagem(Properties.Settings.Default.estacao_Portal + caminho());
            // The data is copied into memory so the network stream can be closed. Image.FromStream
            // needs its stream to stay open for as long as the image is used.
            MemoryStream m = new MemoryStream();
            s.CopyTo(m);
            s.Close();
            imagem.Image = Image.FromStream(m);
        }

        private void InitializeComponent()
        {
            this.imagem = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).BeginInit();
            this.SuspendLayout();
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 560);
            this.Controls.Add(this.imagem);
            this.imagem.BringToFront();
            this.Name = "frmImagem";
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

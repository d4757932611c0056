/*
 * An about box that fills the product name and version from the running assembly on Load and
 * reuses the name in the window title. The image and description are fixed in InitializeComponent.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Estacao
{
    public class frmSobre : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox imagem;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Button btnOk;

        public frmSobre()
        {
            InitializeComponent();
        }

        private void frmSobre_Load(object sender, EventArgs e)
        {
            Assembly programa = GetType().Assembly;
            // Requires an AssemblyProductAttribute on the assembly; without one the lookup returns
            // null and reading Product throws.
            lblNome.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(programa, typeof(AssemblyProductAttribute))).Product;
            // Version prints all four parts, for example 1.2.0.0.
            lblVersao.Text = "Versão " + programa.GetName().Version.ToString();
            this.Text = "Sobre " + lblNome.Text;
        }

        private void InitializeComponent()
        {
            this.imagem = new System.Windows.Forms.PictureBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).BeginInit();
            this.SuspendLayout();
            // 
            // imagem
            // 
            this.imagem.BackColor = System.Drawing.Color.Transparent;
            this.imagem.Image = Properties.Resources.about;
            this.imagem.Location = new System.Drawing.Point(12, 12);
            this.imagem.Name = "imagem";
            this.imagem.Size = new System.Drawing.Size(64, 64);
            this.imagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagem.TabIndex = 0;
            this.imagem.TabStop = false;
            // 
            // lblNome
            // 
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.Location = new System.Drawing.Point(88, 12);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(280, 24);
            this.lblNome.TabIndex = 1;
            // 
            // lblVersao
            // 
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Location = new System.Drawing.Point(88, 40);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(280, 18);
            this.lblVersao.TabIndex = 2;
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Location = new System.Drawing.Point(88, 64);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(280, 56);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Estação de Trabalho do agronegócio: cotações, gráficos, notícias, clima, bolsas e research do portal.";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(293, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            // 
            // frmSobre
            // 
            this.AcceptButton = this.btnOk;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(380, 163);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.imagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSobre";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sobre a Estação";
            this.Load += new System.EventHandler(this.frmSobre_Load);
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

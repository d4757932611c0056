/*
 * Borderless, top-most popup for the start button. Each item closes the popup first and then calls
 * the matching action on frmMain, and losing focus also closes it. setPai must be called before
 * any item is clicked, because the handlers use pai. The shared item helper gives all four buttons
 * the same flat, transparent look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Popup menu of the ribbon's start button.
    /// </summary>
    public class frmIniciar : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel itens;
        private System.Windows.Forms.Button btnMinhaEstacao;
        private System.Windows.Forms.Button btnOpcoes;
        private System.Windows.Forms.Button btnSobre;
        private System.Windows.Forms.Button btnSair;
        /// <summary>
        /// Set through setPai and null until then.
        /// </summary>
        private frmMain pai;

        public frmIniciar()
        {
            InitializeComponent();
        }

        public void setPai(frmMain novoPai)
        {
            pai = novoPai;
        }

        private void btnMinhaEstacao_Click(object sender, EventArgs e)
        {
            // The popup closes before the action runs, so it is gone when the main form acts.
            Close();
            pai.btnMinhaEstacao_Click(sender, null);
        }

        private void btnOpcoes_Click(object sender, EventArgs e)
        {
            Close();
            pai.exibirOpcoes();
        }

        private void btnSobre_Click(object sender, EventArgs e)
        {
            Close();
            pai.exibirSobre();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
            // Closes the main form once the popup itself is closed.
            pai.Close();
        }

        private void frmIniciar_Deactivate(object sender, EventArgs e)
        {
            // Clicking anywhere outside deactivates the popup, which closes it like a menu.
            Close();
        }

        /// <summary>
        /// Shared look for the menu entries; indice sets the tab order. Each button is 200 by 36,
        /// which with the 2-pixel padding fills the client area: 200 + 4 = 204 wide and 4 × 36 + 4
        /// = 148 high.
        /// </summary>
        private static void item(Button botao, string nome, string texto, Image imagem, int indice)
        {
            botao.BackColor = System.Drawing.Color.Transparent;
            botao.FlatAppearance.BorderSize = 0;
            botao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botao.Image = imagem;
            botao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            botao.Margin = new System.Windows.Forms.Padding(0);
            botao.Name = nome;
            botao.Size = new System.Drawing.Size(200, 36);
            botao.TabIndex = indice;
            botao.Text = texto;
            botao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            botao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        }

        private void InitializeComponent()
        {
            this.itens = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMinhaEstacao = new System.Windows.Forms.Button();
            this.btnOpcoes = new System.Windows.Forms.Button();
            this.btnSobre = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.itens.SuspendLayout();
            this.SuspendLayout();
            // 
            // itens
            // 
            this.itens.BackColor = System.Drawing.Color.Transparent;
            this.itens.Controls.Add(this.btnMinhaEstacao);
            this.itens.Controls.Add(this.btnOpcoes);
            this.itens.Controls.Add(this.btnSobre);
            this.itens.Controls.Add(this.btnSair);
            this.itens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itens.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.itens.Name = "itens";
            this.itens.Padding = new System.Windows.Forms.Padding(2);
            this.itens.TabIndex = 0;
            // 
            // btnMinhaEstacao, btnOpcoes, btnSobre, btnSair
            // 
            item(this.btnMinhaEstacao, "btnMinhaEstacao", "Minha Estação", Properties.Resources.minha_estacao, 0);
            item(this.btnOpcoes, "btnOpcoes", "Opções", Properties.Resources.preference, 1);
            item(this.btnSobre, "btnSobre", "Sobre a Estação", Properties.Resources.about, 2);
            item(this.btnSair, "btnSair", "Sair", Properties.Resources.shutdown, 3);
            this.btnMinhaEstacao.Click += new System.EventHandler(this.btnMinhaEstacao_Click);
            this.btnOpcoes.Click += new System.EventHandler(this.btnOpcoes_Click);
            this.btnSobre.Click += new System.EventHandler(this.btnSobre_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmIniciar
            // 
            this.Angle = 0;
            this.BackColor1 = System.Drawing.Color.FromArgb(233, 238, 246);
            this.BackColor2 = System.Drawing.Color.FromArgb(186, 209, 240);
            this.ClientSize = new System.Drawing.Size(204, 148);
            this.Controls.Add(this.itens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIniciar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Iniciar";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.frmIniciar_Deactivate);
            this.itens.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// When disposing from code, the components container is released before the form's own
        /// disposal.
        /// </summary>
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

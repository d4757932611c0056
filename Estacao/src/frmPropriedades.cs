/*
 * Edits preferences held in config.Default. Load copies four sheet styles onto sample labels, and
 * the chart, cache and CPF values onto controls. The buttons change the samples in place, and OK
 * reads everything back and saves it. Until OK, the sample labels are the only place pending style
 * edits live; Cancelar just closes the form, so nothing reaches config before btnOk_Click runs.
 * Each style row's three buttons carry their sample label in Tag, which lets one handler per
 * action serve all four rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Options: the sheets' colours and fonts, the charts' initial look, the cache and the subscriber's
    /// CPF, saved in config.
    /// </summary>
    public class frmPropriedades : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl abas;
        private System.Windows.Forms.TabPage tabPlanilha;
        private System.Windows.Forms.TabPage tabGrafico;
        private System.Windows.Forms.TabPage tabGeral;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblDestaque;
        private System.Windows.Forms.Label lblCelula;
        private System.Windows.Forms.Label lblCelulaAlt;
        private System.Windows.Forms.CheckBox chkGrafico3d;
        private System.Windows.Forms.CheckBox chkTitulo;
        private System.Windows.Forms.CheckBox chkLegenda;
        private System.Windows.Forms.CheckBox chkGradeH;
        private System.Windows.Forms.CheckBox chkGradeV;
        private System.Windows.Forms.CheckBox chkLimparCache;
        private System.Windows.Forms.Label lblCpf;
        private System.Windows.Forms.TextBox txtCpf;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.FontDialog dlgFonte;
        private System.Windows.Forms.ColorDialog dlgCor;

        public frmPropriedades()
        {
            InitializeComponent();
        }

        private void frmPropriedades_Load(object sender, EventArgs e)
        {
            config c = config.Default;
            amostra(lblTitulo, c.planilhaTituloFonte, c.planilhaTituloCorFundo, c.planilhaTituloCorFonte);
            amostra(lblDestaque, c.planilhaDestaqueFonte, c.planilhaDestaqueCorFundo, c.planilhaDestaqueCorFonte);
            amostra(lblCelula, c.planilhaCelulaFonte, c.planilhaCelulaCorFundo, c.planilhaCelulaCorFonte);
            amostra(lblCelulaAlt, c.planilhaCelulaAltFonte, c.planilhaCelulaAltCorFundo, c.planilhaCelulaAltCorFonte);
            chkGrafico3d.Checked = c.Grafico3d;
            chkTitulo.Checked = c.graficoMostraTitulo;
            chkLegenda.Checked = c.graficoMostraLegenda;
            chkGradeH.Checked = c.graficoMostraGradeHorizontal;
            chkGradeV.Checked = c.graficoMostraGradeVertical;
            chkLimparCache.Checked = c.limparCache;
            txtCpf.Text = c.usuarioCpf;
        }

        /// <summary>
        /// btnOk_Click reads these same three properties back, so the label carries font,
        /// background and text colour both ways.
        /// </summary>
        private static void amostra(Label l, Font fonte, Color fundo, Color texto)
        {
            l.Font = fonte;
            l.BackColor = fundo;
            l.ForeColor = texto;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Every value is copied back whether or not it changed, then Save is called. The form
            // closes afterwards because btnOk has DialogResult.OK.
            config c = config.Default;
            c.planilhaTituloFonte = lblTitulo.Font;
            c.planilhaTituloCorFundo = lblTitulo.BackColor;
            c.planilhaTituloCorFonte = lblTitulo.ForeColor;
            c.planilhaDestaqueFonte = lblDestaque.Font;
            c.planilhaDestaqueCorFundo = lblDestaque.BackColor;
            c.planilhaDestaqueCorFonte = lblDestaque.ForeColor;
            c.planilhaCelulaFonte = lblCelula.Font;
            c.planilhaCelulaCorFundo = lblCelula.BackColor;
            c.planilhaCelulaCorFonte = lblCelula.ForeColor;
            c.planilhaCelulaAltFonte = lblCelulaAlt.Font;
            c.planilhaCelulaAltCorFundo = lblCelulaAlt.BackColor;
            c.planilhaCelulaAltCorFonte = lblCelulaAlt.ForeColor;
            c.Grafico3d = chkGrafico3d.Checked;
            c.graficoMostraTitulo = chkTitulo.Checked;
            c.graficoMostraLegenda = chkLegenda.Checked;
            c.graficoMostraGradeHorizontal = chkGradeH.Checked;
            c.graficoMostraGradeVertical = chkGradeV.Checked;
            c.limparCache = chkLimparCache.Checked;
            // The text is stored as typed; the only limit on it is the 14-character MaxLength set
            // in InitializeComponent.
            c.usuarioCpf = txtCpf.Text;
            c.Save();
        }

        private void btnFonte_Click(object sender, EventArgs e)
        {
            // Tag holds the row's sample label, set in linha. The dialog starts from the label's
            // current font, and the label changes only when the user confirms with OK.
            Label l = (Label)((Button)sender).Tag;
            dlgFonte.Font = l.Font;
            if (dlgFonte.ShowDialog() == DialogResult.OK)
                l.Font = dlgFonte.Font;
        }

        private void btnFundo_Click(object sender, EventArgs e)
        {
            // Same pattern on the background colour. dlgCor is shared with btnTexto_Click, so it
            // is seeded from the label on every call rather than keeping the last pick.
            Label l = (Label)((Button)sender).Tag;
            dlgCor.Color = l.BackColor;
            if (dlgCor.ShowDialog() == DialogResult.OK)
                l.BackColor = dlgCor.Color;
        }

        private void btnTexto_Click(object sender, EventArgs e)
        {
            // The shared colour dialog is seeded from the label's text colour here, so the other
            // handler's last choice is not carried over.
            Label l = (Label)((Button)sender).Tag;
            dlgCor.Color = l.ForeColor;
            if (dlgCor.ShowDialog() == DialogResult.OK)
                l.ForeColor = dlgCor.Color;
        }

        /// <summary>
        /// A row of the Planilhas tab: the style's name, its sample and the buttons that change it.
        /// </summary>
        private void linha(Label amostra, string nome, string texto, int y)
        {
            Label rotulo = new Label();
            // The caption sits 5 px below the row's top so it lines up with the 24 px high sample
            // and buttons; for the row at y=38 it lands at 43.
            rotulo.Location = new Point(8, y + 5);
            rotulo.Size = new Size(100, 13);
            rotulo.Text = texto;
            amostra.BorderStyle = BorderStyle.FixedSingle;
            amostra.Location = new Point(110, y);
            amostra.Name = nome;
            amostra.Size = new Size(130, 24);
            // Fixed, right-aligned sample text, so each style is previewed on a number-like value.
            amostra.Text = "1.234,56";
            amostra.TextAlign = ContentAlignment.MiddleRight;
            tabPlanilha.Controls.Add(rotulo);
            tabPlanilha.Controls.Add(amostra);
            string[] botoes = { "Fonte...", "Fundo...", "Texto..." };
            // Handlers match the captions by index: 0 font, 1 background, 2 text colour.
            EventHandler[] acoes = { btnFonte_Click, btnFundo_Click, btnTexto_Click };
            for (int i = 0; i < 3; i++)
            {
                Button b = new Button();
                // Buttons are 58 px wide at a 62 px step from x=248, so they sit at 248, 310 and
                // 372 and end at 430, inside the 448 px tab control.
                b.Location = new Point(248 + i * 62, y);
                // Names are the sample's name plus the index, for example lblTitulo_0 to
                // lblTitulo_2, so they stay unique across the four rows.
                b.Name = nome + "_" + i;
                b.Size = new Size(58, 24);
                // Every button points back at its own row's sample; the three click handlers
                // depend on this cast target.
                b.Tag = amostra;
                b.Text = botoes[i];
                b.Click += acoes[i];
                tabPlanilha.Controls.Add(b);
            }
        }

        /// <summary>
        /// Sets only the box's size mode, position, name and text; the caller must still add it to
        /// a tab page.
        /// </summary>
        private static void caixa(CheckBox c, string nome, string texto, int y)
        {
            c.AutoSize = true;
            c.Location = new Point(12, y);
            c.Name = nome;
            c.Text = texto;
        }

        /// <summary>
        /// Rows on the Planilhas tab are built by linha at 30 px steps (y 8, 38, 68, 98) and check
        /// boxes by caixa at 24 px steps. OK and Cancelar carry dialog results, so either one
        /// closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.abas = new System.Windows.Forms.TabControl();
            this.tabPlanilha = new System.Windows.Forms.TabPage();
            this.tabGrafico = new System.Windows.Forms.TabPage();
            this.tabGeral = new System.Windows.Forms.TabPage();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDestaque = new System.Windows.Forms.Label();
            this.lblCelula = new System.Windows.Forms.Label();
            this.lblCelulaAlt = new System.Windows.Forms.Label();
            this.chkGrafico3d = new System.Windows.Forms.CheckBox();
            this.chkTitulo = new System.Windows.Forms.CheckBox();
            this.chkLegenda = new System.Windows.Forms.CheckBox();
            this.chkGradeH = new System.Windows.Forms.CheckBox();
            this.chkGradeV = new System.Windows.Forms.CheckBox();
            this.chkLimparCache = new System.Windows.Forms.CheckBox();
            this.lblCpf = new System.Windows.Forms.Label();
            this.txtCpf = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.dlgFonte = new System.Windows.Forms.FontDialog();
            this.dlgCor = new System.Windows.Forms.ColorDialog();
            this.abas.SuspendLayout();
            this.SuspendLayout();
            // 
            // abas
            // 
            this.abas.Controls.Add(this.tabPlanilha);
            this.abas.Controls.Add(this.tabGrafico);
            this.abas.Controls.Add(this.tabGeral);
            this.abas.Location = new System.Drawing.Point(8, 8);
            this.abas.Name = "abas";
            this.abas.SelectedIndex = 0;
            this.abas.Size = new System.Drawing.Size(448, 170);
            this.abas.TabIndex = 0;
            // 
            // tabPlanilha
            // 
            this.tabPlanilha.Name = "tabPlanilha";
            this.tabPlanilha.TabIndex = 0;
            this.tabPlanilha.Text = "Planilhas";
            this.linha(this.lblTitulo, "lblTitulo", "Títulos", 8);
            this.linha(this.lblDestaque, "lblDestaque", "Destaques", 38);
            this.linha(this.lblCelula, "lblCelula", "Células", 68);
            this.linha(this.lblCelulaAlt, "lblCelulaAlt", "Células alternadas", 98);
            // 
            // tabGrafico
            // 
            caixa(this.chkGrafico3d, "chkGrafico3d", "Gráfico em 3D", 12);
            caixa(this.chkTitulo, "chkTitulo", "Mostrar o título", 36);
            caixa(this.chkLegenda, "chkLegenda", "Mostrar a legenda", 60);
            caixa(this.chkGradeH, "chkGradeH", "Linhas de grade horizontais", 84);
            caixa(this.chkGradeV, "chkGradeV", "Linhas de grade verticais", 108);
            this.tabGrafico.Controls.Add(this.chkGrafico3d);
            this.tabGrafico.Controls.Add(this.chkTitulo);
            this.tabGrafico.Controls.Add(this.chkLegenda);
            this.tabGrafico.Controls.Add(this.chkGradeH);
            this.tabGrafico.Controls.Add(this.chkGradeV);
            this.tabGrafico.Name = "tabGrafico";
            this.tabGrafico.TabIndex = 1;
            this.tabGrafico.Text = "Gráficos";
            // 
            // tabGeral
            // 
            caixa(this.chkLimparCache, "chkLimparCache", "Limpar o cache ao sair", 12);
            this.lblCpf.Location = new System.Drawing.Point(12, 43);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(100, 13);
            this.lblCpf.Text = "CPF do assinante:";
            this.txtCpf.Location = new System.Drawing.Point(116, 40);
            this.txtCpf.MaxLength = 14;
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(120, 20);
            this.tabGeral.Controls.Add(this.chkLimparCache);
            this.tabGeral.Controls.Add(this.lblCpf);
            this.tabGeral.Controls.Add(this.txtCpf);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.TabIndex = 2;
            this.tabGeral.Text = "Geral";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(300, 186);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(381, 186);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmPropriedades
            // 
            this.AcceptButton = this.btnOk;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(464, 218);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.abas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropriedades";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opções";
            this.Load += new System.EventHandler(this.frmPropriedades_Load);
            this.abas.ResumeLayout(false);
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

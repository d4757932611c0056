using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

namespace Estacao.Minha_Estacao
{
    /// <summary>
    /// Minha Estação: what the workspace opens at start and when restored (Ctrl+Shift+Del): a chart, the
    /// day's news, a city's weather, Agroresumo and CBOT quotes. Concluir saves the choices in config.
    /// </summary>
    public class DemoWizard : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox imgLado;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pagBemVindo;
        private System.Windows.Forms.Label lblBemVindo;
        private System.Windows.Forms.Panel pagGrafico;
        private System.Windows.Forms.CheckBox chkExibirGrafico;
        private System.Windows.Forms.RadioButton optAleatorio;
        private System.Windows.Forms.RadioButton optFiltrar;
        private System.Windows.Forms.ComboBox lstCommodity;
        private System.Windows.Forms.ComboBox lstUf;
        private System.Windows.Forms.Panel pagNoticiasClima;
        private System.Windows.Forms.CheckBox chkExibirHoje;
        private System.Windows.Forms.CheckBox chkClimaPrevisao;
        private System.Windows.Forms.CheckBox chkClimaHistorico;
        private System.Windows.Forms.ComboBox lstEstado;
        private System.Windows.Forms.ComboBox lstCidade;
        private System.Windows.Forms.Panel pagAgroresumo;
        private System.Windows.Forms.CheckBox chkExibirAgroresumo;
        private System.Windows.Forms.CheckBox chkAgroresumoFiltrar;
        private System.Windows.Forms.ComboBox lstAgroresumoUf;
        private System.Windows.Forms.Panel pagBolsas;
        private System.Windows.Forms.Label lblBolsas;
        private System.Windows.Forms.CheckedListBox lstBolsas;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.Button btnAvancar;
        private System.Windows.Forms.Button btnConcluir;
        private System.Windows.Forms.Button btnCancelar;
        private Panel[] paginas;
        private readonly string[] titulos = { "Bem-vindo à Minha Estação", "Gráfico", "Notícias e clima", "Agroresumo", "Bolsa de Chicago" };
        private int pagina;
        private DataTable commodities;

        public DemoWizard()
        {
            InitializeComponent();
            paginas = new Panel[] { pagBemVindo, pagGrafico, pagNoticiasClima, pagAgroresumo, pagBolsas };
        }

        private void DemoWizard_Load(object sender, EventArgs e)
        {
            config c = config.Default;
            commodities = funcoes.getCommodity();
            foreach (DataRow r in commodities.Rows)
            {
                lstCommodity.Items.Add(r["nome"].ToString());
                foreach (string uf in r["uf"].ToString().Split(';'))
                    if (uf != "" && !lstAgroresumoUf.Items.Contains(funcoes.uf2estado(uf)))
                        lstAgroresumoUf.Items.Add(funcoes.uf2estado(uf));
            }
            chkExibirGrafico.Checked = c.exibirGrafico;
            optFiltrar.Checked = c.graficoFiltrar;
            optAleatorio.Checked = !c.graficoFiltrar;
            lstCommodity.SelectedIndex = Math.Max(0, funcoes.indiceSelecionado(lstCommodity, c.graficoCom));
            if (funcoes.indiceSelecionado(lstUf, c.graficoUf) > 0)
                lstUf.SelectedIndex = funcoes.indiceSelecionado(lstUf, c.graficoUf);

            chkExibirHoje.Checked = c.exibirHoje;
            chkClimaPrevisao.Checked = c.climaPrevisao;
            chkClimaHistorico.Checked = c.climaHistorico;
            string[,] estados = funcoes.listarEstados();
            for (int i = 0; i < estados.Length / 2; i++)
                if (!estados[i, 0].Equals("PG"))
                    lstEstado.Items.Add(estados[i, 1]);
            string[] cidade = (c.climaCidade ?? "").Split('-');
            lstEstado.SelectedIndex = Math.Max(0, funcoes.indiceSelecionado(lstEstado, cidade.Length > 1 ? funcoes.uf2estado(cidade[1]) : null));
            for (int i = 0; i < lstCidade.Items.Count; i++)
                if (lstCidade.Items[i] is DataRowView && ((DataRowView)lstCidade.Items[i])[0].ToString() == cidade[0])
                    lstCidade.SelectedIndex = i;

            chkExibirAgroresumo.Checked = c.exibirAgroresumo;
            chkAgroresumoFiltrar.Checked = c.agroresumoFiltrar;
            lstAgroresumoUf.SelectedIndex = Math.Max(0, funcoes.indiceSelecionado(lstAgroresumoUf, c.agroresumoUf));

            lstBolsas.Items.AddRange(frmCbot.nomes);
            for (int i = 0; i < lstBolsas.Items.Count; i++)
                lstBolsas.SetItemChecked(i, c.bolsas != null && c.bolsas.Contains("CBOT:" + lstBolsas.Items[i]));

            mostrar(0);
            habilitar(null, null);
        }

        private void lstCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow r = commodities.Rows[lstCommodity.SelectedIndex];
            lstUf.Items.Clear();
            if (r["temUf"].ToString().Equals("True"))
            {
                lstUf.Items.AddRange(r["uf"].ToString().Split(';'));
                lstUf.SelectedIndex = 0;
            }
        }

        private void lstEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataView view = funcoes.getCidade().DefaultView;
            view.RowFilter = "UF = '" + funcoes.estado2uf(lstEstado.Text) + "'";
            lstCidade.DataSource = null;
            lstCidade.Items.Clear();
            if (view.Count > 0)
            {
                lstCidade.DataSource = view;
                lstCidade.DisplayMember = "NOME";
            }
            else
                lstCidade.Items.Add("(Nenhum)");
            lstCidade.SelectedIndex = 0;
        }

        private void habilitar(object sender, EventArgs e)
        {
            optAleatorio.Enabled = optFiltrar.Enabled = chkExibirGrafico.Checked;
            lstCommodity.Enabled = lstUf.Enabled = chkExibirGrafico.Checked && optFiltrar.Checked;
            lstEstado.Enabled = lstCidade.Enabled = chkClimaPrevisao.Checked || chkClimaHistorico.Checked;
            chkAgroresumoFiltrar.Enabled = chkExibirAgroresumo.Checked;
            lstAgroresumoUf.Enabled = chkExibirAgroresumo.Checked && chkAgroresumoFiltrar.Checked;
        }

        private void mostrar(int nova)
        {
            paginas[pagina].Visible = false;
            pagina = nova;
            paginas[pagina].Visible = true;
            lblTitulo.Text = titulos[pagina];
            btnVoltar.Enabled = pagina > 0;
            btnAvancar.Enabled = pagina < paginas.Length - 1;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            mostrar(pagina - 1);
        }

        private void btnAvancar_Click(object sender, EventArgs e)
        {
            mostrar(pagina + 1);
        }

        private void btnConcluir_Click(object sender, EventArgs e)
        {
            config c = config.Default;
            c.exibirGrafico = chkExibirGrafico.Checked;
            c.graficoFiltrar = optFiltrar.Checked;
            c.graficoCom = lstCommodity.Text;
            c.graficoUf = lstUf.Text;
            c.exibirHoje = chkExibirHoje.Checked;
            c.climaPrevisao = chkClimaPrevisao.Checked;
            c.climaHistorico = chkClimaHistorico.Checked;
            c.climaCidade = lstCidade.SelectedValue is DataRowView ? ((DataRowView)lstCidade.SelectedValue)[0] + "-" + funcoes.estado2uf(lstEstado.Text) : "";
            c.exibirAgroresumo = chkExibirAgroresumo.Checked;
            c.agroresumoFiltrar = chkAgroresumoFiltrar.Checked;
            c.agroresumoUf = lstAgroresumoUf.Text;
            StringCollection bolsas = new StringCollection();
            foreach (string nome in lstBolsas.CheckedItems)
                bolsas.Add("CBOT:" + nome);
            c.bolsas = bolsas;
            c.Save();
        }

        private static void colocar(Control pagina, Control c, string nome, string texto, int x, int y, int largura)
        {
            if (!(c is ListControl))
                c.BackColor = System.Drawing.Color.Transparent;
            c.Location = new System.Drawing.Point(x, y);
            c.Name = nome;
            c.Size = new System.Drawing.Size(largura, c is ComboBox ? 21 : 20);
            c.TabIndex = pagina.Controls.Count;
            c.Text = texto;
            pagina.Controls.Add(c);
        }

        private void InitializeComponent()
        {
            this.imgLado = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pagBemVindo = new System.Windows.Forms.Panel();
            this.lblBemVindo = new System.Windows.Forms.Label();
            this.pagGrafico = new System.Windows.Forms.Panel();
            this.chkExibirGrafico = new System.Windows.Forms.CheckBox();
            this.optAleatorio = new System.Windows.Forms.RadioButton();
            this.optFiltrar = new System.Windows.Forms.RadioButton();
            this.lstCommodity = new System.Windows.Forms.ComboBox();
            this.lstUf = new System.Windows.Forms.ComboBox();
            this.pagNoticiasClima = new System.Windows.Forms.Panel();
            this.chkExibirHoje = new System.Windows.Forms.CheckBox();
            this.chkClimaPrevisao = new System.Windows.Forms.CheckBox();
            this.chkClimaHistorico = new System.Windows.Forms.CheckBox();
            this.lstEstado = new System.Windows.Forms.ComboBox();
            this.lstCidade = new System.Windows.Forms.ComboBox();
            this.pagAgroresumo = new System.Windows.Forms.Panel();
            this.chkExibirAgroresumo = new System.Windows.Forms.CheckBox();
            this.chkAgroresumoFiltrar = new System.Windows.Forms.CheckBox();
            this.lstAgroresumoUf = new System.Windows.Forms.ComboBox();
            this.pagBolsas = new System.Windows.Forms.Panel();
            this.lblBolsas = new System.Windows.Forms.Label();
            this.lstBolsas = new System.Windows.Forms.CheckedListBox();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnAvancar = new System.Windows.Forms.Button();
            this.btnConcluir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgLado)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLado
            // 
            this.imgLado.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgLado.Image = Estacao.Properties.Resources.wizardSideLogo;
            this.imgLado.Name = "imgLado";
            this.imgLado.Size = new System.Drawing.Size(120, 340);
            this.imgLado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLado.TabIndex = 0;
            this.imgLado.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(132, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(376, 24);
            this.lblTitulo.TabIndex = 1;
            // 
            // pagBemVindo, pagGrafico, pagNoticiasClima, pagAgroresumo, pagBolsas
            // 
            foreach (Panel p in new Panel[] { this.pagBemVindo, this.pagGrafico, this.pagNoticiasClima, this.pagAgroresumo, this.pagBolsas })
            {
                p.BackColor = System.Drawing.Color.Transparent;
                p.Location = new System.Drawing.Point(132, 44);
                p.Size = new System.Drawing.Size(376, 240);
                p.Visible = false;
                this.Controls.Add(p);
            }
            this.pagBemVindo.Name = "pagBemVindo";
            colocar(this.pagBemVindo, this.lblBemVindo, "lblBemVindo", "Este assistente personaliza a sua Estação: escolha as janelas que a área de trabalho abre " +
                "ao iniciar o programa e ao ser restaurada (Ctrl+Shift+Del).\r\n\r\nClique em Avançar para escolher e em Concluir para gravar.", 0, 0, 370);
            this.lblBemVindo.Height = 120;
            this.pagGrafico.Name = "pagGrafico";
            colocar(this.pagGrafico, this.chkExibirGrafico, "chkExibirGrafico", "Abrir um gráfico da última semana", 0, 0, 370);
            colocar(this.pagGrafico, this.optAleatorio, "optAleatorio", "De um commodity escolhido ao acaso", 16, 28, 354);
            colocar(this.pagGrafico, this.optFiltrar, "optFiltrar", "Deste commodity:", 16, 52, 354);
            colocar(this.pagGrafico, this.lstCommodity, "lstCommodity", "", 36, 78, 220);
            colocar(this.pagGrafico, this.lstUf, "lstUf", "", 262, 78, 60);
            this.lstCommodity.DropDownStyle = this.lstUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkExibirGrafico.CheckedChanged += new System.EventHandler(this.habilitar);
            this.optFiltrar.CheckedChanged += new System.EventHandler(this.habilitar);
            this.lstCommodity.SelectedIndexChanged += new System.EventHandler(this.lstCommodity_SelectedIndexChanged);
            this.pagNoticiasClima.Name = "pagNoticiasClima";
            colocar(this.pagNoticiasClima, this.chkExibirHoje, "chkExibirHoje", "Abrir as notícias de hoje", 0, 0, 370);
            colocar(this.pagNoticiasClima, this.chkClimaPrevisao, "chkClimaPrevisao", "Abrir a previsão do tempo", 0, 36, 370);
            colocar(this.pagNoticiasClima, this.chkClimaHistorico, "chkClimaHistorico", "Abrir o histórico do clima", 0, 60, 370);
            colocar(this.pagNoticiasClima, this.lstEstado, "lstEstado", "", 16, 88, 170);
            colocar(this.pagNoticiasClima, this.lstCidade, "lstCidade", "", 192, 88, 170);
            this.lstEstado.DropDownStyle = this.lstCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkClimaPrevisao.CheckedChanged += new System.EventHandler(this.habilitar);
            this.chkClimaHistorico.CheckedChanged += new System.EventHandler(this.habilitar);
            this.lstEstado.SelectedIndexChanged += new System.EventHandler(this.lstEstado_SelectedIndexChanged);
            this.pagAgroresumo.Name = "pagAgroresumo";
            colocar(this.pagAgroresumo, this.chkExibirAgroresumo, "chkExibirAgroresumo", "Abrir o Agroresumo", 0, 0, 370);
            colocar(this.pagAgroresumo, this.chkAgroresumoFiltrar, "chkAgroresumoFiltrar", "Já no estado:", 16, 28, 354);
            colocar(this.pagAgroresumo, this.lstAgroresumoUf, "lstAgroresumoUf", "", 36, 54, 170);
            this.lstAgroresumoUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkExibirAgroresumo.CheckedChanged += new System.EventHandler(this.habilitar);
            this.chkAgroresumoFiltrar.CheckedChanged += new System.EventHandler(this.habilitar);
            this.pagBolsas.Name = "pagBolsas";
            colocar(this.pagBolsas, this.lblBolsas, "lblBolsas", "Abrir as cotações da CBOT de:", 0, 0, 370);
            colocar(this.pagBolsas, this.lstBolsas, "lstBolsas", "", 0, 24, 370);
            this.lstBolsas.CheckOnClick = true;
            this.lstBolsas.Height = 210;
            // 
            // btnVoltar, btnAvancar, btnConcluir, btnCancelar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(190, 300);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Text = "< Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            this.btnAvancar.Location = new System.Drawing.Point(271, 300);
            this.btnAvancar.Name = "btnAvancar";
            this.btnAvancar.Text = "Avançar >";
            this.btnAvancar.Click += new System.EventHandler(this.btnAvancar_Click);
            this.btnConcluir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConcluir.Location = new System.Drawing.Point(352, 300);
            this.btnConcluir.Name = "btnConcluir";
            this.btnConcluir.Text = "Concluir";
            this.btnConcluir.Click += new System.EventHandler(this.btnConcluir_Click);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(433, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            foreach (Button b in new Button[] { this.btnVoltar, this.btnAvancar, this.btnConcluir, this.btnCancelar })
            {
                b.Size = new System.Drawing.Size(75, 23);
                b.TabIndex = this.Controls.Count;
                this.Controls.Add(b);
            }
            // 
            // DemoWizard
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(520, 335);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.imgLado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Minha Estação";
            this.Load += new System.EventHandler(this.DemoWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgLado)).EndInit();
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

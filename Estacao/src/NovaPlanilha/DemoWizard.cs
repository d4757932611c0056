using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao.NovaPlanilha
{
    /// <summary>
    /// Interactive generator of chart analyses: three steps (commodities and UFs, period and currency, kind)
    /// that build a Planilha. getGerou is true only when the last step is concluded.
    /// </summary>
    public class DemoWizard : GradientForm
    {
        /// <summary>Planilha's palette and sheet hold ten commodities at most; five with Ambos, which takes two
        /// columns each.</summary>
        private const int maxCommodities = 10;
        private static readonly string[] titulos = { "Passo 1 de 3: escolha as commodities e os estados",
            "Passo 2 de 3: escolha o período e a moeda", "Passo 3 de 3: escolha o tipo da análise" };

        private Planilha planilha = new Planilha();
        private DataTable commodities;
        private bool gerou;
        private int passo;
        private Panel[] paineis;

        private Label lblTitulo;
        private Panel pnlCommodities;
        private ListBox lstCommodity;
        private ComboBox cmbUf;
        private Button btnAdicionar;
        private Button btnRemover;
        private ListBox lstSelecionados;
        private Label lblUf;
        private Panel pnlPeriodo;
        private Label lblInicial;
        private Label lblFinal;
        private DateTimePicker dtInicial;
        private DateTimePicker dtFinal;
        private GroupBox grpMoeda;
        private RadioButton opcReal;
        private RadioButton opcDolar;
        private RadioButton opcAmbos;
        private Panel pnlTipo;
        private RadioButton opcPlanilha;
        private RadioButton opcPlanilhaMinima;
        private RadioButton opcGrafico;
        private RadioButton opcPlanilhaGrafico;
        private Button btnVoltar;
        private Button btnAvancar;
        private Button btnConcluir;
        private Button btnCancelar;

        public DemoWizard()
        {
            InitializeComponent();
            paineis = new Panel[] { pnlCommodities, pnlPeriodo, pnlTipo };
            dtFinal.Value = DateTime.Now;
            dtInicial.Value = DateTime.Now.AddMonths(-6);
        }

        public bool getGerou
        {
            get { return gerou; }
        }

        public Planilha getPlanilha
        {
            get { return planilha; }
        }

        private void DemoWizard_Load(object sender, EventArgs e)
        {
            commodities = funcoes.getCommodity();
            foreach (DataRow r in commodities.Rows)
                lstCommodity.Items.Add(r["nome"].ToString());
            mostrarPasso(0);
        }

        private void mostrarPasso(int novo)
        {
            passo = novo;
            for (int i = 0; i < paineis.Length; i++)
                paineis[i].Visible = i == passo;
            lblTitulo.Text = titulos[passo];
            btnVoltar.Enabled = passo > 0;
            btnAvancar.Visible = passo < paineis.Length - 1;
            btnConcluir.Visible = passo == paineis.Length - 1;
            validar();
        }

        private void validar()
        {
            int n = planilha.getCommodities().Count;
            btnAdicionar.Enabled = lstCommodity.SelectedIndex >= 0 && n < maxCommodities;
            btnRemover.Enabled = lstSelecionados.SelectedIndex >= 0;
            btnAvancar.Enabled = passo == 0 ? n > 0
                : dtInicial.Value.Date <= dtFinal.Value.Date && (!opcAmbos.Checked || n <= maxCommodities / 2);
        }

        private void lstCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow r = commodities.Rows[lstCommodity.SelectedIndex];
            cmbUf.Items.Clear();
            if (r["temUf"].ToString().Equals("True"))
                cmbUf.Items.AddRange(r["uf"].ToString().Split(';'));
            cmbUf.Enabled = cmbUf.Items.Count > 0;
            if (cmbUf.Enabled) cmbUf.SelectedIndex = 0;
            validar();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            planilha.addCommodity(lstCommodity.Text, cmbUf.Enabled ? cmbUf.Text : "");
            listarSelecionados();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            int i = lstSelecionados.SelectedIndex;
            planilha.remCommodity((string)planilha.getCommodities()[i], (string)planilha.getUfs()[i]);
            listarSelecionados();
        }

        private void listarSelecionados()
        {
            lstSelecionados.Items.Clear();
            for (int i = 0; i < planilha.getCommodities().Count; i++)
            {
                string uf = (string)planilha.getUfs()[i];
                lstSelecionados.Items.Add(planilha.getCommodities()[i] + (uf == "" ? "" : " (" + uf + ")"));
            }
            validar();
        }

        private void mudouValor(object sender, EventArgs e)
        {
            validar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            mostrarPasso(passo - 1);
        }

        private void btnAvancar_Click(object sender, EventArgs e)
        {
            mostrarPasso(passo + 1);
        }

        private void btnConcluir_Click(object sender, EventArgs e)
        {
            planilha.setDataInicial(dtInicial.Value.Date);
            planilha.setDataFinal(dtFinal.Value);
            planilha.setMoeda(opcReal.Checked ? Planilha.TipoMoeda.Real : opcDolar.Checked ? Planilha.TipoMoeda.Dolar : Planilha.TipoMoeda.Ambos);
            planilha.setTipo(opcPlanilha.Checked ? Planilha.TipoPlanilha.Planilha
                : opcPlanilhaMinima.Checked ? Planilha.TipoPlanilha.PlanilhaMinima
                : opcGrafico.Checked ? Planilha.TipoPlanilha.Grafico : Planilha.TipoPlanilha.PlanilhaGrafico);
            gerou = true;
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private static RadioButton opcao(string texto, int y, bool marcada)
        {
            RadioButton opc = new RadioButton();
            opc.AutoSize = true;
            opc.BackColor = Color.Transparent;
            opc.Checked = marcada;
            opc.Location = new Point(16, y);
            opc.Text = texto;
            return opc;
        }

        private static Button botao(string texto, int x, EventHandler clique)
        {
            Button btn = new Button();
            btn.Location = new Point(x, 318);
            btn.Size = new Size(88, 26);
            btn.Text = texto;
            btn.Click += clique;
            return btn;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlCommodities = new System.Windows.Forms.Panel();
            this.lstCommodity = new System.Windows.Forms.ListBox();
            this.lblUf = new System.Windows.Forms.Label();
            this.cmbUf = new System.Windows.Forms.ComboBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.lstSelecionados = new System.Windows.Forms.ListBox();
            this.pnlPeriodo = new System.Windows.Forms.Panel();
            this.lblInicial = new System.Windows.Forms.Label();
            this.lblFinal = new System.Windows.Forms.Label();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.grpMoeda = new System.Windows.Forms.GroupBox();
            this.opcReal = opcao("Real (R$)", 20, true);
            this.opcDolar = opcao("Dólar (US$)", 44, false);
            this.opcAmbos = opcao("Ambos", 68, false);
            this.pnlTipo = new System.Windows.Forms.Panel();
            this.opcPlanilha = opcao("Planilha", 16, false);
            this.opcPlanilhaMinima = opcao("Planilha mínima", 46, false);
            this.opcGrafico = opcao("Gráfico", 76, false);
            this.opcPlanilhaGrafico = opcao("Planilha e gráfico", 106, true);
            this.btnVoltar = botao("< Voltar", 112, this.btnVoltar_Click);
            this.btnAvancar = botao("Avançar >", 204, this.btnAvancar_Click);
            this.btnConcluir = botao("Concluir", 204, this.btnConcluir_Click);
            this.btnCancelar = botao("Cancelar", 372, this.btnCancelar_Click);
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(472, 36);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCommodities
            // 
            this.pnlCommodities.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommodities.Controls.Add(this.lstCommodity);
            this.pnlCommodities.Controls.Add(this.lblUf);
            this.pnlCommodities.Controls.Add(this.cmbUf);
            this.pnlCommodities.Controls.Add(this.btnAdicionar);
            this.pnlCommodities.Controls.Add(this.btnRemover);
            this.pnlCommodities.Controls.Add(this.lstSelecionados);
            this.pnlCommodities.Location = new System.Drawing.Point(0, 44);
            this.pnlCommodities.Name = "pnlCommodities";
            this.pnlCommodities.Size = new System.Drawing.Size(472, 264);
            this.lstCommodity.Location = new System.Drawing.Point(12, 8);
            this.lstCommodity.Name = "lstCommodity";
            this.lstCommodity.Size = new System.Drawing.Size(180, 248);
            this.lstCommodity.SelectedIndexChanged += new System.EventHandler(this.lstCommodity_SelectedIndexChanged);
            this.lblUf.BackColor = System.Drawing.Color.Transparent;
            this.lblUf.Location = new System.Drawing.Point(200, 8);
            this.lblUf.Size = new System.Drawing.Size(72, 16);
            this.lblUf.Text = "Estado (UF):";
            this.cmbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUf.Enabled = false;
            this.cmbUf.Location = new System.Drawing.Point(200, 28);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.Size = new System.Drawing.Size(72, 21);
            this.btnAdicionar.Location = new System.Drawing.Point(200, 60);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(72, 26);
            this.btnAdicionar.Text = "Incluir >";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.btnRemover.Location = new System.Drawing.Point(200, 92);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(72, 26);
            this.btnRemover.Text = "< Excluir";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.lstSelecionados.Location = new System.Drawing.Point(280, 8);
            this.lstSelecionados.Name = "lstSelecionados";
            this.lstSelecionados.Size = new System.Drawing.Size(180, 248);
            this.lstSelecionados.SelectedIndexChanged += new System.EventHandler(this.mudouValor);
            // 
            // pnlPeriodo
            // 
            this.pnlPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.pnlPeriodo.Controls.Add(this.lblInicial);
            this.pnlPeriodo.Controls.Add(this.dtInicial);
            this.pnlPeriodo.Controls.Add(this.lblFinal);
            this.pnlPeriodo.Controls.Add(this.dtFinal);
            this.pnlPeriodo.Controls.Add(this.grpMoeda);
            this.pnlPeriodo.Location = new System.Drawing.Point(0, 44);
            this.pnlPeriodo.Name = "pnlPeriodo";
            this.pnlPeriodo.Size = new System.Drawing.Size(472, 264);
            this.lblInicial.BackColor = System.Drawing.Color.Transparent;
            this.lblInicial.Location = new System.Drawing.Point(16, 16);
            this.lblInicial.Size = new System.Drawing.Size(80, 16);
            this.lblInicial.Text = "Data inicial:";
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(100, 12);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(110, 20);
            this.dtInicial.ValueChanged += new System.EventHandler(this.mudouValor);
            this.lblFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblFinal.Location = new System.Drawing.Point(16, 48);
            this.lblFinal.Size = new System.Drawing.Size(80, 16);
            this.lblFinal.Text = "Data final:";
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(100, 44);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(110, 20);
            this.dtFinal.ValueChanged += new System.EventHandler(this.mudouValor);
            this.grpMoeda.BackColor = System.Drawing.Color.Transparent;
            this.grpMoeda.Controls.Add(this.opcReal);
            this.grpMoeda.Controls.Add(this.opcDolar);
            this.grpMoeda.Controls.Add(this.opcAmbos);
            this.grpMoeda.Location = new System.Drawing.Point(16, 84);
            this.grpMoeda.Name = "grpMoeda";
            this.grpMoeda.Size = new System.Drawing.Size(194, 96);
            this.grpMoeda.Text = "Moeda";
            this.opcReal.Name = "opcReal";
            this.opcDolar.Name = "opcDolar";
            this.opcAmbos.Name = "opcAmbos";
            this.opcAmbos.CheckedChanged += new System.EventHandler(this.mudouValor);
            // 
            // pnlTipo
            // 
            this.pnlTipo.BackColor = System.Drawing.Color.Transparent;
            this.pnlTipo.Controls.Add(this.opcPlanilha);
            this.pnlTipo.Controls.Add(this.opcPlanilhaMinima);
            this.pnlTipo.Controls.Add(this.opcGrafico);
            this.pnlTipo.Controls.Add(this.opcPlanilhaGrafico);
            this.pnlTipo.Location = new System.Drawing.Point(0, 44);
            this.pnlTipo.Name = "pnlTipo";
            this.pnlTipo.Size = new System.Drawing.Size(472, 264);
            this.opcPlanilha.Name = "opcPlanilha";
            this.opcPlanilhaMinima.Name = "opcPlanilhaMinima";
            this.opcGrafico.Name = "opcGrafico";
            this.opcPlanilhaGrafico.Name = "opcPlanilhaGrafico";
            this.btnVoltar.Name = "btnVoltar";
            this.btnAvancar.Name = "btnAvancar";
            this.btnConcluir.Name = "btnConcluir";
            this.btnCancelar.Name = "btnCancelar";
            // 
            // DemoWizard
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(472, 356);
            this.Controls.Add(this.pnlCommodities);
            this.Controls.Add(this.pnlPeriodo);
            this.Controls.Add(this.pnlTipo);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnAvancar);
            this.Controls.Add(this.btnConcluir);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Análise Gráfica";
            this.Load += new System.EventHandler(this.DemoWizard_Load);
            this.ResumeLayout(false);
        }
    }
}

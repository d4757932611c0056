using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsFuturos;

namespace Estacao
{
    /// <summary>
    /// Cotações da Bolsa de Chicago (10 minutos de atraso) de um commodity. Códigos 0 a 4 e 10:
    /// pregão viva voz; 5 a 9 e 11: pregão eletrônico.
    /// </summary>
    public class frmCbot : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInfo;
        private SourceGrid.Grid grade;
        private System.Windows.Forms.Timer timer;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        /// <summary>
        /// Nome de cada código, como config.Default.bolsas o guarda depois de "CBOT" e um separador.
        /// </summary>
        public static readonly string[] nomes = { "Etanol", "Farelo de Soja", "Milho", "Óleo de Soja", "Soja",
            "Etanol - Eletrônico", "Farelo de Soja - Eletrônico", "Milho - Eletrônico", "Óleo de Soja - Eletrônico", "Soja - Eletrônico",
            "Soja (América do Sul)", "Soja (América do Sul) - Eletrônico" };
        private int codigo = -1;
        private DataTable cotacoes;

        public frmCbot()
        {
            InitializeComponent();
        }

        public int commodity
        {
            get { return codigo; }
            set { codigo = value; cotacoes = null; }
        }

        /// <summary>
        /// Verdadeiro quando o serviço tem cotações do commodity.
        /// </summary>
        public bool temMercado
        {
            get
            {
                if (cotacoes == null) ler();
                return cotacoes.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Código do nome, ou -1 quando não há.
        /// </summary>
        public int getCommodity(string nome)
        {
            return Array.IndexOf(nomes, nome);
        }

        private void ler()
        {
            try
            {
                Futuros ws = new Futuros();
                cotacoes = ws.listarCbot(codigo).Tables[0];
                ws.Dispose();
            }
            catch (Exception)
            {
                cotacoes = new DataTable();
            }
        }

        private void frmCbot_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.ParentForm;
            this.Text = "CBOT - " + (codigo >= 0 && codigo < nomes.Length ? nomes[codigo] : "");
            lblTitulo.Text = this.Text;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmCbot" + codigo;
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            if (cotacoes == null) ler();
            exibir();
            timer.Start();
        }

        private void frmCbot_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmCbot_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
            pai.removerTarefa(tp);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            ler();
            exibir();
        }

        private void exibir()
        {
            string[] titulos = { "Contrato", "Último", "Variação", "Abertura", "Máxima", "Mínima", "Anterior", "Hora" };
            grade.Redim(cotacoes.Rows.Count + 1, titulos.Length);
            for (int co = 0; co < titulos.Length; co++)
            {
                grade[0, co] = Planilha.celulaCabecalho(titulos[co]);
                grade.Columns[co].Width = 90;
            }
            string pregao = (codigo >= 5 && codigo <= 9) || codigo == 11 ? "Pregão eletrônico" : "Pregão viva voz";
            lblInfo.Text = pregao + " - cotações com 10 minutos de atraso";
            if (cotacoes.Rows.Count == 0)
            {
                pai.lblStatus.Text = "Não há cotações deste mercado.";
                return;
            }
            lblInfo.Text += " - " + ((DateTime)cotacoes.Rows[0]["hora"]).ToString("dd/MM/yyyy HH:mm");
            for (int li = 1; li <= cotacoes.Rows.Count; li++)
            {
                DataRow dr = cotacoes.Rows[li - 1];
                decimal variacao = (decimal)dr["variacao"];
                SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
                view.Border = Planilha.celulaBorda();
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                view.Font = config.Default.planilhaCelulaFonte;
                view.ForeColor = Color.White;
                view.BackColor = variacao < 0 ? Color.Red : variacao > 0 ? Color.Green : Color.Blue;
                string[] valores = {
                    dr["contrato"].ToString(),
                    ((decimal)dr["ultimo"]).ToString("#,##0.00"),
                    variacao.ToString("#0.00") + "%",
                    ((decimal)dr["abertura"]).ToString("#,##0.00"),
                    ((decimal)dr["maxima"]).ToString("#,##0.00"),
                    ((decimal)dr["minima"]).ToString("#,##0.00"),
                    ((decimal)dr["anterior"]).ToString("#,##0.00"),
                    ((DateTime)dr["hora"]).ToString("HH:mm") };
                for (int co = 0; co < valores.Length; co++)
                    grade[li, co] = Celulas.celula(valores[co], view);
            }
            pai.lblStatus.Text = "Concluído.";
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.grade = new SourceGrid.Grid();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(730, 24);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "CBOT";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(730, 18);
            this.lblInfo.TabIndex = 1;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.TabIndex = 2;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmCbot
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(730, 220);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmCbot";
            this.Text = "CBOT";
            this.Load += new System.EventHandler(this.frmCbot_Load);
            this.Activated += new System.EventHandler(this.frmCbot_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCbot_FormClosing);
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

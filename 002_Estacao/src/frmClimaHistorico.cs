using System;
using System.Data;
using System.Drawing;
using Estacao.wsClima;
using ZedGraph;

namespace Estacao
{
    /// <summary>
    /// Gráficos do histórico de temperatura e de chuva de uma cidade num período.
    /// </summary>
    public class frmClimaHistorico : frmTarefa
    {
        private System.Windows.Forms.Panel painelFiltro;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Button btnVer;
        private System.Windows.Forms.SplitContainer divisao;
        private ZedGraphControl grafTemperatura;
        private ZedGraphControl grafChuva;
        /// <summary>
        /// "código da cidade-UF".
        /// </summary>
        public string cidade;

        public frmClimaHistorico()
        {
            InitializeComponent();
            dtFinal.Value = DateTime.Today;
            dtInicial.Value = DateTime.Today.AddDays(-30);
        }

        protected override void abrir()
        {
            Exibir();
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            Exibir();
        }

        /// <summary>
        /// Lê o histórico de cidade no período escolhido e redesenha os dois gráficos.
        /// </summary>
        public void Exibir()
        {
            carregar();
            grafTemperatura.Invalidate();
            grafChuva.Invalidate();
            lblTitulo.Text = this.Text;
        }

        protected override void preencher()
        {
            Clima ws = new Clima();
            DataSet ds = ws.historico(cidade, dtInicial.Value.Date, dtFinal.Value.Date);
            ws.Dispose();
            DataRow c = ds.Tables["cidade"].Rows[0];
            this.Text = "Histórico do clima - " + c["nome"] + " (" + c["uf"] + ")";

            PointPairList minima = new PointPairList();
            PointPairList maxima = new PointPairList();
            PointPairList chuva = new PointPairList();
            decimal total = 0;
            foreach (DataRow d in ds.Tables["historico"].Rows)
            {
                double x = new XDate((DateTime)d["data"]);
                minima.Add(x, (double)(decimal)d["tempMinima"]);
                maxima.Add(x, (double)(decimal)d["tempMaxima"]);
                chuva.Add(x, (double)(decimal)d["chuva"]);
                total += (decimal)d["chuva"];
            }

            GraphPane temp = preparar(grafTemperatura, "Temperatura (°C)");
            temp.AddCurve("Máxima", maxima, Color.Red, SymbolType.Circle);
            temp.AddCurve("Mínima", minima, Color.Blue, SymbolType.Circle);
            GraphPane prec = preparar(grafChuva, "Chuva (mm) - total no período: " + total.ToString("0.0") + " mm");
            prec.AddBar("Chuva", chuva, Color.SteelBlue);
            grafTemperatura.AxisChange();
            grafChuva.AxisChange();
        }

        private GraphPane preparar(ZedGraphControl grafico, string titulo)
        {
            GraphPane pane = grafico.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = titulo;
            pane.XAxis.Title.Text = "";
            pane.YAxis.Title.Text = "";
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "dd/MM";
            pane.IsFontsScaled = false;
            pane.Title.FontSpec.Size = 9;
            pane.XAxis.Scale.FontSpec.Size = 7;
            pane.YAxis.Scale.FontSpec.Size = 7;
            pane.Legend.FontSpec.Size = 7;
            pane.Legend.Position = LegendPos.InsideTopRight;
            pane.Fill = new Fill(Color.White, Color.FromArgb(213, 226, 242), 90F);
            return pane;
        }

        private void InitializeComponent()
        {
            this.painelFiltro = new System.Windows.Forms.Panel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.lblA = new System.Windows.Forms.Label();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.btnVer = new System.Windows.Forms.Button();
            this.divisao = new System.Windows.Forms.SplitContainer();
            this.grafTemperatura = new ZedGraph.ZedGraphControl();
            this.grafChuva = new ZedGraph.ZedGraphControl();
            this.painelFiltro.SuspendLayout();
            this.divisao.Panel1.SuspendLayout();
            this.divisao.Panel2.SuspendLayout();
            this.divisao.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelFiltro
            // 
            this.painelFiltro.BackColor = System.Drawing.Color.Transparent;
            this.painelFiltro.Controls.Add(this.lblPeriodo);
            this.painelFiltro.Controls.Add(this.dtInicial);
            this.painelFiltro.Controls.Add(this.lblA);
            this.painelFiltro.Controls.Add(this.dtFinal);
            this.painelFiltro.Controls.Add(this.btnVer);
            this.painelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelFiltro.Name = "painelFiltro";
            this.painelFiltro.Size = new System.Drawing.Size(720, 32);
            this.painelFiltro.TabIndex = 0;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(8, 9);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Text = "Período:";
            // 
            // dtInicial
            // 
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(62, 5);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 1;
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(168, 9);
            this.lblA.Name = "lblA";
            this.lblA.Text = "a";
            // 
            // dtFinal
            // 
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(184, 5);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 2;
            // 
            // btnVer
            // 
            this.btnVer.Location = new System.Drawing.Point(292, 4);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(50, 22);
            this.btnVer.TabIndex = 3;
            this.btnVer.Text = "Ver";
            this.btnVer.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Histórico do clima";
            // 
            // divisao
            // 
            this.divisao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divisao.Name = "divisao";
            this.divisao.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.divisao.Panel1.Controls.Add(this.grafTemperatura);
            this.divisao.Panel2.Controls.Add(this.grafChuva);
            this.divisao.Size = new System.Drawing.Size(720, 424);
            this.divisao.SplitterDistance = 212;
            this.divisao.TabIndex = 5;
            // 
            // grafTemperatura
            // 
            this.grafTemperatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafTemperatura.Name = "grafTemperatura";
            this.grafTemperatura.TabIndex = 0;
            // 
            // grafChuva
            // 
            this.grafChuva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafChuva.Name = "grafChuva";
            this.grafChuva.TabIndex = 0;
            // 
            // frmClimaHistorico
            // 
            this.falha = "Não foi possível ler o histórico do clima.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.painelFiltro);
            this.Controls.Add(this.divisao);
            this.divisao.BringToFront();
            this.Name = "frmClimaHistorico";
            this.Text = "Histórico do clima";
            this.painelFiltro.ResumeLayout(false);
            this.painelFiltro.PerformLayout();
            this.divisao.Panel1.ResumeLayout(false);
            this.divisao.Panel2.ResumeLayout(false);
            this.divisao.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

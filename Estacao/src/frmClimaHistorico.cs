/*
 * Draws a city's last 30 days of weather in two stacked charts, temperature above and rain below.
 * Exibir runs carregar and then copies the window text into the title. preencher asks the weather
 * service for the period, names the window after the city, builds one series per measure and sums
 * the rain for the lower chart's title. serie sets a series' name, width and colour, and desenhar
 * replaces whatever a chart held before.
 */
using System;
using System.Data;
using System.Drawing;
using dotnetCHARTING.WinForms;
using Estacao.wsClima;

namespace Estacao
{
    /// <summary>
    /// Temperature and rain history charts of a city over the last 30 days.
    /// </summary>
    public class frmClimaHistorico : frmTarefa
    {
        private System.Windows.Forms.SplitContainer divisao;
        private Chart grafTemperatura;
        private Chart grafChuva;
        /// <summary>
        /// "city code-UF".
        /// </summary>
        public string cidade;

        public frmClimaHistorico()
        {
            InitializeComponent();
        }

        protected override void abrir()
        {
            Exibir();
        }

        /// <summary>
        /// Reads the city's history and redraws both charts.
        /// </summary>
        public void Exibir()
        {
            carregar();
            lblTitulo.Text = this.Text;
        }

        protected override void preencher()
        {
            Clima ws = new Clima();
            DataSet ds = ws.historico(cidade, DateTime.Today.AddDays(-30), DateTime.Today);
            ws.Dispose();
            DataRow c = ds.Tables["cidade"].Rows[0];
            this.Text = "Histórico do clima - " + c["nome"] + " (" + c["uf"] + ")";

            Series maxima = serie("Máxima", Color.Red);
            Series minima = serie("Mínima", Color.Blue);
            Series chuva = serie("Chuva", Color.SteelBlue);
            decimal total = 0;
            foreach (DataRow d in ds.Tables["historico"].Rows)
            {
                DateTime data = (DateTime)d["data"];
                // (double)(decimal): the boxed value must be unboxed to decimal first, because a
                // direct cast from object to double would throw.
                maxima.Elements.Add(new Element { XDateTime = data, YValue = (double)(decimal)d["tempMaxima"] });
                minima.Elements.Add(new Element { XDateTime = data, YValue = (double)(decimal)d["tempMinima"] });
                chuva.Elements.Add(new Element { XDateTime = data, YValue = (double)(decimal)d["chuva"] });
                // Rain total for the period; for example, 2.5 and 10 mm give 12.5, shown with one
                // decimal in the chart title.
                total += (decimal)d["chuva"];
            }
            desenhar(grafTemperatura, "Temperatura (°C)", maxima, minima);
            desenhar(grafChuva, "Chuva (mm) - total no período: " + total.ToString("0.0") + " mm", chuva);
        }

        private static Series serie(string nome, Color cor)
        {
            Series s = new Series();
            s.Name = nome;
            s.Line.Width = 2;
            s.DefaultElement.Color = cor;
            return s;
        }

        private static void desenhar(Chart grafico, string titulo, params Series[] series)
        {
            // Clearing first keeps a redraw from adding the new series beside those of the
            // previous draw.
            grafico.SeriesCollection.Clear();
            foreach (Series s in series) grafico.SeriesCollection.Add(s);
            grafico.Title = titulo;
            grafico.RefreshChart();
        }

        private void InitializeComponent()
        {
            this.divisao = new System.Windows.Forms.SplitContainer();
            this.grafTemperatura = new dotnetCHARTING.WinForms.Chart();
            this.grafChuva = new dotnetCHARTING.WinForms.Chart();
            this.divisao.Panel1.SuspendLayout();
            this.divisao.Panel2.SuspendLayout();
            this.divisao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Histórico do clima";
            // 
            // divisao
            // 
            this.divisao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divisao.Name = "divisao";
            this.divisao.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.divisao.Panel1.Controls.Add(this.grafTemperatura);
            this.divisao.Panel2.Controls.Add(this.grafChuva);
            this.divisao.Size = new System.Drawing.Size(720, 456);
            this.divisao.SplitterDistance = 228;
            this.divisao.TabIndex = 1;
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
            this.grafChuva.Type = dotnetCHARTING.WinForms.SeriesType.Bar;
            // 
            // frmClimaHistorico
            // 
            this.falha = "Não foi possível ler o histórico do clima.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.divisao);
            this.divisao.BringToFront();
            this.Name = "frmClimaHistorico";
            this.Text = "Histórico do clima";
            this.divisao.Panel1.ResumeLayout(false);
            this.divisao.Panel2.ResumeLayout(false);
            this.divisao.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

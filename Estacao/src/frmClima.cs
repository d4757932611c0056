/*
 * Fetches a city's forecast from the weather service and lays it out transposed: one row per kind
 * of value and one column per day. Exibir fills in the saved city when none is set, hands over to
 * carregar, and then copies the window text into the title. preencher is what rewrites that window
 * text with the city's name.
 */
using System;
using System.Data;
using Estacao.wsClima;

namespace Estacao
{
    /// <summary>
    /// A city's weather forecast, one column per day.
    /// </summary>
    public class frmClima : frmGrade
    {
        /// <summary>
        /// "<city code>-<UF>". When empty, Exibir takes the city saved in config.Default.climaCidade.
        /// </summary>
        public string cidade;

        public frmClima()
        {
            InitializeComponent();
        }

        protected override void abrir()
        {
            Exibir();
        }

        public void Exibir()
        {
            // Once filled from the settings, cidade stays set, so later calls keep that city.
            if (cidade == null || cidade.Equals(""))
                cidade = config.Default.climaCidade;
            carregar();
            lblTitulo.Text = this.Text;
        }

        protected override void preencher()
        {
            Clima ws = new Clima();
            DataSet ds = ws.previsao(cidade);
            ws.Dispose();
            DataRow c = ds.Tables["cidade"].Rows[0];
            DataTable dias = ds.Tables["previsao"];
            this.Text = "Previsão do tempo - " + c["nome"] + " (" + c["uf"] + ")";

            string[] titulos = { "", "Tempo", "Mínima", "Máxima", "Chuva", "Probabilidade de chuva", "Umidade do ar" };
            // Redim takes rows then columns: the seven titles by the days plus one, so a five-day
            // forecast makes a 7 by 6 grid.
            grade.Redim(titulos.Length, dias.Rows.Count + 1);
            grade.Columns[0].Width = 160;
            for (int li = 0; li < titulos.Length; li++)
                grade[li, 0] = Planilha.celulaCabecalho(titulos[li]);

            SourceGrid.Cells.Views.Cell view = Celulas.modelo(0);
            view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            for (int co = 1; co <= dias.Rows.Count; co++)
            {
                DataRow d = dias.Rows[co - 1];
                grade.Columns[co].Width = 110;
                // Day names follow the current culture here, not the Brazilian one.
                grade[0, co] = Planilha.celulaCabecalho(((DateTime)d["data"]).ToString("ddd dd/MM"));
                string[] valores = {
                    d["condicao"].ToString(),
                    ((decimal)d["tempMinima"]).ToString("0") + " °C",
                    ((decimal)d["tempMaxima"]).ToString("0") + " °C",
                    ((decimal)d["chuva"]).ToString("0.0") + " mm",
                    d["probabilidade"] + "%",
                    d["umidadeMinima"] + "% a " + d["umidadeMaxima"] + "%" };
                // Row 0 holds the date, so row li takes valores[li - 1].
                for (int li = 1; li < titulos.Length; li++)
                    grade[li, co] = Celulas.celula(valores[li - 1], view);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.falha = "Não foi possível ler a previsão do tempo.";
            this.lblTitulo.Text = "Previsão do tempo";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 210);
            this.Name = "frmClima";
            this.Text = "Previsão do tempo";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows one historical series as a grid. abrir titles the window from the parent's three Research
 * lists and calls carregar. preencher fetches a DataSet from the Commodity3 service with the same
 * three texts and hands it to mostrar. The DataSet is read as a 'dados' table of periodo, valor
 * and variacao rows, plus a 'resumo' table whose first row holds unidade and, by position at
 * columns 1 to 3, the minimum, maximum and mean.
 */
using System;
using System.Data;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// Research historical data: the series chosen on the Research tab (frmMain's LstTipoDados,
    /// lstRelatorios and lstRelatoriosSub) when the window opens.
    /// </summary>
    public class frmRelResearch : frmGrade
    {
        public frmRelResearch()
        {
            InitializeComponent();
        }

        protected override void abrir()
        {
            this.Text = "Dados históricos - " + pai.lstRelatoriosSub.Text + " - " + pai.lstRelatorios.Text;
            lblTitulo.Text = pai.LstTipoDados.Text + "\r\n" + pai.lstRelatoriosSub.Text + " - " + pai.lstRelatorios.Text;
            carregar();
        }

        protected override void preencher()
        {
            Commodity3 ws = new Commodity3();
            // The three list texts form the query. The service object is disposed right after the
            // call, before the data is drawn.
            DataSet ds = ws.getDadosHistoricos(pai.LstTipoDados.Text, pai.lstRelatorios.Text, pai.lstRelatoriosSub.Text);
            ws.Dispose();
            mostrar(ds);
        }

        /// <summary>
        /// One row per period with the change from the one before (red when falling, green when rising),
        /// then the series' minimum, maximum and mean.
        /// </summary>
        private void mostrar(DataSet ds)
        {
            DataTable dados = ds.Tables["dados"];
            // An empty series adds only a note to the title and no grid rows, and resumo is not
            // read.
            if (dados.Rows.Count == 0)
            {
                lblTitulo.Text += " (dados não disponíveis)";
                return;
            }
            DataRow resumo = ds.Tables["resumo"].Rows[0];
            lblTitulo.Text += " (" + resumo["unidade"] + ")";
            // Rows are one header, one per period and three statistics; 12 periods give 16 rows.
            cabecalho(dados.Rows.Count + 4, new string[] { "Período", "Valor", "Variação" }, new int[] { 120, 120, 100 });
            for (int i = 0; i < dados.Rows.Count; i++)
            {
                decimal variacao = (decimal)dados.Rows[i]["variacao"];
                grade[i + 1, 0] = Celulas.celula(dados.Rows[i]["periodo"].ToString(), Celulas.destaque());
                grade[i + 1, 1] = Celulas.celula(((decimal)dados.Rows[i]["valor"]).ToString("#,##0.00"), Celulas.modelo(0));
                // The first period has nothing to compare with, so its cell is blank, though its
                // variacao is still cast and must be a decimal. Otherwise Math.Sign picks the
                // style: -1.5 gives modelo(-1), 2.0 gives modelo(1).
                grade[i + 1, 2] = Celulas.celula(i == 0 ? "" : variacao.ToString("0.00") + "%", Celulas.modelo(Math.Sign(variacao)));
            }
            string[] estatisticas = { "Mínima", "Máxima", "Média" };
            for (int k = 0; k < 3; k++)
            {
                // Statistics follow the last period: with 12 periods they land on rows 13, 14 and
                // 15.
                int linha = dados.Rows.Count + 1 + k;
                grade[linha, 0] = Celulas.celula(estatisticas[k], Celulas.destaque());
                // Columns 1 to 3 of resumo are read by position, so their order must match Mínima,
                // Máxima, Média.
                grade[linha, 1] = Celulas.celula(((decimal)resumo[1 + k]).ToString("#,##0.00"), Celulas.modelo(0));
                grade[linha, 2] = Celulas.celula("", Celulas.modelo(0));
            }
            grade.Refresh();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.falha = "Não foi possível ler os dados históricos.";
            this.lblTitulo.Size = new System.Drawing.Size(420, 40);
            this.lblTitulo.Text = "Dados históricos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Name = "frmRelResearch";
            this.Text = "Dados históricos";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Reads the wholesale market quotes from the commodity web service and lays them out in the
 * inherited grid. Each product gets one row, and a header row spanning the grid is added each time
 * the group changes. The base class calls preencher. The service is disposed before the grid is
 * filled, because only the returned DataSet is used after that.
 */
using System;
using System.Data;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// Wholesale quotes of cattle, pigs and poultry: each product's last quote, the one before it and
    /// the change between them.
    /// </summary>
    public class frmCotacaoMercadoAtacadista : frmGrade
    {
        public frmCotacaoMercadoAtacadista()
        {
            InitializeComponent();
        }

        protected override void preencher()
        {
            Commodity3 ws = new Commodity3();
            DataSet ds = ws.getMercadoAtacadista();
            ws.Dispose();
            mostrar(ds);
        }

        /// <summary>
        /// Each group's products (cattle, pigs, poultry) under a row with the group's name; the change
        /// red when falling, green when rising.
        /// </summary>
        private void mostrar(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            // Header rows are counted first because cabecalho sizes the grid only once. Rows must
            // arrive sorted by group: a group that shows up again later starts another header.
            // Groups A, A, B give 2 headers and 1 + 2 + 3 = 6 grid rows.
            int grupos = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (i == 0 || dt.Rows[i]["grupo"].ToString() != dt.Rows[i - 1]["grupo"].ToString()) grupos++;
            cabecalho(1 + grupos + dt.Rows.Count, new string[] { "Produto", "Unidade", "Data", "Valor", "Anterior", "Variação" },
                new int[] { 200, 80, 80, 80, 80, 80 });
            // Row 0 already holds the column titles, so data starts at row 1.
            int linha = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                if (i == 0 || r["grupo"].ToString() != dt.Rows[i - 1]["grupo"].ToString())
                {
                    grade[linha, 0] = Planilha.celulaCabecalho(r["grupo"].ToString());
                    // The group's header cell covers all six columns.
                    grade[linha, 0].ColumnSpan = 6;
                    linha++;
                }
                // The sign of the change (-1, 0 or 1) selects the style of the last cell through
                // Celulas.modelo. For example, -2.5 gives -1. The other cells always use
                // modelo(0).
                decimal variacao = (decimal)r["variacao"];
                grade[linha, 0] = Celulas.celula(r["produto"].ToString(), Celulas.destaque());
                grade[linha, 1] = Celulas.celula(r["unidade"].ToString(), Celulas.modelo(0));
                grade[linha, 2] = Celulas.celula(((DateTime)r["data"]).ToString("dd/MM/yyyy"), Celulas.modelo(0));
                grade[linha, 3] = Celulas.celula(((decimal)r["valor"]).ToString("#,##0.00"), Celulas.modelo(0));
                grade[linha, 4] = Celulas.celula(((decimal)r["anterior"]).ToString("#,##0.00"), Celulas.modelo(0));
                grade[linha, 5] = Celulas.celula(variacao.ToString("0.00") + "%", Celulas.modelo(Math.Sign(variacao)));
                linha++;
            }
            grade.Refresh();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.falha = "Não foi possível ler as cotações do mercado atacadista.";
            this.lblTitulo.Size = new System.Drawing.Size(640, 40);
            this.lblTitulo.Text = "Cotações do Mercado Atacadista de bovinos, suínos e aves";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "frmCotacaoMercadoAtacadista";
            this.Text = "Mercado Atacadista";
            this.ResumeLayout(false);
        }
    }
}

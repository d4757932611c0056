/*
 * Shows one CBOT commodity's quotes in the grid inherited from frmGrade, one row per contract. The
 * code set through commodity picks both the name in nomes and the service query, and setting it
 * drops the cached table, so the next temMercado or abrir reads again. abrir draws the table and
 * starts a one-minute timer whose ticks read and redraw; closing the form stops the timer. A
 * failed read leaves an empty table, which shows as a market with no quotes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsFuturos;

namespace Estacao
{
    /// <summary>
    /// Chicago Board of Trade quotes of one commodity, 10 minutes delayed, read again every minute.
    /// Codes 0 to 4 and 10: open outcry; 5 to 9 and 11: electronic trading.
    /// </summary>
    public class frmCbot : frmGrade
    {
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// The name of each code, as config.Default.bolsas stores it after "CBOT" and a separator.
        /// </summary>
        public static readonly string[] nomes = { "Etanol", "Farelo de Soja", "Milho", "Óleo de Soja", "Soja",
            "Etanol - Eletrônico", "Farelo de Soja - Eletrônico", "Milho - Eletrônico", "Óleo de Soja - Eletrônico", "Soja - Eletrônico",
            "Soja (América do Sul)", "Soja (América do Sul) - Eletrônico" };
        /// <summary>
        /// -1 until commodity is set; abrir then gives a title with no name.
        /// </summary>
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
        /// True when the service has quotes for the commodity; reads them if they are not read yet.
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
        /// Position of the name in nomes, which is the code; -1 when the name is not there.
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
                // Any failure becomes an empty table, so temMercado answers false and exibir shows
                // its no-quotes message instead of throwing.
                cotacoes = new DataTable();
            }
        }

        protected override void abrir()
        {
            this.Text = "CBOT - " + (codigo >= 0 && codigo < nomes.Length ? nomes[codigo] : "");
            lblTitulo.Text = this.Text;
            if (cotacoes == null) ler();
            exibir();
            timer.Start();
        }

        private void frmCbot_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            ler();
            exibir();
        }

        private void exibir()
        {
            // One grid row per quote plus row 0 for the headings; the loop below fills from row 1.
            cabecalho(cotacoes.Rows.Count + 1, new string[] { "Contrato", "Último", "Variação", "Abertura", "Máxima", "Mínima", "Anterior", "Hora" },
                new int[] { 90, 90, 90, 90, 90, 90, 90, 90 });
            string pregao = (codigo >= 5 && codigo <= 9) || codigo == 11 ? "Pregão eletrônico" : "Pregão viva voz";
            lblInfo.Text = pregao + " - cotações com 10 minutos de atraso";
            if (cotacoes.Rows.Count == 0)
            {
                pai.lblStatus.Text = "Não há cotações deste mercado.";
                return;
            }
            // The time in the header comes from the first row only.
            lblInfo.Text += " - " + ((DateTime)cotacoes.Rows[0]["hora"]).ToString("dd/MM/yyyy HH:mm");
            for (int li = 1; li <= cotacoes.Rows.Count; li++)
            {
                DataRow dr = cotacoes.Rows[li - 1];
                // Fields arrive boxed, so these casts need the columns to hold exactly decimal or
                // DateTime, or they throw InvalidCastException.
                decimal variacao = (decimal)dr["variacao"];
                SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
                view.Border = Planilha.celulaBorda();
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                view.Font = config.Default.planilhaCelulaFonte;
                view.ForeColor = Color.White;
                // Red for a fall, green for a rise, blue when unchanged; for example, -0.35 gives
                // red.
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

        /// <summary>
        /// The 60000 ms interval gives the one-minute refresh; the timer does not run until abrir
        /// starts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblInfo = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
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
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmCbot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 220);
            this.Controls.Add(this.lblInfo);
            this.lblTitulo.SendToBack();
            this.Name = "frmCbot";
            this.Text = "CBOT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCbot_FormClosing);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lists one exchange's trading sessions from the futures web service in the inherited grid.
 * Subclasses set bolsa in their constructor. abrir adds the time-zone note to the title and then
 * calls carregar.
 */
using System.Data;
using Estacao.wsFuturos;

namespace Estacao
{
    /// <summary>
    /// Trading hours of one exchange (bolsa: "CBOT" or "BMF"), with whether each session is open.
    /// </summary>
    public class frmHorarioBolsa : frmGrade
    {
        /// <summary>
        /// Exchange code sent to listarHorarios; each subclass sets it before the window opens.
        /// </summary>
        protected string bolsa;

        public frmHorarioBolsa()
        {
            InitializeComponent();
        }

        protected override void abrir()
        {
            lblTitulo.Text = this.Text + " (horário de Brasília)";
            carregar();
        }

        protected override void preencher()
        {
            Futuros ws = new Futuros();
            DataTable dt = ws.listarHorarios(bolsa).Tables[0];
            ws.Dispose();
            string[] titulos = { "Mercadoria", "Pregão", "Abertura", "Encerramento", "Situação" };
            cabecalho(dt.Rows.Count + 1, titulos, new int[] { 180, 100, 100, 100, 100 });
            // One centered style object is shared by every data cell.
            SourceGrid.Cells.Views.Cell view = Celulas.modelo(0);
            view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            // Grid row li shows table row li - 1, because row 0 holds the titles. Columns are read
            // by position, so the service's first five columns must come in title order.
            for (int li = 1; li <= dt.Rows.Count; li++)
                for (int co = 0; co < titulos.Length; co++)
                    grade[li, co] = Celulas.celula(dt.Rows[li - 1][co].ToString(), view);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.falha = "Não foi possível ler os horários da bolsa.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 320);
            this.Name = "frmHorarioBolsa";
            this.ResumeLayout(false);
        }
    }
}

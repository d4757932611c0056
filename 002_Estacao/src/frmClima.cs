using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsClima;

namespace Estacao
{
    /// <summary>
    /// Previsão do tempo (chuva, temperatura e umidade do ar) de uma cidade.
    /// </summary>
    public class frmClima : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private SourceGrid.Grid grade;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        /// <summary>
        /// "código da cidade-UF". Vazio, Exibir usa a cidade salva em config.Default.climaCidade.
        /// </summary>
        public string cidade;

        public frmClima()
        {
            InitializeComponent();
        }

        private void frmClima_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.ParentForm;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmClima";
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            Exibir();
        }

        private void frmClima_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmClima_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// Lê a previsão de cidade e monta a grade: uma coluna por dia.
        /// </summary>
        public void Exibir()
        {
            Cursor = Cursors.WaitCursor;
            if (cidade == null || cidade.Equals(""))
                cidade = config.Default.climaCidade;
            try
            {
                Clima ws = new Clima();
                DataSet ds = ws.previsao(cidade);
                ws.Dispose();
                DataRow c = ds.Tables["cidade"].Rows[0];
                DataTable dias = ds.Tables["previsao"];
                this.Text = "Previsão do tempo - " + c["nome"] + " (" + c["uf"] + ")";

                string[] titulos = { "", "Tempo", "Mínima", "Máxima", "Chuva", "Probabilidade de chuva", "Umidade do ar" };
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
                    grade[0, co] = Planilha.celulaCabecalho(((DateTime)d["data"]).ToString("ddd dd/MM"));
                    string[] valores = {
                        d["condicao"].ToString(),
                        ((decimal)d["tempMinima"]).ToString("0") + " °C",
                        ((decimal)d["tempMaxima"]).ToString("0") + " °C",
                        ((decimal)d["chuva"]).ToString("0.0") + " mm",
                        d["probabilidade"] + "%",
                        d["umidadeMinima"] + "% a " + d["umidadeMaxima"] + "%" };
                    for (int li = 1; li < titulos.Length; li++)
                        grade[li, co] = Celulas.celula(valores[li - 1], view);
                }
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler a previsão do tempo.";
            }
            lblTitulo.Text = this.Text;
            tp.Text = this.Text;
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grade = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(720, 24);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Previsão do tempo";
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.TabIndex = 1;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // frmClima
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(720, 210);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmClima";
            this.Text = "Previsão do tempo";
            this.Load += new System.EventHandler(this.frmClima_Load);
            this.Activated += new System.EventHandler(this.frmClima_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClima_FormClosing);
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

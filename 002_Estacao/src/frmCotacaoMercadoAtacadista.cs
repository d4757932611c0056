using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// Cotações do mercado atacadista de bovinos, suínos e aves: a última de cada produto, a anterior
    /// e a variação entre elas.
    /// </summary>
    public class frmCotacaoMercadoAtacadista : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private SourceGrid.Grid grade;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();

        public frmCotacaoMercadoAtacadista()
        {
            InitializeComponent();
        }

        private void frmCotacaoMercadoAtacadista_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.MdiParent;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmCotacaoMercadoAtacadista" + DateTime.Now.ToString();
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Commodity3 ws = new Commodity3();
                DataSet ds = ws.getMercadoAtacadista();
                ws.Dispose();
                mostrar(ds);
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler as cotações do mercado atacadista.";
            }
            this.Cursor = Cursors.Default;
        }

        private void frmCotacaoMercadoAtacadista_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmCotacaoMercadoAtacadista_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// Os produtos de cada grupo (bovinos, suínos, aves) sob uma linha com o nome do grupo; a
        /// variação vermelha em queda, verde em alta.
        /// </summary>
        private void mostrar(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            int grupos = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (i == 0 || dt.Rows[i]["grupo"].ToString() != dt.Rows[i - 1]["grupo"].ToString()) grupos++;
            grade.Redim(1 + grupos + dt.Rows.Count, 6);
            grade[0, 0] = Planilha.celulaCabecalho("Produto");
            grade[0, 1] = Planilha.celulaCabecalho("Unidade");
            grade[0, 2] = Planilha.celulaCabecalho("Data");
            grade[0, 3] = Planilha.celulaCabecalho("Valor");
            grade[0, 4] = Planilha.celulaCabecalho("Anterior");
            grade[0, 5] = Planilha.celulaCabecalho("Variação");
            grade.Columns[0].Width = 200;
            for (int j = 1; j < 6; j++) grade.Columns[j].Width = 80;
            int linha = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                if (i == 0 || r["grupo"].ToString() != dt.Rows[i - 1]["grupo"].ToString())
                {
                    grade[linha, 0] = Planilha.celulaCabecalho(r["grupo"].ToString());
                    grade[linha, 0].ColumnSpan = 6;
                    linha++;
                }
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grade = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(640, 40);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Cotações do Mercado Atacadista de bovinos, suínos e aves";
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
            // frmCotacaoMercadoAtacadista
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmCotacaoMercadoAtacadista";
            this.Text = "Mercado Atacadista";
            this.Load += new System.EventHandler(this.frmCotacaoMercadoAtacadista_Load);
            this.Activated += new System.EventHandler(this.frmCotacaoMercadoAtacadista_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCotacaoMercadoAtacadista_FormClosing);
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

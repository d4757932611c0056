using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// Planilha de dados históricos do Research: a série escolhida na aba Research (LstTipoDados,
    /// lstRelatorios e lstRelatoriosSub de frmMain) quando a janela abre.
    /// </summary>
    public class frmRelResearch : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private SourceGrid.Grid grade;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();

        public frmRelResearch()
        {
            InitializeComponent();
        }

        private void frmRelResearch_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.MdiParent;
            this.Text = "Dados históricos - " + pai.lstRelatoriosSub.Text + " - " + pai.lstRelatorios.Text;
            lblTitulo.Text = pai.LstTipoDados.Text + "\r\n" + pai.lstRelatoriosSub.Text + " - " + pai.lstRelatorios.Text;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmRelResearch" + DateTime.Now.ToString();
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Commodity3 ws = new Commodity3();
                DataSet ds = ws.getDadosHistoricos(pai.LstTipoDados.Text, pai.lstRelatorios.Text, pai.lstRelatoriosSub.Text);
                ws.Dispose();
                mostrar(ds);
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler os dados históricos.";
            }
            this.Cursor = Cursors.Default;
        }

        private void frmRelResearch_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmRelResearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// Uma linha por período, com a variação sobre o anterior (vermelha em queda, verde em alta), e
        /// abaixo a mínima, a máxima e a média da série.
        /// </summary>
        private void mostrar(DataSet ds)
        {
            DataTable dados = ds.Tables["dados"];
            if (dados.Rows.Count == 0)
            {
                lblTitulo.Text += " (dados não disponíveis)";
                return;
            }
            DataRow resumo = ds.Tables["resumo"].Rows[0];
            lblTitulo.Text += " (" + resumo["unidade"] + ")";
            grade.Redim(dados.Rows.Count + 4, 3);
            grade[0, 0] = Planilha.celulaCabecalho("Período");
            grade[0, 1] = Planilha.celulaCabecalho("Valor");
            grade[0, 2] = Planilha.celulaCabecalho("Variação");
            grade.Columns[0].Width = 120;
            grade.Columns[1].Width = 120;
            grade.Columns[2].Width = 100;
            for (int i = 0; i < dados.Rows.Count; i++)
            {
                decimal variacao = (decimal)dados.Rows[i]["variacao"];
                grade[i + 1, 0] = Celulas.celula(dados.Rows[i]["periodo"].ToString(), Celulas.destaque());
                grade[i + 1, 1] = Celulas.celula(((decimal)dados.Rows[i]["valor"]).ToString("#,##0.00"), Celulas.modelo(0));
                grade[i + 1, 2] = Celulas.celula(i == 0 ? "" : variacao.ToString("0.00") + "%", Celulas.modelo(Math.Sign(variacao)));
            }
            string[] estatisticas = { "Mínima", "Máxima", "Média" };
            for (int k = 0; k < 3; k++)
            {
                int linha = dados.Rows.Count + 1 + k;
                grade[linha, 0] = Celulas.celula(estatisticas[k], Celulas.destaque());
                grade[linha, 1] = Celulas.celula(((decimal)resumo[1 + k]).ToString("#,##0.00"), Celulas.modelo(0));
                grade[linha, 2] = Celulas.celula("", Celulas.modelo(0));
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
            this.lblTitulo.Size = new System.Drawing.Size(420, 40);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Dados históricos";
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
            // frmRelResearch
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmRelResearch";
            this.Text = "Dados históricos";
            this.Load += new System.EventHandler(this.frmRelResearch_Load);
            this.Activated += new System.EventHandler(this.frmRelResearch_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRelResearch_FormClosing);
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

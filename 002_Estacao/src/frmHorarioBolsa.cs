using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsFuturos;

namespace Estacao
{
    /// <summary>
    /// Horários de negociação de uma bolsa (bolsa: "CBOT" ou "BMF"), com a situação de cada pregão.
    /// </summary>
    public class frmHorarioBolsa : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private SourceGrid.Grid grade;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        protected string bolsa;

        public frmHorarioBolsa()
        {
            InitializeComponent();
        }

        private void frmHorarioBolsa_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.ParentForm;
            lblTitulo.Text = this.Text + " (horário de Brasília)";
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = this.Name;
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            Cursor = Cursors.WaitCursor;
            try
            {
                Futuros ws = new Futuros();
                DataTable dt = ws.listarHorarios(bolsa).Tables[0];
                ws.Dispose();
                string[] titulos = { "Mercadoria", "Pregão", "Abertura", "Encerramento", "Situação" };
                grade.Redim(dt.Rows.Count + 1, titulos.Length);
                for (int co = 0; co < titulos.Length; co++)
                {
                    grade[0, co] = Planilha.celulaCabecalho(titulos[co]);
                    grade.Columns[co].Width = co == 0 ? 180 : 100;
                }
                SourceGrid.Cells.Views.Cell view = Celulas.modelo(0);
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                for (int li = 1; li <= dt.Rows.Count; li++)
                    for (int co = 0; co < titulos.Length; co++)
                        grade[li, co] = Celulas.celula(dt.Rows[li - 1][co].ToString(), view);
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler os horários da bolsa.";
            }
            Cursor = Cursors.Default;
        }

        private void frmHorarioBolsa_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        private void frmHorarioBolsa_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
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
            this.lblTitulo.Size = new System.Drawing.Size(590, 24);
            this.lblTitulo.TabIndex = 0;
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
            // frmHorarioBolsa
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(590, 320);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmHorarioBolsa";
            this.Load += new System.EventHandler(this.frmHorarioBolsa_Load);
            this.Activated += new System.EventHandler(this.frmHorarioBolsa_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHorarioBolsa_FormClosing);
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

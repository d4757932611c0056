/*
 * An MDI child window that charts a Planilha's series and can also show the same data as a sheet
 * in the lower half of a SplitContainer. On Load it registers a task tab with the main form and
 * loads the Planilha's tables. It then either fills the chart or shows the Planilha's error text
 * in place of the panels. The ribbon calls the public toggles; each one repaints the chart and
 * returns the new state for its button. Closing removes the tab and the parent event handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;

namespace Estacao
{
    /// <summary>
    /// Chart and/or spreadsheet panels of a Planilha, as its TipoPlanilha asks. The ribbon's chart buttons act on
    /// the active one, and are enabled only while a chart window is active.
    /// </summary>
    public class frmGraficoPlus : GradientForm
    {
        public Planilha planilha;
        private frmMain pai;
        /// <summary>
        /// Task-bar tab tied to this window. It is added on Load, activated together with the
        /// window, and removed when the window closes.
        /// </summary>
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        private SplitContainer divisao;
        private Chart grafico;
        private Label lblErro;
        private SourceGrid.Grid grade;
        /// <summary>
        /// True only when carregarTabelas succeeded; panel changes are ignored while it is false.
        /// </summary>
        private bool carregado;
        private bool mostraGrafico;
        private bool mostraPlanilha;

        public frmGraficoPlus()
        {
            InitializeComponent();
            // The initial chart options come from the user's saved config, so every new window
            // starts with them.
            grafico.Use3D = config.Default.Grafico3d;
            grafico.TitleBox.Visible = config.Default.graficoMostraTitulo;
            grafico.LegendBox.Visible = config.Default.graficoMostraLegenda;
            grafico.YAxis.GridVisible = config.Default.graficoMostraGradeHorizontal;
            grafico.XAxis.GridVisible = config.Default.graficoMostraGradeVertical;
        }

        private void frmGraficoPlus_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The window must be an MDI child of frmMain, because pai is used straight away.
            pai = (frmMain)MdiParent;
            pai.MdiChildActivate += pai_MdiChildActivate;
            // When no caption was given, one is built from the commodity names, e.g. "Gráfico
            // Soja, Milho".
            if (Text == "")
                Text = "Gráfico " + string.Join(", ", (string[])planilha.getCommodities().ToArray(typeof(string)));
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // Appending the current time gives windows opened at different moments differently
            // named tabs.
            tp.Name = "frmGraficoPlus" + DateTime.Now.ToString();
            tp.Text = Text;
            pai.adicionarTarefa(tp);

            Planilha.TipoPlanilha tipo = planilha.getTipo();
            // Grafico shows only the chart and PlanilhaGrafico shows both; any other type shows
            // only the sheet.
            mostraGrafico = tipo == Planilha.TipoPlanilha.Grafico || tipo == Planilha.TipoPlanilha.PlanilhaGrafico;
            mostraPlanilha = tipo != Planilha.TipoPlanilha.Grafico;
            carregado = planilha.carregarTabelas();
            if (carregado)
            {
                // Any currency other than Real is labelled US$ on the Y axis.
                string simb = planilha.getMoeda() == Planilha.TipoMoeda.Real ? "R$" : "US$";
                grafico.SeriesCollection.Add(planilha.getSeries());
                // The Y axis starts at the minimum that the Planilha computes.
                grafico.YAxis.Minimum = planilha.getMinimo();
                grafico.Title = "Cotações de " + planilha.getDataInicial().ToString("dd/MM/yyyy") + " a " + planilha.getDataFinal().ToString("dd/MM/yyyy");
                grafico.XAxis.Label = "Data";
                grafico.YAxis.Label = "Cotação (" + simb + ")";
                grafico.RefreshChart();
                exibirPaineis();
            }
            else
            {
                // On failure the split panel is hidden and the error label, docked at the top,
                // takes its place.
                divisao.Visible = false;
                lblErro.Text = planilha.getErro();
                lblErro.Visible = true;
            }
            pai.lblStatus.Text = carregado ? "Concluído." : "Erro ao gerar o gráfico.";
            Cursor = Cursors.Default;
        }

        /// <summary>The sheet is built the first time its panel is shown.</summary>
        private void exibirPaineis()
        {
            // After a failed load the panels stay hidden whatever is asked.
            if (!carregado) return;
            if (mostraPlanilha && grade == null)
            {
                grade = planilha.getFolhaDeDados();
                divisao.Panel2.Controls.Add(grade);
            }
            // When neither panel is wanted, the whole split is hidden. When only one is wanted,
            // the other is collapsed. When both are wanted, both are expanded again.
            divisao.Visible = mostraGrafico || mostraPlanilha;
            if (!mostraGrafico)
                divisao.Panel1Collapsed = true;
            else if (!mostraPlanilha)
                divisao.Panel2Collapsed = true;
            else
                divisao.Panel1Collapsed = divisao.Panel2Collapsed = false;
        }

        /// <summary>
        /// Repaints the chart and hands back the given value, so each toggle can return its new
        /// state in one expression.
        /// </summary>
        private bool atualizar(bool valor)
        {
            grafico.RefreshChart();
            return valor;
        }

        /// <summary>1 line, 2 bars, 3 area; the chosen type's button stays pressed.</summary>
        public bool MudaGrafico(int tipo)
        {
            // Any value outside 1 to 3 changes nothing and returns false.
            if (tipo < 1 || tipo > 3) return false;
            grafico.Type = tipo == 1 ? SeriesType.Line : tipo == 2 ? SeriesType.Bar : SeriesType.AreaLine;
            return atualizar(true);
        }

        public bool ExibeLegenda()
        {
            // The assignment yields the new visibility, so true means the legend is now shown.
            return atualizar(grafico.LegendBox.Visible = !grafico.LegendBox.Visible);
        }

        public bool ExibeTitulo()
        {
            return atualizar(grafico.TitleBox.Visible = !grafico.TitleBox.Visible);
        }

        public bool ExibeGradeHorizontal()
        {
            return atualizar(grafico.YAxis.GridVisible = !grafico.YAxis.GridVisible);
        }

        public bool ExibeGradeVertical()
        {
            return atualizar(grafico.XAxis.GridVisible = !grafico.XAxis.GridVisible);
        }

        public void RemoveGrade()
        {
            // Hides both grids at once and, unlike the toggles, returns nothing.
            grafico.XAxis.GridVisible = grafico.YAxis.GridVisible = false;
            grafico.RefreshChart();
        }

        public bool ExibeGrafico3D()
        {
            return atualizar(grafico.Use3D = !grafico.Use3D);
        }

        public bool ExibeDescricaoEixos()
        {
            // Both axis labels take the flipped X-axis value, so they stay in step even if they
            // differed before.
            return atualizar(grafico.XAxis.LabelVisible = grafico.YAxis.LabelVisible = !grafico.XAxis.LabelVisible);
        }

        public bool trocarFundo(Color cor)
        {
            grafico.Background = cor;
            return atualizar(true);
        }

        public bool exibePainelPlanilha()
        {
            // Flips the wanted state and reapplies the layout; the result says whether the sheet
            // panel is now on.
            mostraPlanilha = !mostraPlanilha;
            exibirPaineis();
            return mostraPlanilha;
        }

        public bool exibePainelGrafico()
        {
            mostraGrafico = !mostraGrafico;
            exibirPaineis();
            return mostraGrafico;
        }

        /// <summary>
        /// These ribbon controls belong to frmMain and are shared by every chart window.
        /// </summary>
        private void habilitarBotoes(bool habilitar)
        {
            pai.grupoGrafico.Enabled = habilitar;
            pai.btnGraficoPainelGrafico.Enabled = habilitar;
            pai.btnGraficoPainelPlanilha.Enabled = habilitar;
        }

        // Mono raises no Deactivate when another child is activated from the task bar, so the parent's
        // MdiChildActivate decides.
        private void pai_MdiChildActivate(object sender, EventArgs e)
        {
            habilitarBotoes(pai.ActiveMdiChild is frmGraficoPlus);
        }

        private void frmGraficoPlus_Activated(object sender, EventArgs e)
        {
            // Keeps the task bar's selected tab matching the active window.
            pai.ativarTarefa(tp);
        }

        private void frmGraficoPlus_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        private void frmGraficoPlus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing stops the closed window from reacting to later activations in the
            // parent.
            pai.MdiChildActivate -= pai_MdiChildActivate;
            // The closing window may still be ActiveMdiChild, so it is excluded. The buttons stay
            // enabled only if another chart window is active.
            habilitarBotoes(pai.ActiveMdiChild != this && pai.ActiveMdiChild is frmGraficoPlus);
        }

        private void InitializeComponent()
        {
            this.divisao = new System.Windows.Forms.SplitContainer();
            this.grafico = new dotnetCHARTING.WinForms.Chart();
            this.lblErro = new System.Windows.Forms.Label();
            this.divisao.Panel1.SuspendLayout();
            this.divisao.SuspendLayout();
            this.SuspendLayout();
            // 
            // divisao
            // 
            this.divisao.BackColor = System.Drawing.Color.Transparent;
            this.divisao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divisao.Location = new System.Drawing.Point(0, 0);
            this.divisao.Name = "divisao";
            this.divisao.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.divisao.Panel1.Controls.Add(this.grafico);
            this.divisao.Size = new System.Drawing.Size(760, 520);
            this.divisao.SplitterDistance = 300;
            this.divisao.TabIndex = 0;
            // 
            // grafico
            // 
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.Location = new System.Drawing.Point(0, 0);
            this.grafico.Name = "grafico";
            this.grafico.Size = new System.Drawing.Size(760, 300);
            this.grafico.TabIndex = 0;
            // 
            // lblErro
            // 
            this.lblErro.BackColor = System.Drawing.Color.White;
            this.lblErro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblErro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblErro.ForeColor = System.Drawing.Color.Firebrick;
            this.lblErro.Location = new System.Drawing.Point(0, 0);
            this.lblErro.Name = "lblErro";
            this.lblErro.Size = new System.Drawing.Size(760, 48);
            this.lblErro.TabIndex = 1;
            this.lblErro.Visible = false;
            // 
            // frmGraficoPlus
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.divisao);
            this.Controls.Add(this.lblErro);
            this.Name = "frmGraficoPlus";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmGraficoPlus_Load);
            this.Activated += new System.EventHandler(this.frmGraficoPlus_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGraficoPlus_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGraficoPlus_FormClosed);
            this.divisao.Panel1.ResumeLayout(false);
            this.divisao.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

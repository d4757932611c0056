/*
 * Shows commodity quotes for one Brazilian state in a SourceGrid table, loaded from the
 * Commodity3.AgroResumo web service. Choosing a state from menuEstado only sets the button text.
 * lstEstado_Click turns that text into a state code and calls dsrGrade, which rebuilds the grid as
 * a price section followed by a variations section. It also resets the highlight state and starts
 * both timers. timer reloads the same state every minute, while animacao picks a random price row
 * and calls animar, which restores the previous row from the saved corColuna strings and paints
 * the new row gold. Clicking a row's chart icon opens a one-year chart for that commodity and
 * state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ascend.Windows.Forms;
using mRibbon;
using Omarslvd.Windows.Forms;
using RibbonStyle;
using Boot.UI;
using Estacao.Properties;
using Estacao.wsCommodityv3;

using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells.Controllers;
using Cell = SourceGrid.Cells.Cell;

namespace Estacao
{
    /// <summary>
    /// MDI child form whose tab page is registered with a parent frmMain. The highlight fields
    /// below carry state between animacao ticks and are reset by lstEstado_Click after every
    /// reload.
    /// </summary>
    public class frmAgroresumo : GradientForm
    {
        private System.Windows.Forms.Panel painelFiltro;
        private SourceGrid.Grid grade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider erro;
        internal SuperToolTip dica;
        /// <summary>
        /// Reload timer with a 60000 ms interval set in InitializeComponent; lstEstado_Click starts
        /// it after the first load of a chosen state.
        /// </summary>
        public System.Windows.Forms.Timer timer;
        private RibbonStyle.RibbonMenuButton lstEstado;
        private System.Windows.Forms.ContextMenuStrip menuEstado;
        /// <summary>
        /// Highlight timer: the first tick comes after 2000 ms, and every tick then sets its own
        /// random interval.
        /// </summary>
        public System.Windows.Forms.Timer animacao;
        private mRibbon.RibbonButton btnSobre;
        private SimpleTabPage tp;
        /// <summary>
        /// corColuna4 to corColuna10 hold Color.ToString() of the background of grid columns 4 to
        /// 10 in the highlighted row, or "nada" when there is nothing to restore; animar reads and
        /// rewrites them on every tick.
        /// </summary>
        public string corColuna4;
        public string corColuna5;
        public string corColuna6;
        public string corColuna7;
        public string corColuna8;
        public string corColuna9;
        public string corColuna10;
        /// <summary>
        /// Points at atualizar from the constructor onward, giving outside code a handle that
        /// refreshes the grid and then the form.
        /// </summary>
        public delegateAtualizar delegateatualizar;

        /// <summary>
        /// Disposes the designer container, which owns both timers, the context menu and the error
        /// provider, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 61-pixel filter panel docked at the top with the state split button,
        /// the "Ver" button and the legend labels, and the grid filling the rest. Both btnSobre and
        /// lstEstado call lstEstado_Click, and lstEstado's arrow opens menuEstado.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.painelFiltro = new System.Windows.Forms.Panel();
            this.btnSobre = new mRibbon.RibbonButton();
            this.lstEstado = new RibbonStyle.RibbonMenuButton();
            this.menuEstado = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grade = new SourceGrid.Grid();
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            this.dica = new Omarslvd.Windows.Forms.SuperToolTip();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.animacao = new System.Windows.Forms.Timer(this.components);
            this.painelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            this.SuspendLayout();
            // 
            // painelFiltro
            // 
            this.painelFiltro.Controls.Add(this.btnSobre);
            this.painelFiltro.Controls.Add(this.lstEstado);
            this.painelFiltro.Controls.Add(this.label4);
            this.painelFiltro.Controls.Add(this.label3);
            this.painelFiltro.Controls.Add(this.label5);
            this.painelFiltro.Controls.Add(this.label2);
            this.painelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelFiltro.Location = new System.Drawing.Point(0, 0);
            this.painelFiltro.Name = "painelFiltro";
            this.painelFiltro.Size = new System.Drawing.Size(822, 61);
            this.painelFiltro.TabIndex = 0;
            // 
            // btnSobre
            // 
            this.btnSobre.BackColor = System.Drawing.Color.Transparent;
            this.btnSobre.Image = Estacao.Properties.Resources.busca_peq;
            this.btnSobre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSobre.IsFlat = true;
            this.btnSobre.IsPressed = false;
            this.btnSobre.Location = new System.Drawing.Point(214, 16);
            this.btnSobre.Margin = new System.Windows.Forms.Padding(1);
            this.btnSobre.Name = "btnSobre";
            this.btnSobre.Padding = new System.Windows.Forms.Padding(2);
            this.btnSobre.Size = new System.Drawing.Size(44, 19);
            this.btnSobre.TabIndex = 27;
            this.btnSobre.Text = "Ver";
            this.btnSobre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSobre.Click += new System.EventHandler(this.lstEstado_Click);
            // 
            // lstEstado
            // 
            this.lstEstado.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.ToDown;
            this.lstEstado.BackColor = System.Drawing.Color.Transparent;
            this.lstEstado.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.lstEstado.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.lstEstado.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.lstEstado.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.lstEstado.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lstEstado.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.lstEstado.ContextMenuStrip = this.menuEstado;
            this.lstEstado.FadingSpeed = 20;
            this.lstEstado.FlatAppearance.BorderSize = 0;
            this.lstEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstEstado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEstado.ForeColor = System.Drawing.Color.DarkBlue;
            this.lstEstado.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
            this.lstEstado.Image = Estacao.Properties.Resources.folder;
            this.lstEstado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lstEstado.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
            this.lstEstado.ImageOffset = 2;
            this.lstEstado.IsPressed = false;
            this.lstEstado.KeepPress = false;
            this.lstEstado.Location = new System.Drawing.Point(12, 13);
            this.lstEstado.MaxImageSize = new System.Drawing.Point(0, 0);
            this.lstEstado.MenuPos = new System.Drawing.Point(0, 0);
            this.lstEstado.Name = "lstEstado";
            this.lstEstado.Radius = 4;
            this.lstEstado.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
            this.lstEstado.Size = new System.Drawing.Size(186, 24);
            this.lstEstado.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.Yes;
            this.lstEstado.SplitDistance = 14;
            this.dica.SetSuperToolTipText(this.lstEstado, "Clique na seta para selecionar um estado\r\nClique no texto para ler o agroresumo.");
            this.dica.SetSuperToolTipTitle(this.lstEstado, "Locais");
            this.lstEstado.TabIndex = 3;
            this.lstEstado.Text = "Locais";
            this.lstEstado.Title = "";
            this.dica.SetToolTip(this.lstEstado, "Clique na seta para selecionar um estado");
            this.lstEstado.UseVisualStyleBackColor = true;
            this.lstEstado.Click += new System.EventHandler(this.lstEstado_Click);
            // 
            // menuEstado
            // 
            this.menuEstado.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.menuEstado.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuEstado.Name = "menuEstado";
            this.menuEstado.Size = new System.Drawing.Size(61, 4);
            this.menuEstado.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuEstado_ItemClicked);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Red;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(577, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Queda";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Green;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(425, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Alta";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(425, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Legenda";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(501, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Estável";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Location = new System.Drawing.Point(0, 61);
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.Size = new System.Drawing.Size(822, 503);
            this.grade.TabIndex = 24;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // dica
            // 
            this.dica.BackColor = System.Drawing.Color.FromArgb(102, 144, 234);
            this.dica.ForeColor = System.Drawing.Color.White;
            this.dica.StripAmpersands = true;
            // 
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // animacao
            // 
            this.animacao.Interval = 2000;
            this.animacao.Tick += new System.EventHandler(this.animacao_Tick);
            // 
            // frmAgroresumo
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(822, 564);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.painelFiltro);
            this.Name = "frmAgroresumo";
            this.Text = "Agroresumo";
            this.Load += new System.EventHandler(this.frmAgroresumo_Load);
            this.Activated += new System.EventHandler(this.frmAgroresumo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgroresumo_FormClosing);
            this.painelFiltro.ResumeLayout(false);
            this.painelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Container passed to the timers, menu and error provider in InitializeComponent so that
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parent window, set in frmAgroresumo_Load; Activated, FormClosing and lstEstado_Click all
        /// dereference it, so it must not be used before Load.
        /// </summary>
        private frmMain pai = null;
        /// <summary>
        /// Exclusive upper bound for the random highlight row; 0 while no price rows exist, which
        /// makes animacao_Tick return without doing anything.
        /// </summary>
        public int TotalLinAnim = 0;
        /// <summary>
        /// Row highlighted last, whose colours animar restores next; 3 is the first price row.
        /// </summary>
        public int ultLin = 3;
        /// <summary>
        /// Builds the form, its tab page and the state menu. Menu items show full state names from
        /// funcoes.uf2estado; lstEstado_Click later converts the chosen name back with
        /// funcoes.estado2uf.
        /// </summary>
        public frmAgroresumo()
        {
            this.InitializeComponent();
            // MaxSpan is set through the type name, so it is static and affects every
            // SourceGrid.Grid in the process, not just this one.
            SourceGrid.Grid.MaxSpan = 20;

            // Tab page that represents this form in the parent; Load adds it, Activated selects it
            // and FormClosing removes it.
            tp = new SimpleTabPage();
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmAgroResumo";
            tp.Text = "Agroresumo";

            // Fifteen two-letter codes, in this order, fix the order of the menu items.
            var estados = new[] { "BA", "GO", "MA", "MG", "MS", "MT", "PA", "PR", "RJ", "RO", "RS", "SC", "SP", "PG", "TO" };
            var estadosListagem = new String[estados.Length];

            for (int i = 0; i < estados.Length; i++)
            {
                estadosListagem[i] = funcoes.uf2estado(estados[i]);
                menuEstado.Items.Add(estadosListagem[i]);
            }
            // Binds the method group atualizar to the public delegate field.
            delegateatualizar = atualizar;

        }
        
        
        /// <summary>
        /// Rebuilds the whole grid for state code uf. Rows 0 to 2 hold the title, the subtitle and
        /// the headers. Commodity rows follow from row 3, then an empty spacer row and the
        /// variations section. Grid column 1 shows data column 0, grid column 2 shows data column
        /// 1, and grid column k+1 shows data column k for k from 2 to 10. Column 11 holds the chart
        /// icon.
        /// </summary>
        private void dsrGrade(String uf)
        {
            DataSet ds = null;
            // The service proxy is disposed on both the failure path and the success path before
            // the data is read.
            Commodity3 ws = new Commodity3();
            // The loop repeats the service call until it returns a DataSet. A failed call marks
            // the error and leaves the grid as it was; the timer tries again.
            while (ds == null)
            {
                try
                {
                    ds = ws.AgroResumo(uf);
                }
                catch
                {
                    erro.SetError(lstEstado, "Não foi possível ler o agroresumo!");
                    ws.Dispose();
                    return;
                }
            }
            ws.Dispose();
            // Only the first table of the returned DataSet is read.
            DataTable commodities = ds.Tables[0];
            // Column 0 holds the row number, 1 the commodity name, 2 to 10 the values, and 11 the
            // chart icon.
            int TotalColunas = 12;
            // The first three grid rows are reserved: state title, currency subtitle and column
            // headers; commodity rows start at index 3.
            int totalLinhas= 3 + commodities.Rows.Count;

            grade.SelectionMode = GridSelectionMode.Row;
            // Redim resizes the grid to the price section only; the variations rows are added by a
            // second Redim further down.
            grade.Redim(totalLinhas, TotalColunas);
            // Stays 0 when the service returns a single row, so no highlighting happens for that
            // state.
            TotalLinAnim = 0;

            // borderCell1 draws a line on one side only, while borderCell2 outlines all four sides
            // with a thinner line.
            BorderLine box = new BorderLine(Color.LightGray, 1.0f);
            RectangleBorder borderCell1 = new RectangleBorder(box, BorderLine.NoBorder, BorderLine.NoBorder, BorderLine.NoBorder);
            var miolo = new BorderLine(Color.LightGray, 0.5f);
            var borderCell2 = new RectangleBorder(miolo, miolo, miolo, miolo);

            // Row selection uses a translucent fill (alpha 80) so the cell colours stay visible
            // beneath it.
            grade.Selection.BackColor = Color.FromArgb(80, 255, 213, 144);
            grade.Selection.Border.SetColor(Color.FromArgb(242, 149, 54));

            SourceGrid.Cells.Views.ColumnHeader headerView = new SourceGrid.Cells.Views.ColumnHeader();
            headerView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            headerView.BackColor = Color.FromArgb(228, 236, 247);
            headerView.Border = borderCell1;
            #region Head - coluna

            // View for the chart icon cells in column 11: a transparent header background with a
            // thin blue-grey outline.
            var gradiente = new SourceGrid.Cells.Views.ColumnHeader();
            var background = new DevAge.Drawing.VisualElements.ColumnHeader();
            background.BackColor = Color.FromArgb(0, 205, 215, 229);
            BorderLine borderBackground1 = new BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            BorderLine borderBackground2 = new BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            RectangleBorder borderBackground = new RectangleBorder(borderBackground2, borderBackground2, borderBackground2, borderBackground2);
            background.Border = borderBackground;
            gradiente.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            gradiente.Background = background;
            gradiente.ForeColor = Color.FromArgb(24, 62, 114);
            gradiente.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);

            #endregion

            #region VIEWS

            // Commodity name cells take their colours and font from the application's config
            // settings.
            SourceGrid.Cells.Views.Cell tituloView = new SourceGrid.Cells.Views.Cell();
            tituloView.Border = borderCell1;
            tituloView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            tituloView.BackColor = config.Default.planilhaDestaqueCorFundo;
            tituloView.ForeColor = config.Default.planilhaDestaqueCorFonte;
            tituloView.Font = config.Default.planilhaDestaqueFonte;

            // View for the current-value column: blue text on white, right aligned.
            SourceGrid.Cells.Views.Cell GraficoView = new SourceGrid.Cells.Views.Cell();
            GraficoView.Border = borderCell2;
            GraficoView.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            GraficoView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            GraficoView.BackColor = Color.White;
            GraficoView.ForeColor = Color.Blue;

            // Large borderless style for the section titles that span all twelve columns.
            SourceGrid.Cells.Views.Cell subTituloView = new SourceGrid.Cells.Views.Cell();
            subTituloView.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            subTituloView.Font = new System.Drawing.Font("Times New Roman", 16F, FontStyle.Bold);
            subTituloView.BackColor = Color.White;
            subTituloView.ForeColor = Color.Navy;
            
            SourceGrid.Cells.Views.Cell subTitulo2View = new SourceGrid.Cells.Views.Cell();
            subTitulo2View.Border = borderCell1;
            subTitulo2View.Font = new System.Drawing.Font("Times New Roman", 12F, FontStyle.Bold);
            subTitulo2View.BackColor = Color.White;
            subTitulo2View.ForeColor = Color.Black;

            // Default view for every cell of the variations section before percentages are
            // written.
            SourceGrid.Cells.Views.Cell celulaIntroView = new SourceGrid.Cells.Views.Cell();
            celulaIntroView.Border = borderCell1;
            celulaIntroView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            celulaIntroView.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            celulaIntroView.BackColor = config.Default.planilhaCelulaCorFundo;
            celulaIntroView.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell celulaView = new SourceGrid.Cells.Views.Cell();
            celulaView.Border = borderCell1;
            celulaView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            celulaView.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            celulaView.BackColor = config.Default.planilhaCelulaCorFundo;
            celulaView.ForeColor = config.Default.planilhaCelulaCorFonte;
            
            SourceGrid.Cells.Views.Cell celulaAltView = new SourceGrid.Cells.Views.Cell();
            celulaAltView.Border = borderCell1;
            celulaAltView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            celulaAltView.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            celulaAltView.BackColor = config.Default.planilhaCelulaAltCorFundo;
            celulaAltView.ForeColor = config.Default.planilhaCelulaAltCorFonte;
            #endregion

            // Automatic sorting is turned off on the corner header so a click there does not
            // reorder the rows.
            SourceGrid.Cells.ColumnHeader closeColHeader = Planilha.celulaCabecalho("");
            closeColHeader.AutomaticSortEnabled = false;

            // Column 11 is only 15 pixels wide because it holds nothing but the chart image.
            grade.Columns[0].Width = 32;
            grade.Columns[1].Width = 200;
            grade.Columns[2].Width = 80;
            grade.Columns[3].Width = 90;
            grade.Columns[4].Width = 90;
            grade.Columns[5].Width = 90;
            grade.Columns[6].Width = 90;
            grade.Columns[7].Width = 90;
            grade.Columns[8].Width = 90;
            grade.Columns[9].Width = 90;
            grade.Columns[10].Width = 90;
            grade.Columns[11].Width = 15;

            // The title shows the full state name for the code that was loaded.
            grade[0, 0] = new Cell("Cotações de " + funcoes.uf2estado(uf));
            grade[0, 0].ColumnSpan = TotalColunas;
            grade[0, 0].View = subTituloView;
            grade[0, 0].Row.Height = 24;

            grade[1, 0] = new Cell("Cotações em R$ (Reais - Tempo Real) - Dólar Comercial (30 min)");
            grade[1, 0].ColumnSpan = TotalColunas;
            grade[1, 0].View = subTitulo2View;
            grade[1, 0].Row.Height = 24;

            grade[2, 0] = closeColHeader;
            grade[2, 1] = Planilha.celulaCabecalho("Commodity");
            grade[2, 2] = Planilha.celulaCabecalho("Hora");
            grade[2, 3] = Planilha.celulaCabecalho("Hoje");
            grade[2, 4] = Planilha.celulaCabecalho("Ontem");
            grade[2, 5] = Planilha.celulaCabecalho("15 dias");
            grade[2, 6] = Planilha.celulaCabecalho("30 dias");
            grade[2, 7] = Planilha.celulaCabecalho("180 dias");
            grade[2, 8] = Planilha.celulaCabecalho("1 ano");
            grade[2, 9] = Planilha.celulaCabecalho("2 anos");
            grade[2, 10] = Planilha.celulaCabecalho("3 anos");

            grade[2, 11] = Planilha.celulaCabecalho("");
            
            // Row headers are numbered from 1: i - 2 turns grid row 3 into "1".
            for (int i = 3; i < grade.RowsCount; i++)
            {
                grade[i, 0] = Planilha.celulaCabecalho((i-2).ToString());
                for (int j = 1;j < grade.ColumnsCount;j++)
                {
                    // Every data cell is created empty here so that later View assignments and the
                    // chart controller always find a cell, even where a value is missing.
                    grade[i, j] = new Cell(""); 
                }
            }
            
            // A single controller instance is shared by all chart icon cells;
            // chartClickEvent_Click works out the row from the cell context.
            var clickRow = new CustomEvents();
            clickRow.MouseUp += chartClickEvent_Click;

            const int firstRow = 3;
            // A single returned row is treated as "no commodities" and the whole table, including
            // that row, is left blank.
            if (commodities.Rows.Count == 1) erro.SetError(lstEstado, "Este estado não possui commodities!");
            else
            {
                for (int i = 0; i < commodities.Rows.Count; i++)
                {
                    var row = commodities.Rows[i];
                    // An empty string after ToString (a DBNull value, for example) gives 0; any
                    // other value must be boxed as decimal, or the cast throws, because this line
                    // is outside the column loop's try block.
                    decimal valor1 = row["valor1"].ToString().Equals("") ? 0 : (decimal)row["valor1"];
                    decimal valor0 = row["valor0"].ToString().Equals("") ? 0 : (decimal)row["valor0"];

                    // This initial value of variacao is always overwritten inside the column loop when
                    // both the column value and valor0 are positive; otherwise it only feeds the
                    // colour choice for that cell.
                    decimal variacao = (1 - (row[9].ToString().Equals("") ? 0 : (decimal)row[9])) / 100;

                    grade[firstRow + i, 1] = new Cell(row[0].ToString());
                    grade[firstRow + i, 1].View = tituloView;
                    grade[firstRow + i, 2] = new Cell(row[1].ToString());
                    grade[firstRow + i, 2].View = celulaView;
                    // Worked example: row[9] = 3 gives (1 - 3) / 100 = -0.02, and this step makes
                    // it -0.03.
                    variacao -= 0.01m;
                    
                    decimal hora = row[2].ToString().Equals("") ? 0 : (decimal)row[2];
                    decimal hoje = row[3].ToString().Equals("") ? 0 : (decimal)row[3];

                    // When data column 2 is positive, grid columns 3 and 4 are replaced by fresh
                    // empty cells, which the column loop then fills again.
                    if (hora > 0)
                    {
                        grade[firstRow + i, 3] = new Cell("");
                        grade[firstRow + i, 4] = new Cell("");
                    }
                    // Set after the possible replacement above, so column 3 always ends up with
                    // GraficoView even when the loop writes nothing there.
                    grade[firstRow + i, 3].View = GraficoView;

                    // Columns 2 to 10 of the data row map to grid columns 3 to 11; a failed cast
                    // (for example a DBNull value) leaves the cell as created above and skips
                    // colouring.
                    for (int k = 2; k < 11; k++)
                    {
                        try
                        {
                            // Unboxing needs the exact decimal type; anything else throws and
                            // lands in the empty catch below.
                            decimal valor = (decimal)row[k];
                            if (valor > 0 && valor0 > 0)
                                variacao = (valor0 > 0) ? valor0 * 100 / valor - 100  : 0;
                            
                            if (valor > 0)
                            {
                            // The number is formatted with the current culture's separators, with
                            // two to four decimals; 1234.5 becomes "1,234.50" under invariant
                            // rules.
                            grade[ firstRow + i, k + 1] = new Cell(valor.ToString("#,##0.00##"));
                            // Source column 2 is drawn with the plain GraficoView, so it never
                            // gets the rise/fall colour.
                            if (k == 2) grade[ firstRow + i, k + 1].View = GraficoView;
                            else grade[firstRow + i, k + 1].View = variacao < 0 ? modelo(-1) : (variacao > 0 ? modelo(1) : modelo(0));
                            }
                        }
                        catch (Exception)
                        {
                            
                        }
                        
                    }

                    // Only column 11 of price rows gets the chart controller, so only those icons
                    // open a chart.
                    grade[firstRow + i, 11].AddController(clickRow);

                    grade[firstRow + i, 11].Value = "";
                    // Bitmap(Type, string) loads an embedded manifest resource named after the
                    // type's namespace plus this name; a new bitmap is created for every row.
                    grade[firstRow + i, 11].Image = new Bitmap(GetType(), "Resources.chart.gif.jpg");

                    grade[firstRow + i, 11].View = gradiente;

                }    

                // The variations section starts one row after the price rows, leaving an empty
                // spacer row; it needs one title row, one header row and one row per commodity,
                // hence Count + 2 extra rows.
                int linhaVariacoes = grade.Rows.Count + 1;
                // TotalLinAnim is the exclusive upper bound for the random highlight row, so only
                // price rows 3..Count+2 are ever highlighted, never the variations section.
                TotalLinAnim = commodities.Rows.Count + 3;
                // Worked example with 5 commodities: the grid has 8 rows, so linhaVariacoes = 9
                // and Redim gives 16 rows. Row 8 is the spacer, row 9 the title, row 10 the
                // headers, and rows 11 to 15 the variations.
                grade.Redim(linhaVariacoes + commodities.Rows.Count + 2, 12);

                // The section title spans all twelve columns, like the title of the price section.
                grade[linhaVariacoes, 0] = new Cell("Variações");
                grade[linhaVariacoes, 0].ColumnSpan = TotalColunas;
                grade[linhaVariacoes, 0].View = subTituloView;
                grade[linhaVariacoes, 0].Row.Height = 24;

                linhaVariacoes++;
                grade[linhaVariacoes, 0] = Planilha.celulaCabecalho("");
                grade[linhaVariacoes, 1] = Planilha.celulaCabecalho("Commodity");
                grade[linhaVariacoes, 2] = Planilha.celulaCabecalho("Hora");
                grade[linhaVariacoes, 3] = Planilha.celulaCabecalho("Hoje");
                grade[linhaVariacoes, 4] = Planilha.celulaCabecalho("Ontem");
                grade[linhaVariacoes, 5] = Planilha.celulaCabecalho("15 dias");
                grade[linhaVariacoes, 6] = Planilha.celulaCabecalho("30 dias");
                grade[linhaVariacoes, 7] = Planilha.celulaCabecalho("180 dias");
                grade[linhaVariacoes, 8] = Planilha.celulaCabecalho("1 ano");
                grade[linhaVariacoes, 9] = Planilha.celulaCabecalho("2 anos");
                grade[linhaVariacoes, 10] = Planilha.celulaCabecalho("3 anos");
                grade[linhaVariacoes, 11] = Planilha.celulaCabecalho("");
                linhaVariacoes++;

                // Variation rows are numbered from 1 again, and every cell gets celulaIntroView as
                // a base.
                for (int i = linhaVariacoes; i < grade.RowsCount; i++)
                {
                    var numero = i - linhaVariacoes + 1;
                    grade[i, 0] = Planilha.celulaCabecalho(numero.ToString());

                    for (int j = 1; j < grade.ColumnsCount; j++)
                    {
                        grade[i, j] = new Cell(""); 
                        grade[i, j].View = celulaIntroView;
                    }
                }

                for (int i = 0; i < commodities.Rows.Count; i++)
                {
                    var row = commodities.Rows[i];
                    // valor0 is the reference value in every percentage of this row, read the same
                    // way as in the price section.
                    decimal valor0 = row["valor0"].ToString().Equals("") ? 0 : (decimal)row["valor0"];

                    // variacao here is assigned but not read further in this loop.
                    decimal variacao = (1 - (row[5].ToString().Equals("") ? 0 : (decimal)row[5])) / 100;
                    
                    grade[linhaVariacoes + i, 1] = new Cell(row[0].ToString());
                    grade[linhaVariacoes + i, 1].View = tituloView;
                    grade[linhaVariacoes + i, 2] = new Cell(row[1].ToString());
                    grade[linhaVariacoes + i, 2].View = celulaView;
                    
                    decimal hora = row[2].ToString().Equals("") ? 0 : (decimal)row[2];
                    decimal hoje = row[3].ToString().Equals("") ? 0 : (decimal)row[3];
                    // Same recreation of columns 3 and 4 as in the price section; column 3 is
                    // overwritten again just below.
                    if (hora > 0)
                    {
                        grade[linhaVariacoes + i, 3] = new Cell("");
                        grade[linhaVariacoes + i, 4] = new Cell("");
                    }
                    grade[linhaVariacoes + i, 3].View = GraficoView;

                    decimal valorHora = row[2].ToString().Equals("") ? 0 : (decimal)row[2];
                    // Grid column 3 of the variations section shows the raw source column 2 value,
                    // not a percentage; this overwrites the empty cell placed above.
                    grade[linhaVariacoes + i, 3] = new Cell(valorHora.ToString("#,##0.00##"));
                    grade[linhaVariacoes + i, 3].View = GraficoView;
                    
                    // Source columns 3 to 9 are turned into percentages in grid columns 4 to 10,
                    // using the same valor0*100/valor - 100 formula as the price section.
                    for (int k = 3; k < 10; k++)
                    {
                        // Here empty values are turned into 0 before the cast, so DBNull gives an
                        // empty cell instead of an exception.
                        decimal valor = row[k].ToString().Equals("") ? 0 : (decimal)row[k];
                        if (valor > 0)
                        {
                            decimal valorCalculado = new decimal(0);
                            if (valor > 0 && valor0 > 0)
                                valorCalculado = (valor0 > 0) ? valor0*100/valor - 100 : 0;

                            // A zero or negative source value leaves the cell empty with the
                            // celulaIntroView set earlier.
                            grade[linhaVariacoes + i, k + 1] = new Cell( valorCalculado.ToString("#0.00") + "%");
                            if (valorCalculado > 0)
                                grade[linhaVariacoes + i, k + 1].View = modelo(1);
                            else
                            {
                                if (valorCalculado < 0)
                                    grade[linhaVariacoes + i, k + 1].View = modelo(-1);
                                else
                                {
                                    grade[linhaVariacoes + i, k + 1].View = modelo(0);
                                }
                            }
                        }
                    }
                    // Column 11 of variation rows shows no icon and has no controller, so clicking
                    // it does nothing.
                    grade[linhaVariacoes + i, 11].View = tituloView;
                }
            }
        }
        /// <summary>
        /// Maps -1, 0 and 1 to red, blue and green cells (fall, stable, rise, matching the legend
        /// labels); any other value gives white with black text. A new view is built on every call.
        /// </summary>
        private SourceGrid.Cells.Views.Cell modelo(int estado)
        {
            // The outline colour matches the one animar uses, so restored cells look the same as
            // freshly built ones.
            BorderLine miolo = new BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            RectangleBorder borderCell2 = new RectangleBorder(miolo, miolo, miolo, miolo);

            SourceGrid.Cells.Views.Cell minhaView = new SourceGrid.Cells.Views.Cell();
            minhaView.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            minhaView.Border = borderCell2;

            SourceGrid.Cells.Views.Cell View = new SourceGrid.Cells.Views.Cell();
            View.Border = borderCell2;
            View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            View.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);

            switch (estado)
            {
                case -1:
                    View.BackColor = Color.Red;
                    View.ForeColor = Color.White;
                    break;
                case 0:
                    View.BackColor = Color.Blue;
                    View.ForeColor = Color.White;
                    break;
                case 1:
                    View.BackColor = Color.Green;
                    View.ForeColor = Color.White;
                    break;
                default:
                    View.BackColor = Color.White;
                    View.ForeColor = Color.Black;
                    break;
            }
            return View;
        }
        /// <summary>
        /// Restores the previously highlighted row ultLinha from the colour names saved on the last
        /// call, then saves linha's colours and paints linha gold. The saved strings must be reset
        /// to "nada" whenever the grid is rebuilt, otherwise stale colours would be applied to the
        /// new rows.
        /// </summary>
        private void animar(int linha, int ultLinha)
        {
            // fundoAnimacao is one gold view shared by all eight value cells of the new
            // highlighted row.
            BorderLine animLinha = new BorderLine(Color.LightGray, 0.5f);
            RectangleBorder animBorder = new RectangleBorder(animLinha, animLinha, animLinha, animLinha);
            
            SourceGrid.Cells.Views.Cell fundoAnimacao = new SourceGrid.Cells.Views.Cell();
            fundoAnimacao.Border = animBorder;
            fundoAnimacao.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            fundoAnimacao.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            fundoAnimacao.BackColor = Color.Gold;
            fundoAnimacao.ForeColor = Color.Black;

            // Column 3 is restored with fixed blue-on-white colours, the same as GraficoView, so
            // its colour is never saved.
            SourceGrid.Cells.Views.Cell agora = new SourceGrid.Cells.Views.Cell();
            agora.Border = animBorder;
            agora.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            agora.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            agora.BackColor = Color.White;
            agora.ForeColor = Color.Blue;

            var miolo = new BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            RectangleBorder borderCell2 = new RectangleBorder(miolo, miolo, miolo, miolo);

            // anima1 to anima7 restore grid columns 4 to 10 in that order; each gets colours only
            // when its saved string names red, green or blue.
            SourceGrid.Cells.Views.Cell anima1 = new SourceGrid.Cells.Views.Cell();
            anima1.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima1.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima1.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima2 = new SourceGrid.Cells.Views.Cell();
            anima2.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima2.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima3 = new SourceGrid.Cells.Views.Cell();
            anima3.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima3.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima3.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima4 = new SourceGrid.Cells.Views.Cell();
            anima4.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima4.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima4.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima5 = new SourceGrid.Cells.Views.Cell();
            anima5.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima5.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima5.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima6 = new SourceGrid.Cells.Views.Cell();
            anima6.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima6.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima6.Border = borderCell2;
            
            SourceGrid.Cells.Views.Cell anima7 = new SourceGrid.Cells.Views.Cell();
            anima7.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            anima7.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            anima7.Border = borderCell2;

            // On the first tick after a rebuild, ultLinha is 3, so row 3 column 3 gets this view
            // even though that row was never highlighted.
            grade[ultLinha, 3].View = agora;
            // The comparison relies on Color.ToString() output for named colours, which is how the
            // values were stored from the grid below; a non-named colour matches none of the
            // branches and leaves anima1 without colours.
            if (corColuna4.Equals("Color [Red]"))
            {
                anima1.BackColor = Color.Red;
                anima1.ForeColor = Color.White;
            }
            else
            {
                if (corColuna4.Equals("Color [Green]"))
                {
                    anima1.BackColor = Color.Green;
                    anima1.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna4.Equals("Color [Blue]"))
                    {
                        anima1.BackColor = Color.Blue;
                        anima1.ForeColor = Color.White;
                    }
                }
            }

            // "nada" marks that no row has been highlighted yet, so nothing is restored on the
            // first call after a rebuild.
            if (corColuna4 != "nada")
            {
                // A saved colour other than red, green or blue (an empty cell's default, say)
                // still gets anima1 applied here, because only "nada" skips the restore.
                grade[ultLinha, 4].View = anima1;
            }

            // Columns 5 to 10 repeat the same restore, pairing corColuna5 to corColuna10 with
            // anima2 to anima7.
            if (corColuna5.Equals("Color [Red]"))
            {
                anima2.BackColor = Color.Red;
                anima2.ForeColor = Color.White;
            }
            else
            {
                if (corColuna5.Equals("Color [Green]"))
                {
                    anima2.BackColor = Color.Green;
                    anima2.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna5.Equals("Color [Blue]"))
                    {
                        anima2.BackColor = Color.Blue;
                        anima2.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna5 != "nada")
            {
                grade[ultLinha, 5].View = anima2;
            }

            if (corColuna6.Equals("Color [Red]"))
            {
                anima3.BackColor = Color.Red;
                anima3.ForeColor = Color.White;
            }
            else
            {
                if (corColuna6.Equals("Color [Green]"))
                {
                    anima3.BackColor = Color.Green;
                    anima3.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna6.Equals("Color [Blue]"))
                    {
                        anima3.BackColor = Color.Blue;
                        anima3.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna6 != "nada")
            {
                grade[ultLinha, 6].View = anima3;
            }

            if (corColuna7.Equals("Color [Red]"))
            {
                anima4.BackColor = Color.Red;
                anima4.ForeColor = Color.White;
            }
            else
            {
                if (corColuna7.Equals("Color [Green]"))
                {
                    anima4.BackColor = Color.Green;
                    anima4.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna7.Equals("Color [Blue]"))
                    {
                        anima4.BackColor = Color.Blue;
                        anima4.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna7 != "nada")
            {
                grade[ultLinha, 7].View = anima4;
            }

            if (corColuna8.Equals("Color [Red]"))
            {
                anima5.BackColor = Color.Red;
                anima5.ForeColor = Color.White;
            }
            else
            {
                if (corColuna8.Equals("Color [Green]"))
                {
                    anima5.BackColor = Color.Green;
                    anima5.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna8.Equals("Color [Blue]"))
                    {
                        anima5.BackColor = Color.Blue;
                        anima5.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna8 != "nada")
            {
                grade[ultLinha, 8].View = anima5;
            }

            if (corColuna9.Equals("Color [Red]"))
            {
                anima6.BackColor = Color.Red;
                anima6.ForeColor = Color.White;
            }
            else
            {
                if (corColuna9.Equals("Color [Green]"))
                {
                    anima6.BackColor = Color.Green;
                    anima6.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna9.Equals("Color [Blue]"))
                    {
                        anima6.BackColor = Color.Blue;
                        anima6.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna9 != "nada")
            {
                grade[ultLinha, 9].View = anima6;
            }

            if (corColuna10.Equals("Color [Red]"))
            {
                anima7.BackColor = Color.Red;
                anima7.ForeColor = Color.White;
            }
            else
            {
                if (corColuna10.Equals("Color [Green]"))
                {
                    anima7.BackColor = Color.Green;
                    anima7.ForeColor = Color.White;
                }
                else
                {
                    if (corColuna10.Equals("Color [Blue]"))
                    {
                        anima7.BackColor = Color.Blue;
                        anima7.ForeColor = Color.White;
                    }
                }
            }

            if (corColuna10 != "nada")
            {
                grade[ultLinha, 10].View = anima7;
            }
            
            // Repaints the restored row before the colours of the new row are read and replaced.
            grade.Refresh();

            // These must be read before the gold view replaces them below, or the next call would
            // restore gold instead of the original colour.
            corColuna4 = grade[linha, 4].View.BackColor.ToString();
            corColuna5 = grade[linha, 5].View.BackColor.ToString();
            corColuna6 = grade[linha, 6].View.BackColor.ToString();
            corColuna7 = grade[linha, 7].View.BackColor.ToString();
            corColuna8 = grade[linha, 8].View.BackColor.ToString();
            corColuna9 = grade[linha, 9].View.BackColor.ToString();
            corColuna10 = grade[linha, 10].View.BackColor.ToString();

            // Column 3 turns gold too; its colours come back through the agora view on the next
            // call.
            grade[linha, 3].View = fundoAnimacao;
            grade[linha, 4].View = fundoAnimacao;
            grade[linha, 5].View = fundoAnimacao;
            grade[linha, 6].View = fundoAnimacao;
            grade[linha, 7].View = fundoAnimacao;
            grade[linha, 8].View = fundoAnimacao;
            grade[linha, 9].View = fundoAnimacao;
            grade[linha, 10].View = fundoAnimacao;
            grade.Refresh();

            // Remembering the row lets the next tick put its colours back.
            this.ultLin = linha;
        }
        /// <summary>
        /// Repaints the grid and then the whole form, which is all that the delegate field does
        /// when called.
        /// </summary>
        private void atualizar()
        {
            grade.Refresh();
            Refresh();
        }
        private void frmAgroresumo_Load(object sender, EventArgs e)
        {
            // The form expects to be an MDI child of frmMain; the cast fails otherwise.
            pai = (frmMain)ParentForm;
            // Registers this form's tab with the parent; FormClosing removes it again.
            pai.adicionarTarefa(tp);
            try
            {
                pai.btnAgroResumo.Enabled = true;
                // The saved state is loaded and shown at once; any failure here, including a
                // failed load, is silently ignored.
                if (config.Default.agroresumoFiltrar)
                {
                    // The saved value is written straight into the button text and then goes
                    // through estado2uf like a menu choice, so it must be in the same form as the
                    // menu items.
                    lstEstado.Text = config.Default.agroresumoUf;
                    // Null arguments work here because lstEstado_Click does not read sender or e.
                    lstEstado_Click(null, null);
                }
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Same idea as modelo but with yellow for 0 and blue for every value other than -1 or 0.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mdlView(int tipo, DevAge.Drawing.ContentAlignment alinhamento)
        {
            var miolo = new BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            RectangleBorder borderCell2 = new RectangleBorder(miolo, miolo, miolo, miolo);
            
            SourceGrid.Cells.Views.Cell cel = new SourceGrid.Cells.Views.Cell();
            cel.Border = borderCell2;
            cel.TextAlignment = alinhamento;
            cel.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Bold);
            cel.Border = borderCell2;

            switch (tipo)
            {
                case -1:
                    cel.BackColor = Color.Red;
                    cel.ForeColor = Color.White;
                    break;
                case 0:
                    cel.BackColor = Color.Yellow;
                    cel.ForeColor = Color.Black;
                    break;
                default:
                    cel.BackColor = Color.Blue;
                    cel.ForeColor = Color.White;
                    break;
            }
            return cel;
        }
        /// <summary>
        /// Selects this form's tab in the parent; pai comes from Load, which runs before the form
        /// is first activated.
        /// </summary>
        private void frmAgroresumo_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        /// <summary>
        /// Only removes the tab page; the close is never cancelled here.
        /// </summary>
        private void frmAgroresumo_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// Reloads the whole grid for the state currently shown in the button text, once every 60
        /// seconds.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            lstEstado_Click(null, null);
        }

        private void menuEstado_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text is a full state name, as added in the constructor.
            ToolStripItem item = e.ClickedItem;
            // Selecting a state only changes the button text; the grid is loaded when the button
            // text is clicked.
            lstEstado.Text = item.Text;
        }

        /// <summary>
        /// Reloads the grid for the state in the button text. It is the shared entry point for the
        /// button, the "Ver" button, the reload timer and the saved setting on Load. After a load
        /// it resets the highlight state and makes sure both timers run.
        /// </summary>
        private void lstEstado_Click(object sender, EventArgs e)
        { 
            // "Locais" is the initial button text and means no state has been chosen.
            if (lstEstado.Text.Equals("Locais"))
            {
                erro.SetError(lstEstado, "Selecione um estado válido!");
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                
                // Clears any earlier message before loading; dsrGrade may set a new one.
                erro.SetError(lstEstado, "");
                // Refreshing the parent forces the status text to paint before the blocking
                // service call.
                this.pai.lblStatus.Text = "Lendo agroresumo...";
                this.pai.Refresh();
                // Converts the full state name in the button back into the code the service
                // expects.
                String uf = funcoes.estado2uf(lstEstado.Text);
                // dsrGrade blocks until the service answers, so the wait cursor and status text
                // stay until then.
                dsrGrade(uf);

                this.pai.lblStatus.Text = "Concluído";
                this.pai.Refresh();

                // Started only once; later calls leave the running 60-second cycle as it is.
                if (!timer.Enabled)
                {
                    timer.Enabled = true;
                }

                // The grid was rebuilt, so the highlight state is reset to the first data row and
                // no saved colours.
                ultLin = 3;
                corColuna4 = "nada";
                corColuna5 = "nada";
                corColuna6 = "nada";
                corColuna7 = "nada";
                corColuna8 = "nada";
                corColuna9 = "nada";
                corColuna10 = "nada";

                // The highlight timer also starts with the first load and keeps running across
                // reloads.
                if (!animacao.Enabled)
                {
                    animacao.Enabled = true;
                }
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Highlights one random price row each tick and then sets a random delay for the next
        /// tick.
        /// </summary>
        private void animacao_Tick(object sender, EventArgs e)
        {
            int nLinha = 0;
            int ms = 0;
            // Two Random instances created in quick succession can share a time-based seed and
            // give correlated values.
            Random rand = new Random();
            // Next's upper bound is exclusive; TotalLinAnim must be greater than 3 or this throws,
            // so a grid without commodity rows has nothing to highlight.
            if (TotalLinAnim <= 3) return;
            // Worked example: with 5 commodities TotalLinAnim is 8, so nLinha falls between 3 and
            // 7, always a price row.
            nLinha = rand.Next(3, TotalLinAnim);

            Random rand2 = new Random();
            // Next(1000, 10000) returns 1000 to 9999 ms.
            ms = rand2.Next(1000, 10000);
            // Each tick picks a new random delay of 1 to 10 seconds for the following highlight.
            animacao.Interval = ms;
            // ultLin is passed so that animar first puts back the colours of the row it
            // highlighted last time.
            animar(nLinha, ultLin);

        }
        /// <summary>
        /// Opens a one-year chart for the commodity in the clicked price row and the state
        /// currently shown in the button.
        /// </summary>
        private void chartClickEvent_Click(object sender, EventArgs e)
        {
            // The cast depends on the grid controller passing the cell context as sender.
            CellContext cell = (CellContext)sender;
            // The commodity name is read from grid column 1 of the clicked row, so the chart
            // controller must only sit on rows that hold a name there.
            String Commodity = grade[cell.Position.Row, 1].Value.ToString();
            // The state comes from the button text at click time, which may differ from the state
            // loaded in the grid if the menu was used since the last load.
            String UF = funcoes.estado2uf(lstEstado.Text);
            // Trailing spaces are removed before the name is compared with the two special cases
            // and sent to Planilha.
            Commodity = Commodity.TrimEnd();
            // These two commodities are requested under a name with the " (Máxima)" suffix.
            if (Commodity == "Boi Gordo" || Commodity == "Vaca Gorda")
            {
                Commodity += " (Máxima)";
            }
            // One commodity and state, a one-year date range and chart type Grafico are set on the
            // sheet before it is handed to the chart window.
            Planilha planilha = new Planilha();
            planilha.addCommodity(Commodity, UF);
            // The chart covers the year ending now.
            planilha.setDataInicial(DateTime.Now.AddYears(-1));
            planilha.setDataFinal(DateTime.Now);
            planilha.setTipo(Planilha.TipoPlanilha.Grafico);
            Refresh();
            frmGraficoPlus grf = new frmGraficoPlus();
            grf.planilha = planilha;
            // Form.ActiveForm is the application's active form at this moment, and the chart
            // window becomes its MDI child.
            grf.MdiParent = ActiveForm;
            grf.Show();
            grf.MudaGrafico(3);
            grf.ExibeGrafico3D();
        }
    }
}

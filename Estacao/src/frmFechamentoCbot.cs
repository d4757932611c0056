/*
 * Shows the daily closing quotes for one futures commodity in a SourceGrid table. The caller picks
 * the commodity with setCommodity, which sets the title, the unit notes and the money format. When
 * the form loads, it registers a tab with its frmMain parent and starts a worker thread. That
 * thread sends every step back to the UI thread through Invoke, so dsrGrade queries the Futuros
 * service and rebuilds the grid there, while status text goes to the parent's status label. Each
 * data row is colored by the sign of its variation through mdlView, and a separate User_32 class
 * declares two user32 display-settings calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Estacao.wsFuturos;
using SourceGrid;
using DevAge;
using Microsoft.Win32;

namespace Estacao
{
    /// <summary>
    /// Child form shown inside a frmMain; it keeps a tab in the parent's task list in step with its
    /// own Load, Activated and FormClosing events.
    /// </summary>
    public class frmFechamentoCbot : GradientForm
    {
        private IContainer components = null;
        //Variaveis de componentes
        private System.Windows.Forms.Label lblTítulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblCotação;
        private SourceGrid.Grid grade;
        /*Variaveis Gerais*/
        private frmMain pai;        
        /// <summary>
        /// Tab that stands for this form in the parent's task list: added on Load, activated on
        /// Activated and removed on FormClosing.
        /// </summary>
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        /// <summary>
        /// Last status text shown, kept so Activated can put it back on the parent's status label
        /// when the user returns to this form; null until the first message.
        /// </summary>
        private string mensagem;
        /// <summary>
        /// Id accepted by setCommodity and passed to Futuros.setId by dsrGrade; stays 0 if
        /// setCommodity never accepted a value.
        /// </summary>
        private int commodity;
        /// <summary>
        /// Custom .NET format for money cells; group and decimal separators come from the current
        /// culture, so 1234.5 shows as US$ 1,234.50 under an English culture and US$ 1.234,50 under
        /// Brazilian Portuguese.
        /// </summary>
        private string formatoMoeda;
        /// <summary>
        /// Bound in the constructor to dsrGrade, mensagemStatus and cursor; atualizar calls them
        /// through Control.Invoke so they run on the UI thread.
        /// </summary>
        public DelegateAtualizar delegateAtualizar;
        public DelegateMensagem delegatemensagem;
        public DelegateCursor delegateCursor;
        public delegate void DelegateAtualizar();
        public delegate void DelegateMensagem(string mensagem);
        public delegate void DelegateCursor(bool padrao);
        private Thread leitor1;
        

        #region Métodos de inicialização
        /// <summary>
        /// Sets the US$ format as the default before setCommodity can switch it to R$, and binds
        /// the three delegates the worker thread uses.
        /// </summary>
        public frmFechamentoCbot()
        {
            InitializeComponent();
            formatoMoeda = "US$ #,##0.00";
            delegatemensagem = new DelegateMensagem(mensagemStatus);
            delegateCursor = new DelegateCursor(cursor);
            this.delegateAtualizar = new DelegateAtualizar(dsrGrade);
        }

        private void frmFechamentoCbot_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The form must be hosted by a frmMain: the cast throws for any other parent, and a
            // null parent fails on the first use of pai below.
            pai = (frmMain)this.ParentForm;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // Appending the current time to the name tells apart several instances of this form
            // open at once.
            tp.Name = "frmFechamento" + DateTime.Now.ToString();
            tp.Text = this.Text;
            // Registers the tab before the worker starts, so the status messages the worker sends
            // already belong to a visible task.
            pai.adicionarTarefa(tp);
            // Aborts any earlier worker before starting a new one, so only one fetch writes to the
            // grid at a time.
            if (leitor1 != null) leitor1.Abort();
            leitor1 = new Thread(new ThreadStart(atualizar));
            leitor1.Start();
        }
        /// <summary>
        /// Accepts only positive ids. It stores the id, builds the window text from "Fechamento "
        /// plus the commodity name, and writes the quote unit and conversion notes. Zero or
        /// negative ids change nothing and return false. A positive id without a case, such as 15,
        /// is still stored but leaves the text as just "Fechamento ". Call it before the form
        /// loads, because the worker started in Load reads commodity.
        /// </summary>
        public bool setCommodity(int novoCommodity)
        {
            if (novoCommodity > 0)
            {
                commodity = novoCommodity;
                this.Text = "Fechamento ";
                // The date is only a caption here; dsrGrade fills it from the first returned row.
                lblData.Text = "Data: ";
                switch (novoCommodity)
                {
                    case 1:
                        this.Text += "Soja [CBOT]";
                        lblCotação.Text = "Cotação em: US$/cents/bushel)\r\nFator de conversão: (1 bushel = 27,216 kg)";
                        break;
                    case 2:
                        this.Text += "Farelo de Soja [CBOT]";
                        lblCotação.Text = "Cotação em: US$/ton/curta\r\nFator de Conversão: 1 ton/curta = 907,20 kg";
                        break;
                    case 3:
                        this.Text += "Milho [CBOT]";
                        lblCotação.Text = "Cotação em: US$/cents/bushel\r\nFator de Conversão:( 1 bushel = 25,4016 kg)";
                        break;
                    case 4:
                        this.Text += "Soja [BM&F]";
                        lblCotação.Text = "Cotação: US$/sc";
                        break;
                    case 5:
                        this.Text += "Milho  [BM&F]";
                        // Cases 5 and 7 are the only ones that switch money cells to reais; every
                        // other case keeps whatever format the field already holds.
                        formatoMoeda = "R$ #,##0.00";
                        lblCotação.Text = "Cotação em: R$/sc";
                        break;
                    case 6:
                        this.Text += "Café [BM&F]";
                        lblCotação.Text = "Cotação em: US$/sc\r\nObs.: Sacas de 60kg";
                        break;
                    case 7:
                        this.Text += "Boi Gordo [BM&F]";
                        formatoMoeda = "R$ #,##0.00";
                        lblCotação.Text = "Cotação: R$/@";
                        break;
                    case 8:
                        this.Text += "Açúcar (cristal especial) [BM&F]";
                        lblCotação.Text = "Cotação em: US$/50kg - Contrato: 270 sacas";
                        break;
                    case 9:
                        this.Text += "Açúcar (branco mundial) [NYBOT]";
                        lblCotação.Text = "Cotação em: US$ /cents/lb  - Contrato: 50 toneladas \r\nFator de conversão: 1 libra = 0,453 kg";
                        break;
                    case 10:
                        this.Text += "Açúcar Refinado [Liffe]";
                        lblCotação.Text = "Cotação: US$/ton - Contrato: 50t";
                        break;
                    case 11:
                        this.Text += "Café Arábica [NYBOT]";
                        lblCotação.Text = "Cotação: US$/cents/lb - Contrato: 283 sacas\r\nFator de conversão: 1 libra = 0,453 kg";
                        break;
                    case 12:
                        this.Text += "Óleo de Soja [CBOT]";
                        lblCotação.Text = "Cotação: US$/cents/lb\r\nFator de Conversão: 1 libra = 0,453 kg";
                        break;
                    case 13:
                        this.Text += "Álcool (anidro carburante) [BM&F]";
                        lblCotação.Text = "Cotação em: R$/m³ - Contrato: 30 m³";
                        break;
                    case 14:
                        this.Text += "Café Robusta [Liffe]";
                        lblCotação.Text = "Cotação: US$/ton";
                        break;
                }
                // Copies the composed window text into the heading label after the switch has
                // appended the commodity name.
                lblTítulo.Text = this.Text;
            }
            return novoCommodity > 0;
        }
        /// <summary>
        /// Runs on the UI thread, directly or through Invoke. It shows the text on the parent's
        /// status label and remembers it for Activated. Refresh repaints the parent at once, so the
        /// text appears before the UI thread moves on to the next invoked step.
        /// </summary>
        private void mensagemStatus(string mensagem)
        {
            pai.lblStatus.Text = mensagem;
            this.mensagem = mensagem;
            pai.Refresh();
        }
        private void frmFechamentoCbot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the tab before the form goes away and leaves the parent's status label
            // reading done.
            pai.removerTarefa(tp);
            mensagemStatus("Concluído.");
        }
        private void frmFechamentoCbot_Activated(object sender, EventArgs e)
        {
            // Brings this form's tab forward and restores the last message this form showed,
            // replacing whatever another form left on the status label.
            pai.ativarTarefa(tp);
            mensagemStatus(mensagem);
        }

        /// <summary>
        /// Runs on the worker thread started in Load. Every step goes through Invoke because the
        /// delegates touch controls, so dsrGrade itself, including the web service call, runs on
        /// the UI thread. Any exception from those steps shows the error text, and the finally
        /// block restores the cursor, unless the form has been closed meanwhile.
        /// </summary>
        private void atualizar()
        {
            try
            {
                // Invoke blocks the worker until each delegate finishes on the UI thread, so the
                // steps run strictly in order: wait cursor, status text, grid rebuild, done text.
                this.Invoke(new DelegateCursor(delegateCursor.Invoke), new object[] { false });
                this.Invoke(new DelegateMensagem(delegatemensagem.Invoke), new object[] { "Recebendo dados de fechamento da Bolsa de Chicago..." });
                this.Invoke(new DelegateAtualizar(delegateAtualizar.Invoke), new object[] { });
                this.Invoke(new DelegateMensagem(delegatemensagem.Invoke), new object[] { "Concluido." });
            }
            catch (Exception)
            {
                // Invoke on a closed form throws, and an exception thrown inside this catch would
                // go unhandled on the worker thread; the IsDisposed check skips the message in
                // that case.
                if (!IsDisposed) this.Invoke(new DelegateMensagem(delegatemensagem.Invoke), new object[] { "Erro ao receber dados de fechamento da Bolsa de Chicago." });
            }
            finally
            {
                if (!IsDisposed) this.Invoke(new DelegateCursor(delegateCursor.Invoke), new object[] { true });
            }
        }

        /// <summary>
        /// true restores the default cursor, false shows the wait cursor.
        /// </summary>
        private void cursor(bool padrao)
        {
            this.Cursor = padrao ? Cursors.Default : Cursors.WaitCursor;
        }
        
        #endregion
        #region Componentes

        
        /// <summary>
        /// Docking works from the end of the Controls collection, so lblTítulo (added last) sits at
        /// the top, followed by lblData and lblCotação, and grade fills the rest; the Location
        /// values match that stack.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTítulo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grade = new SourceGrid.Grid();
            this.lblCotação = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTítulo
            // 
            this.lblTítulo.BackColor = System.Drawing.Color.White;
            this.lblTítulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTítulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTítulo.Location = new System.Drawing.Point(0, 0);
            this.lblTítulo.Name = "lblTítulo";
            this.lblTítulo.Size = new System.Drawing.Size(822, 24);
            this.lblTítulo.TabIndex = 0;
            this.lblTítulo.Text = "Título";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grade);
            this.panel1.Controls.Add(this.lblCotação);
            this.panel1.Controls.Add(this.lblData);
            this.panel1.Controls.Add(this.lblTítulo);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 450);
            this.panel1.TabIndex = 1;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grade.Location = new System.Drawing.Point(0, 69);
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.Size = new System.Drawing.Size(822, 381);
            this.grade.TabIndex = 3;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // lblCotação
            // 
            this.lblCotação.BackColor = System.Drawing.Color.White;
            this.lblCotação.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCotação.Location = new System.Drawing.Point(0, 37);
            this.lblCotação.Name = "lblCotação";
            this.lblCotação.Size = new System.Drawing.Size(822, 32);
            this.lblCotação.TabIndex = 1;
            this.lblCotação.Text = "Título";
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.White;
            this.lblData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblData.Location = new System.Drawing.Point(0, 24);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(822, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Título";
            // 
            // frmFechamentoCbot
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(826, 354);
            this.Controls.Add(this.panel1);
            this.Name = "frmFechamentoCbot";
            this.Text = "frmFechamentoCbot";
            this.Load += new System.EventHandler(this.frmFechamentoCbot_Load);
            this.Activated += new System.EventHandler(this.frmFechamentoCbot_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFechamentoCbot_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the designer container only when disposing from code, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Métodos de Atualização
        /*MÉTODOS ESPECIAIS*/
        private void dsrGrade()
        {
            // Fetches the closing rows for the current commodity from the Futuros service and
            // rebuilds the whole grid. It runs on the UI thread through atualizar, so any
            // exception here, including one from the service call, ends up in atualizar's catch.
            DataTable dt = new DataTable();
            Futuros futuros = new Futuros();
            futuros.setId(commodity);
            dt = futuros.listar().Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Column 1 of the first row is read as a date; DateTime.Parse throws on text it
                // cannot read, which atualizar reports as a receive error.
                DateTime data = DateTime.Parse(dt.Rows[0][1].ToString());
                lblData.Text = "Data: " + dt.Rows[0][1].ToString();
            }
            
            //Parâmetros Tabela
            int colunasFIX = 8;
            // One header row plus one row per record: 3 records give a 4 by 8 grid.
            int linhas = 1 + dt.Rows.Count;

            grade.Redim(linhas, colunasFIX);
            //****PRÉ Estilo Células
            DevAge.Drawing.RectangleBorder NoBorder = new DevAge.Drawing.RectangleBorder();
            NoBorder.SetColor(Color.FromArgb(158, 182, 206));
            NoBorder.SetWidth(1);

            DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine border2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder bordars =
             new DevAge.Drawing.RectangleBorder(border, border2, border2, border2);

            ///Estilo Seleção 
            grade.Selection.BackColor = Color.FromArgb(255, 213, 144);
            grade.Selection.Border.SetColor(Color.FromArgb(242, 149, 54));

            SourceGrid.Cells.Views.ColumnHeader ch = new SourceGrid.Cells.Views.ColumnHeader();
            ch.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            ch.BackColor = Color.FromArgb(228, 236, 247);
            ch.Border = NoBorder;

            ////Título Coluna/Primeira Linha
            SourceGrid.Cells.Views.Cell title = new SourceGrid.Cells.Views.Cell();
            title.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            title.BackColor = Color.Gray;
            title.Font = new Font("Verdana", 8, FontStyle.Bold);
            title.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            title.Font = config.Default.planilhaTituloFonte;
            title.BackColor = config.Default.planilhaTituloCorFundo;
            title.ForeColor = config.Default.planilhaTituloCorFonte;

            ////Fundo e Fonte Destaque da linha
            SourceGrid.Cells.Views.Cell subTitle = new SourceGrid.Cells.Views.Cell();
            // Highlight view for the contract column; the configured font set last replaces the
            // Verdana font set just above.
            subTitle.Border = bordars;
            subTitle.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            subTitle.Font = new Font("Verdana", 8, FontStyle.Bold);
            subTitle.BackColor = config.Default.planilhaDestaqueCorFundo;
            subTitle.ForeColor = config.Default.planilhaDestaqueCorFonte;            
            subTitle.Font = config.Default.planilhaDestaqueFonte;

            // View for the empty placeholder cells laid out before the data is written.
            SourceGrid.Cells.Views.Cell cellDesc = new SourceGrid.Cells.Views.Cell();
            cellDesc.Border = bordars;
            cellDesc.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cellDesc.Font = new Font("Verdana", 8, FontStyle.Bold);
            cellDesc.BackColor = config.Default.planilhaCelulaCorFundo;
            cellDesc.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell cellCod = new SourceGrid.Cells.Views.Cell();
            cellCod.Border = bordars;
            cellCod.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            cellCod.Font = new Font("Verdana", 8, FontStyle.Bold);
            cellCod.BackColor = config.Default.planilhaCelulaCorFundo;
            cellCod.ForeColor = config.Default.planilhaCelulaCorFonte;


            SourceGrid.Cells.Views.Cell cellCodAlt = new SourceGrid.Cells.Views.Cell();
            cellCodAlt.Border = bordars;
            cellCodAlt.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cellCodAlt.Font = new Font("Verdana", 8, FontStyle.Bold);
            cellCodAlt.BackColor = config.Default.planilhaCelulaAltCorFundo;
            cellCodAlt.ForeColor = config.Default.planilhaCelulaAltCorFonte;


            SourceGrid.Cells.ColumnHeader gridHeaderCodigo = Planilha.celulaCabecalho("");
            gridHeaderCodigo.AutomaticSortEnabled = false;
            // Row 0 holds the column headers; the two "Valor" columns are the money-formatted
            // values that follow "Último" and "Anterior".
            grade[0, 0] = Planilha.celulaCabecalho("");
            grade[0, 1] = Planilha.celulaCabecalho("Contrato");
            grade[0, 2] = Planilha.celulaCabecalho("Último");
            grade[0, 3] = Planilha.celulaCabecalho("Valor");
            grade[0, 4] = Planilha.celulaCabecalho("Anterior");
            grade[0, 5] = Planilha.celulaCabecalho("Valor");
            grade[0, 6] = Planilha.celulaCabecalho("Variação");
            grade[0, 7] = Planilha.celulaCabecalho("Diferença");

            // The widths add up to 804 pixels, which fits inside the 822-pixel panel.
            grade.Columns[0].Width = 32;
            grade.Columns[1].Width = 172;
            grade.Columns[2].Width = 100;
            grade.Columns[3].Width = 100;
            grade.Columns[4].Width = 100;
            grade.Columns[5].Width = 100;
            grade.Columns[6].Width = 100;
            grade.Columns[7].Width = 100;
            // Lays out every data row first. Column 0 gets the row number in a header cell,
            // because the data loop writes only columns 1 to 7. Columns 1 to 7 get empty cells
            // with the cellDesc view.
            for (int li = 1; li < grade.RowsCount; li++)
            {
                grade[li, 0] = Planilha.celulaCabecalho(li.ToString());                
                for (int co = 1; co < grade.ColumnsCount; co++)
                {
                    grade[li, co] = new SourceGrid.Cells.Cell("");                    
                    grade[li, co].View = cellDesc;
                }
            }            
            // With no records, only the header row remains, since linhas was 1 and the layout loop
            // did not run.
            if (dt.Rows.Count == 0) return;
            // Offsets records past the header row: record 0 goes to grid row 1.
            int primeiraLinha = 1;
            int registro = 0;
            

            //***CÉLULAS***
            for (; registro < dt.Rows.Count; registro++)
            {
                DataRow dr = dt.Rows[registro];                
                // These casts need decimal fields; a DBNull or any other type throws
                // InvalidCastException, which atualizar reports as an error.
                Decimal valorAnterior = (Decimal)dr["valorAnterior"];
                Decimal valorUltimo = (Decimal)dr["valorUltimo"];
                Decimal variacao = (Decimal)dr["variacao"];

                grade[primeiraLinha + registro, 1] = new SourceGrid.Cells.Cell(dr["contrato"].ToString());
                grade[primeiraLinha + registro, 1].View = subTitle;
                // Columns 2 to 5 read fields by position: fields 1 and 3 are shown as plain text,
                // and fields 2 and 4 are formatted as money with formatoMoeda.
                grade[primeiraLinha + registro, 2] = new SourceGrid.Cells.Cell(dr[1].ToString());
                // Each value cell gets a new view from mdlView, chosen by the sign of variacao:
                // negative is red, zero is blue, positive is green, all with white text. For a
                // variacao of -1.5, the row's value cells are red.
                grade[primeiraLinha + registro, 2].View = variacao < 0 ? mdlView(-1): variacao > 0 ? mdlView(1): mdlView(0);
                grade[primeiraLinha + registro, 3] = new SourceGrid.Cells.Cell(((decimal)dr[2]).ToString(formatoMoeda));
                grade[primeiraLinha + registro, 3].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                grade[primeiraLinha + registro, 4] = new SourceGrid.Cells.Cell(dr[3].ToString());
                grade[primeiraLinha + registro, 4].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                grade[primeiraLinha + registro, 5] = new SourceGrid.Cells.Cell(((decimal)dr[4]).ToString(formatoMoeda));
                grade[primeiraLinha + registro, 5].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                // Column 7 is written before column 6; the order does not matter, since each cell
                // is addressed by row and column.
                string dif = ((decimal)dr["diferenca"]).ToString(formatoMoeda);
                grade[primeiraLinha + registro, 7] = new SourceGrid.Cells.Cell(dif);
                grade[primeiraLinha + registro, 7].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);

                // Shown with two decimals and a percent sign, as stored, not multiplied by 100:
                // 2.347 becomes 2.35% and -1.5 becomes -1.50%.
                grade[primeiraLinha + registro, 6] = new SourceGrid.Cells.Cell(variacao.ToString("#0.00")+"%");                    
                grade[primeiraLinha + registro, 6].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
            }
        }

        /// <summary>
        /// Builds a new view with the shared border, the given alignment and the configured cell
        /// font. -1 gives red with white text, 0 gives yellow with black, and any other value gives
        /// blue with white, a different palette from the one-argument overload.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mdlView(int tipo, DevAge.Drawing.ContentAlignment alinhamento)
        {
            DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine border2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder bordars =
             new DevAge.Drawing.RectangleBorder(border, border2, border2, border2);

            SourceGrid.Cells.Views.Cell cel = new SourceGrid.Cells.Views.Cell();
            cel.Border = bordars;
            cel.TextAlignment = alinhamento;
            cel.Font = config.Default.planilhaCelulaFonte;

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
        /// One-argument variant called by dsrGrade; always right-aligned. -1 gives red, 0 blue and
        /// 1 green, each with white text. Any other value leaves the default colors of a new view.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mdlView(int estado)
        {
            DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine border2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder bordars =
             new DevAge.Drawing.RectangleBorder(border, border2, border2, border2);

            SourceGrid.Cells.Views.Cell cel = new SourceGrid.Cells.Views.Cell();
            cel.Border = bordars;
            cel.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cel.Font = config.Default.planilhaCelulaFonte;
            switch (estado)
            {
                case -1:
                    cel.BackColor = Color.Red;
                    cel.ForeColor = Color.White;
                    break;
                case 0:
                    cel.BackColor = Color.Blue;
                    cel.ForeColor = Color.White;
                    break;
                case 1:
                    cel.BackColor = Color.Green;
                    cel.ForeColor = Color.White;
                    break;
                default:
                    break;
            }
            return cel;
        }

        #endregion
    }
}

/// <summary>
/// Declares the user32 calls that read and change display modes, with the constants those calls
/// use.
/// </summary>
internal class User_32
{
    /// <summary>
    /// Passed as modeNum to EnumDisplaySettings to read the current mode rather than a numbered
    /// one.
    /// </summary>
    public const int ENUM_CURRENT_SETTINGS = -1;
    /// <summary>
    /// Flags for ChangeDisplaySettings: CDS_UPDATEREGISTRY also stores the mode in the registry,
    /// and CDS_TEST only checks whether the mode would be accepted.
    /// </summary>
    public const int CDS_UPDATEREGISTRY = 0x01;
    public const int CDS_TEST = 0x02;
    /// <summary>
    /// Return codes of ChangeDisplaySettings: success, restart required, or failure.
    /// </summary>
    public const int DISP_CHANGE_SUCCESSFUL = 0;
    public const int DISP_CHANGE_RESTART = 1;
    public const int DISP_CHANGE_FAILED = -1;


    /// <summary>
    /// Fills devMode with mode modeNum of the named device (null means the current display device);
    /// returns nonzero on success and zero once modeNum passes the last mode.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int EnumDisplaySettings(string deviceName,
    int modeNum, ref DEVMODE1 devMode);
    /// <summary>
    /// Applies devMode with the given flags and returns one of the DISP_CHANGE codes above.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int ChangeDisplaySettings(ref DEVMODE1 devMode,
    int flags);
}

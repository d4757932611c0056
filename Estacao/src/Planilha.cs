/*
 * Keeps a list of commodity and UF pairs, a date range and a currency choice, fetches quotes and
 * statistics for each pair, and presents them as a SourceGrid sheet or as dotnetCHARTING series.
 * Callers set the pairs with addCommodity and remCommodity and the period and currency with the
 * setters, then call carregarTabelas. That call rebuilds ds with one DataTable per pair, in list
 * order, plus the aEst and aEstDol statistics lists. getFolhaDeDados, getSeries and getMinimo then
 * read that state by index, so they depend on a successful load made with the current pairs and
 * currency. carregarTabelas records failures in erro instead of throwing them.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using Estacao;
using SourceGrid;

namespace Estacao
{
    public class Planilha
    {
        /// <summary>
        /// Ambos gives each commodity two grid columns, real then dollar, side by side. Real and
        /// Dolar give it one column.
        /// </summary>
        public enum TipoMoeda { Real, Dolar, Ambos };
        /// <summary>
        /// In getFolhaDeDados only Planilha writes the daily quotes. Every other value gets the
        /// titles and the statistics block alone.
        /// </summary>
        public enum TipoPlanilha { Planilha, PlanilhaMinima, Grafico, PlanilhaGrafico };

        /// <summary>
        /// Custom float formats with a literal symbol prefix and two decimals, so 12.5f prints as
        /// "R$ 12.50" with the current culture's decimal separator.
        /// </summary>
        private const string formatoReal = "R$ 0.00";
        private const string formatoDolar = "US$ 0.00";
        private const string formatoPorc = "0.00";
        /// <summary>
        /// Used for the series tooltips and for the date round trip in getSeries.
        /// </summary>
        private const string formatoData = "dd/MM/yyyy";

        /// <summary>
        /// linhas and colunas are set only by a successful carregarTabelas: the first table's row
        /// count and the number of tables.
        /// </summary>
        private int linhas = 0;
        private int colunas = 0;
        private String nome;
        private DateTime dtInicial;
        private DateTime dtFinal;
        /// <summary>
        /// aCommodity and aUF are parallel lists, so index i of each forms one pair; every add and
        /// remove touches both at the same index.
        /// </summary>
        private ArrayList aCommodity;
        private ArrayList aUF;
        /// <summary>
        /// One statistics object per loaded table, real values in aEst and dollar values in
        /// aEstDol, at the same index as the table in ds.
        /// </summary>
        private ArrayList aEst;
        private ArrayList aEstDol;
        private TipoPlanilha tipo;
        private TipoMoeda moeda;
        private DataSet ds;
        /// <summary>
        /// Starts empty and is written only by the catch in carregarTabelas.
        /// </summary>
        private string erro;
        /// <summary>
        /// Replaced by a new Grid on every getFolhaDeDados call.
        /// </summary>
        private SourceGrid.Grid grade;

        public Planilha()
        {
            aCommodity = new ArrayList();
            aUF = new ArrayList();
            ds = new DataSet();
            aEst = new ArrayList();
            aEstDol = new ArrayList();
            erro = "";
        }

        public string getNome()
        {
            return nome;
        }

        /// <summary>
        /// Stores the name without checking it and returns false every time. The other setters work
        /// the same way, except setMoeda, which returns true.
        /// </summary>
        public bool setNome(string _nome)
        {
            nome = _nome;
            return false;
        }

        public DateTime getDataInicial()
        {
            return dtInicial;
        }

        public bool setDataInicial(DateTime _data)
        {
            dtInicial = _data;
            return false;
        }

        public DateTime getDataFinal()
        {
            return dtFinal;
        }

        public bool setDataFinal(DateTime _data)
        {
            dtFinal = _data;
            return false;
        }

        public TipoPlanilha getTipo()
        {
            return tipo;
        }

        public bool setTipo(TipoPlanilha novoTipo)
        {
            tipo = novoTipo;
            return false;
        }

        public TipoMoeda getMoeda()
        {
            return moeda;
        }

        public bool setMoeda(TipoMoeda novaMoeda)
        {
            moeda = novaMoeda;
            return true;
        }

        public int getLinhas()
        {
            return linhas;
        }

        public int getColunas()
        {
            return colunas;
        }

        public DataSet getDataSet()
        {
            return ds;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so a caller's changes alter the pairs used by
        /// the next load.
        /// </summary>
        public ArrayList getCommodities()
        {
            return aCommodity;
        }

        public ArrayList getUfs()
        {
            return aUF;
        }

        public string getErro()
        {
            return erro;
        }

        /// <summary>
        /// Adds the pair only when no index already holds the same name together with the same UF.
        /// The same name under another UF counts as a new pair. Returns false whether or not it
        /// adds.
        /// </summary>
        public bool addCommodity(string novoCommodity, string novoUf)
        {

            bool resultado = false;


            // Vejo se já existe o commodity
            bool achei = false;
            for (int i = 0; i < aCommodity.Count; i++)
            {
                // The string cast makes == compare text by value, not by reference.
                if ((string)aCommodity[i] == novoCommodity)
                {
                    if ((string)aUF[i] == novoUf)
                    {
                        achei = true;
                    }
                }
            }

            if (!achei)
            {
                aCommodity.Add(novoCommodity);
                aUF.Add(novoUf);
            }

            return resultado;
        }

        /// <summary>
        /// Removes both entries of a matching pair at the same index, keeping aCommodity and aUF
        /// aligned. Returns false in every case.
        /// </summary>
        public bool remCommodity(string novoCommodity, string novoUf)
        {

            bool resultado = false;


            for (int i = 0; i < aCommodity.Count; i++)
            {
                if ((string)aCommodity[i] == novoCommodity)
                {
                    if ((string)aUF[i] == novoUf)
                    {
                        aCommodity.RemoveAt(i);
                        aUF.RemoveAt(i);
                    }
                }
            }

            return resultado;
        }



        /// <summary>
        /// Rebuilds ds and the statistics lists from scratch, with one table per pair in list
        /// order. Any exception, including having no pairs at all (ds.Tables[0] below), ends up in
        /// erro and the method returns false.
        /// </summary>
        public bool carregarTabelas()
        {
            bool retorno = false;

            try
            {

                // A fresh DataSet and cleared statistics lists keep ds.Tables, aEst and aEstDol
                // indexed like aCommodity, with nothing left from an earlier load.
                ds = new DataSet();
                aEst.Clear();
                aEstDol.Clear();

                for (int i = 0; i < aCommodity.Count; i++)
                {
                    // commodity2 supplies the quote tables and commodity supplies the statistics.
                    // Both are disposed at the end of each pass.
                    wsCommodity.Commodity commodity = new wsCommodity.Commodity();
                    wsCommodityv3.Commodity3 commodity2 = new wsCommodityv3.Commodity3();

                    wsCommodityv3.cliCommodity com = new wsCommodityv3.cliCommodity();
                    com.nome = aCommodity[i].ToString();
                    com.uf = aUF[i].ToString();

                    wsCommodityv3.cliPeriodo per = new wsCommodityv3.cliPeriodo();
                    per.dataInicial = dtInicial;
                    per.dataFinal = dtFinal;


                    DataTable dt = null;

                    // The request repeats while dt stays null. Copy() detaches the first table
                    // from the returned DataSet, because a DataTable that belongs to another
                    // DataSet cannot be added to ds.
                    while (dt == null)
                    {
                        // Only Real calls getCotacoes. Dolar and Ambos both load their tables
                        // through getCotacoesDolar.
                        if (moeda == TipoMoeda.Real)
                        {

                            dt = commodity2.getCotacoes(com, per).Tables[0].Copy();
                        }
                        else
                        {
                            dt = commodity2.getCotacoesDolar(com, per).Tables[0].Copy();
                        }
                    }

                    // The table name joins name and UF with no separator, so "Soja" and "PR" give
                    // "SojaPR". ds rejects a second table with the same name.
                    dt.TableName = aCommodity[i].ToString() + aUF[i];

                    ds.Tables.Add(dt);

                    // Both statistics sets are fetched whatever the currency, so each completed
                    // pass adds one entry to aEst and one to aEstDol.
                    wsCommodity.StatsCommodity est = commodity.Variacoes(aCommodity[i].ToString(), aUF[i].ToString(), dtInicial, dtFinal);
                    aEst.Add(est);

                    wsCommodity.StatsCommodity estDol = commodity.VariacoesEmDolar(aCommodity[i].ToString(), aUF[i].ToString(), dtInicial, dtFinal);
                    aEstDol.Add(estDol);
                    commodity.Dispose();
                    commodity2.Dispose();

                }

                // Taken from the first table only.
                linhas = ds.Tables[0].Rows.Count;
                colunas = ds.Tables.Count;

                retorno = true;

            }
            catch (Exception ex)
            {

                // Overwritten only on failure. A successful load does not clear it, so an earlier
                // message remains readable.
                erro = "Carregando a tabela \r\n" + ex.Message;

            }


            System.GC.Collect();
            return retorno;
        }

        /// <summary>
        /// Lays out the sheet. The first rows hold the titles and, for Planilha, the daily
        /// quotes. Below them is a label column with Mínima through Variação and one statistics
        /// column per commodity.
        /// </summary>
        public Grid getFolhaDeDados()
        {
            // Each call builds a brand-new grid from the loaded ds, aEst and aEstDol. It does not
            // reload data.
            grade = new SourceGrid.Grid();
            grade.BackColor = System.Drawing.Color.FromArgb(228, 234, 247);
            grade.CustomSort = false;
            grade.Location = new System.Drawing.Point(10, 36);
            grade.Name = "grade";
            grade.Size = new System.Drawing.Size(544, 160);
            grade.SpecialKeys = ((SourceGrid.GridSpecialKeys)(((((((SourceGrid.GridSpecialKeys.Arrows | SourceGrid.GridSpecialKeys.Tab)
                        | SourceGrid.GridSpecialKeys.PageDownUp)
                        | SourceGrid.GridSpecialKeys.Enter)
                        | SourceGrid.GridSpecialKeys.Escape)
                        | SourceGrid.GridSpecialKeys.Control)
                        | SourceGrid.GridSpecialKeys.Shift)));
            grade.TabIndex = 44;
            grade.Dock = System.Windows.Forms.DockStyle.Fill;
            grade.AutoStretchColumnsToFitWidth = true;
            grade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            grade.CustomSort = false;
            grade.SpecialKeys = ((SourceGrid.GridSpecialKeys)(((((((SourceGrid.GridSpecialKeys.Arrows | SourceGrid.GridSpecialKeys.Tab)
                        | SourceGrid.GridSpecialKeys.PageDownUp)
                        | SourceGrid.GridSpecialKeys.Enter)
                        | SourceGrid.GridSpecialKeys.Escape)
                        | SourceGrid.GridSpecialKeys.Control)
                        | SourceGrid.GridSpecialKeys.Shift)));

            SourceGrid.Cells.Views.Cell viewCellTitulo = new SourceGrid.Cells.Views.Cell();
            viewCellTitulo.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            viewCellTitulo.BackColor = Color.Gray;
            viewCellTitulo.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
            viewCellTitulo.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            // These config.Default values replace the font and back colour set just above, so the
            // configured ones are the ones that take effect.
            viewCellTitulo.Font = config.Default.planilhaTituloFonte;
            viewCellTitulo.BackColor = config.Default.planilhaTituloCorFundo;
            viewCellTitulo.ForeColor = config.Default.planilhaTituloCorFonte;

            SourceGrid.Cells.Views.Cell viewCellDestaque = new SourceGrid.Cells.Views.Cell();
            viewCellDestaque.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            viewCellDestaque.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            viewCellDestaque.BackColor = config.Default.planilhaDestaqueCorFundo;
            viewCellDestaque.ForeColor = config.Default.planilhaDestaqueCorFonte;
            viewCellDestaque.Font = config.Default.planilhaDestaqueFonte;

            // viewCell and viewCellAlt alternate to stripe the quote rows and the statistics rows.
            SourceGrid.Cells.Views.Cell viewCell = new SourceGrid.Cells.Views.Cell();
            viewCell.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            viewCell.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            viewCell.Font = config.Default.planilhaCelulaFonte;
            viewCell.BackColor = config.Default.planilhaCelulaCorFundo;
            viewCell.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell viewCellAlt = new SourceGrid.Cells.Views.Cell();
            viewCellAlt.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            viewCellAlt.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            viewCellAlt.Font = config.Default.planilhaCelulaAltFonte;
            viewCellAlt.BackColor = config.Default.planilhaCelulaAltCorFundo;
            viewCellAlt.ForeColor = config.Default.planilhaCelulaAltCorFonte;


            // Letters for header columns 1 to 11. Column 0 holds the row numbers, so
            // Substring(cell - 1, 1) reaches 'K' at cell 11.
            string colunaSeq = "ABCDEFGHIJKLMN";

            // This local hides the field colunas. Column indexes run 0 to 11, so Ambos (columns
            // 2k+2 and 2k+3) has room for commodities 0 to 4, and a single currency (column k+2)
            // has room for 0 to 9.
            int colunas = 12;
            // Data rows plus room for the titles and the statistics block. Ambos needs one extra
            // row because its title takes two rows. For example, 30 quotes give 40 rows, or 41
            // with Ambos.
            int rows = moeda == TipoMoeda.Ambos ? ds.Tables[0].Rows.Count + 11 : ds.Tables[0].Rows.Count + 10;

            int rowsGrade = 0;

            if (tipo == TipoPlanilha.Planilha)
            {
                // The Planilha type never has fewer than 21 rows. Every other type gets the rows
                // without quotes: 10, or 11 with Ambos.
                rowsGrade = rows < 21 ? 21 : rows;
            }
            else
            {
                // With Real, for example, 10 rows: title row, blank row, Cotações row and six
                // statistics rows, plus header row 0.
                rowsGrade = rows - ds.Tables[0].Rows.Count;
            }

            grade.Redim(rowsGrade, colunas);


            // Corner cell above the row numbers.
            grade[0, 0] = new SourceGrid.Cells.ColumnHeader();


            // Column 1 holds the dates and the statistic labels.
            grade.Columns[1].Width = 80;

            for (int cell = 1; cell < grade.ColumnsCount; cell++)
            {
                SourceGrid.Cells.ColumnHeader headerColuna = new SourceGrid.Cells.ColumnHeader(colunaSeq.Substring(cell - 1, 1));
                headerColuna.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                grade[0, cell] = headerColuna;
            }


            // Every body cell starts empty with viewCell, so positions the later loops never write
            // still render with borders.
            for (int r = 1; r < grade.RowsCount; r++)
            {
                grade[r, 0] = new SourceGrid.Cells.RowHeader(r.ToString());

                for (int c = 1; c < grade.ColumnsCount; c++)
                {
                    grade[r, c] = new SourceGrid.Cells.Cell("");
                    grade[r, c].View = viewCell;
                }
            }


            for (int commodity = 0; commodity < ds.Tables.Count; commodity++)
            {
                string nomeCommodity = (string)aCommodity[commodity];
                string ufCommodity = (string)aUF[commodity];
                // "Dólar (Comercial)" is shown as "Dólar Comercial" without its UF. Any other pair
                // shows as, for example, "Soja (PR)".
                string nomeCommodityUF = nomeCommodity.Equals("Dólar (Comercial)") ? "Dólar Comercial" : (nomeCommodity + " (" + ufCommodity + ")");

                // Column 1 is taken by dates and labels. With Ambos, commodity 1 gets columns 4
                // and 5; otherwise it gets column 3.
                int colunaCommodity = (moeda == TipoMoeda.Ambos) ? (commodity * 2) + 2 : commodity + 2;
                int linhaCommodity = 1;

                if (moeda == TipoMoeda.Ambos)
                {
                    grade.Columns[colunaCommodity].AutoSizeMode = SourceGrid.AutoSizeMode.EnableStretch;
                    grade[linhaCommodity, colunaCommodity] = new SourceGrid.Cells.Cell(nomeCommodityUF);
                    grade[linhaCommodity, colunaCommodity].View = viewCellTitulo;
                    // The title spans both columns, over a second title row, so the next row of
                    // data starts one lower.
                    grade[linhaCommodity, colunaCommodity + 1] = null;
                    grade[linhaCommodity, colunaCommodity].ColumnSpan = 2;
                    linhaCommodity++;

                    // The second title row repeats the name over both the real and the dollar
                    // column.
                    grade[linhaCommodity, colunaCommodity] = new SourceGrid.Cells.Cell(nomeCommodityUF);
                    grade[linhaCommodity, colunaCommodity].View = viewCellTitulo;
                    grade[linhaCommodity, colunaCommodity + 1] = new SourceGrid.Cells.Cell(nomeCommodityUF);
                    grade[linhaCommodity, colunaCommodity + 1].View = viewCellTitulo;
                    linhaCommodity++;
                    grade.Columns[colunaCommodity].Width = 80;
                    grade.Columns[colunaCommodity + 1].Width = 80;
                }
                else
                {
                    grade[linhaCommodity, colunaCommodity] = new SourceGrid.Cells.Cell(nomeCommodityUF);
                    grade[linhaCommodity, colunaCommodity].View = viewCellTitulo;
                    linhaCommodity++;
                    grade.Columns[colunaCommodity].Width = 120;
                }

                if (tipo == TipoPlanilha.Planilha)
                {
                    // Daily quotes are written only for Planilha, the type sized for them. The date
                    // column is filled once, by the first commodity, since all tables share the dates.
                    DataRow[] linhasMinima = ds.Tables[commodity].Select();
                    // Quote j of the table lands on grid row linhaCommodity + j. Its fields are
                    // read by position: 0 date, 1 real value, 2 dollar value.
                    for (int linha = linhaCommodity; linha < linhasMinima.Length + linhaCommodity; linha++)
                    {
                        DataRow l = linhasMinima[linha - linhaCommodity];

                        if (commodity == 0)
                        {
                            grade[linha, 1] = new SourceGrid.Cells.Cell(l[0].ToString());
                            grade[linha, 1].View = viewCellDestaque;
                        }

                        string valorReal = "R$ " + l[1].ToString();
                        // Dólar (Comercial) has no dollar-valued column of its own, so its dollar
                        // cell is left empty.
                        string valorDolar = nomeCommodity.Equals("Dólar (Comercial)") ? "" : ("US$ " + l[2].ToString());

                        SourceGrid.Cells.Cell cellReal = new SourceGrid.Cells.Cell(valorReal);
                        SourceGrid.Cells.Cell cellDolar = new SourceGrid.Cells.Cell(valorDolar);

                        // Striping follows the grid row number, not the quote index, so stripes
                        // line up across commodities.
                        cellReal.View = (linha % 2 == 0) ? viewCell : viewCellAlt;
                        cellDolar.View = (linha % 2 == 0) ? viewCell : viewCellAlt;


                        if (moeda == TipoMoeda.Ambos)
                        {
                            grade[linha, colunaCommodity] = cellReal;
                            grade[linha, colunaCommodity + 1] = cellDolar;
                        }
                        else
                        {
                            if (moeda == TipoMoeda.Real)
                            {
                                grade[linha, colunaCommodity] = cellReal;
                            }
                            else
                            {
                                grade[linha, colunaCommodity] = cellDolar;
                            }
                        }
                    }
                    // Moves past the quote rows, so the statistics block starts below them.
                    linhaCommodity += linhasMinima.Length;
                }

                // Leaves one blank row between the quotes or titles and the statistics block.
                linhaCommodity++;

                // Clears columns 1 to colunaCommodity on the Cotações row so the label can span
                // them. Every outer pass rewrites this block on the same rows, so the last pass
                // sets the final span.
                for (int coluna = 1; coluna <= colunaCommodity; coluna++)
                {
                    grade[linhaCommodity, coluna] = null;
                }

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Cotações:");
                grade[linhaCommodity, 1].View = viewCellTitulo;
                grade[linhaCommodity, 1].ColumnSpan = colunaCommodity;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Mínima:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Máxima:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Média:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Valor Inicial:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Valor Final:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                linhaCommodity++;

                grade[linhaCommodity, 1] = new SourceGrid.Cells.Cell("Variação:");
                grade[linhaCommodity, 1].View = viewCellDestaque;

                // Moves back from the Variação row to the Mínima row. For Real without quotes, the
                // labels sit on rows 4 to 9, so 9 becomes 4.
                linhaCommodity -= 5;

                // Writes the statistics of every loaded commodity, in its column (the first of its
                // two with Ambos), on the rows the outer loop just labelled.
                for (int comEst = 0; comEst < ds.Tables.Count; comEst++)
                {
                    wsCommodity.StatsCommodity estReal = (wsCommodity.StatsCommodity)aEst[comEst];
                    wsCommodity.StatsCommodity estDol = (wsCommodity.StatsCommodity)aEstDol[comEst];

                    // Same column formula as the titles, so each commodity's statistics sit under
                    // its own title.
                    int coluna = (moeda == TipoMoeda.Ambos) ? (comEst * 2) + 2 : comEst + 2;
                    switch (moeda)
                    {
                        case TipoMoeda.Ambos:
                            // The dollar column sits right of the real one, which is written as for Real.
                            grade[linhaCommodity, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fMinima.ToString(formatoDolar));
                            grade[linhaCommodity + 1, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fMaxima.ToString(formatoDolar));
                            grade[linhaCommodity + 2, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fMedia.ToString(formatoDolar));
                            grade[linhaCommodity + 3, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fVIni.ToString(formatoDolar));
                            grade[linhaCommodity + 4, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fVFin.ToString(formatoDolar));
                            // "0.00" plus a literal percent sign, so 3.5f prints as "3.50%".
                            grade[linhaCommodity + 5, coluna + 1] = new SourceGrid.Cells.Cell(estDol.fVariacao.ToString(formatoPorc) + "%");

                            grade[linhaCommodity, coluna + 1].View = viewCell;
                            grade[linhaCommodity + 1, coluna + 1].View = viewCellAlt;
                            grade[linhaCommodity + 2, coluna + 1].View = viewCell;
                            grade[linhaCommodity + 3, coluna + 1].View = viewCellAlt;
                            grade[linhaCommodity + 4, coluna + 1].View = viewCell;
                            grade[linhaCommodity + 5, coluna + 1].View = viewCellAlt;

                            goto case TipoMoeda.Real;
                        case TipoMoeda.Real:
                            grade[linhaCommodity, coluna] = new SourceGrid.Cells.Cell(estReal.fMinima.ToString(formatoReal));
                            grade[linhaCommodity + 1, coluna] = new SourceGrid.Cells.Cell(estReal.fMaxima.ToString(formatoReal));
                            grade[linhaCommodity + 2, coluna] = new SourceGrid.Cells.Cell(estReal.fMedia.ToString(formatoReal));
                            grade[linhaCommodity + 3, coluna] = new SourceGrid.Cells.Cell(estReal.fVIni.ToString(formatoReal));
                            grade[linhaCommodity + 4, coluna] = new SourceGrid.Cells.Cell(estReal.fVFin.ToString(formatoReal));
                            grade[linhaCommodity + 5, coluna] = new SourceGrid.Cells.Cell(estReal.fVariacao.ToString(formatoPorc) + "%");
                            break;
                        case TipoMoeda.Dolar:
                            grade[linhaCommodity, coluna] = new SourceGrid.Cells.Cell(estDol.fMinima.ToString(formatoDolar));
                            grade[linhaCommodity + 1, coluna] = new SourceGrid.Cells.Cell(estDol.fMaxima.ToString(formatoDolar));
                            grade[linhaCommodity + 2, coluna] = new SourceGrid.Cells.Cell(estDol.fMedia.ToString(formatoDolar));
                            grade[linhaCommodity + 3, coluna] = new SourceGrid.Cells.Cell(estDol.fVIni.ToString(formatoDolar));
                            grade[linhaCommodity + 4, coluna] = new SourceGrid.Cells.Cell(estDol.fVFin.ToString(formatoDolar));
                            grade[linhaCommodity + 5, coluna] = new SourceGrid.Cells.Cell(estDol.fVariacao.ToString(formatoPorc) + "%");
                            break;
                    }

                    // The real or single-currency column is striped from the Mínima row down,
                    // starting with viewCell whatever the row parity.
                    grade[linhaCommodity, coluna].View = viewCell;
                    grade[linhaCommodity + 1, coluna].View = viewCellAlt;
                    grade[linhaCommodity + 2, coluna].View = viewCell;
                    grade[linhaCommodity + 3, coluna].View = viewCellAlt;
                    grade[linhaCommodity + 4, coluna].View = viewCell;
                    grade[linhaCommodity + 5, coluna].View = viewCellAlt;

                }
            }

            return grade;
        }

        /// <summary>
        /// Builds one line series per loaded table, in table order. The points come from the
        /// "valor" and "data" columns, read by name rather than by position.
        /// </summary>
        public dotnetCHARTING.WinForms.SeriesCollection getSeries()
        {
            // Colours are picked by table index, so these ten cover tables 0 to 9.
            Color[] aCores = new Color[10];
            aCores[0] = Color.Blue;
            aCores[1] = Color.Green;
            aCores[2] = Color.Salmon;
            aCores[3] = Color.Indigo;
            aCores[4] = Color.Yellow;
            aCores[5] = Color.Red;
            aCores[6] = Color.Lavender;
            aCores[7] = Color.Fuchsia;
            aCores[8] = Color.Chocolate;
            aCores[9] = Color.Olive;

            // Every currency except Real, Ambos included, is labelled US$, matching the dollar
            // tables that carregarTabelas loads for it.
            String simb = (moeda == TipoMoeda.Real) ? "R$ " : "US$ ";

            dotnetCHARTING.WinForms.SeriesCollection s = new dotnetCHARTING.WinForms.SeriesCollection();


            for (int nSerie = 0; nSerie < getDataSet().Tables.Count; nSerie++)
            {

                DataTable d = getDataSet().Tables[nSerie];
                // The series name has no space before the UF, unlike the grid title: "Soja(PR)".
                String cNome = ((string)aCommodity[nSerie]).Equals("Dólar (Comercial)") ? ((string)aCommodity[nSerie]) : ((string)aCommodity[nSerie] + "(" + (string)aUF[nSerie] + ")");
                dotnetCHARTING.WinForms.Series sb = new dotnetCHARTING.WinForms.Series();

                sb.Line.Width = 3;
                sb.DefaultElement.Color = aCores[nSerie];

                sb.DefaultElement.Transparency = 30;

                sb.Name = cNome;

                for (int linha = 0; linha < d.Rows.Count; linha++)
                {
                    dotnetCHARTING.WinForms.Element cb = new dotnetCHARTING.WinForms.Element();
                    cb.YValue = Convert.ToDouble(d.Rows[linha]["valor"].ToString());
                    sb.Elements.Add(cb);

                    DateTime dt = DateTime.Parse(d.Rows[linha]["data"].ToString());
                    // Formatting to dd/MM/yyyy and parsing back keeps only the date part. This
                    // depends on the current culture reading that pattern.
                    cb.XDateTime = DateTime.Parse(dt.ToString(formatoData));

                    // The format adds a space after simb and groups thousands with two decimals,
                    // so 1234.5 prints as 1,234.50 in the culture's separators after the symbol.
                    cb.ToolTip = sb.Name + "\r\nData: " + dt.ToString(formatoData) + "\r\nCotação:" + Convert.ToDouble(d.Rows[linha]["valor"].ToString()).ToString(simb + " #,##0.00");
                }

                s.Add(sb);
            }


            return s;
        }

        /// <summary>
        /// Returns the lowest fMinima over all loaded tables, taken from aEst for Real and from
        /// aEstDol otherwise, minus 0.1. Minima of 10.5 and 9.8 give about 9.7. Needs at least one
        /// loaded entry, because valores[0] is read first.
        /// </summary>
        public float getMinimo()
        {
            float minima;
            ArrayList valores = (moeda == TipoMoeda.Real) ? aEst : aEstDol;

            minima = ((wsCommodity.StatsCommodity)valores[0]).fMinima;

            for (int i = 1; i < ds.Tables.Count; i++)
            {
                float atual = ((wsCommodity.StatsCommodity)valores[i]).fMinima;

                minima = (minima > atual) ? atual : minima;
            }
            minima = minima - .1f;

            return minima;
        }



        /// <summary>
        /// Static, and independent of any loaded state: each call builds a new header view and a
        /// header cell with the given text.
        /// </summary>
        public static SourceGrid.Cells.ColumnHeader celulaCabecalho(string novoTexto)
        {
            SourceGrid.Cells.Views.ColumnHeader viewCellCabecalho = new SourceGrid.Cells.Views.ColumnHeader();
            DevAge.Drawing.VisualElements.ColumnHeader colHe = new DevAge.Drawing.VisualElements.ColumnHeader();
            colHe.BackColor = Color.FromArgb(60, Color.FromArgb(149, 174, 201));
            DevAge.Drawing.BorderLine border2 = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            // One side gets border2 and the other three get border.
            DevAge.Drawing.RectangleBorder rectBorder = new DevAge.Drawing.RectangleBorder(border2, border, border, border);
            colHe.Border = rectBorder;
            viewCellCabecalho.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            viewCellCabecalho.Background = colHe;
            viewCellCabecalho.ForeColor = Color.FromArgb(24, 62, 114);
            viewCellCabecalho.Font = new Font("Verdana", 8, FontStyle.Bold);

            SourceGrid.Cells.ColumnHeader resultado = new SourceGrid.Cells.ColumnHeader(novoTexto);
            resultado.View = viewCellCabecalho;

            return resultado;
        }

        /// <summary>
        /// Uses the same colour and width as border in celulaCabecalho on all four sides.
        /// </summary>
        public static DevAge.Drawing.RectangleBorder celulaBorda()
        {
            DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder rectBorder = new DevAge.Drawing.RectangleBorder(border, border, border, border);

            return rectBorder;
        }
    }

}

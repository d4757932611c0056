// Stand-in for the SourceGrid grid control (SourceGrid, SourceGrid.Cells, .Cells.Views, .Cells.Controllers):
// a drawn sheet of cells with views, spans, column widths, row heights, scrolling, selection and cell controllers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevAge.Drawing;

namespace SourceGrid
{
    public enum CellOptimizeMode { Both, ForRows }
    public enum GridSelectionMode { Cell, Row }
    public enum AutoSizeMode { None, EnableStretch }

    [Flags]
    public enum GridSpecialKeys { None = 0, Arrows = 1, Tab = 2, PageDownUp = 4, Enter = 8, Escape = 16, Control = 32, Shift = 64 }

    public struct Position
    {
        public Position(int linha, int coluna) { Row = linha; Column = coluna; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>The sender of a cell controller's events.</summary>
    public struct CellContext
    {
        public CellContext(Position posicao) { Position = posicao; }
        public Position Position { get; }
    }

    public class Colecao<T>
    {
        internal readonly List<T> itens = new List<T>();
        public T this[int indice] => itens[indice];
        public int Count => itens.Count;
    }

    public class ColumnInfo
    {
        readonly Grid grade;
        int largura = 50;
        internal ColumnInfo(Grid grade) { this.grade = grade; }
        public int Width { get { return largura; } set { largura = value; grade.Invalidate(); } }
        public AutoSizeMode AutoSizeMode { get; set; }
    }

    /// <summary>A row's height is fitted to its fonts until Height is set.</summary>
    public class RowInfo
    {
        readonly Grid grade;
        readonly int indice;
        int altura = -1;
        internal RowInfo(Grid grade, int indice) { this.grade = grade; this.indice = indice; }
        public int Height
        {
            get { return altura >= 0 ? altura : grade.AlturaAutomatica(indice); }
            set { altura = value; grade.Invalidate(); }
        }
    }

    public class Selection
    {
        public Color BackColor { get; set; } = Color.FromArgb(60, SystemColors.Highlight);
        public RectangleBorder Border { get; set; } = Borda(SystemColors.Highlight);

        static RectangleBorder Borda(Color cor) { var l = new BorderLine(cor, 1); return new RectangleBorder(l, l, l, l); }
    }

    public class Grid : DevAge.Windows.Forms.PainelRolavel
    {
        Cells.Cell[,] celulas = new Cells.Cell[0, 0];
        int[] xs = { 0 }, ys = { 0 };
        int linhaSel = -1, colunaSel = -1;

        public static int MaxSpan { get; set; } = 10;

        public Colecao<RowInfo> Rows { get; } = new Colecao<RowInfo>();
        public Colecao<ColumnInfo> Columns { get; } = new Colecao<ColumnInfo>();
        public Selection Selection { get; } = new Selection();
        public GridSelectionMode SelectionMode { get; set; }
        public CellOptimizeMode OptimizeMode { get; set; }
        /// <summary>
        /// SpecialKeys is stored but never read. This grid handles no keys, so the arrows, Tab,
        /// Enter and the other flags never move the selection, unlike SourceGrid, where these flags
        /// choose which keys move between cells.
        /// </summary>
        public GridSpecialKeys SpecialKeys { get; set; }
        /// <summary>
        /// CustomSort is stored but never read, and nothing here ever sorts rows, so true and false
        /// act alike. In SourceGrid, false lets the grid sort the rows itself when a sortable
        /// column header is clicked.
        /// </summary>
        public bool CustomSort { get; set; }
        public bool AutoStretchColumnsToFitWidth { get; set; }
        public string ToolTipText { get; set; }
        public int RowsCount => Rows.Count;
        public int ColumnsCount => Columns.Count;

        public Cells.Cell this[int linha, int coluna]
        {
            get { return celulas[linha, coluna]; }
            set
            {
                celulas[linha, coluna] = value;
                if (value != null) { value.grade = this; value.linha = linha; }
                Invalidate();
            }
        }

        /// <summary>Resizes the sheet; cells inside both the old and new sizes are kept.</summary>
        public void Redim(int linhas, int colunas)
        {
            var novas = new Cells.Cell[linhas, colunas];
            for (int r = 0; r < Math.Min(linhas, RowsCount); r++)
                for (int c = 0; c < Math.Min(colunas, ColumnsCount); c++)
                    novas[r, c] = celulas[r, c];
            celulas = novas;
            Ajustar(Rows.itens, linhas, i => new RowInfo(this, i));
            Ajustar(Columns.itens, colunas, i => new ColumnInfo(this));
            if (linhaSel >= linhas || colunaSel >= colunas) linhaSel = colunaSel = -1;
            Invalidate();
        }

        static void Ajustar<T>(List<T> lista, int n, Func<int, T> novo)
        {
            if (lista.Count > n) lista.RemoveRange(n, lista.Count - n);
            while (lista.Count < n) lista.Add(novo(lista.Count));
        }

        internal int AlturaAutomatica(int linha)
        {
            int altura = Font.Height;
            for (int c = 0; c < ColumnsCount; c++)
                if (celulas[linha, c] != null) altura = Math.Max(altura, (celulas[linha, c].View?.Font ?? Font).Height);
            return altura + 6;
        }

        /// <summary>Column and row edges; stretchable columns share the width left over.</summary>
        void Medir()
        {
            xs = new int[ColumnsCount + 1];
            ys = new int[RowsCount + 1];
            int total = 0, elasticas = 0;
            foreach (var col in Columns.itens)
            {
                total += col.Width;
                if (col.AutoSizeMode == SourceGrid.AutoSizeMode.EnableStretch) elasticas++;
            }
            int sobra = AutoStretchColumnsToFitWidth && elasticas > 0 ? Math.Max(0, ClientSize.Width - total) : 0;
            for (int c = 0; c < ColumnsCount; c++)
            {
                int largura = Columns[c].Width;
                if (sobra > 0 && Columns[c].AutoSizeMode == SourceGrid.AutoSizeMode.EnableStretch)
                {
                    int parte = sobra / elasticas--;
                    largura += parte;
                    sobra -= parte;
                }
                xs[c + 1] = xs[c] + largura;
            }
            for (int r = 0; r < RowsCount; r++) ys[r + 1] = ys[r] + Rows[r].Height;
            ContentSize = new Size(total, ys[RowsCount]);
        }

        static int Fim(int inicio, int span, int n) => Math.Min(n, inicio + Math.Max(1, Math.Min(span, MaxSpan))) - 1;

        /// <summary>Marks the slots lying under another cell's span.</summary>
        bool[,] Cobertos()
        {
            var cob = new bool[RowsCount, ColumnsCount];
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                {
                    var cel = celulas[r, c];
                    if (cel == null || cob[r, c]) continue;
                    for (int rr = r; rr <= Fim(r, cel.RowSpan, RowsCount); rr++)
                        for (int cc = c; cc <= Fim(c, cel.ColumnSpan, ColumnsCount); cc++)
                            cob[rr, cc] = rr != r || cc != c;
                }
            return cob;
        }

        Rectangle Retangulo(int r, int c, Cells.Cell cel) =>
            Rectangle.FromLTRB(xs[c], ys[r], xs[Fim(c, cel.ColumnSpan, ColumnsCount) + 1], ys[Fim(r, cel.RowSpan, RowsCount) + 1]);

        bool Selecionada(int r, int c, Cells.Cell cel) =>
            linhaSel >= r && linhaSel <= Fim(r, cel.RowSpan, RowsCount)
            && (SelectionMode == GridSelectionMode.Row || (r == linhaSel && c == colunaSel));

        protected override void Desenhar(Graphics g, Rectangle area)
        {
            Medir();
            var cob = Cobertos();
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                {
                    var cel = celulas[r, c];
                    if (cel == null || cob[r, c] || cel.View == null) continue;
                    var ret = Retangulo(r, c, cel);
                    if (!ret.IntersectsWith(area)) continue;
                    g.SetClip(ret);
                    cel.View.Desenhar(g, ret, cel, Font, Selecionada(r, c, cel) ? Selection.BackColor : Color.Empty);
                }
            g.ResetClip();
            if (linhaSel < 0) return;
            var sel = SelectionMode == GridSelectionMode.Row
                ? Rectangle.FromLTRB(xs[0], ys[linhaSel], xs[ColumnsCount], ys[linhaSel + 1])
                : celulas[linhaSel, colunaSel] != null ? Retangulo(linhaSel, colunaSel, celulas[linhaSel, colunaSel])
                : Rectangle.FromLTRB(xs[colunaSel], ys[linhaSel], xs[colunaSel + 1], ys[linhaSel + 1]);
            Selection.Border.Desenhar(g, sel);
        }

        /// <summary>The cell slot under a point of the control; a spanned slot answers its spanning cell.</summary>
        bool Localizar(Point p, out int linha, out int coluna)
        {
            Medir();
            p = PontoDoConteudo(p);
            linha = Array.FindLastIndex(ys, y => y <= p.Y);
            coluna = Array.FindLastIndex(xs, x => x <= p.X);
            if (linha < 0 || coluna < 0 || linha >= RowsCount || coluna >= ColumnsCount) { linha = coluna = -1; return false; }
            var cob = Cobertos();
            if (cob[linha, coluna])
                for (int r = linha; r >= 0; r--)
                    for (int c = coluna; c >= 0; c--)
                    {
                        var cel = celulas[r, c];
                        if (cel != null && !cob[r, c] && Fim(r, cel.RowSpan, RowsCount) >= linha && Fim(c, cel.ColumnSpan, ColumnsCount) >= coluna)
                        {
                            linha = r; coluna = c;
                            return true;
                        }
                    }
            return celulas[linha, coluna] != null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Localizar(e.Location, out linhaSel, out colunaSel);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!Localizar(e.Location, out int linha, out int coluna)) return;
            foreach (var controlador in celulas[linha, coluna].controladores.ToArray())
                controlador.Disparar(new CellContext(new Position(linha, coluna)), e);
        }
    }
}

namespace SourceGrid.Cells
{
    public class Cell
    {
        internal Grid grade;
        internal int linha;
        internal readonly List<Controllers.CustomEvents> controladores = new List<Controllers.CustomEvents>();
        object valor;
        Views.Cell view = new Views.Cell();
        int colunas = 1, linhas = 1;
        Image imagem;

        public Cell(object value) { valor = value; }

        public object Value { get { return valor; } set { valor = value; Invalidar(); } }
        public Views.Cell View { get { return view; } set { view = value; Invalidar(); } }
        public int ColumnSpan { get { return colunas; } set { colunas = value; Invalidar(); } }
        public int RowSpan { get { return linhas; } set { linhas = value; Invalidar(); } }
        public Image Image { get { return imagem; } set { imagem = value; Invalidar(); } }
        public RowInfo Row => grade.Rows[linha];

        public void AddController(Controllers.CustomEvents controlador) => controladores.Add(controlador);

        void Invalidar() => grade?.Invalidate();
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader() : this(null) { }
        public ColumnHeader(string texto) : base(texto) { View = Views.ColumnHeader.Padrao(); }
        /// <summary>
        /// This flag is never read in this stub, so clicking a header sorts nothing. In SourceGrid,
        /// a header with automatic sort enabled sorts the rows by its column when clicked.
        /// </summary>
        public bool AutomaticSortEnabled { get; set; } = true;
    }

    public class RowHeader : Cell
    {
        public RowHeader(string texto) : base(texto) { View = Views.ColumnHeader.Padrao(); }
    }
}

namespace SourceGrid.Cells.Views
{
    public class Cell
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public RectangleBorder Border { get; set; } = RectangleBorder.NoBorder;
        public DevAge.Drawing.ContentAlignment TextAlignment { get; set; } = DevAge.Drawing.ContentAlignment.MiddleLeft;

        protected virtual void DesenharFundo(Graphics g, Rectangle r)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
        }

        /// <summary>Background, selection tint, image, text, then border.</summary>
        internal void Desenhar(Graphics g, Rectangle r, SourceGrid.Cells.Cell cel, Font fonteGrade, Color selecao)
        {
            DesenharFundo(g, r);
            if (selecao.A > 0) using (var b = new SolidBrush(selecao)) g.FillRectangle(b, r);
            string texto = cel.Value?.ToString() ?? "";
            var area = Rectangle.Inflate(r, -2, 0);
            var img = cel.Image;
            if (img != null)
            {
                float k = Math.Min(1f, Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height));
                int w = (int)(img.Width * k), h = (int)(img.Height * k);
                int x = texto.Length == 0 ? r.X + (r.Width - w) / 2 : area.X;
                g.DrawImage(img, x, r.Y + (r.Height - h) / 2, w, h);
                area = Rectangle.FromLTRB(x + w + 2, area.Top, area.Right, area.Bottom);
            }
            if (texto.Length > 0)
                using (var b = new SolidBrush(ForeColor))
                using (var f = new StringFormat(StringFormatFlags.NoWrap))
                {
                    f.LineAlignment = StringAlignment.Center;
                    f.Trimming = StringTrimming.EllipsisCharacter;
                    f.Alignment = TextAlignment == DevAge.Drawing.ContentAlignment.MiddleLeft ? StringAlignment.Near
                        : TextAlignment == DevAge.Drawing.ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Far;
                    g.DrawString(texto, Font ?? fonteGrade, b, area, f);
                }
            Border.Desenhar(g, r);
        }
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader() { TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter; }

        public DevAge.Drawing.VisualElements.ColumnHeader Background { get; set; }

        protected override void DesenharFundo(Graphics g, Rectangle r)
        {
            base.DesenharFundo(g, r);
            Background?.Desenhar(g, r);
        }

        internal static ColumnHeader Padrao()
        {
            var linha = new BorderLine(Color.FromArgb(160, 170, 190), 1);
            var fundo = new DevAge.Drawing.VisualElements.ColumnHeader();
            fundo.Border = new RectangleBorder(BorderLine.NoBorder, linha, BorderLine.NoBorder, linha);
            return new ColumnHeader { Background = fundo };
        }
    }
}

namespace SourceGrid.Cells.Controllers
{
    public class CustomEvents
    {
        /// <summary>
        /// MouseUp is the only event in this stub, raised from Grid.OnMouseUp for the cell under
        /// the release point. SourceGrid's CustomEvents also offers Click and DoubleClick, which do
        /// not exist here.
        /// </summary>
        public event MouseEventHandler MouseUp;

        internal void Disparar(CellContext contexto, MouseEventArgs e) => MouseUp?.Invoke(contexto, e);
    }
}

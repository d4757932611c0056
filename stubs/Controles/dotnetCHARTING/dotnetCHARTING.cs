// Stand-in for the dotnetCHARTING.WinForms chart library: series of dated elements (Planilha.getSeries) and the
// Chart control frmGraficoPlus shows them in; the drawing is handed to ZedGraph.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace dotnetCHARTING.WinForms
{
    public enum SeriesType { Line, Bar, AreaLine }

    public class Element
    {
        public double YValue { get; set; }
        public DateTime XDateTime { get; set; }
        public string ToolTip { get; set; }
        public Color Color { get; set; } = Color.Blue;
        /// <summary>Percent, 0 (opaque) to 100; used by filled shapes.</summary>
        public int Transparency { get; set; }
    }

    public class ElementCollection : Collection<Element> { }

    public class Line
    {
        public int Width { get; set; } = 1;
    }

    public class Series
    {
        public string Name { get; set; }
        public Line Line { get; } = new Line();
        public Element DefaultElement { get; } = new Element();
        public ElementCollection Elements { get; } = new ElementCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public void Add(SeriesCollection outras)
        {
            foreach (Series s in outras) Add(s);
        }
    }

    public class Box
    {
        public bool Visible { get; set; } = true;
    }

    public class Axis
    {
        public string Label { get; set; } = "";
        public bool LabelVisible { get; set; } = true;
        public bool GridVisible { get; set; } = true;
        /// <summary>NaN lets the scale choose.</summary>
        public double Minimum { get; set; } = double.NaN;
    }

    /// <summary>Settings take effect on RefreshChart.</summary>
    public class Chart : UserControl
    {
        readonly ZedGraphControl zg = new ZedGraphControl();

        public Chart()
        {
            zg.Dock = DockStyle.Fill;
            zg.IsShowPointValues = true;
            zg.IsShowContextMenu = false;
            zg.IsEnableZoom = zg.IsEnableWheelZoom = zg.IsEnableHPan = zg.IsEnableVPan = false;
            Controls.Add(zg);
        }

        public SeriesCollection SeriesCollection { get; } = new SeriesCollection();
        public SeriesType Type { get; set; }
        public string Title { get; set; } = "";
        public Box TitleBox { get; } = new Box();
        public Box LegendBox { get; } = new Box();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();
        /// <summary>
        /// Use3D here only swaps in gradient fills and, for line types, draws a grey shifted copy
        /// under each line. Unlike dotnetCHARTING, it draws no true 3D perspective.
        /// </summary>
        public bool Use3D { get; set; }
        public Color Background { get; set; } = Color.White;

        public void RefreshChart()
        {
            GraphPane p = zg.GraphPane;
            p.CurveList.Clear();
            p.Title.Text = Title;
            p.Title.IsVisible = TitleBox.Visible;
            p.Legend.IsVisible = LegendBox.Visible;
            Eixo(p.XAxis, XAxis);
            Eixo(p.YAxis, YAxis);
            // The X axis is always a date axis here, with labels fixed to day/month/two-digit year
            // whatever the settings. Unlike dotnetCHARTING, whose elements can also be placed by
            // name or number, elements here carry only XDateTime for X.
            p.XAxis.Type = AxisType.Date;
            p.XAxis.Scale.Format = "dd/MM/yy";
            p.Chart.Fill = Use3D ? new Fill(Color.White, Background, 45f) : new Fill(Background);
            foreach (Series s in SeriesCollection)
            {
                var pontos = new PointPairList();
                foreach (Element e in s.Elements) pontos.Add(new PointPair(new XDate(e.XDateTime), e.YValue, e.ToolTip));
                Color cor = s.DefaultElement.Color;
                Color corFill = Color.FromArgb(255 * (100 - s.DefaultElement.Transparency) / 100, cor);
                Fill fill = Use3D ? new Fill(Color.White, corFill, 90f) : new Fill(corFill);
                if (Type == SeriesType.Bar)
                {
                    BarItem b = p.AddBar(s.Name, pontos, cor);
                    b.Bar.Fill = fill;
                    b.Bar.Border.Color = cor;
                    continue;
                }
                LineItem l = p.AddCurve(s.Name, pontos, cor, SymbolType.None);
                l.Line.Width = s.Line.Width;
                if (Type == SeriesType.AreaLine) l.Line.Fill = fill;
                if (Use3D) Sombra(p, pontos, s.Line.Width);
            }
            zg.AxisChange();
            zg.Invalidate();
        }

        static void Eixo(ZedGraph.Axis z, Axis a)
        {
            z.Title.Text = a.Label;
            z.Title.IsVisible = a.LabelVisible;
            z.MajorGrid.IsVisible = a.GridVisible;
            z.Scale.MinAuto = double.IsNaN(a.Minimum);
            if (!z.Scale.MinAuto) z.Scale.Min = a.Minimum;
        }

        /// <summary>The 3D look of a line: a grey copy shifted right and down, drawn under it (ZedGraph draws the
        /// last curve first), off the legend.</summary>
        static void Sombra(GraphPane p, PointPairList pontos, int largura)
        {
            if (pontos.Count == 0) return;
            double dx = (pontos.Max(q => q.X) - pontos.Min(q => q.X)) * 0.006;
            double dy = (pontos.Max(q => q.Y) - pontos.Min(q => q.Y)) * 0.015;
            var copia = new PointPairList();
            foreach (PointPair q in pontos) copia.Add(new PointPair(q.X + dx, q.Y - dy, (string)q.Tag));
            LineItem sombra = p.AddCurve("", copia, Color.FromArgb(110, Color.DimGray), SymbolType.None);
            sombra.Line.Width = largura + 2;
            sombra.Label.IsVisible = false;
        }
    }
}

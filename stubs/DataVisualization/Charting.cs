// Stand-in for System.Windows.Forms.DataVisualization.Charting, drawn with ZedGraph 5.2.1,
// because Mono's System.Windows.Forms.DataVisualization assembly throws NotImplementedException
// (Chart.BeginInit) and NullReferenceException (axes, legends, titles). It has only the types and
// members that MyChartForm.cs and MyChartForm.Designer.cs use. Properties that only the designer
// sets are stored but not drawn: legend alignment and separator/title colors, minor grid and
// tick marks, scale breaks, scroll bar, axis title styling, text orientation, area border and
// shadow colors, borderline color. Series.ChartArea and Series.Legend are stored too: the first
// chart area and the first legend are the ones drawn.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Z = ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }
    public enum MarkerStyle { None, Circle, Diamond }
    public enum ChartDashStyle { Dash = 1, Dot = 4, Solid = 5 }
    public enum TextOrientation { Auto, Horizontal }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendStyle { Table, Row, Column }
    public enum ChartElementType { Nothing, DataPoint }

    /// <summary>
    /// Base of the elements held by a Chart; chart is set when the element is added to it.
    /// </summary>
    public abstract class ChartElement
    {
        internal Chart chart;
        internal void Changed() { chart?.Invalidate(); }
    }

    /// <summary>
    /// Collection that attaches its items to the chart and redraws it when its content changes.
    /// </summary>
    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart chart;
        internal ChartElementCollection(Chart chart) { this.chart = chart; }
        protected override void InsertItem(int index, T item) { item.chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, T item) { item.chart = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    /// <summary>
    /// Only Titles.Clear() is called, so a title has no members.
    /// </summary>
    public class Title : ChartElement { }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class DataPoint
    {
        internal readonly double X, Y;
        internal DataPoint(double x, double y) { X = x; Y = y; }
        public MarkerStyle MarkerStyle { get; set; }
        /// <summary>Empty means the series color.</summary>
        public Color MarkerColor { get; set; }
        public string Label { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            series.Changed();
            return Count - 1;
        }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
    }

    public class Series : ChartElement
    {
        private string name = "";
        private Color color;
        public Series() { Points = new DataPointCollection(this); }
        public string Name { get { return name; } set { name = value; Changed(); } }
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public int BorderWidth { get; set; } = 1;
        /// <summary>Font and color of the point labels.</summary>
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color LabelForeColor { get; set; } = Color.Black;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; }

        /// <summary>
        /// Adds the line to the pane and returns it. NaN values leave gaps. Points with their own
        /// marker or label get an extra one-point curve (kept out of the legend) or a text object.
        /// </summary>
        internal Z.LineItem AddTo(Z.GraphPane pane)
        {
            Z.PointPairList list = new Z.PointPairList();
            foreach (DataPoint p in Points) {
                list.Add(p.X, p.Y);
            }
            Z.LineItem line = pane.AddCurve(name, list, color, Chart.ToSymbol(MarkerStyle));
            line.Line.Width = BorderWidth;
            line.Line.IsAntiAlias = true;
            StyleSymbol(line.Symbol, color);
            foreach (DataPoint p in Points) {
                if (double.IsNaN(p.Y)) {
                    continue;
                }
                if (p.MarkerStyle != MarkerStyle.None) {
                    // ZedGraph draws the first curve of the list on top.
                    Z.LineItem mark = new Z.LineItem("", new double[] { p.X }, new double[] { p.Y }, color, Chart.ToSymbol(p.MarkerStyle));
                    mark.Line.IsVisible = false;
                    mark.Label.IsVisible = false;
                    pane.CurveList.Insert(0, mark);
                    StyleSymbol(mark.Symbol, p.MarkerColor.IsEmpty ? color : p.MarkerColor);
                }
                if (!string.IsNullOrEmpty(p.Label)) {
                    Z.TextObj text = new Z.TextObj(p.Label, p.X, p.Y, Z.CoordType.AxisXYScale, Z.AlignH.Center, Z.AlignV.Bottom);
                    text.FontSpec = Chart.ToFontSpec(Font, LabelForeColor);
                    text.ZOrder = Z.ZOrder.A_InFront;
                    pane.GraphObjList.Add(text);
                }
            }
            return line;
        }

        private void StyleSymbol(Z.Symbol symbol, Color fill)
        {
            symbol.Size = MarkerSize;
            symbol.Fill = new Z.Fill(fill);
            symbol.Border.IsVisible = MarkerBorderColor.A != 0;
            symbol.Border.Color = MarkerBorderColor;
            symbol.Border.Width = MarkerBorderWidth;
            symbol.IsAntiAlias = true;
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;

        internal void Apply(Z.MajorGrid grid)
        {
            grid.Color = LineColor;
            grid.DashOn = LineDashStyle == ChartDashStyle.Dash ? 5f : 1f;
            grid.DashOff = LineDashStyle == ChartDashStyle.Solid ? 0f : LineDashStyle == ChartDashStyle.Dash ? 5f : 2f;
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; }
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
    }

    /// <summary>
    /// Minimum and Maximum are NaN and Interval 0 while automatic. The major grid and tick marks
    /// are drawn; the minor ones stay off, as in the original control by default.
    /// </summary>
    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN, maximum = double.NaN, interval;
        internal Axis(ChartArea area) { this.area = area; }

        public double Minimum { get { return minimum; } set { minimum = value; area.Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; area.Changed(); } }
        public double Interval { get { return interval; } set { interval = value; area.Changed(); } }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public Grid MinorTickMark { get; } = new Grid();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public TextOrientation TextOrientation { get; set; }
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color TitleForeColor { get; set; } = Color.Black;
        public Font TitleFont { get; set; }

        internal void Apply(Z.Axis axis)
        {
            Z.Scale scale = axis.Scale;
            // ZedGraph's value setters clear the matching Auto flag, so the flags are set last.
            scale.Min = minimum;
            scale.Max = maximum;
            scale.MajorStep = interval;
            scale.MinorStep = interval / 5;
            scale.MinAuto = double.IsNaN(minimum);
            scale.MaxAuto = double.IsNaN(maximum);
            scale.MajorStepAuto = interval <= 0;
            scale.MinorStepAuto = interval <= 0;
            scale.IsVisible = LabelStyle.Enabled;
            scale.FontSpec = Chart.ToFontSpec(LabelStyle.Font, LabelStyle.ForeColor);
            // ZedGraph draws Y labels in the rotated axis frame; 90 makes them horizontal.
            scale.FontSpec.Angle = axis is Z.YAxis ? 90f : 0f;
            axis.Color = LineColor;
            axis.Title.IsVisible = false;
            MajorGrid.Apply(axis.MajorGrid);
            axis.MajorGrid.IsVisible = true;
            axis.MajorGrid.IsZeroLine = false;
            axis.MinorGrid.IsVisible = false;
            axis.MajorTic.Color = MajorTickMark.LineColor;
            axis.MajorTic.IsOutside = true;
            axis.MajorTic.IsInside = false;
            axis.MajorTic.IsOpposite = false;
            axis.MinorTic.IsAllTics = false;
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea() { AxisX = new Axis(this); AxisY = new Axis(this); }
        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; }
    }

    public class Legend : ChartElement
    {
        public string Name { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsTextAutoFit { get; set; } = true;
        public Color HeaderSeparatorColor { get; set; }
        public Color ItemColumnSeparatorColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Color TitleSeparatorColor { get; set; }

        internal void Apply(Z.Legend legend)
        {
            legend.IsVisible = true;
            legend.Position = Docking == Docking.Top ? Z.LegendPos.Top : Docking == Docking.Bottom ? Z.LegendPos.Bottom
                : Docking == Docking.Left ? Z.LegendPos.Left : Z.LegendPos.Right;
            legend.IsHStack = LegendStyle == LegendStyle.Column ? false : LegendStyle == LegendStyle.Row || Docking == Docking.Top || Docking == Docking.Bottom;
            legend.Fill = Chart.ToFill(BackColor);
            legend.Border.IsVisible = false;
            legend.FontSpec = Chart.ToFontSpec(Font, ForeColor);
        }
    }

    /// <summary>
    /// Chart control hosted on a ZedGraphControl. Before each paint the GraphPane is rebuilt from
    /// ChartAreas[0], Legends[0] and Series, so it always shows the current model. Mouse zoom, pan
    /// and the context menu of ZedGraph are turned off.
    /// </summary>
    public class Chart : Z.ZedGraphControl, ISupportInitialize
    {
        private readonly Z.CurveList seriesCurves = new Z.CurveList();

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Series = new ChartElementCollection<Series>(this);
            Titles = new ChartElementCollection<Title>(this);
            IsEnableZoom = false;
            IsEnableHPan = false;
            IsEnableVPan = false;
            IsEnableWheelZoom = false;
            IsShowContextMenu = false;
            MasterPane.Border.IsVisible = false;
            Z.GraphPane pane = GraphPane;
            pane.IsFontsScaled = false;
            pane.IsPenWidthScaled = false;
            pane.Border.IsVisible = false;
            pane.Title.IsVisible = false;
            pane.Chart.Border.IsVisible = false;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<Title> Titles { get; }
        public Color BorderlineColor { get; set; }

        /// <summary>
        /// ZedGraph 5.2.1 hides Control.MouseUp with an event that it never raises, so handlers
        /// are forwarded to Control's own event.
        /// </summary>
        public new event MouseEventHandler MouseUp
        {
            add { ((Control)this).MouseUp += value; }
            remove { ((Control)this).MouseUp -= value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Reports the point of Series within ZedGraph's nearest-point tolerance of (x, y).
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            using (Graphics g = CreateGraphics()) {
                Rebuild(g);
            }
            Z.CurveItem curve;
            int index;
            if (GraphPane.FindNearestPoint(new PointF(x, y), seriesCurves, out curve, out index) && curve != null) {
                result.ChartElementType = ChartElementType.DataPoint;
                result.PointIndex = index;
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rebuild(e.Graphics);
            base.OnPaint(e);
        }

        private void Rebuild(Graphics g)
        {
            Z.GraphPane pane = GraphPane;
            Color back = ShownBackColor(this);
            MasterPane.Fill = ToFill(back);
            pane.Fill = ToFill(back);
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            seriesCurves.Clear();
            if (ChartAreas.Count > 0) {
                pane.Chart.Fill = ToFill(ChartAreas[0].BackColor);
                ChartAreas[0].AxisX.Apply(pane.XAxis);
                ChartAreas[0].AxisY.Apply(pane.YAxis);
            }
            pane.Legend.IsVisible = false;
            if (Legends.Count > 0) {
                Legends[0].Apply(pane.Legend);
            }
            foreach (Series s in Series) {
                seriesCurves.Add(s.AddTo(pane));
            }
            pane.AxisChange(g);
        }

        /// <summary>
        /// The opaque color a control shows: its back color laid over its parents' (a TabControl
        /// reports a fixed color, so its parent's counts). Mono paints a see-through control over
        /// its last picture, so the chart paints this itself.
        /// </summary>
        private static Color ShownBackColor(Control c)
        {
            Color back = c is TabControl ? Color.Transparent : c.BackColor;
            if (back.A == 255 || c.Parent == null) {
                return Color.FromArgb(255, back);
            }
            Color under = ShownBackColor(c.Parent);
            float a = back.A / 255f;
            return Color.FromArgb((int)(back.R * a + under.R * (1 - a)), (int)(back.G * a + under.G * (1 - a)), (int)(back.B * a + under.B * (1 - a)));
        }

        internal static Z.Fill ToFill(Color color)
        {
            return color.A == 0 ? new Z.Fill() : new Z.Fill(color);
        }

        internal static Z.FontSpec ToFontSpec(Font font, Color color)
        {
            Z.FontSpec spec = new Z.FontSpec(font.FontFamily.Name, font.SizeInPoints, color, font.Bold, font.Italic, font.Underline);
            spec.Border.IsVisible = false;
            spec.Fill = new Z.Fill();
            return spec;
        }

        internal static Z.SymbolType ToSymbol(MarkerStyle style)
        {
            return style == MarkerStyle.Circle ? Z.SymbolType.Circle : style == MarkerStyle.Diamond ? Z.SymbolType.Diamond : Z.SymbolType.None;
        }
    }
}

// Stand-in for DevExpress.XtraCharts, which no registry serves. A ChartControl paints its line series with
// GDI+ on an XY diagram: one primary and any number of secondary Y axes, each with its range, title and colour.
// Every change to the chart model bumps a version number; the control repaints when it sees a new version.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line }
    public enum ScaleType { Qualitative, Numerical }

    /// <summary>Counts changes to any chart object, so that controls know when to repaint.</summary>
    public static class ChartModel
    {
        static int version;
        public static int Version { get { return version; } }
        internal static void Touch() { Interlocked.Increment(ref version); }
    }

    public class Range
    {
        bool auto = true, alwaysShowZeroLevel = true, autoSideMargins = true;
        object min, max;
        double sideMargins;

        public bool Auto { get { return auto; } set { auto = value; ChartModel.Touch(); } }
        public object MinValue { get { return min; } set { min = value; auto = false; ChartModel.Touch(); } }
        public object MaxValue { get { return max; } set { max = value; auto = false; ChartModel.Touch(); } }
        public bool AlwaysShowZeroLevel { get { return alwaysShowZeroLevel; } set { alwaysShowZeroLevel = value; ChartModel.Touch(); } }
        public bool AutoSideMargins { get { return autoSideMargins; } set { autoSideMargins = value; ChartModel.Touch(); } }
        public double SideMarginsValue { get { return sideMargins; } set { sideMargins = value; autoSideMargins = false; ChartModel.Touch(); } }

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            min = minValue; max = maxValue; auto = false;
            ChartModel.Touch();
        }

        internal bool Fixed(out double lo, out double hi)
        {
            lo = hi = 0;
            return !auto && min != null && max != null && ChartControl.TryNumber(min, out lo) && ChartControl.TryNumber(max, out hi) && hi > lo;
        }
    }

    public class AxisTitle
    {
        string text = "";
        Color textColor = Color.Black;
        DefaultBoolean visibility = DefaultBoolean.Default;
        public string Text { get { return text; } set { text = value ?? ""; ChartModel.Touch(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; ChartModel.Touch(); } }
        public DefaultBoolean Visibility { get { return visibility; } set { visibility = value; ChartModel.Touch(); } }
        /// <summary>
        /// This stub never reads Alignment and always draws titles centred, whereas DevExpress
        /// places the axis title according to it.
        /// </summary>
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        internal bool Shown { get { return visibility == DefaultBoolean.True && text.Length > 0; } }
    }

    public class AxisLabel
    {
        Color textColor = Color.Black;
        public Color TextColor { get { return textColor; } set { textColor = value; ChartModel.Touch(); } }
    }

    public class AxisBase
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();

        /// <summary>The visual range if fixed, else the whole range if fixed, else the data with the side margins.</summary>
        internal void Limits(IEnumerable<double> data, out double lo, out double hi)
        {
            if (VisualRange.Fixed(out lo, out hi) || WholeRange.Fixed(out lo, out hi)) return;
            var values = data.ToList();
            if (this is AxisY && WholeRange.AlwaysShowZeroLevel) values.Add(0);
            if (values.Count == 0) { lo = 0; hi = 10; return; }
            lo = values.Min(); hi = values.Max();
            double margin = WholeRange.AutoSideMargins ? (hi - lo) * 0.05 : WholeRange.SideMarginsValue;
            lo -= margin; hi += margin;
            if (hi <= lo) { lo -= 1; hi += 1; }
        }
    }

    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class SecondaryAxisY : AxisY { }

    public class SecondaryAxisYCollection
    {
        readonly List<SecondaryAxisY> axes = new List<SecondaryAxisY>();
        public SecondaryAxisY this[int index] { get { return axes[index]; } }
        public int Add(SecondaryAxisY axis) { axes.Add(axis); ChartModel.Touch(); return axes.Count - 1; }
        public void Remove(SecondaryAxisY axis) { axes.Remove(axis); ChartModel.Touch(); }
        internal List<SecondaryAxisY> ToList() { return axes.ToList(); }
    }

    public class XYDiagramPane
    {
        Color backColor = Color.White;
        public Color BackColor { get { return backColor; } set { backColor = value; ChartModel.Touch(); } }
    }

    public class Diagram { }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        /// <summary>
        /// These four flags are only stored, and this stub offers no scrolling or zooming; in
        /// DevExpress they enable scrolling and zooming of the diagram axes.
        /// </summary>
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public class SeriesViewBase
    {
        Color color;
        public Color Color { get { return color; } set { color = value; ChartModel.Touch(); } }
    }

    public class LineSeriesView : SeriesViewBase
    {
        AxisY axisY;
        /// <summary>The Y axis the series is drawn against; null means the primary axis.</summary>
        public AxisY AxisY { get { return axisY; } set { axisY = value; ChartModel.Touch(); } }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection
    {
        readonly List<SeriesPoint> points = new List<SeriesPoint>();
        public int Count { get { lock (points) return points.Count; } }
        public SeriesPoint this[int index] { get { lock (points) return points[index]; } }
        public int Add(SeriesPoint point) { lock (points) points.Add(point); ChartModel.Touch(); return Count - 1; }
        public void RemoveAt(int index) { lock (points) points.RemoveAt(index); ChartModel.Touch(); }
        public void Clear() { lock (points) points.Clear(); ChartModel.Touch(); }
        internal SeriesPoint[] ToArray() { lock (points) return points.ToArray(); }
    }

    public class Series
    {
        /// <summary>
        /// This stub ignores viewType and always uses a LineSeriesView, whereas DevExpress creates
        /// the view that matches the given type.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        /// <summary>
        /// This stub only stores the scale types. An argument that converts to a number is placed
        /// by its value and any other argument by its index. DevExpress's Qualitative scale instead
        /// spaces arguments evenly as categories.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesViewBase View { get; } = new LineSeriesView();
    }

    public class SeriesCollection
    {
        readonly List<Series> series = new List<Series>();
        public int Count { get { lock (series) return series.Count; } }
        public Series this[int index] { get { lock (series) return series[index]; } }
        public Series this[string name] { get { lock (series) return series.FirstOrDefault(s => s.Name == name); } }
        public int Add(Series s) { lock (series) series.Add(s); ChartModel.Touch(); return Count - 1; }
        public void Remove(Series s) { lock (series) series.Remove(s); ChartModel.Touch(); }
        internal Series[] ToArray() { lock (series) return series.ToArray(); }
    }

    /// <summary>Paints the series of its Diagram (an XYDiagram) as lines.</summary>
    public class ChartControl : Control
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod };
        Diagram diagram = new XYDiagram();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        int shownVersion = -1;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            timer.Tick += (s, e) => { if (shownVersion != ChartModel.Version) Invalidate(); };
        }

        public Diagram Diagram { get { return diagram; } set { diagram = value; ChartModel.Touch(); } }
        public SeriesCollection Series { get; } = new SeriesCollection();

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); timer.Start(); }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }

        internal static bool TryNumber(object o, out double d)
        {
            d = 0;
            if (o == null) return false;
            try { d = Convert.ToDouble(o, CultureInfo.InvariantCulture); return true; }
            catch { return false; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            shownVersion = ChartModel.Version;
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            var xy = diagram as XYDiagram;
            if (xy == null) return;
            Series[] all = Series.ToArray();
            var points = all.ToDictionary(s => s, s => s.Points.ToArray());
            List<SecondaryAxisY> secondaries = xy.SecondaryAxesY.ToList();
            Func<Series, AxisY> axisOf = s => (s.View as LineSeriesView)?.AxisY is SecondaryAxisY sec && secondaries.Contains(sec) ? sec : xy.AxisY;
            Func<SeriesPoint, int, double> argOf = (p, i) => TryNumber(p.Argument, out double d) ? d : i;

            // Plot area: primary axis labels and title on the left, one band per secondary axis on the right.
            const int band = 60;
            int left = band + (xy.AxisY.Title.Shown ? 18 : 0);
            int right = 12 + secondaries.Sum(a => band + (a.Title.Shown ? 18 : 0));
            int bottom = 24 + (xy.AxisX.Title.Shown ? 18 : 0);
            var plot = new Rectangle(left, 10, Math.Max(10, ClientSize.Width - left - right), Math.Max(10, ClientSize.Height - 10 - bottom));
            using (var b = new SolidBrush(xy.DefaultPane.BackColor)) g.FillRectangle(b, plot);

            xy.AxisX.Limits(all.SelectMany(s => points[s].Select(argOf)), out double x0, out double x1);
            Func<double, float> px = v => (float)(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
            var font = Font;
            using (var grid = new Pen(Color.Gainsboro))
            {
                foreach (double t in Ticks(x0, x1))
                {
                    float x = px(t);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    DrawText(g, Label(t), font, xy.AxisX.Label.TextColor, x, plot.Bottom + 3, StringAlignment.Center, StringAlignment.Near);
                }
                if (xy.AxisX.Title.Shown)
                    DrawText(g, xy.AxisX.Title.Text, font, xy.AxisX.Title.TextColor, plot.Left + plot.Width / 2f, plot.Bottom + 22, StringAlignment.Center, StringAlignment.Near);

                int axisRight = plot.Right;
                var axes = new List<AxisY> { xy.AxisY };
                axes.AddRange(secondaries);
                foreach (AxisY axis in axes)
                {
                    AxisY a = axis;
                    Series[] mine = all.Where(s => axisOf(s) == a).ToArray();
                    a.Limits(mine.SelectMany(s => points[s].Where(p => p.Values.Length > 0).Select(p => p.Values[0])), out double y0, out double y1);
                    Func<double, float> py = v => (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);
                    bool primary = a == xy.AxisY;
                    float ax = primary ? plot.Left : axisRight;
                    using (var pen = new Pen(a.Label.TextColor)) g.DrawLine(pen, ax, plot.Top, ax, plot.Bottom);
                    foreach (double t in Ticks(y0, y1))
                    {
                        float y = py(t);
                        if (primary) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                        DrawText(g, Label(t), font, a.Label.TextColor, primary ? ax - 3 : ax + 3, y, primary ? StringAlignment.Far : StringAlignment.Near, StringAlignment.Center);
                    }
                    if (a.Title.Shown)
                    {
                        var state = g.Save();
                        g.TranslateTransform(primary ? 4 : ax + band, plot.Top + plot.Height / 2f);
                        g.RotateTransform(-90);
                        DrawText(g, a.Title.Text, font, a.Title.TextColor, 0, 0, StringAlignment.Center, StringAlignment.Near);
                        g.Restore(state);
                    }
                    if (!primary) axisRight += band + (a.Title.Shown ? 18 : 0);

                    // The lines of the series drawn against this axis.
                    var clip = g.Clip;
                    g.SetClip(plot);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    foreach (Series s in mine)
                    {
                        var pts = points[s].Select((p, i) => new PointF(px(argOf(p, i)), py(p.Values.Length > 0 ? p.Values[0] : 0))).ToArray();
                        Color c = s.View.Color.IsEmpty ? palette[Array.IndexOf(all, s) % palette.Length] : s.View.Color;
                        using (var pen = new Pen(c, 1.5f))
                            if (pts.Length > 1) g.DrawLines(pen, pts);
                            else if (pts.Length == 1) g.DrawEllipse(pen, pts[0].X - 1, pts[0].Y - 1, 2, 2);
                    }
                    g.SmoothingMode = SmoothingMode.None;
                    g.Clip = clip;
                }
                g.DrawRectangle(Pens.DimGray, plot);
            }
        }

        static IEnumerable<double> Ticks(double lo, double hi)
        {
            double raw = (hi - lo) / 6, mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = new[] { 1, 2, 5, 10 }.Select(m => m * mag).First(s => s >= raw);
            for (double t = Math.Ceiling(lo / step) * step; t <= hi + step * 1e-9; t += step) yield return Math.Abs(t) < step * 1e-9 ? 0 : t;
        }

        static string Label(double v) { return v.ToString("0.###", CultureInfo.InvariantCulture); }

        static void DrawText(Graphics g, string text, Font font, Color color, float x, float y, StringAlignment h, StringAlignment v)
        {
            using (var b = new SolidBrush(color))
            using (var f = new StringFormat { Alignment = h, LineAlignment = v })
                g.DrawString(text, font, b, x, y, f);
        }
    }
}

// Stand-in for the Chart of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException: only what the editor calls. It paints each line series of the first
// chart area inside the axis ranges, over a grid at the axis intervals.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public enum SeriesChartType { Point, Line }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(Invalidate);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            // Only ChartAreas[0] is painted, and each series' ChartArea name is ignored. Legends
            // and axis labels are never drawn here, unlike the library, which draws both.
            ChartArea area = ChartAreas[0];
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var back = new SolidBrush(area.BackColor)) g.FillRectangle(back, r);

            Func<double, float> toX = x => (float)(r.Left + (x - area.AxisX.Minimum) * r.Width / (area.AxisX.Maximum - area.AxisX.Minimum));
            Func<double, float> toY = y => (float)(r.Bottom - (y - area.AxisY.Minimum) * r.Height / (area.AxisY.Maximum - area.AxisY.Minimum));
            using (var pen = new Pen(area.AxisX.MajorGrid.LineColor) { DashStyle = DashStyleOf(area.AxisX.MajorGrid.LineDashStyle) })
                for (double x = area.AxisX.Minimum; area.AxisX.Interval > 0 && x <= area.AxisX.Maximum; x += area.AxisX.Interval)
                    g.DrawLine(pen, toX(x), r.Top, toX(x), r.Bottom);
            using (var pen = new Pen(area.AxisY.MajorGrid.LineColor) { DashStyle = DashStyleOf(area.AxisY.MajorGrid.LineDashStyle) })
                for (double y = area.AxisY.Minimum; area.AxisY.Interval > 0 && y <= area.AxisY.Maximum; y += area.AxisY.Interval)
                    g.DrawLine(pen, r.Left, toY(y), r.Right, toY(y));

            g.SetClip(r);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Point series are skipped and every line is drawn in SteelBlue. The library draws
            // point markers and colors each series from its palette.
            foreach (Series s in Series.Where(s => s.ChartType == SeriesChartType.Line && s.Points.Count > 1))
            {
                using (var pen = new Pen(Color.SteelBlue, s.BorderWidth))
                    g.DrawLines(pen, s.Points.Select(p => new PointF(toX(p.XValue), toY(p.YValues[0]))).ToArray());
            }
        }

        private static DashStyle DashStyleOf(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash: return DashStyle.Dash;
                case ChartDashStyle.DashDot: return DashStyle.DashDot;
                case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot;
                case ChartDashStyle.Dot: return DashStyle.Dot;
                default: return DashStyle.Solid;
            }
        }
    }

    public class ChartArea
    {
        public ChartArea() { }

        public ChartArea(string name) { Name = name; }

        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
    }

    public class Axis
    {
        /// <summary>
        /// These defaults differ from the library, where Minimum and Maximum default to NaN and are
        /// set from the data. There an Interval of 0 means an automatic interval, while here it
        /// draws no grid lines.
        /// </summary>
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
        public double Interval { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Action changed;

        internal SeriesCollection(Action changed) { this.changed = changed; }

        public Series this[string name] => this.First(s => s.Name == name);

        public Series Add(string name)
        {
            var s = new Series { Name = name };
            Add(s);
            return s;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Changed = changed;
            base.InsertItem(index, item);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Point;
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed = () => { };

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }
}

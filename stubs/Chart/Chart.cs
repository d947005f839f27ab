// STAND-IN for System.Windows.Forms.DataVisualization.Charting, the .NET Framework chart
// control (assembly System.Windows.Forms.DataVisualization). It is not that library: it is a
// stand-in built where the real one is missing or unfinished (Mono, whose copy throws
// NotImplementedException from BeginInit, ChartAreas.Add, Series.Add, Points.Clear and
// Points.AddXY, leaves Legends and the axes null and draws nothing).
// It holds only the types and members the Graph window calls. Each chart shows its first chart
// area: every series is drawn as a line against the X axis and the Y or Y2 axis, using the axis
// minimum, maximum, interval and title that were set (auto range where none was set), with a
// legend when one is enabled. The drawing is done by ZedGraph (a GraphPane drawn in OnPaint).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line = 3,
    }

    public enum AxisType
    {
        Primary = 0,
        Secondary = 1,
    }

    public enum TextOrientation
    {
        Auto = 0,
        Rotated90 = 1,
        Rotated270 = 2,
        Horizontal = 3,
        Stacked = 4,
    }

    /// <summary>The chart control. Draws its first chart area with ZedGraph.</summary>
    public class Chart : System.Windows.Forms.Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void Changed()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn, and every series goes into it whatever its
            // ChartArea name says. The .NET chart draws each area and puts each series in the area
            // it names.
            ChartArea area = ChartAreas[0];

            var pane = new GraphPane(new RectangleF(0, 0, Width, Height), "", "", "");
            pane.Title.IsVisible = false;
            pane.IsFontsScaled = false;
            pane.Border.IsVisible = false;
            pane.Fill = new Fill(BackColor);
            pane.Chart.Fill = new Fill(Color.White);

            bool anyY2 = false;
            foreach (Series s in Series)
            {
                var list = new PointPairList();
                foreach (DataPoint p in s.Points)
                    list.Add(p.XValue, p.YValues[0]);
                // A series with no colour set gets this one fixed colour in this stub, so several
                // such series look alike. The .NET chart gives each such series a different colour
                // from its palette.
                Color color = s.Color.IsEmpty ? Color.FromArgb(65, 140, 240) : s.Color;
                LineItem curve = pane.AddCurve(s.Name, list, color, SymbolType.None);
                curve.Line.Width = 1;
                if (s.YAxisType == AxisType.Secondary)
                {
                    curve.IsY2Axis = true;
                    anyY2 = true;
                }
            }

            ApplyAxis(area.AxisX, pane.XAxis);
            ApplyAxis(area.AxisY, pane.YAxis);
            ApplyAxis(area.AxisY2, pane.Y2Axis);
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = anyY2;

            bool legend = false;
            foreach (Legend l in Legends)
                legend |= l.Enabled;
            // The legend shows at the right whenever any legend is enabled. Alignment,
            // DockedToChartArea and each series' Legend name are not read here, whereas the .NET
            // chart places each legend by them.
            pane.Legend.IsVisible = legend;
            pane.Legend.Position = LegendPos.Right;
            pane.Legend.FontSpec.Size = 8;

            pane.AxisChange(e.Graphics);
            pane.Draw(e.Graphics);
        }

        private static void ApplyAxis(Axis axis, ZedGraph.Axis z)
        {
            if (!double.IsNaN(axis.Minimum))
                z.Scale.Min = axis.Minimum;
            if (!double.IsNaN(axis.Maximum))
                z.Scale.Max = axis.Maximum;
            if (axis.Interval > 0)
                z.Scale.MajorStep = axis.Interval;
            z.Scale.MagAuto = false;
            z.Scale.Mag = 0;
            z.Scale.FontSpec.Size = 8;
            z.MajorTic.IsOpposite = false;
            z.MinorTic.IsAllTics = false;

            string title = axis.Title;
            if (axis.TextOrientation == TextOrientation.Stacked)
            {
                // One character a line, upright.
                title = string.Join("\n", title.ToCharArray());
                z.Title.FontSpec.Angle = (z is YAxis) ? 90 : -90;
            }
            z.Title.Text = title;
            z.Title.FontSpec.Size = 8;
            z.Title.FontSpec.IsBold = false;
            z.Title.FontSpec.FontColor = axis.TitleForeColor;
        }
    }

    /// <summary>An element that repaints its chart when it changes.</summary>
    public abstract class ChartElement
    {
        internal Chart chart;

        internal void Changed()
        {
            chart?.Changed();
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart _chart;

        internal ChartElementCollection(Chart chart)
        {
            _chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.chart = _chart;
            _chart.Changed();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].chart = null;
            base.SetItem(index, item);
            item.chart = _chart;
            _chart.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].chart = null;
            base.RemoveItem(index);
            _chart.Changed();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.chart = null;
            base.ClearItems();
            _chart.Changed();
        }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : ChartElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class ChartArea : ChartElement
    {
        private string _name = "";

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public string Name { get { return _name; } set { _name = value; Changed(); } }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
    }

    public class Axis
    {
        private readonly ChartArea _area;
        private double _minimum = double.NaN;
        private double _maximum = double.NaN;
        private double _interval;
        private string _title = "";
        private TextOrientation _textOrientation = TextOrientation.Auto;
        private Color _titleForeColor = Color.Black;

        internal Axis(ChartArea area)
        {
            _area = area;
        }

        /// <summary>NaN until set: the range is then chosen from the data.</summary>
        public double Minimum { get { return _minimum; } set { _minimum = value; _area.Changed(); } }
        public double Maximum { get { return _maximum; } set { _maximum = value; _area.Changed(); } }
        /// <summary>0 until set: the step is then chosen from the range.</summary>
        public double Interval { get { return _interval; } set { _interval = value; _area.Changed(); } }
        public string Title { get { return _title; } set { _title = value ?? ""; _area.Changed(); } }
        public TextOrientation TextOrientation { get { return _textOrientation; } set { _textOrientation = value; _area.Changed(); } }
        public Color TitleForeColor { get { return _titleForeColor; } set { _titleForeColor = value; _area.Changed(); } }
    }

    public class Legend : ChartElement
    {
        private string _name = "";
        private string _dockedToChartArea = "NotSet";
        private StringAlignment _alignment = StringAlignment.Near;
        private bool _enabled = true;

        public string Name { get { return _name; } set { _name = value; Changed(); } }
        public string DockedToChartArea { get { return _dockedToChartArea; } set { _dockedToChartArea = value; Changed(); } }
        public StringAlignment Alignment { get { return _alignment; } set { _alignment = value; Changed(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed(); } }
    }

    public class Series : ChartElement
    {
        private string _name = "";
        private SeriesChartType _chartType = SeriesChartType.Line;
        private Color _color = Color.Empty;
        private AxisType _yAxisType = AxisType.Primary;
        private string _chartArea = "";
        private string _legend = "";

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get { return _name; } set { _name = value; Changed(); } }
        /// <summary>Only Line is drawn.</summary>
        public SeriesChartType ChartType { get { return _chartType; } set { _chartType = value; Changed(); } }
        public Color Color { get { return _color; } set { _color = value; Changed(); } }
        public AxisType YAxisType { get { return _yAxisType; } set { _yAxisType = value; Changed(); } }
        public string ChartArea { get { return _chartArea; } set { _chartArea = value; Changed(); } }
        public string Legend { get { return _legend; } set { _legend = value; Changed(); } }
        public DataPointCollection Points { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            _series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Changed();
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }
}

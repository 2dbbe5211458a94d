// Stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono's copy throws
// NotImplementedException): only the members the parts call. A chart keeps its areas, legends and
// series; it paints each series' points as one line of text (label: value) a point.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }
    public enum AntiAliasingStyles { None, Text, Graphics, All }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendItemOrder { Auto, ReversedSeriesOrder, SameAsSeriesOrder }
    public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

    /// <summary>
    /// A list of named chart elements, found by position or by name.
    /// </summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        internal event Action<T> Inserted;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Inserted?.Invoke(item);
        }

        public T this[string name] => this.FirstOrDefault(x => x.Name == name) ?? throw new ArgumentException($"'{name}' is not in the collection.");

        /// <summary>
        /// Adds a new element of that name and returns it.
        /// </summary>
        public T Add(string name)
        {
            // The name is not checked for uniqueness here; the real chart's collection throws
            // ArgumentException for a name already in use.
            var item = new T { Name = name };
            Add(item);
            return item;
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; } = string.Empty;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        /// <summary>
        /// Every Grid starts enabled here, including the minor grid and both tick marks, whereas
        /// the real chart leaves the minor grid and minor tick marks off by default.
        /// </summary>
        public Grid MinorGrid { get; } = new Grid();
        public Grid MajorGrid { get; set; } = new Grid();
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
        public double Interval { get; set; }
        public bool IsInterlaced { get; set; }
        public Color InterlacedColor { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
        public Font Font { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid
    {
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public int ItemColumnSpacing { get; set; }
        public int TextWrapThreshold { get; set; }
        public Color ForeColor { get; set; }
        public LegendItemOrder LegendItemOrder { get; set; }
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public bool IsTextAutoFit { get; set; } = true;
        public ElementPosition Position { get; set; } = new ElementPosition();
        public StringAlignment TitleAlignment { get; set; }
        public Font TitleFont { get; set; }
    }

    public class SmartLabelStyle
    {
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> _custom = new Dictionary<string, string>();

        public Series() { }
        public Series(string name) { Name = name; }
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Font Font { get; set; }
        public string LegendText { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string LabelToolTip { get; set; } = string.Empty;
        public Color Color { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public ChartDashStyle LabelBorderDashStyle { get; set; }
        public int MarkerBorderWidth { get; set; } = 1;
        public SmartLabelStyle SmartLabelStyle { get; set; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();

        /// <summary>
        /// A custom property of the series (e.g. "PieLabelStyle").
        /// </summary>
        public string this[string name]
        {
            get => _custom.TryGetValue(name, out var value) ? value : string.Empty;
            set => _custom[name] = value;
        }
    }

    public class DataPoint
    {
        public DataPoint() { }
        /// <summary>
        /// Here x becomes the point's AxisLabel text, for example 3.0 gives "3". The real DataPoint
        /// keeps x as its numeric XValue, and this class has no XValue at all.
        /// </summary>
        public DataPoint(double xValue, double yValue) { AxisLabel = Convert.ToString(xValue); YValues = new[] { yValue }; }

        public string AxisLabel { get; set; } = string.Empty;
        public double[] YValues { get; set; } = new double[0];
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Raised when points are added or cleared: the chart paints them again.
        /// </summary>
        internal event EventHandler Changed;

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Adds a point: x becomes its label, the y values its values. Returns its position.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            // Every x, numeric or not, is stored only as label text, so points have no numeric x
            // positions. Null y values become 0, and a null y array gives no values.
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = (yValue ?? new object[0]).Select(y => Convert.ToDouble(y ?? 0)).ToArray() });
            return Count - 1;
        }

        /// <summary>
        /// Replaces the points by one a x value, each with the y values at its position.
        /// </summary>
        public void DataBindXY(System.Collections.IEnumerable xValue, params System.Collections.IEnumerable[] yValues)
        {
            Clear();
            var ys = yValues.Select(y => y.Cast<object>().ToList()).ToList();
            var i = 0;
            foreach (var x in xValue)
            {
                AddXY(x, ys.Select(y => i < y.Count ? y[i] : null).ToArray());
                i++;
            }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public AntiAliasingStyles AntiAliasing { get; set; } = AntiAliasingStyles.All;
        /// <summary>
        /// The palette defaults to None here; the real chart defaults to BrightPastel.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            DoubleBuffered = true;
            // A series' points are painted again when they change, as by the real chart.
            Series.Inserted += series => { series.Points.Changed += (s, e) => Invalidate(); Invalidate(); };
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// The series keep their own points: binding shows them again.
        /// </summary>
        public void DataBind()
        {
            // There is no DataSource to read here, so binding only repaints the points the series
            // already hold. The real DataBind fills series from the chart's DataSource.
            Invalidate();
        }

        /// <summary>
        /// Saves the chart as painted to an image file.
        /// </summary>
        public void SaveImage(string imageFileName, Drawing.Imaging.ImageFormat format)
        {
            using (var image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
                image.Save(imageFileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 2;
            using (var brush = new SolidBrush(ForeColor))
                foreach (var series in Series)
                    foreach (var point in series.Points)
                    {
                        // Each point is drawn as one text line, such as "Sales Jan: 5, 7", rather
                        // than as a plotted chart of the series' ChartType. Style, colour, area
                        // and legend settings are never used.
                        e.Graphics.DrawString($"{series.Name} {point.AxisLabel}: {string.Join(", ", point.YValues)}", Font, brush, 2, y);
                        y += Font.GetHeight(e.Graphics);
                    }
        }
    }
}

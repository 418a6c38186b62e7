// Stands in for the chart elements of System.Windows.Forms.DataVisualization.Charting (Mono has only empty
// shells of them): areas, axes, legends, titles, series and points with the settings the program gives
// them. Chart draws from the series, points, titles and the few settings it needs; the rest are kept.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum ChartImageAlignmentStyle { TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Center }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum AreaAlignmentStyles { None, Position, PlotPosition, AxesView, Cursor, All }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum AxisArrowStyle { None, Triangle, SharpTriangle, Lines }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum LegendStyle { Column, Row, Table }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum SeriesChartType { Point, Line, Column, Bar, Pie }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }
    public enum LabelCalloutStyle { Underlined, Box, None }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, String, DateTime }
    public enum Docking { Top, Right, Bottom, Left }
    public enum StartFromZero { Auto, Yes, No }

    public class ChartNamedElement
    {
        public string Name { get; set; } = string.Empty;
    }

    // A list of elements that can also be found by name.
    public class NamedCollection<T> : List<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T item = Find(e => e.Name == name);
                if (item == null) throw new KeyNotFoundException(name);
                return item;
            }
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Area3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Color LineColor { get; set; } = Color.LightGray;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public string Format { get; set; } = string.Empty;
    }

    public class AxisScaleBreakStyle
    {
        public StartFromZero StartFromZero { get; set; }
        public Color LineColor { get; set; }
    }

    public class StripLine { }

    public class Axis
    {
        public double Crossing { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public List<StripLine> StripLines { get; } = new List<StripLine>();
        public AxisArrowStyle ArrowStyle { get; set; }
        public Color InterlacedColor { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public Area3DStyle Area3DStyle { get; } = new Area3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; }
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public ElementPosition Position { get; } = new ElementPosition();
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
        public bool IsEquallySpacedItems { get; set; }
        public bool IsTextAutoFit { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public float MaximumAutoSize { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class DataPointCustomProperties : ChartNamedElement
    {
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; }
        public Color Color { get; set; }
        public string CustomProperties { get; set; } = string.Empty;
        public Font Font { get; set; }
        public string Label { get; set; } = string.Empty;
        public string LegendText { get; set; } = string.Empty;
        public int MarkerBorderWidth { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public string ToolTip { get; set; } = string.Empty;
        public string AxisLabel { get; set; } = string.Empty;
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new double[] { y }; }
        public DataPoint(double x, string y) { XValue = x; YValues = Array.ConvertAll(y.Split(','), v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)); }
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[] { 0 };
    }

    public class DataPointCollection : List<DataPoint>
    {
        // Tells the charts that points were added (the real chart redraws when its data changes).
        internal static event EventHandler Changed;
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }

        // A point named x (its axis label) with the values y (empty values count as 0).
        public DataPoint AddXY(object x, params object[] y)
        {
            double[] values = new double[y.Length];
            for (int i = 0; i < y.Length; i++)
                values[i] = y[i] == null || y[i] == DBNull.Value ? 0 : Convert.ToDouble(y[i]);
            DataPoint point = new DataPoint { AxisLabel = Convert.ToString(x), YValues = values };
            Add(point);
            Changed?.Invoke(this, EventArgs.Empty);
            return point;
        }
    }

    public class SmartLabelStyle
    {
        public LabelCalloutStyle CalloutStyle { get; set; }
        public double MaxMovingDistance { get; set; }
        public double MinMovingDistance { get; set; }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string ChartArea { get; set; } = string.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
        public string Legend { get; set; } = string.Empty;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }

    public class BorderSkin
    {
        public int BorderWidth { get; set; }
    }
}

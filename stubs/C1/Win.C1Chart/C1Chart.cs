// Stands in for the ComponentOne chart (C1.Win.C1Chart.C1Chart): keeps its groups, series, axes and labels, and shows the series' points as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum ColorGeneration { Standard, Apex, Aspect, Civic, Concourse, Equity, Flow, Foundry, GrayScale, Median, Metro, Module, Office, Opulent, Oriel, Origin, Paper, Solstice, Technic, Trek, Urban, Verve }
    public enum TickLabelsEnum { None, NextToAxis, High, Low }
    public enum TickMarksEnum { None, Cross, Inside, Outside }
    public enum LabelCompassEnum { North, South, East, West, NorthEast, NorthWest, SouthEast, SouthWest, Auto }
    public enum CompassEnum { North, South, East, West }
    public enum AttachMethodEnum { Coordinate, DataCoordinate, DataIndex }
    public enum Chart2DTypeEnum { XYPlot, Bar, Pie, Area }
    public enum LinePatternEnum { None, Solid, Dash, Dot, DashDot }
    public enum AnnotationMethodEnum { Values, ValueLabels }
    public enum BorderStyleEnum { None, Solid, Dashed, Dotted }

    public class Border
    {
        public BorderStyleEnum BorderStyle { get; set; }
    }

    public class Style
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Border Border { get; } = new Border();
        public RotationEnum Rotation { get; set; }
        public bool Autowrap { get; set; }
    }

    /// <summary>A series' values: read and written by point index, or bound to a data field.</summary>
    public class ChartDataArray
    {
        internal object[] values = new object[0];
        public string DataField { get; set; }
        public int Length { get { return values.Length; } set { Array.Resize(ref values, value); } }
        public object this[int index] { get { return values[index]; } set { values[index] = value; } }
    }

    /// <summary>The points of a series, X and Y side by side.</summary>
    public class PointData
    {
        readonly ChartDataSeries series;
        internal PointData(ChartDataSeries series) { this.series = series; }
        public int Length { get { return series.Y.Length; } set { series.X.Length = value; series.Y.Length = value; } }
        public void CopyDataIn(object points)
        {
            PointF[] p = (PointF[])points;
            Length = p.Length;
            for (int i = 0; i < p.Length; i++) { series.X[i] = p[i].X; series.Y[i] = p[i].Y; }
        }
    }

    public class ChartDataSeries
    {
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
        public PointData PointData { get; }
        public string Label { get; set; }
        public string TooltipText { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public ChartDataSeries() { PointData = new PointData(this); }
    }

    public class ChartDataSeriesCollection : Collection<ChartDataSeries>
    {
        public ChartDataSeries AddNewSeries() { ChartDataSeries s = new ChartDataSeries(); Add(s); return s; }
    }

    public class LineStyle
    {
        public LinePatternEnum Pattern { get; set; }
    }

    public class ChartData
    {
        public ChartDataSeries this[int index] { get { return SeriesList[index]; } }
        public ChartDataSeriesCollection SeriesList { get; } = new ChartDataSeriesCollection();
    }

    public class ChartGroup
    {
        public ChartData ChartData { get; } = new ChartData();
        public Chart2DTypeEnum ChartType { get; set; }
        public bool Stacked { get; set; }
    }

    public class GridLines
    {
        public bool Visible { get; set; }
        public Color Color { get; set; }
        public LinePatternEnum Pattern { get; set; }
    }

    public class ValueLabelsCollection : CollectionBase
    {
        public void Add(object value, string text) { List.Add(new KeyValuePair<object, string>(value, text)); }
    }

    public class Axis
    {
        public string Text { get; set; }
        public TickLabelsEnum TickLabels { get; set; }
        public TickMarksEnum TickMinor { get; set; }
        public bool AnnoVerticalText { get; set; }
        public AnnotationMethodEnum AnnoMethod { get; set; }
        public GridLines GridMajor { get; } = new GridLines();
        public ValueLabelsCollection ValueLabels { get; } = new ValueLabelsCollection();
    }

    public class Area
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool Inverted { get; set; }
    }

    public class Title
    {
        public string Text { get; set; }
        public Style Style { get; } = new Style();
    }

    public class Legend
    {
        public bool Visible { get; set; }
        public CompassEnum Compass { get; set; }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    public class Label
    {
        public string Text { get; set; }
        public string TooltipText { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public int Offset { get; set; }
        public bool Connected { get; set; }
        public bool Visible { get; set; }
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; } = new AttachMethodData();
        public Style Style { get; } = new Style();
    }

    public class LabelsCollection : Collection<Label>
    {
        public Label AddNewLabel() { Label l = new Label(); Add(l); return l; }
    }

    public class ChartLabels
    {
        public Style DefaultLabelStyle { get; } = new Style();
        public LabelsCollection LabelsCollection { get; } = new LabelsCollection();
    }

    public class ChartToolTip
    {
        public bool Enabled { get; set; }
    }

    public delegate void ShowTooltipEventHandler(object sender, ShowTooltipEventArgs e);
    public class ShowTooltipEventArgs : EventArgs
    {
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
        public string TooltipText { get; set; }
    }

    /// <summary>The chart: two groups, the first holding one series to start with, as the screens expect
    /// of a chart laid out in the designer. It paints each series' label and points as text.</summary>
    public class C1Chart : Control, ISupportInitialize
    {
        public List<ChartGroup> ChartGroups { get; } = new List<ChartGroup> { new ChartGroup(), new ChartGroup() };
        public Area ChartArea { get; } = new Area();
        public ChartLabels ChartLabels { get; } = new ChartLabels();
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public ChartToolTip ToolTip { get; } = new ChartToolTip();
        public ColorGeneration ColorGeneration { get; set; }
        /// <summary>
        /// DataSource and PropBag are only stored here: setting DataSource binds no series to data,
        /// and setting PropBag loads no saved layout, as both do in the ComponentOne chart.
        /// </summary>
        public object DataSource { get; set; }
        public string PropBag { get; set; }
        /// <summary>
        /// ShowTooltip is never raised in this stub, and ToolTip.Enabled shows nothing; the
        /// ComponentOne chart raises it before it shows a tooltip over a data point.
        /// </summary>
        public event ShowTooltipEventHandler ShowTooltip;

        public C1Chart() { ChartGroups[0].ChartData.SeriesList.AddNewSeries(); SetStyle(ControlStyles.ResizeRedraw, true); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Paints the header and then each series' label and Y values as text, one series a line. X
        /// values, chart type, axes, labels, legend and colors are not drawn, unlike the
        /// ComponentOne chart, which plots them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(Header.Text)) lines.Add(Header.Text);
            foreach (ChartDataSeries s in ChartGroups.SelectMany(g => g.ChartData.SeriesList))
                lines.Add((s.Label ?? "") + ": " + string.Join(", ", s.Y.values.Select(v => Convert.ToString(v))));
            TextRenderer.DrawText(e.Graphics, string.Join(Environment.NewLine, lines), Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}

// Stands in for Dundas Chart's ChartArea and its parts (Axis, Label, Grid, TickMark, Cursor,
// AxisDataView, AxisScrollBar, StripLine) of Dundas Chart for Windows Forms: plain holders of what the
// callers set, with Dundas defaults; ChartRenderer draws from them.
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    public class ChartArea : INamedElement
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();

        /// <summary>Recalculates the axis scales: the stand-in scales afresh on every drawing, so there is nothing to keep.</summary>
        public void ReCalc() { }
    }

    public class Axis
    {
        internal static readonly Font DefaultFont = new Font("Microsoft Sans Serif", 8f);

        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = DefaultFont;
        /// <summary>Lowest value shown; NaN lets the data decide.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public DateTimeIntervalType IntervalType { get; set; }
        public bool StartFromZero { get; set; } = true;
        /// <summary>Leaves half a slot between the data and the ends of the axis.</summary>
        public bool Margin { get; set; } = true;
        public bool LabelsAutoFit { get; set; } = true;
        public Label LabelStyle { get; set; } = new Label();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisDataView View { get; } = new AxisDataView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();
    }

    /// <summary>Axis labels.</summary>
    public class Label
    {
        /// <summary>.NET format string for the label values; empty for the stand-in's own.</summary>
        public string Format { get; set; } = "";
        public int FontAngle { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class TickMark
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    /// <summary>The cursor and range selection along one axis; the stand-in offers no mouse selection, so none is ever made.</summary>
    public class Cursor
    {
        public bool UserEnabled { get; set; }
        public bool UserSelection { get; set; }
        public bool AutoScroll { get; set; } = true;
        public double Interval { get; set; } = 1;
        public double SelectionStart { get; set; } = double.NaN;
        public double SelectionEnd { get; set; } = double.NaN;
    }

    /// <summary>The visible range of an axis; the stand-in does not zoom, so the whole range is always shown.</summary>
    public class AxisDataView
    {
        public bool Zoomable { get; set; } = true;
        public void ZoomReset() { }
    }

    public class AxisScrollBar
    {
        public bool PositionInside { get; set; } = true;
    }

    /// <summary>A band or line across the plot at IntervalOffset, StripWidth wide (in axis values).</summary>
    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double StripWidth { get; set; }
        public DateTimeIntervalType StripWidthType { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderStyle { get; set; } = ChartDashStyle.Solid;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = Axis.DefaultFont;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Far;
        public StringAlignment TitleLineAlignment { get; set; } = StringAlignment.Near;
        public int TitleAngle { get; set; }
        public string ToolTip { get; set; } = "";
    }
}

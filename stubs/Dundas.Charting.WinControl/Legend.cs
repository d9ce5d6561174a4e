// Stands in for Dundas Chart's Legend, Title, ElementPosition and HitTestResult (Dundas Chart for
// Windows Forms): plain holders, with Dundas defaults.
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    public class Legend : INamedElement
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public LegendDocking Docking { get; set; } = LegendDocking.Right;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public bool DockInsideChartArea { get; set; } = true;
        public string DockToChartArea { get; set; } = "";
        public int TextWrapThreshold { get; set; } = 25;
        /// <summary>Where the legend goes, in percent of the chart; the stand-in lays legends out by Docking.</summary>
        public ElementPosition Position { get; set; }
    }

    /// <summary>Position and size of a chart element, in percent of the chart.</summary>
    public class ElementPosition
    {
        public ElementPosition(float x, float y, float width, float height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        internal float X { get; }
        internal float Y { get; }
        internal float Width { get; }
        internal float Height { get; }
    }

    public class Title
    {
        public string Text { get; set; } = "";
        internal Docking Docking { get; set; } = Docking.Top;
        internal Font Font { get; set; } = Axis.DefaultFont;
        internal Color Color { get; set; } = Color.Black;
    }

    /// <summary>What lies under a point of the chart.</summary>
    public class HitTestResult
    {
        internal HitTestResult(ChartElementType type, Series series)
        {
            ChartElementType = type;
            Series = series;
        }

        public ChartElementType ChartElementType { get; }
        /// <summary>The series of the data point or legend item hit; null for anything else.</summary>
        public Series Series { get; }
    }
}

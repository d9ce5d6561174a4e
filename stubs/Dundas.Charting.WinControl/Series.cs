// Stands in for Dundas Chart's Series, DataPoint, DataPointAttributes and DataPointCollection (Dundas
// Chart for Windows Forms): plain holders of the series and their points, with Dundas defaults.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    /// <summary>Appearance shared by a series, its points and its empty-point style.</summary>
    public class DataPointAttributes
    {
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderStyle { get; set; } = ChartDashStyle.Solid;
        public GradientType BackGradientType { get; set; }
        public Font Font { get; set; } = Axis.DefaultFont;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty;
        /// <summary>Tooltip text; the stand-in shows no tooltips.</summary>
        public string ToolTip { get; set; } = "";
        public string LegendText { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;
    }

    public class Series : DataPointAttributes, INamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }

        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public SeriesChartType Type { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "Default";
        public string Legend { get; set; } = "Default";
        public int ShadowOffset { get; set; }
        public AxisType YAxisType { get; set; }
        public ChartValueTypes XValueType { get; set; }
        public ChartValueTypes YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public DataPointAttributes EmptyPointStyle { get; } = new DataPointAttributes();
    }

    public class DataPoint : DataPointAttributes
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        /// <summary>Marks a point without a value; it is not drawn.</summary>
        public bool Empty { get; set; }
        /// <summary>Category text of a point added with a string X value (its XValue stays 0).</summary>
        internal string AxisLabel { get; set; } = "";
        /// <summary>Whether the X value was given as a DateTime (the axis then shows dates).</summary>
        internal bool XIsDate { get; set; }
    }

    public class DataPointCollection : IEnumerable<DataPoint>
    {
        private readonly List<DataPoint> _points = new List<DataPoint>();

        public DataPoint this[int index] { get { return _points[index]; } }
        public int Count { get { return _points.Count; } }
        public void Clear() { _points.Clear(); }

        internal void Add(DataPoint point) { _points.Add(point); }

        /// <summary>
        /// Adds a point and returns its index. A string X value becomes the point's category label
        /// (XValue 0); DateTime values, X or Y, are stored as OLE Automation dates.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string) point.AxisLabel = (string)xValue;
            else point.XValue = ToDouble(xValue);
            point.XIsDate = xValue is DateTime;
            point.YValues = Array.ConvertAll(yValue, ToDouble);
            _points.Add(point);
            return _points.Count - 1;
        }

        /// <summary>The non-empty point with the lowest first Y value, or null.</summary>
        public DataPoint FindMinValue()
        {
            DataPoint min = null;
            foreach (DataPoint p in _points)
                if (!p.Empty && (min == null || p.YValues[0] < min.YValues[0])) min = p;
            return min;
        }

        public IEnumerator<DataPoint> GetEnumerator() { return new List<DataPoint>(_points).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        private static double ToDouble(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToOADate();
            if (value is TimeSpan) return ((TimeSpan)value).TotalDays;
            return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

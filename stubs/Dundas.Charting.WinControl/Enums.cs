// Stands in for the enumerations of Dundas Chart for Windows Forms (namespace Dundas.Charting.WinControl),
// with the members the callers use (and the defaults the stand-in needs).
namespace Dundas.Charting.WinControl
{
    public enum SeriesChartType { Point, Bubble, Line, Spline, Bar, Column }

    /// <summary>All marker styles: 015 hands them out round-robin (Enum.GetValues).</summary>
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

    public enum ChartDashStyle { Dot, Solid }

    public enum GradientType { None, TopBottom, DiagonalLeft }

    public enum ChartValueTypes { Auto, DateTime, String, Time }

    public enum DateTimeIntervalType { Auto, Days, Weeks, Months }

    public enum AxisType { Primary, Secondary }

    public enum AxisEnabled { Auto, True, False }

    /// <summary>Right is the default.</summary>
    public enum LegendDocking { Top, Right, Bottom }

    public enum Docking { Top, Bottom }

    public enum LegendStyle { Table }

    public enum ChartColorPalette { Dundas }

    public enum ChartElementType { Nothing, DataPoint, DataPointLabel, LegendItem }

    public enum ChartImageFormat { Bmp }
}

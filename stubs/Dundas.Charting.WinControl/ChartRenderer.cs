// Part of the Dundas Chart for Windows Forms stand-in (no Dundas counterpart): draws a Chart plainly with
// System.Drawing: titles at the top, legends at their docking side, the visible chart areas stacked, each
// with its axes, grid, strip lines and series (columns and bars as columns, lines and splines as lines,
// points and bubbles as markers). It notes where each data point and legend item went, for HitTest.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Dundas.Charting.WinControl
{
    internal struct HitRegion
    {
        internal RectangleF Bounds;
        internal ChartElementType Type;
        internal Series Series;
    }

    internal static class ChartRenderer
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Crimson, Color.MediumPurple, Color.SaddleBrown,
            Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan, Color.Gold, Color.Navy
        };

        internal static void Draw(Chart chart, Graphics g, Rectangle bounds, List<HitRegion> hits)
        {
            hits = hits ?? new List<HitRegion>();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = new SolidBrush(chart.BackColor)) g.FillRectangle(back, bounds);
            RectangleF rest = RectangleF.Inflate(bounds, -4, -4);
            List<Series> all = chart.Series.ToList();
            Func<Series, Color> colorOf = s => s.Color.IsEmpty ? Palette[all.IndexOf(s) % Palette.Length] : s.Color;

            foreach (Title t in chart.Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                SizeF size = g.MeasureString(t.Text, t.Font, (int)rest.Width);
                // Only Bottom docking puts a title at the bottom here, and every other docking
                // value stacks it at the top, whereas Dundas can also dock titles at the left and
                // right.
                bool bottom = t.Docking == Docking.Bottom;
                RectangleF r = new RectangleF(rest.X, bottom ? rest.Bottom - size.Height : rest.Y, rest.Width, size.Height);
                using (Brush b = new SolidBrush(t.Color))
                using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(t.Text, t.Font, b, r, f);
                if (bottom) rest.Height -= size.Height; else { rest.Y += size.Height; rest.Height -= size.Height; }
            }

            foreach (Legend legend in chart.Legends.Where(l => l.Enabled))
            {
                List<Series> items = all.Where(s => s.Enabled && s.ShowInLegend && s.Legend == legend.Name).ToList();
                if (items.Count > 0) rest = DrawLegend(g, legend, items, colorOf, rest, hits);
            }

            List<ChartArea> areas = chart.ChartAreas.Where(a => a.Visible).ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                float h = rest.Height / areas.Count;
                List<Series> series = all.Where(s => s.Enabled && (s.ChartArea == areas[i].Name
                    || (i == 0 && !areas.Any(a => a.Name == s.ChartArea)))).ToList();
                DrawArea(g, areas[i], series, colorOf, new RectangleF(rest.X, rest.Y + i * h, rest.Width, h), hits);
            }
        }

        private static RectangleF DrawLegend(Graphics g, Legend legend, List<Series> items, Func<Series, Color> colorOf, RectangleF rest, List<HitRegion> hits)
        {
            Font font = Axis.DefaultFont;
            List<string> texts = items.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToList();
            float lineH = font.GetHeight(g) + 4;
            bool column = legend.Docking == LegendDocking.Right;
            float width = column ? texts.Max(t => g.MeasureString(t, font).Width) + 24 : rest.Width;
            // Rows (top, bottom) or one column (right) of colour swatch and text.
            List<RectangleF> cells = new List<RectangleF>();
            float x = 0, y = 0;
            foreach (string t in texts)
            {
                float w = g.MeasureString(t, font).Width + 24;
                if (!column && x > 0 && x + w > width) { x = 0; y += lineH; }
                cells.Add(new RectangleF(x, y, column ? width : w, lineH));
                if (column) y += lineH; else x += w;
            }
            float height = column ? rest.Height : y + lineH;
            // Any legend docking other than Top or Bottom draws the legend as one column on the
            // right, whereas Dundas honours left docking.
            RectangleF box = legend.Docking == LegendDocking.Top ? new RectangleF(rest.X, rest.Y, width, height)
                : legend.Docking == LegendDocking.Bottom ? new RectangleF(rest.X, rest.Bottom - height, width, height)
                : new RectangleF(rest.Right - width, rest.Y, width, height);
            for (int i = 0; i < items.Count; i++)
            {
                RectangleF cell = cells[i];
                cell.Offset(box.Location);
                using (Brush b = new SolidBrush(colorOf(items[i]))) g.FillRectangle(b, cell.X + 4, cell.Y + 3, 14, lineH - 6);
                g.DrawString(texts[i], font, Brushes.Black, cell.X + 22, cell.Y + 2);
                hits.Add(new HitRegion { Bounds = cell, Type = ChartElementType.LegendItem, Series = items[i] });
            }
            if (legend.Docking == LegendDocking.Top) { rest.Y += height; rest.Height -= height; }
            else if (legend.Docking == LegendDocking.Bottom) rest.Height -= height;
            else rest.Width -= width;
            return rest;
        }

        private static void DrawArea(Graphics g, ChartArea area, List<Series> series, Func<Series, Color> colorOf, RectangleF rect, List<HitRegion> hits)
        {
            // Points added with a string X value are placed by their index, as categories.
            bool categories = series.Any(s => s.XValueType == ChartValueTypes.String || s.Points.Any(p => p.AxisLabel.Length > 0));
            Func<DataPoint, int, double> xOf = (p, i) => categories ? i + 1 : p.XValue;
            List<double> xs = series.SelectMany(s => s.Points.Select((p, i) => xOf(p, i))).Distinct().OrderBy(v => v).ToList();
            double slot = xs.Count > 1 ? Enumerable.Range(1, xs.Count - 1).Min(i => xs[i] - xs[i - 1]) : 1;
            double xMin = xs.Count > 0 ? xs[0] : 0, xMax = xs.Count > 0 ? xs[xs.Count - 1] : 1;
            if (area.AxisX.Margin || xMin == xMax) { xMin -= slot / 2; xMax += slot / 2; }
            if (!double.IsNaN(area.AxisX.Minimum)) xMin = area.AxisX.Minimum;
            if (!double.IsNaN(area.AxisX.Maximum)) xMax = area.AxisX.Maximum;

            List<Series> primary = series.Where(s => s.YAxisType == AxisType.Primary).ToList();
            List<Series> secondary = series.Where(s => s.YAxisType == AxisType.Secondary).ToList();
            double[] y1 = Range(primary, area.AxisY), y2 = Range(secondary, area.AxisY2);
            bool showY2 = area.AxisY2.Enabled == AxisEnabled.True || (area.AxisY2.Enabled == AxisEnabled.Auto && secondary.Count > 0);

            Font font = Axis.DefaultFont;
            float textH = font.GetHeight(g);
            float left = 50 + (area.AxisY.Title.Length > 0 ? textH : 0), right = showY2 ? 50 : 10;
            float bottom = textH + 6 + (area.AxisX.Title.Length > 0 ? textH + 2 : 0);
            RectangleF plot = new RectangleF(rect.X + left, rect.Y + 6, Math.Max(1, rect.Width - left - right), Math.Max(1, rect.Height - bottom - 6));
            Func<double, float> px = v => (float)(plot.Left + (v - xMin) / (xMax - xMin) * plot.Width);
            Func<double, double[], float> py = (v, r) => (float)(plot.Bottom - (v - r[0]) / (r[1] - r[0]) * plot.Height);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (StripLine sl in area.AxisX.StripLines)
            {
                float a = px(sl.IntervalOffset), b = Math.Max(a + 1, px(sl.IntervalOffset + sl.StripWidth));
                if (!sl.BackColor.IsEmpty) using (Brush br = new SolidBrush(sl.BackColor)) g.FillRectangle(br, a, plot.Top, b - a, plot.Height);
                if (sl.Title.Length > 0) g.DrawString(sl.Title, sl.TitleFont, Brushes.Black, a + 2, plot.Top + 2);
            }
            foreach (StripLine sl in area.AxisY.StripLines)
            {
                Color c = sl.BorderColor.IsEmpty ? Color.Black : sl.BorderColor;
                using (Pen pen = new Pen(c, sl.BorderWidth)) g.DrawLine(pen, plot.Left, py(sl.IntervalOffset, y1), plot.Right, py(sl.IntervalOffset, y1));
            }
            // The grid always has five equal intervals, whatever the data, whereas Dundas chooses
            // its own axis interval.
            for (int i = 0; i <= 5; i++)
            {
                float yy = plot.Bottom - i * plot.Height / 5;
                if (area.AxisY.MajorGrid.Enabled) using (Pen pen = new Pen(area.AxisY.MajorGrid.LineColor)) g.DrawLine(pen, plot.Left, yy, plot.Right, yy);
            }

            // Bar series are drawn as vertical columns beside the Column series, whereas Dundas
            // draws Bar charts as horizontal bars.
            List<Series> columns = series.Where(s => s.Type == SeriesChartType.Column || s.Type == SeriesChartType.Bar).ToList();
            foreach (Series s in series)
            {
                double[] yr = s.YAxisType == AxisType.Secondary ? y2 : y1;
                Color color = colorOf(s);
                List<PointF> line = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    if (p.Empty || p.YValues.Length == 0) continue;
                    float cx = px(xOf(p, i)), cy = py(p.YValues[0], yr);
                    Color pc = p.Color.IsEmpty ? color : p.Color;
                    RectangleF hit;
                    if (columns.Contains(s))
                    {
                        float w = (float)(slot / (xMax - xMin) * plot.Width * 0.8 / columns.Count);
                        float zero = py(Math.Max(yr[0], Math.Min(yr[1], 0)), yr);
                        hit = new RectangleF(cx - w * columns.Count / 2 + w * columns.IndexOf(s), Math.Min(cy, zero), w, Math.Abs(zero - cy));
                        using (Brush b = new SolidBrush(pc)) g.FillRectangle(b, hit);
                        if (!s.BorderColor.IsEmpty) using (Pen pen = new Pen(s.BorderColor, s.BorderWidth)) g.DrawRectangle(pen, hit.X, hit.Y, hit.Width, hit.Height);
                    }
                    else
                    {
                        line.Add(new PointF(cx, cy));
                        // A bubble's size is twice MarkerSize, and its second Y value is ignored,
                        // whereas Dundas sizes bubbles from that second Y value.
                        float m = s.Type == SeriesChartType.Bubble ? s.MarkerSize * 2 : s.MarkerSize;
                        hit = new RectangleF(cx - m / 2 - 2, cy - m / 2 - 2, m + 4, m + 4);
                        if (s.MarkerStyle != MarkerStyle.None || s.Type == SeriesChartType.Point || s.Type == SeriesChartType.Bubble)
                            using (Brush b = new SolidBrush(s.MarkerColor.IsEmpty ? pc : s.MarkerColor))
                                DrawMarker(g, b, s.MarkerStyle, cx, cy, m);
                    }
                    hits.Add(new HitRegion { Bounds = hit, Type = ChartElementType.DataPoint, Series = s });
                }
                if ((s.Type == SeriesChartType.Line || s.Type == SeriesChartType.Spline) && line.Count > 1)
                    using (Pen pen = new Pen(color, s.BorderWidth))
                    {
                        if (s.BorderStyle == ChartDashStyle.Dot) pen.DashStyle = DashStyle.Dot;
                        if (s.Type == SeriesChartType.Spline) g.DrawCurve(pen, line.ToArray()); else g.DrawLines(pen, line.ToArray());
                    }
            }
            g.Restore(state);

            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (showY2) g.DrawLine(Pens.Black, plot.Right, plot.Top, plot.Right, plot.Bottom);
            bool time1 = primary.Any(s => s.YValueType == ChartValueTypes.Time), time2 = secondary.Any(s => s.YValueType == ChartValueTypes.Time);
            using (StringFormat far = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat near = new StringFormat { LineAlignment = StringAlignment.Center })
                for (int i = 0; i <= 5; i++)
                {
                    float yy = plot.Bottom - i * plot.Height / 5;
                    DrawText(g, Value(y1[0] + i * (y1[1] - y1[0]) / 5, area.AxisY.LabelStyle.Format, time1), area.AxisY.LabelStyle.FontColor, new RectangleF(plot.Left - 50, yy - textH, 47, textH * 2), far);
                    if (showY2) DrawText(g, Value(y2[0] + i * (y2[1] - y2[0]) / 5, area.AxisY2.LabelStyle.Format, time2), area.AxisY2.LabelStyle.FontColor, new RectangleF(plot.Right + 3, yy - textH, 47, textH * 2), near);
                }

            // X labels: the category texts, or five values (dates when the series hold dates).
            bool dates = series.Any(s => s.XValueType == ChartValueTypes.DateTime || s.Points.Any(p => p.XIsDate));
            List<KeyValuePair<double, string>> labels = new List<KeyValuePair<double, string>>();
            if (categories)
            {
                Series first = series.FirstOrDefault(s => s.Points.Count == xs.Count) ?? series[0];
                for (int i = 0; i < first.Points.Count; i++) labels.Add(new KeyValuePair<double, string>(i + 1, first.Points[i].AxisLabel));
            }
            else for (int i = 0; i <= 5; i++)
                {
                    double v = xMin + i * (xMax - xMin) / 5;
                    labels.Add(new KeyValuePair<double, string>(v, dates ? DateTime.FromOADate(v).ToString(area.AxisX.LabelStyle.Format.Length > 0 ? area.AxisX.LabelStyle.Format : "d") : Value(v, area.AxisX.LabelStyle.Format, false)));
                }
            float widest = labels.Count == 0 ? 0 : labels.Max(l => g.MeasureString(l.Value, font).Width) + 4;
            int step = Math.Max(1, (int)Math.Ceiling(widest * labels.Count / plot.Width));
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i < labels.Count; i += step)
                    DrawText(g, labels[i].Value, area.AxisX.LabelStyle.FontColor, new RectangleF(px(labels[i].Key) - widest / 2, plot.Bottom + 3, widest, textH + 2), center);
                if (area.AxisX.Title.Length > 0)
                    g.DrawString(area.AxisX.Title, area.AxisX.TitleFont, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + textH + 6, plot.Width, textH + 2), center);
                if (area.AxisY.Title.Length > 0)
                    using (StringFormat vertical = new StringFormat(StringFormatFlags.DirectionVertical) { Alignment = StringAlignment.Center })
                        g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, Brushes.Black, new RectangleF(rect.X, plot.Top, textH + 4, plot.Height), vertical);
            }
        }

        /// <summary>Lowest and highest value an axis shows: the data's first Y values, with zero if StartFromZero, unless set.</summary>
        private static double[] Range(List<Series> series, Axis axis)
        {
            List<double> ys = series.SelectMany(s => s.Points.Where(p => !p.Empty && p.YValues.Length > 0).Select(p => p.YValues[0])).ToList();
            double min = ys.Count > 0 ? ys.Min() : 0, max = ys.Count > 0 ? ys.Max() : 1;
            if (axis.StartFromZero) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            if (!double.IsNaN(axis.Minimum)) min = axis.Minimum;
            if (!double.IsNaN(axis.Maximum)) max = axis.Maximum;
            if (max <= min) max = min + 1;
            return new[] { min, max };
        }

        private static string Value(double v, string format, bool time)
        {
            if (time) return DateTime.FromOADate(v).ToString(format.Length > 0 ? format : "t");
            return format.Length > 0 ? v.ToString(format) : Math.Round(v, 2).ToString();
        }

        private static void DrawText(Graphics g, string text, Color color, RectangleF r, StringFormat f)
        {
            using (Brush b = new SolidBrush(color)) g.DrawString(text, Axis.DefaultFont, b, r, f);
        }

        private static void DrawMarker(Graphics g, Brush b, MarkerStyle style, float x, float y, float size)
        {
            float h = size / 2;
            switch (style)
            {
                case MarkerStyle.Square: g.FillRectangle(b, x - h, y - h, size, size); break;
                case MarkerStyle.Diamond: g.FillPolygon(b, new[] { new PointF(x, y - h), new PointF(x + h, y), new PointF(x, y + h), new PointF(x - h, y) }); break;
                case MarkerStyle.Triangle: g.FillPolygon(b, new[] { new PointF(x, y - h), new PointF(x + h, y + h), new PointF(x - h, y + h) }); break;
                case MarkerStyle.Cross: using (Pen pen = new Pen(b, 2)) { g.DrawLine(pen, x - h, y - h, x + h, y + h); g.DrawLine(pen, x - h, y + h, x + h, y - h); } break;
                default: g.FillEllipse(b, x - h, y - h, size, size); break;
            }
        }
    }
}

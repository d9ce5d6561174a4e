// Stands in for Dundas Chart's ChartSerializer (Dundas Chart for Windows Forms): saves a chart's areas,
// series with their points, legends and titles as XML and loads them back into a chart, replacing what
// it held. The XML is this stand-in's own: each element's settable properties become attributes, its
// parts and collections child elements.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// Reflection drives both directions. Save writes each property of a value type (primitive,
    /// enum, string, Color, Font or double[]) that has a setter as an attribute. It recurses into
    /// other properties whose type comes from the chart's own assembly, either as a child element
    /// or as a collection of elements named after each item's class. Load clears the chart's four
    /// collections, then maps each item element's name back to a type in the Chart namespace and
    /// creates it. It sets the matching attributes, fills nested objects such as a series' Points
    /// in place, then adds the item.
    /// </summary>
    public class ChartSerializer
    {
        private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly Chart _chart;

        internal ChartSerializer(Chart chart) { _chart = chart; }

        public void Save(TextWriter writer)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(writer, settings))
            {
                w.WriteStartElement("Chart");
                w.WriteAttributeString("BackColor", ToText(_chart.BackColor));
                WriteCollection(w, "ChartAreas", _chart.ChartAreas);
                WriteCollection(w, "Series", _chart.Series);
                WriteCollection(w, "Legends", _chart.Legends);
                WriteCollection(w, "Titles", _chart.Titles);
                w.WriteEndElement();
            }
        }

        public void Load(TextReader reader)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "Chart") throw new XmlException("Not a saved chart.");
            _chart.BackColor = (Color)Parse(root.GetAttribute("BackColor"), typeof(Color));
            foreach (IEnumerable collection in new IEnumerable[] { _chart.ChartAreas, _chart.Series, _chart.Legends, _chart.Titles })
                ((IList)collection).Clear();
            foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>())
            {
                IEnumerable collection = e.Name == "ChartAreas" ? _chart.ChartAreas : e.Name == "Series" ? _chart.Series
                    : e.Name == "Legends" ? _chart.Legends : e.Name == "Titles" ? (IEnumerable)_chart.Titles : null;
                if (collection != null) ReadCollection(e, collection);
            }
            _chart.Invalidate();
        }

        private static PropertyInfo[] Properties(Type type)
        {
            return type.GetProperties(Instance).Where(p => p.GetIndexParameters().Length == 0 && p.GetGetMethod(true) != null).ToArray();
        }

        private static bool IsValue(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Color) || t == typeof(Font) || t == typeof(double[]);
        }

        private static void WriteCollection(XmlWriter w, string name, IEnumerable items)
        {
            w.WriteStartElement(name);
            foreach (object item in items)
            {
                w.WriteStartElement(item.GetType().Name);
                WriteObject(w, item);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteObject(XmlWriter w, object o)
        {
            PropertyInfo[] props = Properties(o.GetType());
            foreach (PropertyInfo p in props)
                if (IsValue(p.PropertyType) && p.GetSetMethod(true) != null)
                    w.WriteAttributeString(p.Name, ToText(p.GetValue(o, null)));
            foreach (PropertyInfo p in props)
            {
                object value = p.GetValue(o, null);
                if (value == null || IsValue(p.PropertyType) || p.PropertyType.Assembly != typeof(Chart).Assembly) continue;
                if (value is IEnumerable) WriteCollection(w, p.Name, (IEnumerable)value);
                else
                {
                    w.WriteStartElement(p.Name);
                    WriteObject(w, value);
                    w.WriteEndElement();
                }
            }
        }

        private static void ReadCollection(XmlElement e, IEnumerable collection)
        {
            foreach (XmlElement itemElement in e.ChildNodes.OfType<XmlElement>())
            {
                Type type = typeof(Chart).Assembly.GetType(typeof(Chart).Namespace + "." + itemElement.Name, true);
                object item = Activator.CreateInstance(type, true);
                ReadObject(itemElement, item);
                if (collection is DataPointCollection) ((DataPointCollection)collection).Add((DataPoint)item);
                else ((IList)collection).Add(item);
            }
        }

        private static void ReadObject(XmlElement e, object o)
        {
            PropertyInfo[] props = Properties(o.GetType());
            foreach (XmlAttribute a in e.Attributes)
            {
                PropertyInfo p = props.FirstOrDefault(x => x.Name == a.Name);
                if (p != null && p.GetSetMethod(true) != null) p.SetValue(o, Parse(a.Value, p.PropertyType), null);
            }
            foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>())
            {
                PropertyInfo p = props.FirstOrDefault(x => x.Name == child.Name);
                object value = p == null ? null : p.GetValue(o, null);
                if (value is IEnumerable) ReadCollection(child, (IEnumerable)value);
                else if (value != null) ReadObject(child, value);
            }
        }

        private static string ToText(object value)
        {
            if (value is Color) return ((Color)value).IsEmpty ? "" : ((Color)value).ToArgb().ToString("X8");
            if (value is Font) { Font f = (Font)value; return string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", f.FontFamily.Name, f.Size, (int)f.Style); }
            if (value is double[]) return string.Join(";", ((double[])value).Select(d => d.ToString("R", CultureInfo.InvariantCulture)));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Parse(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(Color)) return text.Length == 0 ? Color.Empty : Color.FromArgb(int.Parse(text, NumberStyles.HexNumber));
            if (type == typeof(Font))
            {
                string[] f = text.Split('|');
                return new Font(f[0], float.Parse(f[1], CultureInfo.InvariantCulture), (FontStyle)int.Parse(f[2]));
            }
            if (type == typeof(double[])) return text.Length == 0 ? new double[0] : text.Split(';').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}

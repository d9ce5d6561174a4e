// Stands in for the element collections of Dundas Chart for Windows Forms (ChartAreaCollection,
// SeriesCollection, LegendCollection, TitleCollection, StripLinesCollection). Dundas indexers take an
// int index or a string name; names are unique within a collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    /// <summary>An element found by name in its collection.</summary>
    internal interface INamedElement
    {
        string Name { get; }
    }

    /// <summary>Base of the collections; an IList, so that XAML can fill Chart.ChartAreas (015 SummaryGraph.xaml).</summary>
    public abstract class ElementCollection<T> : IList, IEnumerable<T> where T : class
    {
        private readonly List<T> _items = new List<T>();

        /// <summary>An element by index (int) or by name (string).</summary>
        public T this[object parameter]
        {
            get
            {
                int index = IndexOf(parameter);
                if (index < 0) throw new ArgumentException(string.Format("No chart element '{0}' in the collection.", parameter));
                return _items[index];
            }
        }

        public int Count { get { return _items.Count; } }

        public int Add(T item)
        {
            INamedElement named = item as INamedElement;
            if (named != null && IndexOf(named.Name) >= 0)
                throw new ArgumentException(string.Format("A chart element named '{0}' is already in the collection.", named.Name));
            _items.Add(item);
            return _items.Count - 1;
        }

        public void Clear() { _items.Clear(); }

        /// <summary>Whether the collection holds the element, or one with the name (string).</summary>
        public bool Contains(object value) { return IndexOf(value) >= 0; }

        internal int IndexOf(object value)
        {
            if (value is int) return (int)value >= 0 && (int)value < _items.Count ? (int)value : -1;
            string name = value as string;
            if (name == null) return _items.IndexOf(value as T);
            return _items.FindIndex(i => i is INamedElement && ((INamedElement)i).Name == name);
        }

        public IEnumerator<T> GetEnumerator() { return new List<T>(_items).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        object IList.this[int index] { get { return _items[index]; } set { _items[index] = (T)value; } }
        int IList.Add(object value) { return Add((T)value); }
        void IList.Insert(int index, object value) { _items.Insert(index, (T)value); }
        void IList.Remove(object value) { _items.Remove((T)value); }
        void IList.RemoveAt(int index) { _items.RemoveAt(index); }
        int IList.IndexOf(object value) { return IndexOf(value); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
    }

    public class ChartAreaCollection : ElementCollection<ChartArea>
    {
        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea();
            area.Name = name;
            Add(area);
            return area;
        }
    }

    public class SeriesCollection : ElementCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class LegendCollection : ElementCollection<Legend>
    {
        public Legend Add(string name)
        {
            Legend legend = new Legend();
            legend.Name = name;
            Add(legend);
            return legend;
        }

        /// <summary>
        /// A legend by index or name. A Dundas chart always has a legend named "Default": looking it up
        /// on a chart that has none adds it (015's QuickGraph styles it without adding it).
        /// </summary>
        public new Legend this[object parameter]
        {
            get
            {
                if ("Default".Equals(parameter) && IndexOf(parameter) < 0) return Add("Default");
                return base[parameter];
            }
        }
    }

    public class TitleCollection : ElementCollection<Title>
    {
        /// <summary>Adds a title showing text.</summary>
        public Title Add(string text)
        {
            Title title = new Title();
            title.Text = text;
            Add(title);
            return title;
        }

        public Title Add(string text, Docking docking, Font font, Color color)
        {
            Title title = Add(text);
            title.Docking = docking;
            title.Font = font;
            title.Color = color;
            return title;
        }
    }

    public class StripLinesCollection : ElementCollection<StripLine>
    {
    }
}

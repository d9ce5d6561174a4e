/*
 * Holds a grid's columns and stamps each column added or inserted with the owning GridCtrl. The
 * convenience overloads build a GridColumn from heading, width, alignment or data type and all
 * pass it to Add(GridColumn). Changes go through List from CollectionWithEvents.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
	/// <summary>
	/// Collection of Columns
	/// </summary>
	public class GridColumnCollection : CollectionWithEvents
	{
		/// <summary>
		/// Owner given by the internal constructor, so only code in this library creates the
		/// collection.
		/// </summary>
		private GridCtrl _grid;

		internal GridColumnCollection(GridCtrl grid)
		{
			_grid = grid;
		}

		public GridColumn Add(GridColumn value)
		{
			value.grid = _grid;
			List.Add(value);
			return value;
		}

		public GridColumn Add(string text)
		{
			return Add(new GridColumn(text));
		}

		public GridColumn Add(string text, int width)
		{
			return Add(new GridColumn(text, width));
		}

		public GridColumn Add(string heading, int width, HorizontalAlignment align)
		{
			return Add(new GridColumn(heading, width, align));
		}

		public GridColumn Add(string heading, int width, HorizontalAlignment align, DataType dataType)
		{
			return Add(new GridColumn(heading, width, align, dataType));
		}

		public GridColumn Add(string heading, int width, DataType dataType)
		{
			return Add(new GridColumn(heading, width, dataType));
		}

		public void Remove(GridColumn value)
		{
			List.Remove(value);
		}

		public void Insert(int index, GridColumn value)
		{
			// Sets the owner before inserting, as Add does.
			value.grid = _grid;
			List.Insert(index, value);
		}

		public bool Contains(GridColumn value)
		{
			return List.Contains(value);
		}

		public GridColumn this[int index]
		{
			get
			{
				// The as-cast returns null for an entry that is not a GridColumn; this indexer has
				// no setter.
				return List[index] as GridColumn;
			}
		}
	}
}

using System;
using System.Collections.Generic;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// The cells (with CalculateTotals set) of the rows under one parent item (the grid's total
	/// item for top-level rows), from which each column's average and standard deviation are
	/// worked out. A cell's column is its position in its row less the row's tree level when
	/// the grid is an embedded tree.
	/// </summary>
	public class GridCalcGroup
	{
		private GridViewItem _parent;
		private List<GridSubItem> _subItems = new List<GridSubItem>();

		public GridCalcGroup(GridViewItem parent)
		{
			_parent = parent;
		}


		internal void AddItem(GridViewItem gvi)
		{
			for (int i = 0; i < gvi.SubItems.SubItem_Count; i++)
				AddSubItem(gvi.SubItems.GetItem(i));
		}

		internal void RemoveItem(GridViewItem gvi)
		{
			_subItems.RemoveAll(delegate(GridSubItem gsi) { return gsi.owner == gvi; });
		}

		internal void AddSubItem(GridSubItem gsi)
		{
			if (gsi != null && gsi.CalculateTotals && !_subItems.Contains(gsi))
			{
				// A cell that holds only its text, as one read back from XML does, takes its number
				// from that text (less a currency sign), so its Value and its column's average count it.
				double dValue;
				if (gsi._dValue == null && double.TryParse(gsi.Text.Replace("$", ""), out dValue))
					gsi._dValue = dValue;
				_subItems.Add(gsi);
			}
		}

		internal void RemoveSubItem(GridSubItem gsi)
		{
			_subItems.Remove(gsi);
		}

		private List<double> ColumnValues(int nColumn)
		{
			List<double> values = new List<double>();
			foreach (GridSubItem gsi in _subItems)
			{
				int n = gsi.Index;
				if (gsi.owner != null && gsi.owner.GridCtrl != null && gsi.owner.GridCtrl.EmbeddedTreeView)
					n -= gsi.owner.LevelEmbedded;
				if (n == nColumn)
					values.Add(gsi.Value);
			}
			return values;
		}

		/// <summary>
		/// The average of the column's values; 0 when the column has none.
		/// </summary>
		public double Average(int nColumn)
		{
			List<double> values = ColumnValues(nColumn);
			if (values.Count == 0)
				return 0;
			double sum = 0;
			foreach (double d in values)
				sum += d;
			return sum / values.Count;
		}

		/// <summary>
		/// The sample standard deviation of the column's values; 0 for fewer than two values.
		/// </summary>
		public double CalcStdDev(int nColumn)
		{
			List<double> values = ColumnValues(nColumn);
			if (values.Count < 2)
				return 0;
			double avg = Average(nColumn);
			double sum = 0;
			foreach (double d in values)
				sum += (d - avg) * (d - avg);
			return Math.Sqrt(sum / (values.Count - 1));
		}
	}
}

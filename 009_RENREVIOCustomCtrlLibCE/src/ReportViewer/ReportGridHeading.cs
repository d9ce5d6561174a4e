/*
 * Stores a heading cell's text and span, and paints the cell in the rectangle that
 * ReportGrid.OnPaint passes in. It uses the grid's heading brush, font, text brush and border pen,
 * so those grid settings style every heading.
 */
using System;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
	/// <summary>
	/// A heading cell of a ReportGrid heading row, spanning one or more columns.
	/// </summary>
	public class ReportGridHeading
	{
		private ReportGrid _grid;
		private string _text;
		private int _nColumnSpan;

		public ReportGridHeading(ReportGrid grid, string text, int numColumnsToSpan)
		{
			_grid = grid;
			_text = text;
			// A span below 1, such as 0 or -2, is stored as 1, so every cell covers at least one
			// column.
			_nColumnSpan = numColumnsToSpan < 1 ? 1 : numColumnsToSpan;
		}

		public string Text
		{
			get { return _text; }
		}

		public int ColumnSpan
		{
			get { return _nColumnSpan; }
		}

		internal void CustomPaint(Graphics g, int x, int y, int width, int height)
		{
			Rectangle rb = new Rectangle(x, y, width, height);
			g.FillRectangle(_grid.HeadingBrush, rb);
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;
			g.DrawString(_text, _grid.HeadingFont, _grid.HeadingTextBrush, rb, sf);
			g.DrawRectangle(_grid.BorderPen, rb);
		}
	}
}

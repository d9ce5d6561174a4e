/*
 * Holds one table row's cells together with the row's font, colours, height and page break. The
 * row font and colours act as defaults for the cells. Each setter marks the row as changed and
 * pushes the value to every cell whose own value was never set, then clears that cell's flag so
 * later row settings still reach it. The copy constructor builds a new TCell from each source
 * cell, but it shares the Font object with the source.
 */
using System.Collections;
using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// One row of a Table: its TCells, one per column. Height 0 lets the printer size the row from
	/// the cell font; PageBreak ends the page after this row.
	/// </summary>
	public class TItem
	{
		private ArrayList _subItems;
		private Font _font;
		private bool _fontChanged;
		private Color _textColor;
		private bool _textColorChanged;
		private Color _backgroundColor;
		private bool _backgroundColorChanged;
		private int _height;
		private bool _pageBreak;
		private PointF _location;

		public TItem()
		{
			Initialize();
		}

		public TItem(TCell[] cells)
		{
			Initialize();
			// The given cells are stored themselves, not copied, and a null array makes
			// ArrayList.AddRange throw.
			_subItems.AddRange(cells);
		}

		public TItem(TItem item)
		{
			// Initialize first supplies the empty cell list that the loop below fills; the default
			// font it creates is then replaced by the source row's font.
			Initialize();
			foreach (TCell tc in item.SubItems)
				_subItems.Add(new TCell(tc));
			_font = item.Font;
			_fontChanged = item.FontChanged;
			_textColor = item.TextColor;
			_textColorChanged = item.TextColorChanged;
			_backgroundColor = item.BackgroundColor;
			_backgroundColorChanged = item.BackgroundColorChanged;
			_height = item.Height;
			_pageBreak = item.PageBreak;
			_location = item.Location;
		}

		private void Initialize()
		{
			// The Changed flags and _pageBreak stay false and _height stays 0, so a new row has no
			// overrides and is sized from its font.
			_subItems = new ArrayList();
			_font = new Font("Arial", 10.0F);
			_textColor = Color.Black;
			_backgroundColor = Color.Empty;
		}

		public ArrayList SubItems
		{
			get { return _subItems; }
		}

		/// <summary>
		/// Setting the row font sets it on every cell whose own font was never set.
		/// </summary>
		public Font Font
		{
			get { return _font; }
			set
			{
				_font = value;
				_fontChanged = true;
				foreach (TCell tc in _subItems)
				{
					if (!tc.FontChanged)
					{
						tc.Font = value;
						// Cleared after the assignment, so the cell still counts as unset and
						// keeps following later row fonts instead of becoming fixed at this one.
						tc.FontChanged = false;
					}
				}
			}
		}

		internal bool FontChanged
		{
			get { return _fontChanged; }
			set { _fontChanged = value; }
		}

		public Color TextColor
		{
			get { return _textColor; }
			set
			{
				_textColor = value;
				_textColorChanged = true;
				foreach (TCell tc in _subItems)
				{
					if (!tc.TextColorChanged)
					{
						tc.TextColor = value;
						tc.TextColorChanged = false;
					}
				}
			}
		}

		internal bool TextColorChanged
		{
			get { return _textColorChanged; }
			set { _textColorChanged = value; }
		}

		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set
			{
				_backgroundColor = value;
				_backgroundColorChanged = true;
				foreach (TCell tc in _subItems)
				{
					if (!tc.BackgroundColorChanged)
					{
						tc.BackgroundColor = value;
						tc.BackgroundColorChanged = false;
					}
				}
			}
		}

		internal bool BackgroundColorChanged
		{
			get { return _backgroundColorChanged; }
			set { _backgroundColorChanged = value; }
		}

		public int Height
		{
			get { return _height; }
			set { _height = value; }
		}

		public bool PageBreak
		{
			get { return _pageBreak; }
			set { _pageBreak = value; }
		}

		internal PointF Location
		{
			get { return _location; }
			set { _location = value; }
		}
	}
}

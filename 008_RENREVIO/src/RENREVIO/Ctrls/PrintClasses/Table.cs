using System;
using System.Drawing;
using System.Collections;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// A printable table made of columns, headings and items.
	/// </summary>
	public class Table
	{
		// Constructors
		/// <summary>
		/// This constructor of a Table class takes no parameters, and sets explicitly a default Table properties.
		/// </summary>
		public Table()
		{
			Initialize();
		}
		/// <summary>
		/// This constructor of a Table class sets the default Table properties and the given title.
		/// </summary>
		public Table( string title )
		{
			Initialize();
			// A null or empty title leaves the title unset.
			if( title != null && title.Length > 0 )
			{
				_title = title;
			}
		}
		
		/// <summary>
		/// Performs a deep copy of another Table to create another table
		/// </summary>
		/// <param name="table">Table to copy</param>
		public Table( Table table )
		{
			// Initialize runs first so the lists and pen exist before the copied values are
			// written into them.
			Initialize();
			_size					= table.SizeF;
			_location				= table.Location;
			_border					= table.Border;
			// Fonts are assigned, not copied, so both tables refer to the same Font objects.
			_font					= table.Font;
			_fontChanged			= table.FontChanged;
			_textColor				= table.TextColor;
			_textColorChanged		= table.TextColorChanged;
			_backgroundColor		= table.BackgroundColor;
			_backgroundColorChanged	= table.BackgroundColorChanged;
			_gridlines				= table.Gridlines;
			// The pen is not shared with the source table; only its colour and width are copied
			// into this table's own pen.
			_gridlinePen.Color		= table.GridlineColor;
			_gridlinePen.Width		= table.GridlineWidth;
			_titleFont				= table.TitleFont;
			_titleColor				= table.TitleColor;
			_title					= table.Title;
			_multiLineHeading		= table.MultilineHeadings;
			_bExtraLine				= table.ExtraLineOnMulti;
			_alternatingColor		= table.AlternatingColor;
			_alternateColors		= table.AlternateColors;
			_nAlternatingHorzLines	= table.AlternatingHorzLines;

			// Columns, items and headings are each copied one by one, so changing them in one
			// table leaves the other table's entries alone.
			foreach( TColumn tc in table.Columns )
			{
				_columns.Add( new TColumn(tc) );
			}
			foreach( TItem ti in table.Items )
			{
				_items.Add( new TItem(ti) );
			}
			foreach( THeading th in table.ColumnHeadings )
			{
				_columnHeadings.Add( new THeading(th) );
			}
		}

		/// <summary>
		/// Initialize all strings and Objects.
		/// </summary>
		public void Initialize()
		{
			// Calling this again removes all columns, items and headings and restores the default
			// appearance.
			_columns	 = new ArrayList();
			_columnHeadings = new ArrayList();
			_items		 = new ArrayList();
			_size		 = new Size(300, 300);
			_border		 = Border.None;
            _font		 = new Font("Arial", 10);
			_fontChanged	 = false;
			_textColor	 = Color.Black;
			_textColorChanged = false;
			// Color.Empty stands for no table background until one is set.
			_backgroundColor = Color.Empty;
			_backgroundColorChanged = false;
			_gridlines		= true;
			_gridlinePen	= new Pen(Color.Black, 1.0F);
			_titleFont		= new Font("Arial", 12);
			_titleColor		= Color.Black;
			_multiLineHeading = false;
			_bExtraLine		= true;
			_alternatingColor = Color.LightGray;
			_alternateColors  = 0;
			_firstItemIndex  = 0;
			_lastItemIndex   = 0;
		}	

		// Fields
		private System.Collections.ArrayList	_columns;
		private System.Collections.ArrayList	_items;
		private System.Collections.ArrayList	_columnHeadings;
		private System.Drawing.SizeF			_size;
		private System.Drawing.PointF			_location;
		private System.Drawing.PointF			_columnLocation;
		private System.Drawing.PointF			_itemLocation;
		private Border							_border;
		private string							_title;
		private System.Drawing.Font             _titleFont;
		private System.Drawing.Color			_titleColor;
		private System.Drawing.Font				_font;
		private bool							_fontChanged;
		private System.Drawing.Color			_backgroundColor;
		private bool							_backgroundColorChanged;
		private System.Drawing.Color			_textColor;
		private bool							_textColorChanged;
		private bool							_gridlines;
		private System.Drawing.Pen				_gridlinePen;
		private bool							_multiLineHeading;
		private bool							_bExtraLine	= true;
		private System.Drawing.Color			_alternatingColor;
		private int								_alternateColors = 0;
		private int								_nAlternatingHorzLines = 1;
		private int								_firstItemIndex;
		private int								_lastItemIndex;

		// Properties
		public int AlternatingHorzLines
		{
			get
			{
				return _nAlternatingHorzLines;
			}
			set
			{
				_nAlternatingHorzLines = value;
			}
		}

		public System.Drawing.Color AlternatingColor
		{
			get
			{
				return _alternatingColor;
			}
			set
			{
				_alternatingColor = value;
			}
		}
		
		public int AlternateColors
		{
			get
			{
				return _alternateColors;
			}
			set
			{
				_alternateColors = value;
			}
		}

		public bool MultilineHeadings
		{
			get
			{
				return _multiLineHeading;
			}
			set
			{
				_multiLineHeading = value;
			}
		}

		public bool ExtraLineOnMulti
		{
			get
			{
				return _bExtraLine;
			}
			set
			{
				_bExtraLine = value;
			}
		}

		public string Title
		{
			get 
			{
				return _title;
			}
			set
			{
				_title = value;
			}
		}

		public System.Drawing.Color TitleColor
		{
			get
			{
				return _titleColor;
			}
			set
			{
				_titleColor = value;
			}
		}

		public System.Drawing.Font TitleFont
		{
			get
			{
				return _titleFont;
			}
			set
			{
				_titleFont = value;
			}
		}

		public Border Border
		{
			get
			{
				return _border;
			}
			set
			{
				_border = value;
			}
		}

		public System.Drawing.Color BackgroundColor
		{
			get
			{
				return _backgroundColor;
			}
			set
			{
				_backgroundColor = value;  
				_backgroundColorChanged = true;	  
				// Only items whose background was never set directly take on the table colour; the
				// flag is then cleared again so they keep following later table changes.
				foreach( TItem ti in _items )
				{
					if( ti.BackgroundColorChanged == false )
					{
						ti.BackgroundColor = _backgroundColor;
						ti.BackgroundColorChanged = false;
					}
				}
			}
		}

		internal bool BackgroundColorChanged
		{
			get
			{
				return _backgroundColorChanged;
			}
		}
		
		/// <summary>
		/// Color of item text.
		/// </summary>
		public System.Drawing.Color TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				_textColorChanged = true;
				// Items whose own text colour was set keep it; all others follow the table colour.
				foreach( TItem ti in _items )
				{
					if( ti.TextColorChanged == false )
					{
						ti.TextColor = _textColor;
						ti.TextColorChanged = false;
					}
				}
			}
		}

		internal bool TextColorChanged
		{
			get
			{
				return _textColorChanged;
			}
		}

		/// <summary>
		/// Gridlines are drawn.
		/// </summary>
		public bool Gridlines
		{
			get
			{
				return _gridlines;
			}
			set
			{
				_gridlines = value;
			}
		}

		/// <summary>
		/// Sets the Font for the item text.
		/// </summary>
		public System.Drawing.Font Font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
				_fontChanged = true;
				// Items whose own font was set keep it; all others follow the table font.
				foreach( TItem ti in _items )
				{
					if( ti.FontChanged == false )
					{
						ti.Font = _font;
						ti.FontChanged = false;
					}
				}
			}
		}

		internal bool FontChanged
		{
			get
			{
				return _fontChanged;
			}
		}

		/// <summary>
		/// Sets the width of the gridlines.
		/// </summary>
		public float GridlineWidth
		{
			get
			{
				return _gridlinePen.Width;
			}
			set
			{
				_gridlinePen.Width = value;
			}
		}

		/// <summary>
		/// Sets the gridline colors.
		/// </summary>
		public System.Drawing.Color GridlineColor
		{
			get
			{
				return _gridlinePen.Color;
			}
			set
			{
				_gridlinePen.Color = value;
			}
		}

		/// <summary>
		/// Size of the Table.
		/// </summary>
		public SizeF SizeF 
		{ 
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}

		/// <summary>
		/// Sets the width of the table.
		/// </summary>
		public float Width
		{
			get
			{
				return _size.Width;
			}
			set
			{
				_size.Width = value;
			}
		}

		/// <summary>
		/// Sets the height of the table.
		/// </summary>
		public float Height
		{
			get
			{
				return _size.Height;
			}
			set
			{
				_size.Height = value;
			}
		}

		/// <summary>
		/// Sets the printer location for the table.
		/// </summary>
		public System.Drawing.PointF Location
		{
			get
			{
				return _location;
			}
			set
			{
				// Only the Y of the running column position follows the new location; X keeps its
				// current value, so columns already added are not moved.
				_columnLocation.Y = value.Y;
				// Item placement restarts at the column row, so set Location before adding columns
				// and items, or their positions will not match it.
				_itemLocation = _columnLocation;
				_location = value;
			}
		}
		
		public System.Collections.ArrayList  Columns
		{
			get
			{
				return _columns;
			}
		}

		public System.Collections.ArrayList Items
		{
			get
			{
				return _items;
			}
		}

		public System.Collections.ArrayList ColumnHeadings
		{
			get
			{
				return _columnHeadings;
			}
		}

		internal int FirstItemIndex
		{
			get
			{
				return _firstItemIndex;
			}
			set
			{
				_firstItemIndex = value;
			}
		}
		
		internal int LastItemIndex
		{
			get
			{
				return _lastItemIndex;
			}
			set
			{
				_lastItemIndex = value;
			}
		}

		// Methods
		/// <summary>
		/// This method adds a column to the Table.
		/// </summary>
		/// <param name="column">An instance of a TColumn.</param>
		public void AddColumn( TColumn column )
		{
			// The table stores a copy, so later changes to the caller's column do not reach the
			// table.
			TColumn	newColumn	= new TColumn( column );
			newColumn.Location	= _columnLocation;
			// Each column begins where the previous one ended; with widths 100 and 80, the third
			// column starts at X = 180.
			_columnLocation		= new PointF( _columnLocation.X + newColumn.Width, Location.Y );
			// Any column with a second heading line switches the whole table to multiline
			// headings; adding columns never switches it back off.
			if (newColumn.Heading2 != null)
				_multiLineHeading = true;
			_columns.Add( newColumn );
		}

		/// <summary>
		/// This method adds a table item to the table.
		/// </summary>
		/// <param name="item">An instance of a TItem.</param>
		/// <remarks>
		///	The number of items in the item's SubItem collection must match the number of columns
		///	in the table.  If the number of items in the SubItem collection is less than the number
		/// of columns, then empty TCells will be added until they match.
		/// </remarks>
		public void AddItem( TItem item )
		{
			// Missing cells are added to the caller's item before it is copied, so the caller's
			// item also gains the empty cells. Items with more cells than columns are kept as they
			// are.
			if( item.SubItems.Count < Columns.Count)
			{
				while( item.SubItems.Count < Columns.Count )
				{
					item.SubItems.Add( new TCell() );
				}
			}
				// Each item is placed directly below the previous one; with heights 20 and 20
				// starting at Y = 50, the third item is placed at Y = 90.
				TItem newItem = new TItem( item );
				newItem.Location = _itemLocation;
				_itemLocation = new PointF( _itemLocation.X, _itemLocation.Y + newItem.Height );
				_items.Add( newItem );				
		}

		/// <summary>
		/// This method adds a heading to the Table.
		/// </summary>
		/// <param name="heading">An instance of a THeading.</param>
		/// <remarks>
		/// The beginning and ending columns must be set in the heading.
		/// </remarks>
		public void AddHeading( THeading heading )
		{			
			// A heading is only accepted when its begin and end indexes lie within the columns
			// already added, so columns must be added before headings.
			if( heading.BeginningColumnIndex >= 0 && heading.BeginningColumnIndex < _columns.Count )
			{
				// Equal indexes are allowed, giving a heading that covers a single column.
				if( heading.EndingColumnIndex < heading.BeginningColumnIndex )
				{
					throw new System.Exception(string.Format(
						"Beginning column index must be less than the ending column index.\nBeginning column index = {0}.  Ending column index = {1}.", 
						heading.BeginningColumnIndex, heading.EndingColumnIndex ) );
				}
				if( heading.EndingColumnIndex >= _columns.Count )
				{
					throw new System.Exception( string.Format(
						"Ending column index is greater than the number of columns.\nNumber of columns = {0}.  Ending column index = {1}.", 
						_columns.Count, heading.EndingColumnIndex ) );
				}	
				_columnHeadings.Add( new THeading( heading ) );
			}
			else
			{
				throw new System.Exception( string.Format(
					"Attempt to add a table heading with an invalid beginning column index specified.  Index out of range.\nNumber of columns = {0}.  Beginning column index = {1}.",
					_columns.Count, heading.BeginningColumnIndex ) );
			}
		}
		
		/// <summary>
		/// An overloaded method for adding column headings.
		/// </summary>
		/// <param name="heading">An instance of a THeading.</param>
		/// <param name="beginningColumn">Beginning column index.</param>
		/// <param name="endingColumn">Ending column index.</param>
		public void AddHeading( THeading heading, int beginningColumn, int endingColumn )
		{
			if( beginningColumn >= 0 && beginningColumn < _columns.Count )
			{
				if( endingColumn < beginningColumn )
				{
					throw new System.Exception(string.Format(
						"Beginning column index must be less than the ending column index.\nBeginning column index = {0}.  Ending column index = {1}.", 
						beginningColumn, endingColumn ) );
				}
				if( endingColumn >= _columns.Count )
				{
					throw new System.Exception( string.Format(
						"Ending column index is greater than the number of columns.\nNumber of columns = {0}.  Ending column index = {1}.", 
						_columns.Count, endingColumn ) );
				}	
				// The indexes are written back into the caller's heading before it is copied, so
				// the caller's object is changed as well.
				heading.BeginningColumnIndex	= beginningColumn;
				heading.EndingColumnIndex		= endingColumn;
				_columnHeadings.Add( new THeading( heading ) );
			}
			else 
			{
				throw new System.Exception(
					"Attempt to add a table heading with an invalid beginning column index specified.  Index out of range.");
			}
		}
	}
}

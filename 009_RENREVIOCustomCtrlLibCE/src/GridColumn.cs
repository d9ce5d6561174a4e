using System;
using RENREVIO.CustomCtrlLibCE;
using System.Drawing;
using System.Windows.Forms;


namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// Summary description for GridColumn.
    /// </summary>
    public class GridColumn
    {
        string _text;
        GridCtrl _grid;
        /// <summary>
        /// Fixed pixel width; a negative value passed to a constructor is read as an AutoSizeType
        /// code instead of a width.
        /// </summary>
        int _width=50;//default width
        HorizontalAlignment _alignment = HorizontalAlignment.Left;//default alignment
        DataType _dataType = DataType.String;
        int _iNumDecimalPlaces = 2;
        Rectangle _bounds;
        /// <summary>
        /// Starts true so the first Paint always runs AutoSizeColumn before drawing.
        /// </summary>
        bool _bNeedToSize = true;
        AutoSizeType _astType = AutoSizeType.None;
        object _tag;
        bool _bAllowResize = true;
        bool _bColumnVisible = true;
        bool _bIsColumnEditable = true;
        bool _bUserResized = false;
        /// <summary>
        /// Set by Paint; this class never clears it.
        /// </summary>
        bool _iPainted=false;

        /// <summary>
        /// This constructor sets up a header with a given label.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        public GridColumn(string heading) 
        {
            _text = heading;
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width. 
        /// If the specified width is negative: AutoSizeType.None = 0, AutoSizeType.Column = -2, AutoSizeType.Item = -1
        /// Also AutoSizeType.Largest = -3, will result in the grid column being auto sized to the largest item.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        public GridColumn(string heading, int width) 
        {
            _text = heading;
            _width = width;
            
            // The negative width is kept in _width, which Paint treats as "still needs sizing"
            // even after _bNeedToSize is cleared.
            if (_width < 0)
            {
                // Any negative other than -1 or -2, such as -3 or -7, falls through to Largest.
                if (_width == -1)//auto size item
                    AutoSize = AutoSizeType.Item;
                else if (_width == -2)//auto size column
                    AutoSize = AutoSizeType.Column;
                else//auto size largest
                    AutoSize = AutoSizeType.Largest;
                // Already set by the AutoSize setter; repeated so the intent is plain.
                _bNeedToSize = true;
            }
        }
        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width and the heading alignment of the column
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="align">The horizontal alignment of the heading text <see cref="System.Windows.Forms.HorizontalAlignment"/></param>
        public GridColumn(string heading, int width, HorizontalAlignment align) 
        {
            _text = heading;
            _width = width;
            _alignment = align;
            
            if (_width < 0)
            {
                if (_width == -1)//auto size item
                    AutoSize = AutoSizeType.Item;
                else if (_width == -2)//auto size column
                    AutoSize = AutoSizeType.Column;
                else//auto size largest
                    AutoSize = AutoSizeType.Largest;
                _bNeedToSize = true;
            }
        }
        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width and the heading alignment of the column
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="align">The horizontal alignment of the heading text <see cref="System.Windows.Forms.HorizontalAlignment"/></param>
        /// <param name="dataType">Data type for column values</param>
        public GridColumn(string heading, int width, HorizontalAlignment align, DataType dataType) 
        {
            _text = heading;
            _width = width;
            _alignment = align;
            _dataType = dataType;
            
            if (_width < 0)
            {
                if (_width == -1)//auto size item
                    AutoSize = AutoSizeType.Item;
                else if (_width == -2)//auto size column
                    AutoSize = AutoSizeType.Column;
                else//auto size largest
                    AutoSize = AutoSizeType.Largest;
                _bNeedToSize = true;
            }
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width of the grid column
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="dataType">Data type for column values</param>
        public GridColumn(string heading, int width, DataType dataType) 
        {
            _text = heading;
            _width = width;
            _dataType = dataType;
            
            if (_width < 0)
            {
                if (_width == -1)//auto size item
                    AutoSize = AutoSizeType.Item;
                else if (_width == -2)//auto size column
                    AutoSize = AutoSizeType.Column;
                else//auto size largest
                    AutoSize = AutoSizeType.Largest;
                _bNeedToSize = true;
            }
        }

        /// <summary>
        /// This internal constructor will create a grid column that is a copy of another grid column
        /// </summary>
        /// <param name="grid">The grid control that will contain the new grid column</param>
        /// <param name="gc">The original grid column that will be the template for the new grid column</param>
        internal GridColumn(GridCtrl grid, GridColumn gc) 
        {
            // Copying a column binds it to the new grid; Tag, visibility, editability and resize
            // settings are not copied and keep their defaults.
            _grid = grid;
            _text = gc.Heading;
            _alignment = gc.Alignment;
            _dataType = gc.DataType;
            _iNumDecimalPlaces = gc.NumDecimalPlaces;
            // A negative template width is mapped back to its AutoSizeType below, so the
            // template's own AutoSize value is not copied directly.
            _width = gc.Width;
            
            if (_width < 0)
            {
                if (_width == -1)//auto size item
                    AutoSize = AutoSizeType.Item;
                else if (_width == -2)//auto size column
                    AutoSize = AutoSizeType.Column;
                else//auto size largest
                    AutoSize = AutoSizeType.Largest;
                _bNeedToSize = true;
            }
        }

        /// <summary>
        /// This constructor sets up a header with a given label and auto sizes the column to the supplied auto size inidicator.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        public GridColumn(string heading, AutoSizeType ast) 
        {
            _text = heading;
            _astType = ast;
            _bNeedToSize = true;
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text, width and auto sizes the column to the supplied auto size inidicator. 
        /// If the specified width is negative: AutoSizeType.None = 0, AutoSizeType.Column = -2, AutoSizeType.Item = -1
        /// Also AutoSizeType.Largest = -3, will result in the grid column being auto sized to the largest item.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        public GridColumn(string heading, int width, AutoSizeType ast) 
        {
            // Here the width is taken as given even when negative; only the explicit AutoSizeType
            // sets the sizing mode.
            _text = heading;
            _width = width;
            _astType = ast;
            _bNeedToSize = true;
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width and the heading alignment of the column and auto sizes the column to the supplied auto size inidicator.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="align">The horizontal alignment of the heading text <see cref="HorizontalAlignment"/></param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        public GridColumn(string heading, int width, HorizontalAlignment align, AutoSizeType ast) 
        {
            _text = heading;
            _width = width;
            _alignment = align;
            _astType = ast;
            _bNeedToSize = true;
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width and the heading alignment of the column and auto sizes the column to the supplied auto size inidicator.
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="align">The horizontal alignment of the heading text <see cref="HorizontalAlignment"/></param>
        /// <param name="dataType">Data type for column values</param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        public GridColumn(string heading, int width, HorizontalAlignment align, DataType dataType, AutoSizeType ast) 
        {
            _text = heading;
            _width = width;
            _alignment = align;
            _dataType = dataType;
            _astType = ast;
            _bNeedToSize = true;
        }

        /// <summary>
        /// This constructor sets up a header with a given header displayed text and width of the grid column
        /// </summary>
        /// <param name="heading">The gridcolumn label. Display text</param>
        /// <param name="width">The gridcolumn width within the grid</param>
        /// <param name="dataType">Data type for column values</param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        public GridColumn(string heading, int width, DataType dataType, AutoSizeType ast) 
        {
            _text = heading;
            _width = width;
            _dataType = dataType;
            _astType = ast;
            _bNeedToSize = true;
        }

        /// <summary>
        /// This internal constructor will create a grid column that is a copy of another grid column
        /// </summary>
        /// <param name="grid">The grid control that will contain the new grid column</param>
        /// <param name="gc">The original grid column that will be the template for the new grid column</param>
        /// <param name="ast">Auto Sizing Type <see cref="AutoSizeType"/></param>
        internal GridColumn(GridCtrl grid, GridColumn gc, AutoSizeType ast) 
        {
            _grid = grid;
            _text = gc.Heading;
            _alignment = gc.Alignment;
            _dataType = gc.DataType;
            _iNumDecimalPlaces = gc.NumDecimalPlaces;
            _width = gc.Width;
            // The supplied AutoSizeType replaces whatever the template used, while a negative
            // template width is kept as is.
            _astType = ast;
            _bNeedToSize = true;
        }

        internal bool ColumnPainted{get{return _iPainted;} set{_iPainted = value;} }
        /// <summary>
        /// If set to false, indicates that the user can not edit the items in the column.
        /// </summary>
        public bool IsColumnEditable{ get{return _bIsColumnEditable;} set{_bIsColumnEditable = value;} }

        /// <summary>
        /// Bool value indicating whether or not the columns is visible in the grid
        /// </summary>
        public bool IsColumnVisible{get{return _bColumnVisible;} set{_bColumnVisible=value; if(_grid!=null) _grid.Invalidate();}}
        /// <summary>
        /// User property. Sets and returns object data stored in this property.
        /// </summary>
        public object Tag{get{return _tag;} set{_tag = value;}}
        /// <summary>
        /// Returns the associated grid control for this grid column
        /// </summary>
        internal GridCtrl grid{get{return _grid;} set{_grid=value;}}
        /// <summary>
        /// Returns a bool value indicating wether or not this grid column
        /// needs to be sized when painted
        /// </summary>
        public bool NeedToSize{get{return _bNeedToSize;}}
        /// <summary>
        /// Returns or sets the AutoSizeType value that will indicate how to size grid column 
        /// </summary>
        public AutoSizeType AutoSize
        {
            get{return _astType;}
            // Changing the sizing mode always forces a resize on the next Paint.
            set{_astType = value; _bNeedToSize = true;}
        }
        /// <summary>
        /// Returns the bounds <see cref="Rectangle"/>
        /// of the current grid column in its associated grid control
        /// </summary>
        public Rectangle Bounds{get{return _bounds;}set{_bounds = value;}}
        /// <summary>
        /// Returns the current datatype for the grid column <see cref="DataType"/>
        /// </summary>
        public DataType DataType{get{return _dataType;}set{_dataType = value;}}
        /// <summary>
        /// This property sets and returns the number of decimal places for each
        /// item in this gridcolumn of type ***** DataType.Double *****
        /// </summary>
        public int NumDecimalPlaces{get{return _iNumDecimalPlaces;} set{_iNumDecimalPlaces = value;}}
        /// <summary>
        /// Returns or sets the HorizontalAlignment setting for the grid column heading
        /// </summary>
        public HorizontalAlignment Alignment {get{return _alignment;} set{_alignment = value;}}
        /// <summary>
        /// This property returns the grid columns heading text
        /// </summary>
        public string Heading{get{return _text;}}
        /// <summary>
        /// Sets or returns the column width. This would be the actual pixel width of the grid column
        /// </summary>
        public int Width{get{return _width;} set{_width = value;}}
       	/// <summary>
		/// Returns the index of the grid column in the grid controls column collection. If the grid column is not 
        /// in the associated grid control's column collection the index will return -1.
		/// </summary>
		public int Index
		{
			get
            {
                // Walks the grid's column collection by reference equality, so a copy made from a
                // template has its own index. Needs _grid set; a column without a grid throws
                // here.
                int iResult = 0;
                bool bDone = false;
				foreach(GridColumn Col in _grid.Columns)
				{
					if(Col == this)
                    {
                        bDone = true; 
						break;
                    }
					iResult++;
				}
                // -1 means this column is not in the grid's collection; AutoSizeColumn then skips
                // item measuring.
                if (!bDone)
                    iResult = -1;
                return iResult;
 			}
		}
        /// <summary>
        /// Returns or sets a bool value that determines whether the user can adjust the width of the grid column using the mouse.
        /// </summary>
        public bool AllowColumnResize{get{return _bAllowResize;}set{_bAllowResize=value;}}
        /// <summary>
        /// Returns or sets a bool value indicating whether or not the user resized this column.
        /// </summary>
        public bool UserResized{get{return _bUserResized;}set{_bUserResized=value;}}
        /// <summary>
        /// This method is called internally by the grid control to draw the grid column.
        /// </summary>
        internal void Paint(PaintEventArgs e)
        {
            // Sizing runs before the rectangle is filled so the fill, border and Bounds all use
            // the newly computed width.
            ColumnPainted = true;
            Rectangle rcClient;
            rcClient = e.ClipRectangle;
            if (_bNeedToSize || _width < 0)
            {
                AutoSizeColumn(_astType);
                // Only the width follows the auto size; X, Y and height stay those of the clip
                // rectangle.
                rcClient.Width = _width;
            }
            e.Graphics.FillRectangle(this.grid.ControlBrush, rcClient);
            e.Graphics.DrawRectangle(this.grid.GridlinePen, rcClient);
            // Text area is inset by the padding on both sides, e.g. width 80 with PadLeft 3 gives
            // 74.
            Rectangle rcDraw = new Rectangle(e.ClipRectangle.X + this.grid.PadLeft,
                                             e.ClipRectangle.Y + this.grid.PadTop,
                                             rcClient.Width - (this.grid.PadLeft * 2),
                                             e.ClipRectangle.Height - (this.grid.PadTop * 2));
            // Bounds records the painted rectangle, which other code uses for hit testing and
            // resizing.
            Bounds = rcClient;
            e.Graphics.DrawString(_text,this.grid.HeadingFont,this.grid.BlackBrush,rcDraw);
            // A user resize is honoured for one Paint only; clearing the flag here lets the next
            // AutoSizeColumn call return early again.
            _bUserResized = false;
        }

        /// <summary>
        /// This method allows a grid column to be sized using the AutoSizeType 
        /// provided. If the supplied auto size type is <b>AutoSizeType.Largest</b> 
        /// then the largest item that currently exists in the grid control will not grow outside
        /// of the grid client area. AutoSizeColumn can still be used with <b>AutoSizeType.Largest</b> 
        /// to resize a column to an item that would be too large for the grid client area.
        /// </summary>
        /// <param name="ast"><see cref="AutoSizeType" /></param>
        public void AutoSizeColumn(AutoSizeType ast)
        {
            // Early exit when the column already has a positive width, no auto sizing is pending,
            // no new items are pending, the user has not resized it and the sizing mode is
            // unchanged. A width of 0 or less always re-measures.
            if (_width > 0 && (!_bNeedToSize || ast == AutoSizeType.None) && _grid.NewItems.Count == 0 && !_bUserResized && ast == _astType)
                return;
            // Cleared before measuring so a later Paint does not size again unless something sets
            // it again.
            _bNeedToSize = false;
            // The heading width is a floor for every mode except Item, where the floor is restored
            // only if no item gives a width.
            int iWidth = Width;
            SizeF szf;
            szf = _grid.Graphics.MeasureString(_text, _grid.HeadingFont);
            // Rounds up by adding 0.5, e.g. text 41.6 wide with PadHSize 6 gives 48.
            if (szf.Width + _grid.PadHSize > iWidth)
                iWidth = Convert.ToInt32(szf.Width + 0.5 + _grid.PadHSize);
            if (szf.Height > _grid.HeadingHeight)
            {
                // AdjustScale is turned off around height changes and turned back on afterwards;
                // the same pairing is used for ItemHeight below.
                _grid.AdjustScale = false;
                _grid.HeadingHeight = Convert.ToInt32(szf.Height + 0.5) + _grid.PadVSize;
                _grid.AdjustScale   = true;
            }
            if(ast == AutoSizeType.None)
            {
                _width = iWidth;
                return;
            }
                
            // Index is found by searching the collection, so it is read once here instead of
            // inside the loop.
            int index = Index;
            if(index >= 0 && index < _grid.Columns.Count)
            {
                if(ast == AutoSizeType.Largest || ast == AutoSizeType.Item)
                {
                    int iSaveOrgWidth = 0;
                    // Item mode sizes to the contents alone, so the running width starts at 0 and
                    // the heading width is kept aside as a fallback.
                    if(ast == AutoSizeType.Item)
                    {
                        iSaveOrgWidth = iWidth;
                        iWidth = 0;
                    }
                    Collections.GridItemCollection items = _grid.Items;
                    // When new items are pending only they are measured, so the width can grow but
                    // never shrink below the current one.
                    if(_grid.NewItems.Count > 0)
                    {
                        items = _grid.NewItems;
                        if(_width > iWidth)
                            iWidth = _width;
                    }
                    foreach(GridItem gi in items)
                    {
                        // Rows with fewer sub items than columns are skipped instead of throwing.
                        if(index < gi.SubItems.Count)
                        {
                            GridSubItem gsi = gi.SubItems[index];
                            if(gi.SubItems[index].EditType == EditType.ComboBox)
                            {
                                // Every drop-down choice is measured, not just the shown text, so
                                // the widest choice always fits.
                                for(int j=0;j<gsi.ComboItems.Length;j++)
                                {
                                    string strLargestCombo = gsi.ComboItems[j].ToString();
                                    szf = _grid.Graphics.MeasureString(strLargestCombo, _grid.GridFont);
                                    if(szf.Width + _grid.PadHSize > iWidth)
                                        iWidth = Convert.ToInt32(szf.Width + .5 + _grid.PadHSize + 15d);//account for the drop arrow

                                    if(szf.Height > _grid.ItemHeight)
                                    {
                                        _grid.AdjustScale = false;
                                        _grid.ItemHeight = Convert.ToInt32(szf.Height + 0.5) + _grid.PadVSize;
                                        _grid.AdjustScale = true;
                                    }
                                }
                            }
                            else
                            {
                                string strItem = gi.SubItems[index].Text;
                                switch(gi.SubItems[index].DataType)
                                {
                                    case RENREVIO.CustomCtrlLibCE.DataType.Currency:
                                        // Measures the text as it is displayed: currency gets a
                                        // leading "$" and percentage a trailing "%" when not
                                        // already present.
                                        if(strItem.IndexOf("$") == -1)
                                            strItem = strItem.Insert(0, "$");
                                        break;
                                    case RENREVIO.CustomCtrlLibCE.DataType.Percentage:
                                        if(strItem.IndexOf("%") == -1)
                                            strItem = strItem+"%";
                                        break;
                                }
                                szf = _grid.Graphics.MeasureString(strItem, _grid.GridFont);
                                if(szf.Width + _grid.PadHSize > iWidth)
                                    iWidth = Convert.ToInt32(szf.Width + 0.5 + _grid.PadHSize);
                                if(szf.Height > _grid.ItemHeight)
                                {
                                    _grid.AdjustScale = false;
                                    _grid.ItemHeight = Convert.ToInt32(szf.Height + 0.5) + _grid.PadVSize;
                                    _grid.AdjustScale = true;
                                }
                            }
                        }
                    }
                    // Item mode with no items or only empty text falls back to the heading width.
                    if(iWidth == 0)
                        iWidth = iSaveOrgWidth;
                }
            }
            // Only the field is set, so no grid repaint is triggered here.
            if(iWidth != Width)
                _width = iWidth;
        }
        /// <summary>
        ///  Releases the resources used by the component.
        /// </summary>
        public void Dispose()
        {
			// Only drops the grid link; the grid itself is not disposed.
			if(_grid != null)
				_grid = null;
		}
	}
}

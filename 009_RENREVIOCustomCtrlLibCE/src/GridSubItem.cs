/*
 * Holds one cell of a grid row: its text and numeric value, how it is edited (text box, check box
 * or combo box), colors, link-label state, a data tip and per-cell overrides of the column's
 * alignment, data type and decimal places. A new sub item only stores what it is given until
 * SetParentItem and SetParentGrid attach it; SetParentGrid then replays whichever of Text or Value
 * was set last. From then on, with the grid's UseSubItemValue on, setting one of Text or Value
 * derives the other and repaints at once. The grid calls Paint with the cell rectangle as the clip
 * rectangle. Paint records that rectangle as Bounds and draws the cell. It also stores the check
 * box and combo button rectangles that CheckBoxLocation and ComboBoxBounds return for hit
 * detection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// The GridSubItem class provides a lot of the functionality behind styling sub
    /// items, provides a good bit of rendering functionality, and sub item tagging.
    /// </summary>
    public class GridSubItem : System.ICloneable
    {
        #region Private Properties
        private string _text;
        private object _tag;
        /// <summary>
        /// Owning grid; null until SetParentGrid, and reset to null by Dispose. While it is null
        /// the Text, Value and IsChecked setters only store.
        /// </summary>
        private GridCtrl _grid;
        /// <summary>
        /// Cell rectangle from the most recent Paint call; empty until the cell has been painted
        /// once.
        /// </summary>
        internal System.Drawing.Rectangle Bounds
        {
            get { return _bounds; }
        }
        /// <summary>
        /// Parent row, set by SetParentItem; Index, Paint and PaintCheckBox all dereference it.
        /// </summary>
        internal GridItem _item;
        private bool _bIsEditable = true;
        private Rectangle _bounds;
        private Color _backColor;
        private Color _textColor;
        /// <summary>
        /// Stays null until TextColor is set, and Paint then falls back to the grid's black brush.
        /// </summary>
        private SolidBrush _textBrush;
        /// <summary>
        /// Stays null until BackColor is set, and Paint then falls back to the grid's white brush.
        /// </summary>
        private SolidBrush _backgroundBrush;
        private EditType _editType;

        private object[] _CmbItems;
        private CheckState _CheckedState;
        private Rectangle _recComboBounds;
        private double _dValue;
        private System.Windows.Forms.HorizontalAlignment _alignment;
        private bool _bAlignOverridden;
        private DataType _dataType;
        /// <summary>
        /// Set only by the DataType setter; when false, Value and Paint use the column's DataType
        /// instead of _dataType.
        /// </summary>
        private bool _bDataTypeOverridden;
        private int _iNumDecimalPlaces = 2;
        /// <summary>
        /// Set only by the NumDecimalPlaces setter; when false, Value formats with the column's
        /// NumDecimalPlaces.
        /// </summary>
        private bool _bNumDecimalPlacesOverridden;
        /// <summary>
        /// True while Text was the last of Text and Value to be set through a constructor or
        /// setter. The Value setter clears it, and SetParentGrid reads it to decide which one to
        /// replay.
        /// </summary>
        private bool _bConstructTextSet = true;
        private int _nComboBoxSelIndex;
        private Rectangle _recCheckBoxLocation;
        private bool _bAllowTextwithChk;
        private bool _bAcceptTxtInCmb;
        private bool _bDispComboOneClick;
        private bool _bIsLinkLabel;
        private bool _bLinkVisited;
        private bool _bLinkActive;
        private bool _bLinkDisabled;
        private Color _cLinkColor = System.Drawing.Color.Blue;
        private Color _cActiveLinkColor = System.Drawing.Color.Red;
        private Color _cDisLinkColor = Color.FromArgb(143, 140, 127);
        private Color _cVisitedLinkColor = Color.FromArgb(128, 0, 128);
        /// <summary>
        /// The four link brushes are created lazily by Paint or by the matching color setter.
        /// </summary>
        private SolidBrush _activeBrush;
        private SolidBrush _linkBrush;
        private SolidBrush _disabledBrush;
        private SolidBrush _visitedBrush;
        private string _dataTip;


        #endregion

        public string DataTip
        {
            get
            {
                return _dataTip;
            }
            set
            {
                _dataTip = value;
            }
        }

        #region Constructors
        /// <summary>
        /// Text is stored before any grid exists, so no parsing or repaint happens here.
        /// </summary>
        public GridSubItem(string sText, bool bEditable)
        {
            EditType = EditType.TextBox;
            Text = sText;
            _bIsEditable = bEditable;
        }

        /// <summary>
        /// EditType must be set before IsChecked, because the IsChecked setter stores Indeterminate
        /// for anything that is not a check box.
        /// </summary>
        public GridSubItem(bool bIsChecked)
        {
            EditType = EditType.CheckBox;
            IsChecked = bIsChecked ? System.Windows.Forms.CheckState.Checked :
                                     System.Windows.Forms.CheckState.Unchecked;
            Text = "";
        }

        public GridSubItem(bool bIsChecked, object tag)
        {
            EditType = EditType.CheckBox;
            IsChecked = bIsChecked ? System.Windows.Forms.CheckState.Checked :
                                     System.Windows.Forms.CheckState.Unchecked;
            Text = "";
            Tag = tag;
        }

        /// <summary>
        /// Giving text switches on AllowTextwithCheck, so PaintCheckBox puts the box at the left
        /// and draws the text beside it.
        /// </summary>
        public GridSubItem(bool bIsChecked, string text)
        {
            EditType = EditType.CheckBox;
            IsChecked = bIsChecked ? System.Windows.Forms.CheckState.Checked :
                                     System.Windows.Forms.CheckState.Unchecked;
            Text = text;
            AllowTextwithCheck = true;

        }

        public GridSubItem(bool bIsChecked, string text, object tag)
        {
            EditType = EditType.CheckBox;
            IsChecked = bIsChecked ? System.Windows.Forms.CheckState.Checked :
                                     System.Windows.Forms.CheckState.Unchecked;
            Text = text;
            Tag = tag;
            AllowTextwithCheck = true;

        }

        /// <summary>
        /// EditType is set first so the ComboItems getter returns the array rather than null.
        /// </summary>
        public GridSubItem(object[] oComboItems)
        {
            EditType = EditType.ComboBox;
            ComboItems = oComboItems;

        }
        public GridSubItem()
        {

        }

        public GridSubItem(string text)
        {
            Text = text;

        }

        public GridSubItem(string text, object tag)
        {
            Text = text;
            Tag = tag;
        }

        /// <summary>
        /// Value clears _bConstructTextSet and the Text assignment leaves it false, so
        /// SetParentGrid later replays Value and reformats the text by the column's data type.
        /// </summary>
        public GridSubItem(int iValue)
        {
            Value = System.Convert.ToDouble(iValue);
            Text = Value.ToString();
        }

        public GridSubItem(double dValue)
        {
            Value = dValue;
            Text = Value.ToString();
        }

        public GridSubItem(double dValue, object tag)
        {
            Value = dValue;
            Text = Value.ToString();
            this._tag = tag;

        }

        public GridSubItem(double dValue, object tag, bool isEditable)
        {
            Value = dValue;
            Text = Value.ToString();
            this._tag = tag;
            this._bIsEditable = isEditable;
        }

        public GridSubItem(double dValue, DataType dataType, bool isEditable)
        {
            Value = dValue;
            Text = Value.ToString();
            this.DataType = dataType;
            this._bIsEditable = isEditable;
        }

        public GridSubItem(double dValue, DataType dataType)
        {
            Value = dValue;
            Text = Value.ToString();
            this.DataType = dataType;
        }

        public GridSubItem(double dValue, DataType dataType, object tag, bool isEditable)
        {
            Value = dValue;
            Text = Value.ToString();
            this.DataType = dataType;
            this._tag = tag;
            this._bIsEditable = isEditable;
        }
        public GridSubItem(double dValue, DataType dataType, object tag)
        {
            Value = dValue;
            Text = Value.ToString();
            this.DataType = dataType;
            this._tag = tag;

        }

        public GridSubItem(string text, object tag, bool isEditable)
        {
            Text = text;
            this._tag = tag;
            this._bIsEditable = isEditable;
        }

        /// <summary>
        /// Writes _editType directly, unlike the other constructors, which go through the EditType
        /// property.
        /// </summary>
        public GridSubItem(string text, object tag, bool isEditable, EditType editType)
        {
            Text = text;
            this._tag = tag;
            this._bIsEditable = isEditable;
            this._editType = editType;
        }


        #endregion


        public bool LinkDisabled
        {
            get
            {
                return _bLinkDisabled;
            }
            set
            {
                _bLinkDisabled = value;
            }
        }

        public bool LinkActive
        {
            get
            {
                return _bLinkActive;
            }
            set
            {
                _bLinkActive = value;
            }
        }

        public Color LinkColor
        {
            get
            {
                return _cLinkColor;
            }
            set
            {
                _cLinkColor = value;
                // The brush is replaced only when it is missing or its color differs, so setting
                // the same color again keeps the existing brush.
                if (_linkBrush == null || (_linkBrush != null && _linkBrush.Color !=_cLinkColor))
                {
                    _linkBrush = new SolidBrush(_cLinkColor);
                }
            }
        }

        public Color ActiveLinkColor
        {
            get
            {
                return _cActiveLinkColor;
            }
            set
            {
                _cActiveLinkColor = value;
                if (_activeBrush == null || (_activeBrush != null && _activeBrush.Color !=_cActiveLinkColor))
                {
                    _activeBrush = new SolidBrush(_cActiveLinkColor);
                }
            }
        }

        public Color DisabledLinkColor
        {
            get
            {
                return _cDisLinkColor;
            }
            set
            {
                _cDisLinkColor = value;
                if (_disabledBrush == null || (_disabledBrush != null && _disabledBrush.Color !=_cDisLinkColor))
                {
                    _disabledBrush = new SolidBrush(_cDisLinkColor);
                }
            }
        }

        public Color VisitedLinkColor
        {
            get
            {
                return _cVisitedLinkColor;
            }
            set
            {
                _cVisitedLinkColor = value;
                if (_visitedBrush == null || (_visitedBrush != null && _visitedBrush.Color !=_cVisitedLinkColor))
                {
                    _visitedBrush = new SolidBrush(_cVisitedLinkColor);
                }
            }
        }

        public bool LinkVisited
        {
            get
            {
                return _bLinkVisited;
            }
            set
            {
                _bLinkVisited = value;
            }
        }

        public bool LinkLabel
        {
            get
            {
                return _bIsLinkLabel;
            }
            set
            {
                _bIsLinkLabel = value;
            }
        }

        public bool DispComboOneClick
        {
            get
            {
                return _bDispComboOneClick;
            }
            set
            {
                _bDispComboOneClick = value;
            }
        }
        /// <summary>
        /// Private accessor for _bAcceptTxtInCmb; Clone copies that field.
        /// </summary>
        private bool AcceptTxtInCombo
        {
            get
            {
                return _bAcceptTxtInCmb;
            }
            set
            {
                _bAcceptTxtInCmb = value;
            }
        }

        /// <summary>
        /// Determines if we will allow text to be displayed with check
        /// </summary>
        public bool AllowTextwithCheck
        {
            get
            {
                return _bAllowTextwithChk;
            }
            set
            {
                _bAllowTextwithChk = value;
            }
        }


        /// <summary>
        /// Gets the location of the check box for hit detection
        /// </summary>
        public Rectangle CheckBoxLocation
        {
            get { return _recCheckBoxLocation; }
        }

        /// <summary>
        /// Gets or sets the selected index for combo boxes
        /// </summary>
        public int ComboBoxSelectedIndex
        {
            get
            {
                return _nComboBoxSelIndex;
            }
            // The index is stored even when it is outside the items. _text changes only for a
            // valid index, for example index 1 of {"A","B"} gives "B". _text is written directly,
            // so there is no value parsing and no repaint.
            set
            {
                _nComboBoxSelIndex = value;

                if (_CmbItems != null)
                {
                    if (this.ComboBoxSelectedIndex >= 0 && this.ComboBoxSelectedIndex < _CmbItems.Length)
                    {
                        _text = _CmbItems[_nComboBoxSelIndex].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Gets or sets the data type of the subitem
        /// </summary>
        public DataType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                // Also marks the data type as overridden, so the column's data type is ignored for
                // this cell from then on.
                _dataType = value;
                _bDataTypeOverridden = true;
            }
        }

        /// <summary>
        /// Gets or sets the number of decimal places to be displayed
        /// </summary>
        public int NumDecimalPlaces
        {
            get
            {
                return _iNumDecimalPlaces;
            }
            set
            {
                _iNumDecimalPlaces = value;
                _bNumDecimalPlacesOverridden = true;
            }
        }

        /// <summary>
        /// Gets or sets the double value of the sub item
        /// </summary>
        public double Value
        {
            get
            {
                return _dValue;
            }
            // Formats the value into _text only when a grid is attached and UseSubItemValue is on;
            // otherwise the number is just stored.
            set
            {
                _dValue = value;
                // Marks Value as the last input, so SetParentGrid replays Value rather than Text.
                _bConstructTextSet = false;

                if (_grid != null)
                {
                    if (_grid.UseSubItemValue == true)
                    {
                        string sNum = "F2";
                        // Index must resolve through the parent item here, so the item has to be
                        // attached before the grid.
                        int nDecimalPlaces = _grid.Columns[this.Index].NumDecimalPlaces;
                        // A decimal-place count set on the sub item wins over the column's.
                        if (this._bNumDecimalPlacesOverridden == true)
                        {
                            nDecimalPlaces = _iNumDecimalPlaces;
                        }
                        DataType dataType = (_grid.Columns[this.Index].DataType);
                        if (this._bDataTypeOverridden == true)
                        {
                            dataType = _dataType;
                        }
                        // For example 12.5 with 2 places gives "12.50" for String and Double,
                        // "12.50%" for Percentage and "$12.50" for Currency. Int always uses "F0",
                        // so 3.0 gives "3". Any other data type leaves _text unchanged.
                        switch (dataType)
                        {
                            case DataType.String:
                                sNum = string.Format("F{0}", nDecimalPlaces);
                                _text = _dValue.ToString(sNum);
                                break;
                            case DataType.Double:
                                sNum = string.Format("F{0}", nDecimalPlaces);
                                _text = _dValue.ToString(sNum);
                                break;
                            case DataType.Percentage:
                                sNum = string.Format("F{0}", nDecimalPlaces);
                                _text = _dValue.ToString(sNum) + "%";
                                break;
                            case DataType.Currency:
                                sNum = string.Format("F{0}", nDecimalPlaces);
                                _text = "$" + _dValue.ToString(sNum);
                                break;
                            case DataType.Int:
                                _text = _dValue.ToString("F0");
                                break;
                        }
                        //redraw the subitem
                        Paint(new PaintEventArgs(_grid.Graphics, this.Bounds));

                    }
                }
            }
        }



        /// <summary>
        /// Gets or sets the SubItem alignment
        /// </summary>
        public System.Windows.Forms.HorizontalAlignment Alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                _alignment = value;
                _bAlignOverridden = true;

            }
        }

        /// <summary>
        /// Gets the location of the Combobox button for hit detection
        /// </summary>
        public Rectangle ComboBoxBounds
        {
            get { return _recComboBounds; }
        }

        /// <summary>
        /// Gets or sets the state of the checkbox
        /// </summary>
        public System.Windows.Forms.CheckState IsChecked
        {
            get
            {
                // Any sub item that is not a check box reports Indeterminate, whatever was stored.
                if (EditType != EditType.CheckBox)
                {
                    return System.Windows.Forms.CheckState.Indeterminate;
                }


                return _CheckedState;
            }
            set
            {
                // A non-check-box sub item always stores Indeterminate, so the value set before a
                // later EditType change is lost.
                if (EditType == EditType.CheckBox)
                {
                    _CheckedState = value;
                }
                else
                {
                    _CheckedState = System.Windows.Forms.CheckState.Indeterminate;
                }
                // Invalidates the whole grid rather than repainting just this cell.
                if (_grid != null)
                {
                    _grid.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the array of items to display when the sub item is a combo box
        /// </summary>
        public object[] ComboItems
        {
            get
            {
                // The stored array is hidden unless the sub item is a combo box; the setter stores
                // it regardless of EditType.
                if (EditType == EditType.ComboBox)
                {
                    return _CmbItems;

                }
                else
                {
                    return null;
                }

            }
            set
            {
                _CmbItems = value;
            }
        }

        /// <summary>
        /// Gets or sets the edit type of the sub item
        /// </summary>
        public EditType EditType
        {
            get
            {

                return _editType;
            }
            set
            {
                _editType = value;
            }
        }
        #region Properties
        /// <summary>
        /// Gets or sets the editable state of the sub item
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return _bIsEditable;
            }
            set { _bIsEditable = value; }
        }

        /// <summary>
        /// Gets or sets the text of the item
        /// </summary>
        public string Text
        {
            get
            {
                // A null _text is replaced with the empty string, so callers never receive null.
                if (_text == null) _text = string.Empty;
                return _text;
            }
            set
            {
                // The old text is kept so that the branch below can skip invalidation when nothing
                // changed.
                string sOldText = _text;
                _text = value;

                // Without a grid the text is only stored, and the value is derived later when
                // SetParentGrid replays Text.
                if (_grid != null)
                {
                    // _text keeps the string exactly as given; only _dValue is derived from it.
                    if (_grid.UseSubItemValue == true)
                    {
                        // Strips currency signs, percent signs and spaces before parsing, so "$1
                        // 234.50" becomes "1234.50" and the value becomes 1234.5. The parse
                        // follows the current culture.
                        string sValue = Text.Replace("$", "");
                        sValue = sValue.Replace("%", "");
                        sValue = sValue.Replace(" ", "");
                        try
                        {
                            _dValue = System.Convert.ToDouble(sValue);
                        }
                        catch (Exception)
                        {
                            // Any text that does not parse, including the empty string, sets the
                            // value to 0.0.
                            _dValue = 0.0;
                        }
                        //need to redraw the subitem
                        Paint(new PaintEventArgs(_grid.Graphics, this.Bounds));

                    }
                    else    //if this is not done a lot of items are not painted correctly
                    {
                        // Only an actual change of text invalidates the grid, so assigning the
                        // same string again causes no repaint.
                        if (sOldText != value)
                        {
                            if (_grid != null)
                            {
                                _grid.Invalidate();
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Gets or sets the item's tag
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Gets or sets the text color of the sub item
        /// </summary>
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                _textBrush = new SolidBrush(_textColor);
            }
        }

        /// <summary>
        /// Gets or sets the background color of the sub item
        /// </summary>
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                _backgroundBrush = new SolidBrush(_backColor);

            }
        }
        #endregion

        /// <summary>
        /// Gets the index of the sub item within the parent item
        /// </summary>
        public int Index
        {
            // The position of this object in the parent's SubItems list, or -1 if it is not in it.
            // Paint and Value use it to pick the column's alignment, data type and decimal places.
            get { return _item.SubItems.IndexOf(this); }
        }

        /// <summary>
        /// Gets the parent item
        /// </summary>
        public GridItem ParentItem
        {
            get { return _item; }

        }

        #region internal methods
        /// <summary>
        /// Drops the grid reference and disposes every brush that has been created.
        /// </summary>
        internal void Dispose()
        {
            if (_grid != null)
            {
                _grid = null;
            }

            if (_textBrush != null)
            {
                _textBrush.Dispose();
            }

            if (_backgroundBrush != null)
            {
                _backgroundBrush.Dispose();
            }

            if (_activeBrush != null)
            {
                _activeBrush.Dispose();
            }

            if (_linkBrush != null)
            {
                _linkBrush.Dispose();
            }

            if (_disabledBrush != null)
            {
                _disabledBrush.Dispose();
            }

            if (_visitedBrush != null)
            {
                _visitedBrush.Dispose();
            }
        }

        /// <summary>
        /// Draws the cell into _grid.Graphics. Text is measured with e.Graphics, and
        /// e.ClipRectangle is taken as the cell rectangle and stored as Bounds.
        /// </summary>
        internal void Paint(PaintEventArgs e)
        {
            // An exception thrown while drawing is caught and discarded, so the cell is left as
            // far as it was drawn.
            try
            {
                {
                    //sets the sub item bounds
                    _bounds = new Rectangle(e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);

                    //drawing flag 				

                    bool bContent = false;

                    //color objects 				
                    System.Drawing.Brush background = _backgroundBrush;

                    // The colors set on the sub item are used when present; otherwise the grid's
                    // black text brush and white background brush are used.
                    System.Drawing.Brush foreground = (_textBrush == null) ? _grid.BlackBrush : _textBrush;

                    if (_backgroundBrush == null)
                    {
                        background = _grid.WhiteBrush;
                    }

                    // In a selected row the cell under the selected column is the current cell: it
                    // keeps its own colors and may get the thick border. The other cells in the
                    // row take the highlight colors.
                    if (_item.Selected)
                    {
                        if (_grid.SelectedColumn == this.Index)
                        {
                            bContent = true;
                        }
                        else
                        {
                            background = _grid.HighlightBrush;
                            foreground = _grid.HighlightTextBrush;
                        }
                    }

                    //Paint the background 				 
                    _grid.Graphics.FillRectangle(background, e.ClipRectangle);

                    //paint the grid line if the flags are set up		
                    if (_grid.GridLines)
                    {
                        // The gridline is drawn over the filled background and before the text.
                        _grid.Graphics.DrawRectangle(_grid.GridlinePen, e.ClipRectangle);
                    }

                    // The thick border is two rectangles inset by 1 and 2 pixels, drawn only for
                    // the current cell.
                    if (bContent)
                    {
                        if (_grid.UseThickCellBorder)
                        {
                            //paint a thick inset border 					
                            _grid.Graphics.DrawRectangle(_grid.GridlinePen, new Rectangle(_bounds.X + 1, _bounds.Y + 1, _bounds.Width - 2, _bounds.Height - 2));
                            _grid.Graphics.DrawRectangle(_grid.GridlinePen, new Rectangle(_bounds.X + 2, _bounds.Y + 2, _bounds.Width - 4, _bounds.Height - 4));
                        }
                    }

                    //define the location 				
                    Point p = new Point(e.ClipRectangle.X + _grid.PadLeft, e.ClipRectangle.Y + _grid.PadTop);

                    //if it's outside the bounds, don't paint it 				
                    if (p.X > e.ClipRectangle.Right ||					p.Y > e.ClipRectangle.Bottom)
                    {
                        //exit the paint -- we can't see this anyway 					
                        return;
                    }




                    // Adds a missing "%" or "$" to _text itself, so the change persists. For
                    // example "12" in a Currency cell becomes "$12" and is stored that way.
                    if (Text.Trim().Length > 0)
                    {

                        DataType dataType = (_grid.Columns[this.Index].DataType);
                        if (this._bDataTypeOverridden == true)
                        {
                            dataType = _dataType;
                        }
                        if (dataType == DataType.Percentage)
                        {
                            if (_text.IndexOf("%") == -1)
                            {
                                _text = _text + "%";
                            }
                        }
                        else if (dataType == DataType.Currency)
                        {
                            if (_text.IndexOf("$") == -1)
                            {
                                _text = _text.Insert(0, "$");
                            }
                        }
                    }
                    //determine some basic formatting 				
                    System.Drawing.Size sizeText = e.Graphics.MeasureString(_text, _grid.GridFont).ToSize();

                    //rectangle surrounding the text 				
                    Rectangle rectText = new Rectangle(p.X, p.Y, _bounds.Width - (_grid.PadLeft * 2), _bounds.Height - (_grid.PadTop * 2));

                    // An alignment set on the sub item wins over the column's. Left keeps the
                    // padded rectangle built above.
                    System.Windows.Forms.HorizontalAlignment alignment = (_grid.Columns[this.Index].Alignment);
                    if (this._bAlignOverridden == true)
                    {
                        alignment = _alignment;
                    }

                    // With bounds X=100, Width=80, Right=180, PadLeft=2 and text width 30, Center
                    // puts the text at 100+40-15=125 and Right puts it at 180-2-30=148, 32 wide.
                    switch (alignment)
                    {
                        case System.Windows.Forms.HorizontalAlignment.Center:							
                            rectText = new Rectangle(_bounds.X + (_bounds.Width / 2) - sizeText.Width / 2, p.Y, sizeText.Width, _bounds.Height - (_grid.PadTop * 2));
                            break;
                        case System.Windows.Forms.HorizontalAlignment.Right:							
                            rectText = new Rectangle(_bounds.Right - _grid.PadLeft - sizeText.Width, p.Y, sizeText.Width + _grid.PadLeft, _bounds.Height - (_grid.PadTop * 2));
                            break;
                        case System.Windows.Forms.HorizontalAlignment.Left:
                            break;

                    }
                    // A text box draws plain text or a link; a check box hands off to
                    // PaintCheckBox; a combo box draws its text and maybe a drop-down button.
                    if (EditType == EditType.TextBox)
                    {
                        if (LinkLabel)
                        {
                            if (_linkBrush == null)
                            {
                                _linkBrush = new SolidBrush(_cLinkColor);
                            }
                            if (_visitedBrush == null)
                            {
                                _visitedBrush = new SolidBrush(_cVisitedLinkColor);
                            }
                            if (_activeBrush == null)
                            {
                                _activeBrush = new SolidBrush(_cActiveLinkColor);
                            }
                            if (_disabledBrush == null)
                            {
                                _disabledBrush = new SolidBrush(_cDisLinkColor);
                            }
                            // Link colors are used unless the row is selected and this cell is not
                            // the current cell; in that case the highlight brush chosen above
                            // stays.
                            bool bFlag = true;
                            if (_item != null && _item.Selected)
                            {
                                bFlag = false;
                            }
                            if (_grid.SelectedColumn == this.Index)
                            {
                                bFlag = true;
                            }
                            // Later checks override earlier ones, so the order of priority is
                            // disabled, then active, then visited, then the normal link color.
                            if (bFlag)
                            {
                                foreground = _linkBrush;

                                if (this.LinkVisited)
                                {
                                    foreground = _visitedBrush;
                                }
                                if (this.LinkActive)
                                {
                                    foreground = _activeBrush;
                                }
                                if (this.LinkDisabled)
                                {
                                    foreground = _disabledBrush;
                                }
                            }

                            // The link rectangle is moved up and made taller by the grid's height
                            // scale factor before it is drawn with LinkFont.
                            rectText.Y -= _grid.ScaleHeightFactor;
                            rectText.Height += _grid.ScaleHeightFactor;
                            _grid.Graphics.DrawString(_text, _grid.LinkFont, foreground, rectText);
                        }
                        else
                        {
                            _grid.Graphics.DrawString(_text, _grid.GridFont, foreground, rectText);
                        }
                    }
                    else if (EditType == EditType.CheckBox)
                    {
                        // Only Checked shows the mark; Unchecked and Indeterminate both draw an
                        // empty box.
                        PaintCheckBox((IsChecked == CheckState.Checked) ? true : false, rectText);
                    }
                    else if (EditType == EditType.ComboBox)
                    {
                        // The combo text is drawn first, so the button drawn below covers its
                        // right end.
                        _grid.Graphics.DrawString(_text, _grid.GridFont, foreground, rectText);

                        //allows us to draw the combobox all the time just like excel
                        bool bPaintCmbAlways = false;
                        // With ShowComboboxAlways every combo cell gets the button, and the
                        // selection checks below no longer cause an early return.
                        if (_grid.ShowComboboxAlways)
                        {
                            bPaintCmbAlways = true;
                        }
                        // Without that option, the method returns when there is no selection or
                        // the selection is outside the grid's rows or columns. These checks guard
                        // the Items indexing further down.
                        if ((_grid.SelectedItem == -1) || (_grid.SelectedColumn == -1))
                        {
                            if (!bPaintCmbAlways)
                            {
                                return;
                            }

                        }
                        if (_grid.SelectedItem >= _grid.Items.Count)
                        {
                            if (!bPaintCmbAlways)
                            {
                                return;
                            }
                        }
                        if (_grid.SelectedItem != -1)
                        {
                            if (_grid.SelectedColumn >= _grid.Items[_grid.SelectedItem].SubItems.Count)
                            {
                                if (!bPaintCmbAlways)
                                {
                                    return;
                                }
                            }
                        }
                        // With LabelEdit on, the button also requires this sub item to be
                        // editable; with LabelEdit off no button is drawn unless
                        // ShowComboboxAlways is set.
                        bool bLabelEdit = _grid.LabelEdit;
                        if (bLabelEdit)
                        {
                            bLabelEdit = this.IsEditable; //if labeledit is on only paint this
                        }
                        // The || short-circuits, so with bPaintCmbAlways set the selected-cell
                        // lookup is never made, even when SelectedItem is -1.
                        if (bPaintCmbAlways || (_grid.Items[_grid.SelectedItem].SubItems[_grid.SelectedColumn] == (this) && bLabelEdit != false))
                        {
                            // The button is 15 pixels wide times the width scale factor and sits
                            // against the cell's right edge.
                            int widthCmb;
                            widthCmb = 15 * this.ParentItem.GridCtrl.ScaleWidthFactor;
                            int xCmb = _bounds.X + _bounds.Width - widthCmb;
                            int yCmb = _bounds.Y;
                            int heightCmb = _bounds.Height;
                            // In always-shown mode the button is moved down 1 pixel and made 2
                            // pixels shorter, so it fits inside the gridlines.
                            if (_grid.ShowComboboxAlways)
                            {
                                yCmb++;
                                heightCmb -= 2;
                            }
                            _grid.Graphics.FillRectangle(_grid.ControlBrush, xCmb, yCmb, widthCmb, heightCmb);
                            _grid.Graphics.DrawRectangle(_grid.GridlinePen, xCmb, yCmb, widthCmb, heightCmb);
                            // Stored for hit detection through ComboBoxBounds; it is updated only
                            // when the button is actually drawn.
                            _recComboBounds = new Rectangle(xCmb, yCmb, widthCmb, heightCmb);

                            //need to determine some defaults 							
                            int x = xCmb + (7 * this.ParentItem.GridCtrl.ScaleWidthFactor);
                            // The vertical start is replaced below by half the glyph height plus
                            // the cell top.
                            int y = _bounds.Height / 2;
                            System.Drawing.SizeF sizeChar = _grid.Graphics.MeasureString("6", _grid.Marlett);
                            int wCmb = (int)(sizeChar.Width / 2);	//uses size of arrow
                            int hArrow = (int)(sizeChar.Height / 2);//uses size of arrow

                            // Moves left by half the width of the arrow glyph from a point 7
                            // scaled pixels into the button, so the arrow sits near the button's
                            // centre.
                            x -= wCmb;
                            y = hArrow + _bounds.Y;

                            // Draws the arrow glyph "6" from the Marlett font, moved up by 5
                            // pixels times the height scale factor.
                            _grid.Graphics.DrawString("6", _grid.Marlett, _grid.BlackBrush, x, y - (5 * this.ParentItem.GridCtrl.ScaleHeightFactor));


                        }

                    }

                    //display the data tip
                    if (_grid.ShowToolTip)
                    {
                        // The data tip is shown only for the current cell drawn with the thick
                        // border, and only when DataTip is not empty.
                        if (bContent && _grid.UseThickCellBorder && !string.IsNullOrEmpty(this.DataTip))
                        {
                            _grid.DisplayDataTip(this);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Draws an 11 by 11 box, scaled, inside the cell Bounds set by Paint, and records it as
        /// CheckBoxLocation for hit detection.
        /// </summary>
        private void PaintCheckBox(bool bChecked, Rectangle rect)
        {
            int X = 0;
            // Without text the box is centered. For example, Bounds X=100 and Width=40 at scale 1
            // give 100+20-6=114. With text, the box starts 4 scaled pixels from the left edge.
            if (!AllowTextwithCheck)
            {
                X = ((Bounds.Width / 2) - (6 * this.ParentItem.GridCtrl.ScaleWidthFactor) + Bounds.X);
            }
            else
            {
                X = Bounds.X + (4 * this.ParentItem.GridCtrl.ScaleWidthFactor);
            }
            int Y = Bounds.Y + (2 * this.ParentItem.GridCtrl.ScaleHeightFactor);

            Rectangle checkRect = new Rectangle(X, Y, (11 * this.ParentItem.GridCtrl.ScaleWidthFactor), (11 * this.ParentItem.GridCtrl.ScaleHeightFactor));

            System.Drawing.Brush background = _backgroundBrush;
            if (_backgroundBrush == null)
            {
                background = _grid.WhiteBrush;
            }

            // The box is filled with the sub item's own or the white background, before the
            // highlight check below is made.
            _grid.Graphics.FillRectangle(background, checkRect);
            _grid.Graphics.DrawRectangle(_grid.GridlinePen, checkRect);

            Brush foreground = (_textBrush == null) ? _grid.BlackBrush : _textBrush;

            // The highlight text color is used only in a selected row and outside the current
            // column, as in Paint.
            if (_item.Selected)
            {
                if (_grid.SelectedColumn != this.Index)
                {
                    background = _grid.HighlightBrush;
                    foreground = _grid.HighlightTextBrush;
                }

            }

            // When checked, the Marlett glyph "a" is drawn at the box's corner.
            if (bChecked)
            {
                bool bOverrideColor = false;
                // The mark is never drawn in the highlight text color. It uses black instead, and
                // the highlight brush is restored afterwards for the text.
                if (foreground == _grid.HighlightTextBrush)
                {
                    foreground = _grid.BlackBrush;
                    bOverrideColor = true;
                }
                _grid.Graphics.DrawString("a", _grid.Marlett, foreground, checkRect.X, checkRect.Y);
                if (bOverrideColor)
                {
                    foreground = _grid.HighlightTextBrush;
                }
            }


            this._recCheckBoxLocation = checkRect;
            // The text is shifted 16 scaled pixels right so that it starts after the box.
            if (AllowTextwithCheck)
            {
                rect.X += (16 * this.ParentItem.GridCtrl.ScaleWidthFactor);
                _grid.Graphics.DrawString(this.Text, _grid.GridFont, foreground, rect);
            }
        }


        /// <summary>
        /// Call this after SetParentItem, because the Value replay reads Index through the parent
        /// item.
        /// </summary>
        internal void SetParentGrid(GridCtrl grid)
        {
            _grid = grid;
            // Replays the last input through its setter, so that with UseSubItemValue on the value
            // is parsed from the text or the text is formatted from the value, and the cell is
            // painted.
            if (_bConstructTextSet)
            {
                this.Text = _text;
            }
            else
            {
                this.Value = _dValue;
            }
        }

        internal void SetParentItem(GridItem item)
        {
            _item = item;
        }

        #region ICloneable Members

        /// <summary>
        /// A shallow copy: the grid, parent item, brushes and combo array are shared with the
        /// source object, not recreated.
        /// </summary>
        public object Clone()
        {
            GridSubItem sub_item = new GridSubItem();
            sub_item._text = this._text;
            sub_item._tag = this._tag;
            sub_item._grid = this._grid;
            sub_item._item = this._item;
            sub_item._bounds = this._bounds;
            sub_item._backColor = this._backColor;
            sub_item._textColor = this._textColor;
            sub_item._textBrush = this._textBrush;
            sub_item._backgroundBrush = this._backgroundBrush;
            sub_item._bIsEditable = this._bIsEditable;
            sub_item._editType = this._editType;
            sub_item._CmbItems = this._CmbItems;
            sub_item._CheckedState = this._CheckedState;
            sub_item._recComboBounds = this._recComboBounds;
            sub_item._dValue = this._dValue;
            sub_item._alignment = this._alignment;
            sub_item._bAlignOverridden = this._bAlignOverridden;
            sub_item._dataType = this._dataType;
            sub_item._iNumDecimalPlaces = this._iNumDecimalPlaces;
            sub_item._bDataTypeOverridden = this._bDataTypeOverridden;
            sub_item._bNumDecimalPlacesOverridden = this._bNumDecimalPlacesOverridden;
            sub_item._bConstructTextSet = this._bConstructTextSet;
            sub_item._nComboBoxSelIndex = this._nComboBoxSelIndex;
            sub_item._recCheckBoxLocation = this._recCheckBoxLocation;
            sub_item._bAllowTextwithChk = this._bAllowTextwithChk;
            sub_item._bAcceptTxtInCmb = this._bAcceptTxtInCmb;
            sub_item._bDispComboOneClick = this._bDispComboOneClick;

            return sub_item;
        }


        #endregion
    }

}

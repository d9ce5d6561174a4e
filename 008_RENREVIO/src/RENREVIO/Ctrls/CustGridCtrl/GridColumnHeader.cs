/*
 * Holds the settings of one grid column header: display settings, its index and display position,
 * and links to its parent and child headers when the grid shows dual or multi-level headers. The
 * setters for data type, decimals and alignment push a new value to each row's subitem at this
 * column's Index, except where that subitem overrides it. DisplayLocation and IsColumnVisible
 * reorder, show or hide columns through the owning GridCtrl, with separate paths for single-level,
 * dual-header and multi-header grids. A negative width picks an autosize mode instead of a size.
 * SerializeToXml and DeserializeFromXml round-trip a few properties as one GCH element.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Text;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Column header of a GridCtrl.  It holds the text, width, alignment, data type and visibility 
	/// of a column, and its position when columns are moved or headers are nested.
	/// </summary>
    [TypeConverter("GridColumnConverter")]
    [DesignTimeVisible(false)]
    public class GridColumnHeader : System.ComponentModel.Component, ICloneable, IImagePropsOwner
    {
        protected int index;    
        /// <summary>
        /// Default width of 60. A negative value is stored as is and picks an autosize mode; see
        /// the Width setter and the constructors.
        /// </summary>
        protected int width = 60;	

        /// <summary>
        /// Owning grid, null until assigned through the GridCtrl property. Most setters skip row
        /// updates and repainting while it is null, but the DisplayLocation setter throws.
        /// </summary>
        protected GridCtrl _GridCtrl = null;

        protected String text;

        /// <summary>
        /// Backing field for TextAlignment. Writing through the property also copies the value into
        /// each row's subitem at this column.
        /// </summary>
        private HorizontalAlignment TextAlign;

        /// <summary>
        /// Raw visibility flag, separate from _bIsColumnVisible. The IsColumnVisible setter reads
        /// its old value to detect a hidden column being shown, and the Visible property exposes it
        /// with no side effects.
        /// </summary>
        private bool visible;

        private bool _bNumeric = false;

        private bool _bAllowResize = true;

        /// <summary>
        /// Column's index in its collection. Index, in_Index and OrginialLocal all read and write
        /// this one field. The multi-header DisplayLocation path stores this value in the grid's
        /// per-level paint list.
        /// </summary>
        private int _nOriginalColLocation = 0;

        /// <summary>
        /// Current display slot, exposed by both DisplayLocation and CurrentLocal. A reorder
        /// rewrites it for every affected column.
        /// </summary>
        private int _nCurrentLocation = 0;

        /// <summary>
        /// Visibility that IsColumnVisible reports. For a top-level header with a grid, the getter
        /// recomputes it from the children on every read.
        /// </summary>
        private bool _bIsColumnVisible = true;

        private bool _bTopLevelHeader = false;

        /// <summary>
        /// How many lower columns a parent header covers. SerializeToXml writes it only when it is
        /// greater than 1.
        /// </summary>
        private int _nNumColumnsToSpan = 0;

        private bool _bIsCheckBox = false;

        private ColumnTypes _ColDataType = ColumnTypes.String;

        private bool _bWordWrap = false;

        private Object _tag = null;

        /// <summary>
        /// Default of 2 decimals. It reaches the rows only through the NumberDecimals setter.
        /// </summary>
        private int _nNumDecimals = 2;

        private bool _bUseAutoFormat = false;

        /// <summary>
        /// Shared combobox for the whole column. While it is non-null, UsingColCombo is true and
        /// ComboItems reads from it.
        /// </summary>
        private MyComboBox _ColWidComboBox = null;

        private bool _bValidateColumn = false;

        private AutoSizeType _AutoSize;

        /// <summary>
        /// Marks the column for resizing. It starts true, and any negative width sets it true
        /// again.
        /// </summary>
        private bool _bNeedToSize = true;

        private bool _bUseSubItemValue = false;

        /// <summary>
        /// Starts at -1. DualOrginalAddLocation only stores and returns it.
        /// </summary>
        private int _nDualOrgLocation = -1;

        private string _sToolTip = null;

        private bool _bUseInPrint = true;

        /// <summary>
        /// Collection that holds this header at its level in multi-header mode. Its Level selects
        /// the grid's paint index list, and its IsLastLevel decides how reorders and visibility
        /// changes treat children.
        /// </summary>
        protected MultiHeaderCollection _owner;

        /// <summary>
        /// Created on first read of Children.
        /// </summary>
        private MultiHeaderCollection _multiHeaderChildren;

        /// <summary>
        /// Parent header in dual or multi-level layouts. It is written through in_ParentColumn and
        /// read through ParentColumn, whose checks may throw depending on the grid mode.
        /// </summary>
        private GridColumnHeader _ParentHdr;

        /// <summary>
        /// Guard for the multi-header visibility setter. A parent clears it on a child while
        /// pushing visibility down, so the child does not walk back up the parent chain during that
        /// call.
        /// </summary>
        private bool _bDoAllColVisWork = true;

        /// <summary>
        /// Default header row height of 17.
        /// </summary>
        private int _nColHeight = 17;

        private bool _bLockColumn = false;

        private bool _bColDepressed = false;

        /// <summary>
        /// -1 means not set, in which case OriginalIndex falls back to Index.
        /// </summary>
        private int _nOrigMIndex = -1;

        private Font _Font;

        /// <summary>
        /// Color.Empty means not resolved yet; the LockColumnColor getter resolves the color on
        /// first read and stores it.
        /// </summary>
        private Color _LockedColumnColor = Color.Empty;

        /// <summary>
        /// Starts at -1. Changing it through BitMapIndex repaints the grid.
        /// </summary>
        private int _nBitMapIndex = -1;

        /// <summary>
        /// Lets the multi-header DisplayLocation path shift this header's children along with it.
        /// </summary>
        private bool _bAdjustChildren = true;

        /// <summary>
        /// When false, the Width setter may turn a width of 0 into -2.
        /// </summary>
        private bool _bAllowZeroWidth = false;


		/// <summary>
		/// Initalize GridColumnHeader.
		/// </summary>
        public GridColumnHeader(String stext)
        {
            // Only text and the font are set here; every other field keeps its declared
            // initializer.
            text     = stext;
            _Font = new Font("Microsoft San Serif", 9.75f, FontStyle.Regular);
            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        /// <summary>
        /// Sets the text and span count; every other field, including _Font, keeps its declared
        /// initializer.
        /// </summary>
        public GridColumnHeader(String stext, int NumberColumnsToSpan)
        {
            text = stext;
            _nNumColumnsToSpan = NumberColumnsToSpan;
            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        /// <summary>
        /// Resets the fields to baseline values, and most constructors call it before applying
        /// their arguments. The raw visible flag starts false while _bIsColumnVisible starts true,
        /// so the IsColumnVisible setter later treats the first change as coming from a hidden
        /// state.
        /// </summary>
        private void SetupGridColumnHeader()
        {
            index = -1;
            text = null;
            width = 60;
            TextAlign = HorizontalAlignment.Left;
            visible = false;
            _bNumeric = false;
            _nOriginalColLocation = 0;
            _nCurrentLocation = 0;
            _bIsColumnVisible = true;
            _bTopLevelHeader = false;
            _nNumColumnsToSpan = 0;
            _GridCtrl = null;
            CheckBox = false;
            _bAllowResize = true;
            _ParentHdr = null;
            _ColDataType = ColumnTypes.String;
            _bWordWrap = false;
            _nNumDecimals = 2;
            _bUseAutoFormat = false;
            _ColWidComboBox = null;
            _bNeedToSize = true;
            this.AutoSize = AutoSizeType.NoAutoSize;
        }

        /// <summary>
        /// Parameterless constructor; Clone uses it when the runtime type is exactly
        /// GridColumnHeader.
        /// </summary>
        public GridColumnHeader()
        {
            SetupGridColumnHeader();
            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        public GridColumnHeader(String text, int nColumnWidth, HorizontalAlignment ha)
        {
            SetupGridColumnHeader();
            this.text = text;
            this.width = nColumnWidth;
            this.TextAlign = ha;
            // Negative widths are codes: -1 gives AutoSizeByItem, -2 gives AutoSizeByCol, and any
            // other negative value, such as -5, gives AutoSizeByLargest. The negative number
            // itself stays in width.
            if(nColumnWidth < 0)
            {
                if (nColumnWidth == -1)
                    this.AutoSize = AutoSizeType.AutoSizeByItem;
                else if(nColumnWidth == -2)
                    this.AutoSize = AutoSizeType.AutoSizeByCol;
                else
                    this.AutoSize = AutoSizeType.AutoSizeByLargest;
                _bNeedToSize = true;
            }

            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        /// <summary>
        /// Same as the previous constructor, plus the data type. The type is assigned to the field
        /// directly, so no row subitems are touched.
        /// </summary>
        public GridColumnHeader(String text, int nColumnWidth, HorizontalAlignment ha, ColumnTypes Type)
        {
            SetupGridColumnHeader();
            this.text = text;
            _ColDataType = Type;
            this.width = nColumnWidth;
            this.TextAlign = ha;
            if (nColumnWidth < 0)
            {
                if (nColumnWidth == -1)
                    this.AutoSize = AutoSizeType.AutoSizeByItem;
                else if (nColumnWidth == -2)
                    this.AutoSize = AutoSizeType.AutoSizeByCol;
                else
                    this.AutoSize = AutoSizeType.AutoSizeByLargest;
                _bNeedToSize = true;
            }

            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        /// <summary>
        /// Throws NotSupportedException unless gridCtrl.AllowTitle is true. It does not call
        /// SetupGridColumnHeader or store gridCtrl in _GridCtrl, so the header is still unattached
        /// afterwards.
        /// </summary>
        public GridColumnHeader(String sCaption, GridCtrl gridCtrl, int nColumnWidth)
        {
            if(gridCtrl.AllowTitle)
            {
                index = -1;
                text = sCaption;
                width = nColumnWidth;
                TextAlign = HorizontalAlignment.Left;
                visible = false;
                _bNumeric = false;
                _nOriginalColLocation = 0;
                _nCurrentLocation = 0;
                _bIsColumnVisible = true;
                _bTopLevelHeader = false;
                _nNumColumnsToSpan = 0;
                _bAllowResize = true;
                _bWordWrap = false;
            }
            else
            {
                throw new System.NotSupportedException(String.Format("Must set AllowTitle to true before this method will function correctly"));
            }

            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        /// <summary>
        /// Sets the text and the checkbox flag on top of the baseline values from
        /// SetupGridColumnHeader.
        /// </summary>
        public GridColumnHeader(String text, bool bIsCheckBox)
        {
            SetupGridColumnHeader();
            this.text = text;
            this._bIsCheckBox = bIsCheckBox;
            _bAllowResize = true;
            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

        
		/// <summary>
		/// Initalize GridColumnHeader.
		/// </summary>
		/// <param name="text">Text to display in Column Header.</param> 
		/// <param name="nColumnWidth">Width of column.</param> 
		/// <param name="ha">The Alignment of the word within the column.</param> 
        public GridColumnHeader(String text, int nColumnWidth, HorizontalAlignment ha, bool UseColumWideComboBox)
        {
            SetupGridColumnHeader();
            this.text = text;
            this.width = nColumnWidth;
            this.TextAlign = ha;
            // Passing true creates an empty column-wide combobox; items can be added later through
            // ComboItems.
            if (UseColumWideComboBox)
                _ColWidComboBox = new MyComboBox();
            if (nColumnWidth < 0)
            {
                if (nColumnWidth == -1)
                    this.AutoSize = AutoSizeType.AutoSizeByItem;
                else if (nColumnWidth == -2)
                    this.AutoSize = AutoSizeType.AutoSizeByCol;
                else
                    this.AutoSize = AutoSizeType.AutoSizeByLargest;
                _bNeedToSize = true;
            }

            this.ImageProps = new List<ImageProperties<GridColumnHeader>>();
        }

		/// <summary>
		/// Inherited from Icloneable.
		/// </summary>
		/// <returns>GridColumnHeader.</returns>  
        public virtual Object Clone()
        {
            // Creates an instance of the same runtime type, so subclasses clone as themselves.
            Type type = this.GetType();

            GridColumnHeader hdr = null;

            if (type == typeof(GridColumnHeader))
            {
                hdr = new GridColumnHeader();
            }
            else
            {
                // Activator.CreateInstance(Type) needs a public parameterless constructor; a
                // subclass without one makes it throw MissingMethodException.
                hdr = (GridColumnHeader)Activator.CreateInstance(type);
            }

            // Reference fields such as _ParentHdr, _tag, _Font and _ColWidComboBox are shared with
            // the original, not copied. The clone gets no GridCtrl, Owner or children, so callers
            // like UpdateColumnVisiblity assign GridCtrl afterwards.
            hdr.text = text;
            hdr.width = width;
            hdr.TextAlign = TextAlign;
            hdr._bNumeric = _bNumeric;
            hdr._nOriginalColLocation = _nOriginalColLocation;
            hdr._nCurrentLocation = _nCurrentLocation;
            hdr._bIsColumnVisible = _bIsColumnVisible;
            hdr._bAllowResize = _bAllowResize;
            hdr._ParentHdr = _ParentHdr;
            hdr._bAllowResize = _bAllowResize;
            hdr._bIsCheckBox = _bIsCheckBox;
            hdr._bTopLevelHeader = _bTopLevelHeader;
            hdr._nNumColumnsToSpan = _nNumColumnsToSpan;
            hdr.visible = visible;
            hdr.index = index;
            hdr._ColDataType = _ColDataType;
            hdr._bWordWrap = _bWordWrap;
            hdr._tag = _tag;
            hdr._nNumDecimals = _nNumDecimals;
            hdr._ColWidComboBox = _ColWidComboBox;
            hdr._bValidateColumn = _bValidateColumn;
            // Goes through the AutoSize property, which only stores the value.
            hdr.AutoSize = _AutoSize;
            hdr._bNeedToSize = _bNeedToSize;
            hdr._bUseAutoFormat = _bUseAutoFormat;
            hdr._bUseSubItemValue = _bUseSubItemValue;
            hdr._nDualOrgLocation = _nDualOrgLocation;
            hdr._nOrigMIndex = _nOrigMIndex;
            hdr._nBitMapIndex = _nBitMapIndex;
            hdr._sToolTip = _sToolTip;
            hdr._Font = _Font;
            hdr._bLockColumn = _bLockColumn;
            hdr._LockedColumnColor = _LockedColumnColor;
            hdr._nColHeight = _nColHeight;
            hdr._bUseInPrint = _bUseInPrint;

            // Copies each image entry into a new list: each copy has the clone as its owner and
            // its own cloned Image.
            if (this.ImageProps != null)
            {
                List<ImageProperties<GridColumnHeader>> NewList = new List<ImageProperties<GridColumnHeader>>();
                ImageProperties<GridColumnHeader> TempItem;
                foreach (ImageProperties<GridColumnHeader> item in this.ImageProps)
                {
                    TempItem = new ImageProperties<GridColumnHeader>(hdr);
                    TempItem.Displayed = item.Displayed;
                    TempItem.Image = (System.Drawing.Image)item.Image.Clone();
                    TempItem.ImageDock = item.ImageDock;
                    NewList.Add(TempItem);
                }
                hdr.ImageProps = NewList;
            }

            return hdr;
        }

        public override string ToString()
        {
            // Uses the Text property, so a null text shows as "ColumnHeader" and a %BLANK% marker
            // shows as empty.
            return "GridColumnHeader: Text: " + this.Text;
        }

        /// <summary>
        /// Writes one GCH element and leaves out every attribute whose value matches the default
        /// that DeserializeFromXml restores when the attribute is missing. Example: a visible
        /// String column with Center alignment, no tooltip and a span of 1 produces only the Text
        /// attribute.
        /// </summary>
        public string SerializeToXml(XmlWriterSettings settings)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb, settings);
            writer.WriteStartElement("GCH");
            writer.WriteStartAttribute("Text");
            writer.WriteValue(this.Text);
            writer.WriteEndAttribute();
            if (this.IsColumnVisible != true)
            {
                writer.WriteStartAttribute("Visible");
                writer.WriteValue(this.IsColumnVisible);
                writer.WriteEndAttribute();
            }
            if (this.NumberColumnsToSpan > 1)
            {
                writer.WriteStartAttribute("ColSpan");
                writer.WriteValue(this.NumberColumnsToSpan);
                writer.WriteEndAttribute();
            }
            if (this.ColumnDataType != ColumnTypes.String)
            {
                writer.WriteStartAttribute("DataType");
                // The enum is written as its integer value and cast back on reading.
                writer.WriteValue((int)this.ColumnDataType);
                writer.WriteEndAttribute();
            }
            if (this.TextAlignment != HorizontalAlignment.Center)
            {
                writer.WriteStartAttribute("HAlign");
                writer.WriteValue((int)TextAlignment);
                writer.WriteEndAttribute();
            }
            // The ToolTip getter never returns null, so this comparison is enough to skip an unset
            // tooltip.
            if (this.ToolTip != "")
            {
                writer.WriteStartAttribute("ToolTip");
                writer.WriteValue(this.ToolTip);
                writer.WriteEndAttribute();
            }
            if (this.UseSubItemValue)
            {
                writer.WriteStartAttribute("UseSubItemValue");
                writer.WriteValue(this.UseSubItemValue);
                writer.WriteEndAttribute();
            }
            writer.WriteEndElement();
            // Flushes before the builder is read, so all buffered output is in the string.
            writer.Flush();
            writer.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Returns false if reading throws for any reason, such as malformed XML. It returns true
        /// when the root is not GCH, leaving the header unchanged.
        /// </summary>
        public bool DeserializeFromXml(string sData, XmlReaderSettings settings)
        {
            bool bRetVal = true;

            try
            {
                // Works on a clone of the caller's settings so their object is not modified.
                // Setting XmlResolver to null stops the reader from resolving external resources.
                XmlReaderSettings safeSettings = settings != null ? settings.Clone() : new XmlReaderSettings();
                safeSettings.XmlResolver = null;
                StringReader sr = new StringReader(sData);
                XmlReader reader = XmlReader.Create(sr, safeSettings);
                bRetVal = DeserializeFromXml(reader);
                reader.Close();
            }
            catch (Exception)
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Reads the first node and moves to content; only an element named GCH is applied. Each
        /// value goes through its property setter, so on an attached header the type, alignment and
        /// text changes reach the rows and repaint the grid.
        /// </summary>
        public bool DeserializeFromXml(XmlReader xmlReader)
        {
            bool bRetVal = true;
            try
            {
                if (xmlReader.Read() == true && xmlReader.MoveToContent() == XmlNodeType.Element)
                {
                    if (xmlReader.Name == "GCH")
                    {
                        // After MoveToAttribute, ReadContentAsString returns the attribute's
                        // value.
                        if (xmlReader.MoveToAttribute("Text") == true)
                            this.Text = xmlReader.ReadContentAsString();
                        else
                            this.Text = "";
                        // Each missing attribute resets its property to the default that
                        // SerializeToXml omits, so a round trip gives the same values. A span of 0
                        // or 1 is not written, so it comes back as 1.
                        if (xmlReader.MoveToAttribute("Visible") == true)
                            this.IsColumnVisible = xmlReader.ReadContentAsBoolean();
                        else
                            this.IsColumnVisible = true;
                        if (xmlReader.MoveToAttribute("ColSpan") == true)
                            this.NumberColumnsToSpan = xmlReader.ReadContentAsInt();
                        else
                            this.NumberColumnsToSpan = 1;
                        if (xmlReader.MoveToAttribute("DataType") == true)
                            this.ColumnDataType = (ColumnTypes)xmlReader.ReadContentAsInt();
                        else
                            this.ColumnDataType = ColumnTypes.String;
                        // The integer is cast straight to HorizontalAlignment; a missing attribute
                        // means Center.
                        if (xmlReader.MoveToAttribute("HAlign") == true)
                            this.TextAlignment = (HorizontalAlignment)xmlReader.ReadContentAsInt();
                        else
                            this.TextAlignment = HorizontalAlignment.Center;
                        if (xmlReader.MoveToAttribute("ToolTip") == true)
                            this.ToolTip = xmlReader.ReadContentAsString();
                        else
                            this.ToolTip = "";
                        if (xmlReader.MoveToAttribute("UseSubItemValue") == true)
                            this.UseSubItemValue = xmlReader.ReadContentAsBoolean();
                        else
                            this.UseSubItemValue = false;
                    }
                }
            }
            catch (Exception)
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        public int BitMapIndex
        {
            get { return _nBitMapIndex; }
            set
            {
                // Repaints when the index changes and a grid is attached. The repaint is requested
                // before the field is updated.
                if (value != this.BitMapIndex && this.GridCtrl != null)
                    this.GridCtrl.Invalidate();
                _nBitMapIndex = value;
            }
        }
        /// <summary>
        /// Gets or sets if the Column will have an Image Props realted to the column properties
        /// 
        /// </summary>
        public List<ImageProperties<GridColumnHeader>> ImageProps { get; set; }

        /// <summary>
        /// Gets or Sets of the column is to be printed.
        /// </summary>
        public bool UseInPrint
        {
            get { return _bUseInPrint; }
            set
            {
                _bUseInPrint = value;
            }
        }

        public Font Font
        {
            // Clone copies this reference, so a clone and its original share one Font object.
            get { return _Font; }
            set { _Font = value; }
        }


        /// <summary>
        /// Adjust children display for copying in layout
        /// </summary>
        internal bool AdjustChildrenDisp
        {
            get { return _bAdjustChildren; }
            set { _bAdjustChildren = value; }
        }

        internal int OriginalIndex
        {
            get 
            { 
                // Falls back to Index while no original index has been stored.
                if (_nOrigMIndex == -1) 
                    return this.Index; 
                return _nOrigMIndex; 
            }
            set { _nOrigMIndex = value; }
        }

        internal bool ColumnDepressed
        {
            get { return _bColDepressed; }
            set { _bColDepressed = value; }
        }

        public bool LockColumn
        {
          get { return _bLockColumn; }
          set { _bLockColumn = value; }
        }

        public Color LockColumnColor
        {
            get
            {
                // Resolves the color on first read: this column's own color, then the grid's
                // LockFirstColumnColor if it is not Empty, then Gray. The result is stored, so
                // later changes to the grid color do not affect it; setting Color.Empty makes the
                // next read resolve again.
                if(_LockedColumnColor == Color.Empty)
                {
                    if (this.GridCtrl != null && this.GridCtrl.LockFirstColumnColor != Color.Empty)
                        _LockedColumnColor = this.GridCtrl.LockFirstColumnColor;
                    else
                        _LockedColumnColor = Color.Gray;
                }
                return _LockedColumnColor;
            }
            set
            {
                _LockedColumnColor = value;
            }
        }

        internal MultiHeaderCollection Owner
        {
          get { return _owner; }
          set { _owner = value; }
        }

        public MultiHeaderCollection Children
        {
          get 
          {
            // Created on first access, so reading Children never returns null.
            if (_multiHeaderChildren == null)
            {
              _multiHeaderChildren = new MultiHeaderCollection(false, true);
            }
            return _multiHeaderChildren; 
          }
            
        }

        public int ColumnHeight
        {
          get { return _nColHeight; }
          set { _nColHeight = value;  }
        }

        public int DualOrginalAddLocation
        {
            get { return _nDualOrgLocation; }
            set { _nDualOrgLocation = value; }
        }

        /// <summary>
        /// Tooltip that will show under text value.
        /// </summary>
        public string ToolTip
        {
          // Replaces a null tooltip with "" and stores it, so callers never see null.
          get { if (_sToolTip == null) _sToolTip = ""; return _sToolTip; }
          set { _sToolTip = value; }
        }

        /// <summary>
        /// Uses the SubItems that are inside of the grid if possible
        /// </summary>
        [Category("Behavior")]
        [Description("Whether or not you can set a value and have it be formatted to correct text")]
        public bool UseSubItemValue
        {
          get { return _bUseSubItemValue; }
          set { _bUseSubItemValue = value; }
        }

        internal bool NeedToSize
        {
            get { return _bNeedToSize; }
            set
            {
              // Setting true marks each ancestor in turn, because each parent's setter recurses
              // upward; setting false affects only this header. The parent is read through
              // ParentColumn, so that property's grid-mode checks apply here.
              _bNeedToSize = value;
              if(value && _ParentHdr != null)
              {
                this.ParentColumn.NeedToSize = true;
              }
            }
        }

        /// <summary>
        /// Size the column will be in the CtrlGrid CoumnHeader
        /// </summary>
        [ReadOnly(false)]
        [Description("How the column is sized")]
        [Category("Appearance")]
        public AutoSizeType AutoSize
        {
          get { return _AutoSize; }
          set { _AutoSize = value; }
        }

        /// <summary>
        /// If the items that are below this column header will be validated.
        /// </summary>
        [Description("If the items that are below this column will be validated")]
        [ReadOnly(false)]
        [Category("Behavior")]
        public bool ValidateColumn
        {
            get { return _bValidateColumn; }
            set
            {
                _bValidateColumn = value;
            }
        }

        /// <summary>
        /// Combo Box that will appeara column wide so that only one combobox is needed per column
        /// </summary>
        [Description("The Items will use a ComboBox that is column wide not individual")]
        [Category("Behavior")]
        [ReadOnly(false)]
        public ComboBox ColumnWideCombo
        {
            // Null when the column has no column-wide combobox.
            get { return _ColWidComboBox; }
        }

        internal bool UsingColCombo
        {
          get 
          { 
              // True exactly when a column-wide combobox exists.
              if(_ColWidComboBox != null)
                  return true;
              return false; 
          }
        }

        /// <summary>
        /// Items that go in the ColumnWideComboBox
        /// </summary>
        [ReadOnly(true)]
        [Description("The items that will be in the ColumnWide Combobox")]
        [Category("Data")]
        public Object[] ComboItems
        {
            get
            {
                // Returns a new array copied from the combobox items, or null when there is no
                // combobox.
                if (_ColWidComboBox == null)
                    return null;
                Object[] items = new object[_ColWidComboBox.Items.Count];
                for(int i = 0 ; i < _ColWidComboBox.Items.Count ; i++)
                {
                    items[i] = _ColWidComboBox.Items[i];
                }
                return items;
            } 
            set
            {
                // Null removes the combobox entirely. Any other array creates one if needed and
                // appends its items to those already there, so assigning {"A","B"} twice leaves A,
                // B, A, B.
                if (value == null)
                {
                    _ColWidComboBox = null;
                    return;
                }

                if(_ColWidComboBox == null)
                    _ColWidComboBox = new MyComboBox();

                if (value != null)
                {
                    for (int i = 0; i < value.Length; i++)
                        _ColWidComboBox.Items.Add(value[i]);
                }
            }
        }

        /// <summary>
        /// Allows the column to use its own fomatting
        /// </summary>
        [ReadOnly(false)]
        [Description("Allows the column to use its own formatting")]
        [Category("Behavior")]
        public bool UseAutoFormatting
        {
            get { return _bUseAutoFormat; }
            set { _bUseAutoFormat = value; }
        }

        /// <summary>
        /// The number of decimals to show for a double, percentage, or currency value
        /// </summary>
        [ReadOnly(false)]
        [Category("Behavior")]
        [Description("The number of decimals that will be displayed if using the ColumnType double, currency, or percentage")]
        public int NumberDecimals
        {
            get { return _nNumDecimals; }
            set 
            {
                // When the value changes on an attached column, each row's subitem at Index gets
                // it as ColumnDecimalOverride. Rows with fewer subitems, and subitems whose
                // OverrideNumberofDecimals is true, are skipped.
                if (value != _nNumDecimals && this.GridCtrl != null)
                {
                    _nNumDecimals = value;
                    for (int i = 0; i < this.GridCtrl.Items.Count; i++)
                    {
                        if (this.Index < this.GridCtrl.Items[i].SubItems.SubItem_Count && this.GridCtrl.Items[i].SubItems.GetItem(this.Index).OverrideNumberofDecimals == false)
                            this.GridCtrl.Items[i].SubItems.GetItem(this.Index).ColumnDecimalOverride = value;
                    }
                }
                else
                    _nNumDecimals = value;
            }
        }

        /// <summary>
        /// User defined data associated with the column.
        /// </summary>
        [ReadOnly(false)]
        [Browsable(false)]
        public Object Tag
        {
            get { return _tag; }
            set
            {
                if (_tag == null)
                    _tag = new Object();

                // Stores the reference as given; Clone shares the same object.
                _tag = value;
            }
        }

		/// <summary>
		/// Display position of this column.
		/// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public int DisplayLocation
        {
            get{ return _nCurrentLocation;  }
            set
            {
                // Setting a display position needs an owning grid, otherwise it throws.
                if (_GridCtrl == null)
                    throw new Exception("The Column must be added or inserted to a GridCtrl before this can be set");

                try
                {   
                    // Chooses among four paths: a plain grid, a dual-header top-level column, a
                    // dual-header child column, and multi-header collections.
                    if (!this.GridCtrl.MultipleHeaders)
                    {
                        if ( value == this.DisplayLocation)
                            return;

                        if (!_GridCtrl.DualHeaderControl)
                        {
                            // Plain grid: only the column order is updated.
                            ReOrderLowerColumns(value);
                        }
                        else if (TopLevelHeader)
                        {
                            // Dual top-level move: removes this header from the top-level list and
                            // inserts it again. Moving right lowers the target by one, because the
                            // removal shifted later entries down. Example with A B C D, moving B
                            // from 1 to 3: remove gives A C D, and inserting at 2 gives A C B D.
                            GridColumnHeader[] items = new GridColumnHeader[this.GridCtrl.TopLevelColumns.Length];
                            ArrayList AL = new ArrayList(this.GridCtrl.TopLevelColumns);
                            int nOrigIndex = AL.IndexOf(this);
                            AL.Remove(this);
                            int nMoveValue = value;
                            bool bIncrease = false;
                            if (nOrigIndex < value)
                            {
                                nMoveValue--;
                                if (nMoveValue < 0) nMoveValue = 0;
                                bIncrease = true;
                            }
                            AL.Insert(nMoveValue, this);
                            Object[] TempItems = AL.ToArray();
                            Array.Copy(TempItems, 0, this.GridCtrl.TopLevelColumns, 0, items.Length);
                            // Renumbers both the current and original location of each top-level
                            // header to its new slot.
                            for (int i = 0; i < this.GridCtrl.TopLevelColumns.Length; i++)
                            {
                                this.GridCtrl.TopLevelColumns[i].CurrentLocal = i;
                                this.GridCtrl.TopLevelColumns[i].OrginialLocal = i;
                            }
                            // Counts the child columns under the top-level headers before the
                            // target slot, using the already reordered array, to find where this
                            // header's children start.
                            int nAddTo = 0;
                            ArrayList Children = null;
                            for (int i = 0; i < value; i++)
                            {
                                nAddTo += this.GridCtrl.GetDualHdrChildren(this.GridCtrl.TopLevelColumns[i]).Count;
                            }
                            Children = this.GridCtrl.GetDualHdrChildren(this);
                            if (bIncrease)
                            {
                                nAddTo--;
                                if (nAddTo < 0) nAddTo = 0;
                            }
                            // Moves each child through ReOrderLowerColumns. Moving left places
                            // them at consecutive slots starting at nAddTo; moving right inserts
                            // each at the same slot, nAddTo minus one.
                            for (int i = 0; i < Children.Count; i++)
                            {
                                GridColumnHeader gch = (GridColumnHeader)Children[i];
                                GridColumnHeader gchNew = (GridColumnHeader)Children[i];
                                int nTemp;
                                if (!bIncrease)
                                {
                                    nTemp = nAddTo++;
                                }
                                else
                                    nTemp = nAddTo;
                                gch.ReOrderLowerColumns(gchNew, nTemp);
                            }
                        }
                        else
                        {
                            // Dual child move: reorders the lower columns, then rebuilds the top
                            // row with one clone of each column's parent per display slot, each
                            // with a span of 1. Merging then regroups them if MergeDualColumns is
                            // set.
                            this.ReOrderLowerColumns(value);
                            // nOrder[i] is used as the column index shown at display slot i.
                            int[] nOrder = this.GridCtrl.ColumnArray(this.GridCtrl.GetColOrder(true, false));
                            GridColumnHeader[] items = new GridColumnHeader[this.GridCtrl.Columns.Count];
                            for (int i = 0; i < this.GridCtrl.Columns.Count; i++)
                            {
                                GridColumnHeader gchNewL1 = (GridColumnHeader)this.GridCtrl.Columns[nOrder[i]].ParentColumn.Clone();
                                gchNewL1.NumberColumnsToSpan = 1;
                                this.GridCtrl.Columns[nOrder[i]].in_ParentColumn = gchNewL1;
                                items[i] = gchNewL1;
                            }
                            this.GridCtrl.TopLevelColumns = new GridColumnHeader[items.Length];
                            Array.Copy(items, 0, this.GridCtrl.TopLevelColumns, 0, items.Length);
                            if (this.GridCtrl.MergeDualColumns)
                                this.GridCtrl.MergeColumns();
                        }
                    }
                    else // if we are using multiheadercollections we can do some better stuff
                    {
                        // Multi-header mode needs an owning collection; without one the call does
                        // nothing.
                        if (Owner == null)
                            return;
                        // List of original locations for this level in display order, edited in
                        // place.
                        ArrayList SortedCols = (ArrayList)_GridCtrl._htPaintIndexes[Owner.Level];
                        // A target at or past the list's end is ignored; a negative target is
                        // clamped to 0.
                        if (value >= SortedCols.Count)
                        {
                            return;
                        }
                        if (value < 0)
                            value = 0;
                        // ArrayList.Remove compares by value, so this removes the boxed int equal
                        // to this header's original location.
                        SortedCols.Remove(this._nOriginalColLocation);
                        if (value >= SortedCols.Count)
                        {
                            SortedCols.Add(this._nOriginalColLocation);
                        }
                        else
                        {
                            SortedCols.Insert(value, this._nOriginalColLocation);
                        }

                        // Last level: each header's current location becomes its position in the
                        // updated list.
                        if (Owner.IsLastLevel)
                        {
                            for (int g = 0; g < SortedCols.Count; g++)
                            {
                                Owner[(int)SortedCols[g]]._nCurrentLocation = g;
                            }
                        }
                        else
                        {
                            // Upper level: computes how far this header's children must shift, as
                            // the sum of the spans of the headers passed over, read from the
                            // reordered list. Example: A B C with A moved from 0 to 2 gives B C A;
                            // if B spans 2 and C spans 3, the shift is 2 + 3 + 1 = 6.
                            int nAddToLocation = 0;
                            MultiHeaderCollection mhPar = Owner;
                            if (value > _nCurrentLocation)
                            {
                                for (int h = _nCurrentLocation; h < value; h++)
                                {
                                    nAddToLocation += mhPar[(int)SortedCols[h]].NumberColumnsToSpan;
                                }
                                nAddToLocation++;
                            }
                            else
                            {
                                for (int h = _nCurrentLocation; h > value; h--)
                                {
                                    nAddToLocation += mhPar[(int)SortedCols[h]].NumberColumnsToSpan;
                                }
                            }
                            // Saved because the loop below overwrites _nCurrentLocation.
                            int nOrigDisp = this._nCurrentLocation;
                            for (int k = 0; k < SortedCols.Count; k++)
                            {
                                Owner[(int)SortedCols[k]]._nCurrentLocation = k;

                                if (Owner[(int)SortedCols[k]] == this && _bAdjustChildren)
                                {
                                    // Sorts the children by display position and shifts each
                                    // through its own DisplayLocation setter, so deeper levels
                                    // move the same way. This runs only when _bAdjustChildren is
                                    // set.
                                    ArrayList childs = new ArrayList(Owner[(int)SortedCols[k]].Children);
                                    DisplaySorter ds = new DisplaySorter();
                                    childs.Sort(ds);
                                    for (int j = 0; j < childs.Count; j++)
                                    {
                                        if (value >= nOrigDisp)
                                            ((GridColumnHeader)childs[j]).DisplayLocation += nAddToLocation;
                                        else
                                            ((GridColumnHeader)childs[j]).DisplayLocation -= nAddToLocation;
                                    }
                                }
                            }

                        }

                    }
                }
                finally
                {                   
                    // Runs on every exit, including the early returns, and repaints unless the
                    // grid is in an update.
                    if (!this.GridCtrl.Updating)
                        _GridCtrl.Invalidate();
                }
            }
        }

        /// <summary>
        /// Moves gchToMove to newLocation through the grid's UpdateColumnOrder. It then splits the
        /// returned order on spaces and gives the column at each listed index its position as
        /// CurrentLocal. Each token must parse as an int, otherwise Convert.ToInt32 throws.
        /// </summary>
        internal void ReOrderLowerColumns(GridColumnHeader gchToMove, int newLocation)
        {
            string sOrder = _GridCtrl.GetColOrder(true, gchToMove._GridCtrl.LockFirstColumn);
            ArrayList AL = new ArrayList(_GridCtrl.ColumnArray(sOrder));
            int nIndex = AL.IndexOf(gchToMove._nOriginalColLocation);
            if(nIndex != -1)
                AL.RemoveAt(nIndex);
            if (newLocation <= AL.Count)
            {
                AL.Insert(newLocation, gchToMove._nOriginalColLocation);
            }
            else
            {
                AL.Add(gchToMove._nOriginalColLocation);
            }
            sOrder = _GridCtrl.UpdateColumnOrder(gchToMove, newLocation, false);

            string[] items = sOrder.Split(' ');
            for (int i = 0; i < items.Length; i++)
            {
                int nLoc = Convert.ToInt32(items[i]);
                gchToMove._GridCtrl.Columns[nLoc].CurrentLocal = i;
            }

        }

        private void ReOrderLowerColumns(int value)
        {
            // Moves this column itself.
            ReOrderLowerColumns(this, value);

        }


        private bool WordWrap
        {
          get {return _bWordWrap;}
          set {_bWordWrap = value;}
        }


        /// <summary>
        /// Sets the data type of the value in the column 
        /// </summary>
        
        [Description("The data Type of the Column whether it is Currency, string, int, etc..")]
        [Category("Behavior")]
        [ReadOnly(false)]
        public ColumnTypes ColumnDataType
        {
            get { return _ColDataType; }
            set 
            {
                // When the type changes on an attached column, each row's subitem at Index gets it
                // as ColumnTypeOverride. Rows with fewer subitems, and subitems whose
                // OverrideColumnType is true, are skipped.
                if (value != _ColDataType && this.GridCtrl != null)
                {
                    _ColDataType = value;
                    for (int i = 0; i < this.GridCtrl.Items.Count; i++)
                    {
                        if (this.Index < this.GridCtrl.Items[i].SubItems.SubItem_Count && this.GridCtrl.Items[i].SubItems.GetItem(this.Index).OverrideColumnType == false)
                            this.GridCtrl.Items[i].SubItems.GetItem(this.Index).ColumnTypeOverride = value;
                    }
                }
                else
                    _ColDataType = value;
            }
        }

        /// <summary>
        /// If if the column is in a dualcolumn situtaion this method will retust the parent column.
        /// </summary>
        /// <exception cref="NotSupportedException">If column has only one row in its column header.</exception>
        /// <exception cref="ArgumentException">If column does not have a parent.</exception>
        [ReadOnly(false)]
        [Browsable(false)]
        public GridColumnHeader ParentColumn
        {
            get 
            {
                // With a grid attached: throws NotSupportedException when the grid uses neither
                // dual nor multiple headers, and ArgumentException for a top-level header in
                // dual-only mode. With no grid, it returns the field without checks.
                if (this.GridCtrl != null)
                {
                    if (this.GridCtrl.DualHeaderControl == false && this.GridCtrl.MultipleHeaders == false)
                        throw new NotSupportedException("Not supported under current configuration");
                    if (this.TopLevelHeader && this.GridCtrl.MultipleHeaders == false)
                        throw new ArgumentException("The Column must be a child column in a Dual header situation");
                }
                return _ParentHdr; 
            }
        }

        internal GridColumnHeader in_ParentColumn
        {
          // Write-only internal route that sets the parent without the mode checks ParentColumn
          // applies.
          set { _ParentHdr = value; }
        }

        /// <summary>
        /// Read/write property which determines if the column is resize-able.
        /// </summary>
        [Category("Behavior")]
        [Description("Allows the column to be resized")]
        [ReadOnly(false)]
        public bool IsReSizeAble
        {
          get { return _bAllowResize;  }
          set { _bAllowResize = value; }
        }

        /// <summary>
        /// Read/write property which determines if the column is visible.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public bool IsColumnVisible
        {
            get {
                // For an attached top-level header, visible means at least one of its children
                // reports visible. A header with no children reads false, and the result is stored
                // in _bIsColumnVisible.
                if (TopLevelHeader && GridCtrl != null)
                {
                    ArrayList Children = this.GridCtrl.GetDualHdrChildren(this);
                    _bIsColumnVisible = false;
                    foreach (GridColumnHeader hdr in Children)
                    {
                        if (hdr.IsColumnVisible == true)
                        {
                            _bIsColumnVisible = true;
                            break;
                        }
                    }
                }
                return _bIsColumnVisible; 

            }
            set
            {
                // With no grid attached, setting visibility is silently ignored.
                if (this.GridCtrl == null)
                    return;

                if (!this.GridCtrl.MultipleHeaders)
                {
                    // Single-level and dual grids allow visibility changes only when the matching
                    // removal or drop option is enabled; otherwise this throws.
                    if (this.GridCtrl.DualHeaderControl == true && this.GridCtrl.Dual_Headers_Allow_Removal == false)
                        throw new NotSupportedException(String.Format("Cannot change the visiblity of the Column Headers if Dual_Headers_Allow_Removal is false"));
                    else if (this.GridCtrl.DualHeaderControl == false && this.GridCtrl.AllowColumnDrop == false)
                        throw new NotSupportedException(String.Format("Cannot change the visiblity of the Column Headers if AllowColumnDrop is false"));

                    // Keeps the previous raw flag so a hidden-to-visible change can be detected
                    // below.
                    bool bOrgVis = this.visible;
                    this.visible = value;

                    if (this.GridCtrl.DualHeaderControl)
                    {
                        if (TopLevelHeader)
                        {
                            // A top-level header passes the new value to each column whose parent
                            // it is.
                            for (int i = 0; i < this.GridCtrl.Columns.Count; i++)
                            {
                                if (this.GridCtrl.Columns[i]._ParentHdr == this)
                                {
                                    this.GridCtrl.Columns[i].IsColumnVisible = value;
                                    this.GridCtrl.Columns[i].Visible = value;
                                }
                            }
                        }
                        else
                        {
                            // Showing a child also marks its hidden parent as raw-visible.
                            if (_ParentHdr.IsColumnVisible == false && this.visible == true)
                                _ParentHdr.visible = true;
                        }
                        // With UpdateColumnVis on, the top row is rebuilt only when a child goes
                        // from hidden to visible.
                        if (this.GridCtrl.UpdateColumnVis)
                        {
                            if (TopLevelHeader == false)  // child i.e not top level
                            {
                                if (value == true && bOrgVis == false)  // and we are make it visible
                                {
                                    this.UpdateColumnVisiblity(this, value);
                                }
                            }
                        }
                    }
                    this._bIsColumnVisible = value;

                    // Regroups the merged top-level headers, but not while the grid is in an
                    // update.
                    if (this.GridCtrl.DualHeaderControl)
                        if (this.GridCtrl.MergeDualColumns)
                            if (!this.GridCtrl.Updating)
                                this.GridCtrl.MergeColumns();
                   
                    // Runs when the raw flag was false before this call: takes this column's width
                    // off the horizontal scroll extent and resizes scrolling by minus the width.
                    // The column order is taken from the grid's visible order.
                    if (bOrgVis == false)
                    {
                        this.GridCtrl.HorzScrollMax -= this.Width;
                        this.GridCtrl.BuildHorzScroll(this.GridCtrl.HorzScrollBar.Visible);
                        int[] nOrder = null;
                        string sOrder = this.GridCtrl.GetColOrder(false, false);
                        // An empty order string leaves nOrder null when it is passed to
                        // ResizeScrolling.
                        if (sOrder != "")
                        {
                            if (this.GridCtrl.LockFirstColumn)
                                nOrder = this.GridCtrl.ColumnArray(this.GridCtrl.RevealStartCol(sOrder, true, true));
                            else
                                nOrder = this.GridCtrl.ColumnArray(this.GridCtrl.RevealStartCol(sOrder));
                        }
                        this.GridCtrl.ResizeScrolling(this.Width * -1, nOrder);
                    }

                }
                else  // Multiple headers allowed
                {
                    // Multi-header mode ignores the change when column drop is off or the raw flag
                    // already has this value.
                    if (this.GridCtrl.AllowColumnDrop == false)
                        return;
                    if (value == this.visible)
                        return;

                    visible = value;
                    this._bIsColumnVisible = value;
                    // Walks up the ancestors and marks each one for resizing. A hidden ancestor
                    // takes the new value; a visible one is hidden only if none of its children is
                    // still visible. The walk is skipped when a parent is pushing this change
                    // down.
                    for (GridColumnHeader hdr = _ParentHdr; hdr != null && _bDoAllColVisWork; hdr = hdr._ParentHdr)
                    {
                        // we need to resize the parent headers that may have been child headers before and vice versa
                        hdr.NeedToSize = true;

                        if (hdr.IsColumnVisible == false)
                        {
                            hdr.visible = value;
                            hdr._bIsColumnVisible = value;
                        }
                        else
                        {
                            // we got to a vis parent but we still need to look and see if any parents we have passed are still visble if i am turning off
                            bool bChange = false;
                            for (int i = 0; i < hdr.Children.Count; i++)
                            {
                                if (hdr.Children[i].IsColumnVisible == true)
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                            if (!bChange)
                            {
                                hdr.visible = false;
                                hdr._bIsColumnVisible = false;
                            }
                        }
                    }
                    if (!this.Owner.IsLastLevel)
                    {
                        // Upper level: pushes the value to each child through its setter, so
                        // grandchildren follow recursively. The guard is cleared so the child does
                        // not walk back up, and children being shown are marked for resizing.
                        for (int i = 0; i < this.Children.Count; i++)
                        {
                            if (value == true)
                                this.Children[i].NeedToSize = true;
                            Children[i]._bDoAllColVisWork = false;
                            Children[i]._bIsColumnVisible = value;
                            Children[i].IsColumnVisible = value;
                            Children[i]._bDoAllColVisWork = true;
                        }
                    }
                    else
                    {
                        if (_ParentHdr != null)
                        {
                            // Last level: each sibling under the same parent gets the same raw and
                            // reported value, so changing one leaf changes the whole group.
                            for (int i = 0; i < _ParentHdr.Children.Count; i++)
                            {
                                _ParentHdr.Children[i]._bIsColumnVisible = value;
                                _ParentHdr.Children[i].visible = value;
                            }
                        }
                    }
                }
                // Repaints unless the grid is in an update; both the single-level and multi-header
                // paths end here.
                if(!this.GridCtrl.Updating)
                    this.GridCtrl.Invalidate();
            }
        }


        /// <summary>
        /// Rebuilds the grid's top-level row with one clone of each column's parent, each with a
        /// span of 1, placed at that column's DisplayLocation. Only the changed column's clone
        /// takes the new visibility. Each column's DisplayLocation must be a distinct slot from 0
        /// to Count - 1, so every array entry is filled before the renumbering loop reads it.
        /// </summary>
        private void UpdateColumnVisiblity(GridColumnHeader gchChangingCol, bool bIsVisible)
        {
            // Top-level headers and unattached columns are left as they are.
            if (gchChangingCol.TopLevelHeader || this.GridCtrl == null)
                return;

            this.GridCtrl.TopLevelColumns = null;
            this.GridCtrl.TopLevelColumns = new GridColumnHeader[this.GridCtrl.Columns.Count];
            int nCount = 0;
            foreach (GridColumnHeader hdr in this.GridCtrl.Columns)
            {
                GridColumnHeader gchNew = (GridColumnHeader)hdr.ParentColumn.Clone();
                gchNew.NumberColumnsToSpan = 1;
                if (hdr == gchChangingCol)
                {
                    gchNew._bIsColumnVisible = bIsVisible;
                }
                hdr.in_ParentColumn = gchNew;
                gchNew.GridCtrl = this.GridCtrl;
                this.GridCtrl.TopLevelColumns[hdr.DisplayLocation] = gchNew;
                nCount++;
            }
            // Numbers each rebuilt header's original and current location by its slot.
            for (int i = 0; i < this.GridCtrl.TopLevelColumns.Length; i++)
            {
                this.GridCtrl.TopLevelColumns[i].OrginialLocal = i;
                this.GridCtrl.TopLevelColumns[i].CurrentLocal = i;
            }
        }

        /// <summary>
		/// Read/write property which determines if the column is a dual header top level column
		/// </summary>
        [ReadOnly(false)]
        [Browsable(false)]
        public bool TopLevelHeader
        {
          get {return _bTopLevelHeader;}
          set{_bTopLevelHeader = value;}
        }

        /// <summary>
        /// How many columns the Top level column will span
        /// </summary>
        [ReadOnly(false)]
        [Category("Appearance")]
        [Description("The number of column that a TopLevelColumn will span")]
        public int NumberColumnsToSpan
        {
            get
            {
              // Plain storage; nothing else is updated when it changes.
              return _nNumColumnsToSpan;
            }
            set
            {
              _nNumColumnsToSpan = value;
            }
        }

        /// <summary>
        /// Read/write property which determines the display position of the column header
        /// </summary>
        internal int CurrentLocal
        {
          // Shares _nCurrentLocation with DisplayLocation but skips all the reordering work.
          get { return _nCurrentLocation; }
          set { _nCurrentLocation = value;  }
        }

        /// <summary>
        /// Read/write property which the original position of column header i.e invariant of column resizing
        /// </summary>
        internal int OrginialLocal
        {
          // Shares _nOriginalColLocation with Index and in_Index.
          get { return _nOriginalColLocation; }
          set { _nOriginalColLocation = value ;  }
        }

        /// <summary>
        /// Read/write property which returns bool variable if its visible or not
        /// </summary>
        internal bool Visible
        {
            // Raw flag access with none of the checks or side effects of IsColumnVisible.
            get { return visible;  }
            set { visible = value;  }
        }
        

        /// <summary>
        /// Read/write property which determines where the text will be aligned in the column.
        /// </summary>
        [Description("Where the Text will be aligned")]
        [Category("Appearance")]
        [ReadOnly(false)]
        public HorizontalAlignment TextAlignment
        {
          get { return TextAlign; }
          set 
          {
            // Repaints whenever a grid is attached and not in an update, even if the value is
            // unchanged.
            if (this.GridCtrl != null)
              if (!this.GridCtrl.Updating)
                this.GridCtrl.Invalidate(); 
            
            // When the alignment changes on an attached column, each row's subitem at Index gets
            // it as TextAlignOverride. Subitems whose OverrideColumnAlignment is true are skipped.
            if (value != TextAlign && this.GridCtrl != null)
            {
                TextAlign = value;
                for (int i = 0; i < this.GridCtrl.Items.Count; i++)
                {
                    if (this.Index < this.GridCtrl.Items[i].SubItems.SubItem_Count && this.GridCtrl.Items[i].SubItems.GetItem(this.Index).OverrideColumnAlignment == false)
                        this.GridCtrl.Items[i].SubItems.GetItem(this.Index).TextAlignOverride = value;
                }
            }
            else
                TextAlign = value;

          }
        }

        public bool AllowZeroWidth
        {
            // When true, the Width setter keeps a width of 0 as 0.
            get { return _bAllowZeroWidth; }
            set { _bAllowZeroWidth = value; }
        }

        /// <summary>
        /// Read/write property to determlne the width of the column.
        /// </summary>
        [Category("Appearance")]
        [ReadOnly(false)]
        [Description("The width of the column")]
        public int Width
        {
            get { return width; }
            set 
            {
                // On an attached column without AllowZeroWidth, a width of 0 becomes -2 if either
                // AllowColumnDrop or Dual_Headers_Allow_Removal is false. The -2 then maps to
                // AutoSizeByCol below.
                if (_GridCtrl != null && !_bAllowZeroWidth)
                    if ((value == 0 && _GridCtrl.AllowColumnDrop == false) || (value == 0 && _GridCtrl.Dual_Headers_Allow_Removal == false))
                        value = -2;

                // Flags the grid before the new width is stored, and only when the width actually
                // changes.
                if (value != width && _GridCtrl != null)
                    _GridCtrl.ColumnWidthChanged = true;

                width = value;
                // Same negative-width codes as the constructors: -1 by item, -2 by column, any
                // other negative by largest.
                if (width < 0)
                {
                    if (width == -1)
                        this.AutoSize = AutoSizeType.AutoSizeByItem;
                    else if (width == -2)
                        this.AutoSize = AutoSizeType.AutoSizeByCol;
                    else
                        this.AutoSize = AutoSizeType.AutoSizeByLargest;
                    _bNeedToSize = true;
                }

                // If we are word wrapping we need to change the column header height when we change the width
                if (_GridCtrl != null && _GridCtrl.WrapColumnText == true)
                    _GridCtrl.SetColumnHeaderHeight(this.TopLevelHeader ? 1 : 0, -1);
            }
        }

        /// <summary>
        /// Read/write property to determine the index in the column collection.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public int Index
        {
          get
          {
            if (this.GridCtrl != null)
            {
              // In multi-header grids that are not dual, the index is recomputed from
              // Owner.IndexOf and stored. Reading Index therefore also updates OrginialLocal and
              // in_Index.
              if (this.GridCtrl.MultipleHeaders && Owner != null && !this.GridCtrl.DualHeaderControl)
              {
                _nOriginalColLocation = Owner.IndexOf(this);
              }
            }
            return _nOriginalColLocation;
          }
        }

        internal int in_Index
        {
          // Internal access to the same field without the multi-header refresh.
          get { return _nOriginalColLocation; }
          set { _nOriginalColLocation = value; }
        }

        /// <summary>
        /// The grid control that owns this column.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public GridCtrl GridCtrl
        {
        get {return _GridCtrl;}
        // Plain assignment; it does not add the column to the grid.
        set {_GridCtrl = value;}
        }

        /// <summary>
        /// Read/write property to determine the text in column header.
        /// </summary>
        [Description("The Text of the column")]
        [ReadOnly(false)]
        [Category("Appearance")]
        public String Text
        {
          get 
          {
            // Null text reads as the placeholder "ColumnHeader"; text containing the %BLANK%
            // marker anywhere, such as "Qty%BLANK%", reads as "". The stored text keeps the
            // marker, but SerializeToXml writes the property value, so the marker is lost on a
            // round trip.
            if (text == null)
            {
              return "ColumnHeader";
            }
            else 
            {
                if (text.IndexOf("%BLANK%") != -1)
                    return "";
              return text;
            }
          }
          set 
          {
            // Null is stored as "", so after this setter the getter returns "" rather than the
            // placeholder.
            if (value == null)
            {
              text = "";
            }
            else 
            {
              text = value;
            }
            if (this.GridCtrl != null)
              if(!this.GridCtrl.Updating)
                this.GridCtrl.Invalidate();

          }
        }
        

        /// <summary> 
        /// Allow a column header to be shown as a checkbox.
        /// </summary> 
        [ReadOnly(false)]
        [Description("Whether or not all the items in the column are checkboxes")]
        [Category("Behavior")]
        public bool CheckBox
        {
          // Plain storage; setting it does not repaint the grid.
          get{return _bIsCheckBox;}
          set{_bIsCheckBox = value;}
        }
    }

}

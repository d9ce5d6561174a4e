using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using RENREVIO.Ctrls.CustToolTips;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
namespace RENREVIO.Ctrls.CustGridCtrl
{
	#region Documentation
	/// <summary>
	/// The GridCtrl Class is an inherited control of the System.Windows.Forms.Control Class. It creates its own peculiar database table or
	/// 'grid' that specializes in Headings for each column and has the capacity to build or scroll all the items in the database (grid)
	/// horizontally and vertically.
	/// </summary>
	#endregion
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region Private Vars
		private uint _nAlternatingHorzLines = 1;
		private int _nAllItemHeight = 14;
		private int _nEmbeddedDropIndex = -1;
		private bool _bDropBefore = true;
		private Point _ptToolLocation = new Point(-1, -1);
		private bool _bFullRowSelect = true;
		internal bool _bRemoveEmbedded = true;
		private string _sEditBoxValue = "";
		private bool _bPaintDragArrow = true;
		private bool _bHidePicker = true;
		private int _nLevelClicked = -1;
		private int _nIndentAmt = 25;
		private System.Drawing.Color _unEditableBackColor = SystemColors.Window;
		private System.Drawing.Color _unEditableTextColor = SystemColors.WindowText;
		private System.Drawing.Color _EditableBackColor = SystemColors.Window;
		private System.Drawing.Color _EditableTextColor = SystemColors.WindowText;
		private System.Drawing.Color _SummaryTextColor = SystemColors.WindowText;
		private System.Drawing.Color _SummaryBackColor = SystemColors.Window;
		private SolidBrush _ActiveSelectionColor = new SolidBrush(SystemColors.Highlight);
		private SolidBrush _InActiveSelectionColor = new SolidBrush(SystemColors.ControlLight);
		private SolidBrush _ActiveSelectedTextColor = new SolidBrush(SystemColors.HighlightText);
		private SolidBrush _InActiveSelectedTextColor = new SolidBrush(SystemColors.ControlText);
		public float _fPenWidth = 1f;
		private SolidBrush _GridLineBrush = new SolidBrush(SystemColors.ControlLight);
		private SolidBrush _chkBackBrush = new SolidBrush(SystemColors.Window);
		private SolidBrush _chkTextBrush = new SolidBrush(SystemColors.WindowText);
		private SolidBrush _brushHighLightBorder = new SolidBrush(SystemColors.ControlDark);
		private SolidBrush _brushHighLightBackColor = new SolidBrush(SystemColors.Window);
		private SolidBrush _sb = new SolidBrush(SystemColors.ControlText);
		internal Hashtable _hashCenterLoc = new Hashtable();
		private int _nToolTipWidth = -1;
		private string _sToolTip = "";
		private DragDropEmbeddEffects _dragdrpEmbedd = DragDropEmbeddEffects.WithinEmbeddedGrp;
		private bool _bUseHdrScrolling = true;
		private int _nPadding = 2;
		private System.Drawing.Color _cOneStdDevAbove = System.Drawing.Color.FromArgb(204, 255, 255, 204);
		private System.Drawing.Color _cOneStdDevBelow = System.Drawing.Color.FromArgb(204, 255, 255, 102);
		private System.Drawing.Color _cTwoStdDevAbove = System.Drawing.Color.FromArgb(204, 255, 204, 204);
		private System.Drawing.Color _cTwoStdDevBelow = System.Drawing.Color.FromArgb(204, 255, 102, 102);
		private int _nHoveringOnColumn = -1;
		private System.Windows.Forms.Timer _tmDragHoverTimer = new System.Windows.Forms.Timer();
		private bool _bMergeColumns = true;
		private bool _bUpdateColVis = true;
		#endregion
		#region Constructor
		/// <summary>
		///		Creates the grid, its scroll bars, editing controls and resources
		/// </summary>
		public GridCtrl()
		{
			InitializeComponent();
			// AllPaintingInWmPaint, UserPaint and DoubleBuffer are set together so the control
			// paints everything itself off-screen and does not flicker while scrolling.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			_embeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.All;
			_aSelf = Assembly.GetAssembly(this.GetType());
			_bEditWasCanceled = false;
			_bUseDynSort = false;

			// positions and widths
			_vPosition = 0;
			// This goes through the HPosition setter, which clamps the value to at least zero.
			HPosition = 0;
			_hNewPosition = 0;
			_vNewPosition = 0;
			_DualhPosition = 0;
			_FirstColWidth = 0;
			_FirstDualColWidth = 0;
			nextID = 0;
			_nVertLineLocation = 0;
			_bFullRowSelect = true;
			_bMultiSelect = false;
			_HideSelection = true;

			// editing controls
			_EditBox = new MyTextBox();
			_GridCombo = new ComboBox();
			_mnthPicker = new MyDatePicker();
			_GridButton = new MyButton();
			_SpinNum = new MyNumericUpDown();
			_nEditingRow = -1;
			_nEditingSubItem = -1;
			_nSortedColumn = -1;
			_bReorder = false;
			_bColHdrDepressed = false;
			_nColDepressed = -1;
			_nOldVertScrollLocation = 0;
			_nOldHorzScrollLocation = 0;
			_nDropLocation = -1;
			_nStartColLoc = -1;
			_NewFirstColWidth = 0;
			_NewFirstDualColWidth = 0;
			_OldSelIndex = 0;
			_DragTextCol = 0;

			// state flags
			_bDisplayArrowFront = true;
			_bShowHorz = false;
			_bShowVert = false;
			_bAllowColDrop = false;
			_bLabelEdit = false;
			_bMouseWheel = SystemInformation.MouseWheelPresent;
			_bDraggingColumn = false;
			_bValidColLocation = false;
			_bEditing = false;
			_bComboVisible = false;
			_bSpinVisible = false;
			_bChangeSelCol = false;
			_bDualHeaderCtrl = false;
			_bSortColumns = false;
			_bFireSelEvents = true;
			_bAllowTitle = false;
			_bDual_Header_Col_ReOrder = false;
			_bDual_Header_Col_Rem = false;
			_bTransposable = false;
			_bLockFirstCol = false;
			_bOriginalDisplay = true;
			_bWasDualHeader = false;
			_bModifiedFlag = true;
			_bHTrackMoving = false;
			_bVTrackMoving = false;
			_bThumbTrack = false;
			_bShiftUp = false;
			_bUseSubItemValue = false;
			_bItemValidated = true;
			_bItemDragOff = false;
			_bEscapePressed = false;
			_bEditingCombo = false;
			_bEmbeddedTreeView = false;
			_bInvalidateOnBack = true;
			_bHandleKeyPress = false;
			_bRepaintButton = true;

			// dragging
			_DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Icon;
			_gviDraggingItem = null;
			_DraggingEffects = DragDropEffects.None;
			_SortingOrder = SortOrder.Ascending;
			_nDropColumnExtra = 5;
			_nDualColDepressed = -1;
			_bDualColHdrDepressed = false;
			_ptMouseLocation = new Point(-1, -1);
			_ptMouseDrag = new Point(-1, -1);
			_ptZeroDrag = new Point(-1, -1);
			_ptOrigMouseLoc = new Point(-1, -1);
			_ptMouseMove = new Point(-1, -1);

			// collections
			_alCrossItems = new ArrayList();
			_alNumericUp = new ArrayList();
			_alNumericDown = new ArrayList();
			_alCmbo = new ArrayList();
			_htCheckLocations = new Hashtable();
			_htXColumnLocations = new Hashtable();
			_htSortGroups = new Hashtable();
			_SelColumn = null;
			_DualSelColumn = null;
			_GridTitleBar = null;
			_ColumnClickedOn = -1;
			_RowClickedOn = -1;
			GridItemsTable = new Hashtable();
			_XColumnLocation = new ArrayList();
			_XDualColumnLocation = new ArrayList();
			_YRowLocation = new ArrayList();

			// layout
			_ColumnHeaderHeight = 17;
			_BorderStyle = BorderStyle.Fixed3D;
			_bGridLines = false;
			_bColumnDrag = false;
			_nSpacing = 14;
			// The starting vertical maximum leaves room for the header plus two pixels.
			_VertScrollMax = ColumnHeaderHeight + 2;
			_HorzScrollMax = 0;
			_lockFirstColColor = SystemColors.Control;
			_ColumnHeaderCollection = new GridColumnHeaderCollection(this);
			GridItemCollection = new GridViewItemCollection(this);
			_NonTransposeColOrder = new GridColumnHeader[0];
			_TransposedColOrder = new GridColumnHeader[0];
			_ParentHdr = null;

			// scroll bars and child controls
			HorzScrollBar = new HScrollBar();
			VertScrollBar = new VScrollBar();
			// Only the scroll bars and the edit box are added as child controls. The combo,
			// spinner, button and date picker are made but not added here.
			Controls.Add(HorzScrollBar);
			Controls.Add(VertScrollBar);
			Controls.Add(_EditBox);
			HorzScrollBar.Hide();
			VertScrollBar.Hide();
			_EditBox.Hide();
			_GridCombo.Hide();
			_SpinNum.Hide();
			_GridButton.Hide();
			_mnthPicker.Hide();

			// event wiring
			HorzScrollBar.Scroll += new ScrollEventHandler(HScroll);
			HorzScrollBar.ValueChanged += new EventHandler(HScrollValueChng);
			HorzScrollBar.VisibleChanged += new EventHandler(HorzScrollBar_VisibleChanged);
			VertScrollBar.Scroll += new ScrollEventHandler(VScroll);
			VertScrollBar.ValueChanged += new EventHandler(VScrollValueChng);
			VertScrollBar.VisibleChanged += new EventHandler(VertScrollBar_VisibleChanged);
			Layout += new LayoutEventHandler(OnLayout);
			_EditBox.LostFocus += new EventHandler(EditLostFocus);
			_EditBox.KeyDown += new KeyEventHandler(EditKeyDown);
			_EditBox.KeyPress += new KeyPressEventHandler(EditKeyPress);
			_EditBox.TextChanged += new EventHandler(_EditBox_TextChanged);

			_brushChkBackColor = new SolidBrush(SystemColors.Window);
			_brushChkTextColor = new SolidBrush(SystemColors.WindowText);
			_EditBox.Font = new Font("Microsoft Sans Serif", 8f);
			_KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Default;
			_EnterAction = EnterKeyAction.Move_Right;

			// cursors and icons from the embedded resources
			try
			{
				curVert = new Cursor(typeof(ResourceFinder), "CustGridCursors.splith.cur");
			}
			catch (Exception)
			{
				curVert = null;
			}
			try
			{
				_icoDropLocation = new Icon(typeof(ResourceFinder), "CustGridCursors.DropLocalCur.cur");
			}
			catch (Exception)
			{
				_icoDropLocation = null;
			}
			try
			{
				_icoNoDrop = new Icon(typeof(ResourceFinder), "CustGridCursors.nodrop_cur.cur");
			}
			catch (Exception)
			{
				_icoNoDrop = null;
			}
			try
			{
				_icoInsertDrop = new Icon(typeof(ResourceFinder), "CustGridCursors.ARW08RT.ICO");
			}
			catch (Exception)
			{
				_icoInsertDrop = null;
			}
			try
			{
				_icoInsertEmbedd = new Icon(typeof(ResourceFinder), "CustGridCursors.DropEmbedd.ico");
			}
			catch (Exception)
			{
				_icoInsertEmbedd = null;
			}

			// fonts and graphics
			_defaultFont = new Font("Microsoft Sans Serif", 8f);
			// The Graphics objects are kept for the whole life of the control and are used for
			// measuring text outside of painting.
			_defaultGraphics = CreateGraphics();
			_EditGraphics = _EditBox.CreateGraphics();
			_Marlett = new Font("Marlett", 10f);
			_SanSerif10 = new Font("Microsoft Sans Serif", 10f);
			_gchToolTip = null;
			_gviToolTip = null;

			// timers
			_MouseTimer = new System.Windows.Forms.Timer();
			_MouseTimer.Tick += new EventHandler(_MouseTimer_Tick);
			// The mouse timer fires every half second.
			_MouseTimer.Interval = 500;
			_alColumnHeaderHeights = new ArrayList();
			// The list of header heights starts with one entry that matches the 17-pixel minimum.
			_alColumnHeaderHeights.Add(17);
			_bWrapColumnText = false;
			// After 1.5 seconds of hovering during a drag, the drag-hover timer fires.
			_tmDragHoverTimer.Interval = 1500;
			_tmDragHoverTimer.Tick += new EventHandler(_tmDragHoverTimer_Tick);
		}
		#endregion
		#region Public Vars
		//new stuff
		/// <summary>
		///		The index of the first item in the vertical area
		/// </summary>
		[ Browsable(false)]
		public int VScrollPos
		{
			get{ return _vPosition;}
		}
		/// <summary>
		///		The number that is returned by VScrollBar.Value
		/// </summary>
		[ Browsable(false)]
		public int VScrollValue2
		{
			get{ return VertScrollBar.Value;}
		}
		/// <summary>
		///		The number that is returned by VScrollBar.Maximum
		/// </summary>
		[ Browsable(false)]
		public int VScrollMax
		{
			get{ return VertScrollBar.Maximum;}
		}
		/// <summary>
		///		The number that is returned by VScrollBar.Minimum
		/// </summary>
		[ Browsable(false)]
		public int VScrollMin
		{
			get{ return VertScrollBar.Minimum;}
		}
		/// <summary>
		///		The number that is returned by VScrollBar.LargeChange
		/// </summary>
		[ Browsable(false)]
		public int VScrollLargeChange
		{
			get{ return VertScrollBar.LargeChange;}
		}
		/// <summary>
		///		The number that is returned by VScrollBar.SmallChange
		/// </summary>
		[ Browsable(false)]
		public int VScrollSmallChange
		{
			get{ return VertScrollBar.SmallChange;}
		}
		/// <summary>
		///		The first Horz position within the grid coordinates
		/// </summary>
		[ Browsable(false)]
		public int HScrollPos
		{
			get{ return _hPosition;}
		}
		/// <summary>
		///		The number that is returned by HScrollBar.Value
		/// </summary>
		[ Browsable(false)]
		public int HScrollValue2
		{
			get{ return HorzScrollBar.Value;}
		}
		/// <summary>
		///		The number that is returned by HScrollBar.Maximum
		/// </summary>
		[ Browsable(false)]
		public int HScrollMax
		{
			get{ return HorzScrollBar.Maximum;}
		}
		/// <summary>
		///		The number that is returned by HScrollBar.Minimum
		/// </summary>
		[ Browsable(false)]
		public int HScrollMin
		{
			get{ return HorzScrollBar.Minimum;}
		}
		/// <summary>
		///		The number that is returned by HScrollBar.LargeChange
		/// </summary>
		[ Browsable(false)]
		public int HScrollLargeChange
		{
			get{ return HorzScrollBar.LargeChange;}
		}
		/// <summary>
		///		The number that is returned by HScrollBar.SmallChange
		/// </summary>
		[ Browsable(false)]
		public int HScrollSmallChange
		{
			get{ return HorzScrollBar.SmallChange;}
		}
		/// <summary>
		///		Whether or not you want the ColumnHeaders to have a FillStyle using the ColumnHeader.BackColor 
		///		or the ColumnHeader.BackColor and a Gradient value to another color (FillColor)
		/// </summary>
		public  HeaderStyle HeaderStyle
		{
			get; set;
		}
		/// <summary>
		///		Provides the ablity to highlight the columns in question of being that column you are hovering over
		/// </summary>
		public bool HighlightColumnInHover
		{
			get { return _bHighlightColumnInHover; }
			set { _bHighlightColumnInHover = value; }
		}
		/// <summary>
		///		boolean value determining whether or not the non-commited edits are cancelled when the user moves off the edit box. The default is False.
		/// </summary>
		public bool CancelPendingEdits
		{
			get {return _bCancelPendingEdits; }
			set {_bCancelPendingEdits = value; }
		}
		/// <summary>
		///		boolean value determining whether or not zero values are shown or hidden. The default is False - they will display like any other value.
		/// </summary>
		public bool HideZeroValues
		{
			get { return _bHideZeroValues; }
			set { _bHideZeroValues = value; }
		}
		/// <summary>
		///		Int value that governs the distance from the bottom and top of the Item that a value is printed
		/// </summary>
		public int HeaderPadding
		{
			get {return _nPadding;}
			set {_nPadding = value;}
		}
		/// <summary>
		///		Determines whether or not the text of the non-selected columns (columns that cannot be fully seen)
		///		will follow those columns that are selected - thereby having a Sliding Horizontal effect.
		/// </summary>
		public bool ScrollHdrText
		{
			get{ return _bUseHdrScrolling;}
			// The grid is only repainted when it is not in an update batch; the same check is used
			// by the other appearance setters.
			set{ _bUseHdrScrolling = value; if(!Updating){ Invalidate();}}
		}
		/// <summary>
		///		The value that is drawn for each child item the height of that branch
		/// </summary>
		public int SingleTreeIndentAmt
		{
			get{ return _nIndentAmt;}
			set{ _nIndentAmt = value;if(!Updating){ Invalidate();}}
		}
		/// <summary>
		///		will cause the RENREVIO Tree control to be implemented not in scrolling mode
		/// </summary>
		public bool SingleColumnTreeView
		{
			get{ return _bSingleColTree;}
			set
			{
				_bSingleColTree = value;
				// A single column tree replaces the embedded tree view. If embedded columns were
				// locked, that lock is swapped for locking the first column only.
				if (value)
				{
					_bEmbeddedTreeView = false;
					if (LockAllColumnsContainingEmbedd)
					{
						LockAllColumnsContainingEmbedd = false;
						LockFirstColumn = true;
					}
				}
			}
		}
		#endregion
		#region internal Vars
		private bool ShowVert
		{
			get {return this._bShowVert; }
			set {this._bShowVert = value; }
		}
		/// <summary>
		///		still here for posssible compatibility - no purpose
		/// </summary>
		public System.Collections.ArrayList Storage
		{
			get
			{ 
				// The list is created on first read, so this getter never returns null unless null
				// was assigned.
				if (_alStorage == null)
				{
					_alStorage = new ArrayList();
				}
				return _alStorage;
			}
			set{this._alStorage = value;}
		}
		internal bool ColumnWidthChanged
		{
			get
			{ 
				return this._bColumWidthChanged;
			}
			set
			{
				_bColumWidthChanged = value;
			}
		}
		/// <summary>
		///		Sort Index by which that you can than click on the header to sort all columns with the same Index value at the same time
		/// </summary>
		public System.Collections.Hashtable SortGroup
		{
			get 
			{
				// The table is created on first read if it is null.
				if (_htSortGroups == null)
				{
					_htSortGroups = new Hashtable();
				}
				return _htSortGroups;
			}
		}
		//===================================================================================
		internal int HScrollValue
		{
			get{ return HorzScrollBar.Value;}
			// No clamping here: a value outside the bar's Minimum..Maximum range throws.
			set{HorzScrollBar.Value = value;}
		}
		internal int VScrollValue
		{
			get{ return VertScrollBar.Value;}
			set
			{
				// Values above Maximum are clamped before they are assigned, because
				// ScrollBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
				// Negative values are not clamped here.
				if (value > VertScrollBar.Maximum)
				{
					value = VertScrollBar.Maximum;
				}
				VertScrollBar.Value = value;
			}
		}
		//==================================================================================
		internal int FirstDualWidth
		{ 
			get{ return _FirstDualColWidth;}
			set
			{
				_FirstDualColWidth = value;
			}
		}
		//==================================================================================
		internal int FirstColWidth
		{
			get{ return _FirstColWidth;}
			set
			{
				_FirstColWidth = value;
			}
		}

		#endregion
		#region Public Props
		/// <summary>
		///		Whether or not embedded combos are allowed to be dragged
		/// </summary>
		public DragDropEmbeddEffects EmbeddedDragDropEffects
		{
			get {return _dragdrpEmbedd; }
			set {_dragdrpEmbedd = value; }
		}
		/// <summary>
		///		Return reference to the datetimepicker.MonthCalendar buried beneath 
		/// </summary>
		public MonthCalendar DatePicker
		{
			get
			{
				return _mnthPicker._mnthCal;
			}
		}
		/// <summary>
		///		Determines the number of Horizontal lines drawn per Item
		/// </summary>
		public uint AlternatingHorzLines
		{
			get {return _nAlternatingHorzLines;}
			set{_nAlternatingHorzLines = value;}
		}
		/// <summary>
		///		Whether or not the header is split into an upper and lower level
		/// </summary>
		public bool MultipleHeaders
		{
			get{ return _bMultipleHeaders;}
			set {_bMultipleHeaders = value;}
		}
		/// <summary>
		///		the collection of headers
		/// </summary>

		public MultiHeaderCollections MultiHeaders
		{
			// The collection only exists while MultipleHeaders is true. Reading it while false
			// clears any existing headers and returns null, so callers have to check
			// MultipleHeaders first.
			get
			{
				if (MultipleHeaders)
				{
					if (_multiHeaders == null)
					{
						_multiHeaders = new MultiHeaderCollections(this);
					}
					return _multiHeaders;
				}
				else
				{
					if (_multiHeaders != null)
					{
						_multiHeaders.Clear();
					}
					return null;
				}
			}
		}
		/// <summary>
		///		Bool value besides enabling the SummaryFont determines wither the Summary Items will follow the font being used for the grid
		/// </summary>
		public bool SummaryItemFont
		{
			get{return _bUseSummaryFont;}
			set
			{
				_bUseSummaryFont = value;
				// Turning this on applies the font to the summary items straight away.
				if (value)
				{
					SetSummaryFont();
				}
			}
		}
		/// <summary>
		///		Bool value besides enabling the SummaryColors determines wither the Summary Items will follow the colors (Grid.TextColor/BackColor)  being used for the grid
		/// </summary>
		public bool SummaryItemColors
		{
			get {return _bUseSummaryColors;}
			set 
			{
				_bUseSummaryColors = value;
				if (value)
				{
					SetSummaryColors();
				}
			}
		}
		/// <summary>
		///		if summary item values are to be colored then this will be the BackColor
		/// </summary>
		public System.Drawing.Color SummaryBackColor
		{
			get { return _SummaryBackColor; }
			set 
			{
				_SummaryBackColor = value;
				// The color change only reaches the summary items when summary coloring is on;
				// otherwise the value is only stored.
				if (SummaryItemColors)
				{
					SetSummaryColors();
				}
			}
		}
		/// <summary>
		///		if summary item values are to be printed in a color then this will be the TextColor
		/// </summary>
		public System.Drawing.Color SummaryTextColor
		{
			get { return _SummaryTextColor; }
			set 
			{
				_SummaryTextColor = value;
				if (SummaryItemColors)
				{
					SetSummaryColors();
				}
			}
		}
		/// <summary>
		///		if summary item values are to be printed in a Font then this will be the Font
		/// </summary>
		public System.Drawing.Font SummaryFont
		{
			get 
			{
				// A copy of the default font is made on first read when no summary font has been
				// set.
				if (_SummaryFont == null)
				{
					_SummaryFont = new Font(_defaultFont.FontFamily, _defaultFont.Size, _defaultFont.Style);
				}
				return _SummaryFont; 
			}
			set {_SummaryFont = value;}
		}
		/// <summary>
		///		If using summary items and the summary items are set be put at the Top
		/// </summary>
		[ Browsable(false)]
		public bool ContainsTopSummaryItems
		{
			// This checks only whether the collection object exists, not whether it holds any
			// rows.
			get{ if (_summaryItemsTopCollection == null){return false;} else{return true;}	}
		}
		/// <summary>
		///		If using summary items and the summary items are set be put at the Bottom
		/// </summary>
		[ Browsable(false)]
		public bool ContainsBottomSummaryItems
		{
			get{ if (_summaryItemsBottomCollection == null){return false;} else{return true;}	}
		}
		/// <summary>
		///		the collection of summary items to be printed at the bottom
		/// </summary>
		[ Browsable(false)]
		public SummaryItemsCollection BottomSummaryItems
		{
			get 
			{
				// This returns null whenever summary items are off, even if a collection object
				// still exists.
				if (_bUseSummaryItems)
				{
					return _summaryItemsBottomCollection; 
				}
				else
				{
					return null;
				}
			}
		}
		/// <summary>
		///		the collection of summary items to be printed at the top
		/// </summary>
		[ Browsable(false)]
		public SummaryItemsCollection TopSummaryItems
		{
			get 
			{
				if (_bUseSummaryItems)
				{
					return _summaryItemsTopCollection; 
				}
				else
				{
					return null;
				}
			}
		}
		/// <summary>
		///		Can I use summary items - must be set to true
		/// </summary>
		public bool UseSummaryItems
		{
			get{return _bUseSummaryItems;}
			set
			{
				// Turning summary items on always makes new, empty top and bottom collections, so
				// setting true again drops the rows already there. Turning them off sets both to
				// null, and ContainsTopSummaryItems and ContainsBottomSummaryItems then return
				// false.
				_bUseSummaryItems = value;
				if (value)
				{
					_summaryItemsBottomCollection = new SummaryItemsCollection(this, SummaryLocation.Bottom);
					_summaryItemsTopCollection = new SummaryItemsCollection(this, SummaryLocation.Top);
				}
				else
				{
					_summaryItemsBottomCollection = null;
					_summaryItemsTopCollection = null;
				}
			}
		}
		#endregion
		#region internal Props
		/// <summary>
		///		The max value the HScrollBar
		/// </summary>
		internal int HorzScrollMax
		{
			get{return _HorzScrollMax;}
			set{_HorzScrollMax = value;}
		}
		/// <summary>
		///		Wether or not the column text wraps in the grid header
		/// </summary>
		public bool WrapColumnText
		{
			get{return _bWrapColumnText;}
			set{_bWrapColumnText = value;}
		}
		/// <summary>
		///		the height that the column headers are after accounting or not accounting for wrapping
		/// </summary>
		internal int ColumnHeaderHeight
		{
			// Header height never falls below 17 pixels, the same height the constructor starts
			// with.
			set{  if (value < 17) { value = 17; }	_ColumnHeaderHeight = value;}
			get{ return this._ColumnHeaderHeight;}
		}
		/// <summary>
		///		the index of Horz ItemEnum scheme From which to build the grid
		/// </summary>
		internal int VPosition
		{
			set{ 
				// Negative values become 0, so the first visible item index is never below zero.
				if (value < 0)
				{
					value = 0;
				}

				this._vPosition = value;
			}
			get{ return this._vPosition;}
		}
		/// <summary>
		///		This is the first Horz position within the grid coordinates
		/// </summary>
		internal int HPosition
		{
			set
			{
				if (value < 0) {value = 0;}
				// While columns are locked, the first horizontal position cannot be less than the
				// number of locked columns, so the locked columns are never scrolled under.
				if (LockFirstColumn || LockAllColumnsContainingEmbedd)
				{
					int nLocked = GetColumnsLocked;
					if (value < nLocked)
					{
						value = nLocked;
					}
				}
				this._hPosition = value;
			}
			get{ return this._hPosition;}
		}
		/// <summary>
		///		Represents the First Item to be printed in the vertical area
		/// </summary>
		[ Browsable(false)]
		public int SetFirstVisibleItem
		{
			set
			{
				// Only an index of an existing item is accepted; with no items every value throws.
				if (value < 0 || value >= Items.Count)
				{
					throw new ArgumentException("The value is out of range", "value");
				}
				// A Maximum of zero with items present means the vertical scroll range has not
				// been built yet, so it is built here before the sum is compared with it.
				if (VertScrollBar.Maximum == 0 && Items.Count >  0)
				{
					BuildVertScroll(true);
				}
				VPosition = value;
				int sum = 0;
				for (int i = 0; i < value; i++)
				{
					sum += Items[i].ItemCellHeight;
				}
					// Once the items above the requested one are taller than the last reachable
					// scroll value, the first item is pulled back to the one that sits at that
					// value, so the view never scrolls past the bottom.
					if (sum >= (VertScrollBar.Maximum + 1) - VertScrollBar.LargeChange)
					{
						int i = 0;
						int tmp = 0;
						// The last reachable value of a scroll bar is Maximum + 1 - LargeChange.
						// With Maximum 199 and LargeChange 50 the value stops at 150, so a request
						// for item 20 of 14-pixel rows (sum 280) is clamped to 150.
						sum = (VertScrollBar.Maximum + 1) - VertScrollBar.LargeChange;
						// The walk adds each item's height until it reaches the clamped sum; tmp
						// ends as the first item drawn at that scroll value, or stops at
						// Items.Count so Items[tmp] is never read past the end.
						while ( i < sum)
						{
							if (i < sum)
							{
								tmp++;
							}
							if (tmp >= Items.Count)
							{
								break;
							}
							i += Items[tmp].ItemCellHeight;
							
						}
						VPosition = tmp;
					}
					// The scroll bar value is the pixel offset, the sum of the heights of the
					// items above the first visible one, not an item index.
					VertScrollBar.Value = sum;
				if (!Updating)
				{
					Invalidate();
				}
			}
		}
		/// <summary>
		///		Represents the First Item to be printed in the vertical area
		/// </summary>
		[ Browsable(false)]
		public int FirstVisibleItemIndex
		{
			get
			{
				return VPosition;
			}
			set
			{
				// The sum of the heights of the items above the requested one is the pixel offset
				// it needs. Unlike SetFirstVisibleItem, the index is not range checked, so a value
				// past Items.Count fails inside the loop.
				int sum = 0;
				int i;
				for (i = 0; i < value; i++)
				{
					sum += Items[i].ItemCellHeight;
				}
					// BuildVertScroll may change ShowVert, so the flag is saved here and put back
					// after the build.
					bool bShow = ShowVert;
					if (VertScrollBar.Maximum == 0 && Items.Count > 0)
					{
						BuildVertScroll(true);
					}
					ShowVert = bShow;
					// When the requested offset is past the last reachable value, the walk steps
					// back one item at a time from the requested index until the offset fits. For
					// example, with heights of 14 and a limit of 150, item 20 (offset 280) walks
					// back to item 10 (offset 140).
					if (sum > VertScrollBar.Maximum + 1 - VertScrollBar.LargeChange)
					{
						int j = value;
						int tmp = sum;
						j--;
						tmp -= Items[j].ItemCellHeight;
						while (tmp > VertScrollBar.Maximum + 1 - VertScrollBar.LargeChange)
						{
							j--;
							tmp -= Items[j].ItemCellHeight;
						}
						value = j;
						sum = tmp;
					}
					VPosition = value;
				// The bar is moved whenever the offset lies inside its range, so Value follows
				// VPosition.
				if (sum <= VertScrollBar.Maximum && sum >= VertScrollBar.Minimum)
				{
					VertScrollBar.Value = sum;
				}
				if (!Updating)
				{
					Invalidate();
				}
			}
		}
		/// <summary>
		///		Whether or not the Selection ColumnEnum and subitem cells have an overlaping border - only works nice with transparency (no word wrap)
		/// </summary>
		public bool OverrideSelectionColor
		{
			get{return _bOverrideSelectionColor;}
			set{_bOverrideSelectionColor = value;}
		}
		/// <summary>
		///		No longer used - only useful with opacity (no word wrap)
		/// </summary>
		public bool UseSubItemBorder
		{
			get{return _bUseSubItemBorder;}
			set{_bUseSubItemBorder = value;}
		}
		//=========================================================================
		/// <summary>
		///		The color of the Grid Lines
		/// </summary>
		public System.Drawing.Color GridLinesColor
		{
			get{return _GridLineBrush.Color;}
			set
			{ 
				// The brush is reused where possible, so only its color changes; a null brush is
				// made new.
				if (_GridLineBrush == null)
				{
					_GridLineBrush = new SolidBrush(value);
				}
				else
				{
					_GridLineBrush.Color = value;
				}
				if (!Updating)
				{
					Invalidate();
				}
			}
		}
		/// <summary>
		///		The brush used to draw the Grid Lines
		/// </summary>
		internal SolidBrush GridLineColor
		{
			get{ return _GridLineBrush;}
			set{_GridLineBrush = value;}
		}
		/// <summary>
		///		If using the UseBoundValue then the value chosen will be displayed in a combo as a drop down item
		///		and will follow the DisplayMember in that control based upon the selected value
		/// </summary>
		public bool DisplayDropArrow
		{
			get{ return _bDisplayDropArrow;}
			set
			{
				_bDisplayDropArrow = value;
			}
		}
		//=============================================================================
		/// <summary>
		///		whent he items are queried the BackColor used for the Highlited Cell
		/// </summary>
		internal SolidBrush HighLightCellBC
		{
			get { return _brushHighLightBackColor;}
			set { _brushHighLightBackColor = value;}
		}
		/// <summary>
		///		When a GridViewItem is queried this is the Color you want to represent the Highlited Area
		/// </summary>
		public System.Drawing.Color HighLightBackColor
		{
			get { return _brushHighLightBackColor.Color;}
			set 
			{ 
				// This keeps the existing brush instance and changes only its color, so any holder
				// of HighLightCellBC sees the new color too.
				if (_brushHighLightBackColor == null)
				{
					_brushHighLightBackColor = new SolidBrush(value);
				}
				else
				{
					_brushHighLightBackColor.Color = value;
				}
				if (!Updating)
				{
					Invalidate();
				}
			}
		}
		//------------------------------------------------------------------------------
		/// <summary>
		///		When a GridViewItem is queried this Brush determines the color of the HighLighted Cell Border
		/// </summary>
		[ Browsable(false)]
		public SolidBrush HighLightBorderBrush
		{
			get { return _brushHighLightBorder;}
			set { _brushHighLightBorder = value;}
		}
		/// <summary>
		///		This is the Text that will be drawn for the SubItem for the Subitem that is selected this has changed
		///		with 1.1.0.0 and works much better with OverrideSelectedColor now
		/// </summary>
		[ Browsable(false)]
		public SolidBrush ActiveSelectedTextColor
		{
			get{ return _ActiveSelectedTextColor; }
			set{ _ActiveSelectedTextColor = value; }
		}
		/// <summary>
		///		This is the Text that will be drawn for the SubItem for the Subitem that is selected this has changed
		///		with 1.1.0.0 and works much better with OverrideSelectedColor now
		/// </summary>
		[ Browsable(false)]
		public SolidBrush InActiveSelectedTextColor
		{
			get{ return _InActiveSelectedTextColor; }
			set{ _InActiveSelectedTextColor = value; }
		}
		/// <summary>
		///		When a GridViewItem is queried this int determines the width of the Pen that draws the border of the Highlited Area
		/// </summary>
		public float HighLightPenWidth
		{
			get { return _fPenWidth;}
			set { _fPenWidth = value;}
		}
		/// <summary>
		///		When an Item is selected this is the BackColor of the subitem
		/// </summary>
		[ Browsable(false)]
		public SolidBrush ActiveSelectionColor
		{
			get{ return _ActiveSelectionColor; }
			set{ _ActiveSelectionColor = value; }
		}
		/// <summary>
		///		When a Grid is no longer focused then this is the color that the selected subitem will appear as
		/// </summary>
		[ Browsable(false)]
		public SolidBrush InActiveSelectionColor
		{
			get{ return _InActiveSelectionColor; }
			set{ _InActiveSelectionColor = value; }
		}
		/// <summary>
		///		Bool flag determining whether or not to use the EditableBackColor and EditableTextColor for SubItems that are Editable colored differently than others
		/// </summary>
		public bool EditableItemColors
		{
			get{ return _bUseEditableColor;}
			set
			{
				_bUseEditableColor = value;
				// Turning the flag on applies the colors at once. Turning it off does not undo the
				// colors already applied.
				if (value)
				{
					SetEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If using UseEditableItemColor this will be the TextColor of all the Editable items
		/// </summary>
		public System.Drawing.Color EditableTextColor
		{
			get { return _EditableTextColor; }
			set 
			{ 
				_EditableTextColor = value;
				if (EditableItemColors)
				{
					SetEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If using UseEditableItemColor this will be the BackColor of all the Editable items
		/// </summary>
		public System.Drawing.Color EditableBackColor
		{
			get { return _EditableBackColor; }
			set 
			{ 
				_EditableBackColor = value;
				if (EditableItemColors)
				{
					SetEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If using UseUnEditableItemColor this will be the BackColor of all the unEditable items - defaults to SystemColors.Window
		/// </summary>
		[ Description("If using UseUnEditableItemColor this will be the BackColor of all the unEditable items - defaults to SystemColors.Window"),
		Category("Appearance")]
		public System.Drawing.Color UnEditableBackColor
		{
			get { return _unEditableBackColor; }
			set 
			{ 
				_unEditableBackColor = value;
				if (UnEditableItemColors)
				{
					SetUnEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If using UseUnEditableItemColor this will be the TextColor of all the unEditable items - defaults to SystemColors.WindowText
		/// </summary>
		[ Description("If using UseUnEditableItemColor this will be the TextColor of all the unEditable items - defaults to SystemColors.WindowText"),
		Category("Appearance")]
		public System.Drawing.Color UnEditableTextColor
		{
			get { return _unEditableTextColor; }
			set 
			{ 
				_unEditableTextColor = value;
				if (UnEditableItemColors)
				{
					SetUnEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If SubItems are not editable and you set this prop then items will be colored according to the UnEditableTextColor and the UnEditableBackColor 
		/// </summary>
		[ Description("If SubItems are not editable and you set this prop then items will be colored according to the UnEditableTextColor and the UnEditableBackColor "),
		Category("Appearance")]
		public bool UnEditableItemColors
		{
			get { return _bUseUnEditableColor; }
			set 
			{
				_bUseUnEditableColor = value;
				// Turning the flag on applies the colors to the items at once; turning it off
				// leaves the colors already applied.
				if (value)
				{
					SetUnEditAbleColor();
				}
			}
		}
		/// <summary>
		///		If Columns Total widths do not span the entire grid the last column will spring to the end
		/// </summary>
		[ Description("If Columns Total widths do not span the entire grid the last column will spring to the end"),
		Category("Appearance")]
		public bool UseSpringColumn
		{
			get { return _bUseSpringColumn; }
			set 
			{ 
				_bUseSpringColumn = value; 
				// Turning this on resizes the columns at once; turning it off leaves the current
				// widths as they are.
				if (value)
				{
					SpringColumns(true);
				}
			}
		}

		/// <summary>
		///		Locks the scrolling so that the items are embedded will always be visible
		/// </summary>
		[ Description("Locks the scrolling so that the items are embedded will always be visible"),
		Category("Behavior")]
		public bool LockAllColumnsContainingEmbedd
		{
			get { return _bLockAllEmbedded; }
			// Locking the embedded columns also sets LockFirstColumn to the same value. When
			// unlocking at runtime with the bar at 0, the horizontal positions and the widths of
			// the locked first columns are reset so no locked offset stays behind.
			set 
			{ 
				_bLockAllEmbedded = value; 
				LockFirstColumn = value; 
				if (!this.DesignMode && !value)
				{
					if (HorzScrollBar.Value == 0)
					{
						_hNewPosition = 0;
						HPosition = 0;
						_FirstColWidth = 0;
						_FirstDualColWidth = 0;
					}
				}
			}
		}
		/// <summary>
		/// Allows items to be edited with only one click
		/// </summary>
		[ Description("Allows items to be edited with only one click"),
		Category("Behavior")]
		public bool ItemEntry
		{
			get{ return _bItemEntry;}
			set{_bItemEntry = value;}
		}
		/// <summary>
		///		When a GridViewItem is queried -- Returns that highlighted Item
		/// </summary>
		 internal GridViewItem HighLightedItem
		{
			get{ return _gviHighLightItem;}
			set{_gviHighLightItem = value;}
		}
		/// <summary>
		///		Int value represeting the Height of all the items in the vertical area
		/// </summary>
		public int AllItemHeight
		{
			get{return _nAllItemHeight;}
			set
			{
				_nAllItemHeight = value;
				// Every existing item gets the new height and _nSpacing follows it. Items added
				// later are not touched here.
				for (int i = 0; i < Items.Count; i++)
				{
					Items[i].ItemCellHeight = value;
				}
				_nSpacing = value;	
				if (!Updating)
				{
					Invalidate();
				}
			}
		}
		/// <summary>
		///		Represents whether or not the Grid is to show Tool Tips
		/// </summary>
		internal bool PaintToolTip
		{
			get{return _bPaintToolTips;}
			set{_bPaintToolTips = value;}
		}
		/// <summary>
		///		Represents the GridViewItem that is to print the ToolTip
		/// </summary>
		internal GridSubItem ToolTip_Item
		{
			get{return _gviToolTip;}
			set{_gviToolTip = value;}
		}
		/// <summary>
		///		Represents the GridColumnHeader that is to print the ToolTip
		/// </summary>
		internal GridColumnHeader ToolTip_Column
		{
			get{return _gchToolTip;}
			set{_gchToolTip = value;}
		}
		/// <summary>
		///		Int value that represent the width of the tool tip always wrapping text. The default is -1, meaning no wrapping.
		/// </summary>
		public int ToolTipWidth
		{
			get{return _nToolTipWidth;}
			set
			{
				_nToolTipWidth = value;
				// The tooltip only exists after UseToolTips is set true. Until then the width is
				// just stored, and it is not handed to a tooltip made later.
				if (_GridToolTip != null)
				{
					_GridToolTip.ToolTipWidth = _nToolTipWidth;
				}
			}
		}
		/// <summary>
		///		Whether or not the grid displays tool tips
		/// </summary>
		[ Description("Whether or not the grid displays tool tips"),
		Category("Appearance")]
		public bool UseToolTips
		{
			get{ return _bUseToolTips;}
			set
			{
				_bUseToolTips = value;
				// Each time this is set to true it makes a new timer and tooltip and hooks Tick
				// again. The delay is fixed at 500 ms.
				if (value)
				{
					AutomaticDelay = 500;
					InitialDelay = AutomaticDelay;
					_ToolTipTimer = new System.Windows.Forms.Timer();
					_ToolTipTimer.Tick += new EventHandler(_ToolTipTimer_Tick);
					_ToolTipTimer.Interval = AutomaticDelay;
					_GridToolTip = new RENREVIO.Ctrls.CustToolTips.CustToolTip();
				}
			}
		}
		/// <summary>
		///		the time in milliseconds that the ToolTip will Autmatically be displayed. (synonymous with setting
		///		InitialDelay and AutomaticDelay - whichever one is set last
		/// </summary>
		public int AutomaticDelay
		{
			get{ return _nAutoDelay;}
			set
			{
				// Setting AutomaticDelay also sets the initial delay, and updates the timer
				// interval once the timer exists.
				_nAutoDelay = value; _nInitialDelay = value;
				if (_ToolTipTimer != null)
				{
					_ToolTipTimer.Interval = AutomaticDelay;
				}
			}
		}
		#endregion
	}
}

/*
 * Holds the state that GridCtrl's methods share: child controls such as the edit box, combo,
 * spinner, date picker, button, scroll bars and tooltip, scroll positions, drag and edit flags,
 * column and row collections, fonts, brushes, icons, timers and the grid's public events. The
 * fields are internal and unguarded, so any code in the assembly can read or change them directly,
 * with no property to check a value or repaint. Four events are second names whose accessors
 * forward to an existing event, so both names share one invocation list. DragDrop and DoubleClick
 * use new to hide Control's events of the same names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustToolTips;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// The grid's state: child controls, positions, flags, collections and resources that the
	/// other pieces of GridCtrl work on, and the grid's events.
	/// </summary>
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region Fields
		/// <summary>
		/// Each ArrayList holds plain objects, so readers cast elements back and a wrongly typed
		/// entry only fails at that cast.
		/// </summary>
		internal ArrayList _alCmbo;
		internal ArrayList _alColumnHeaderHeights;
		internal ArrayList _alCrossItems;
		internal ArrayList _alNumericDown;
		internal ArrayList _alNumericUp;
		internal ArrayList _alStorage;
		internal Assembly _aSelf;
		internal bool _bAllowColDrop;
		internal bool _bAllowColReorder;
		internal bool _bAllowTitle;
		internal bool _bCalcTotals;
		internal bool _bCameFromKeyPress;
		internal bool _bCancelPendingEdits;
		internal bool _bChangeSelCol;
		internal bool _bColHdrDepressed;
		internal bool _bColumnDrag;
		internal bool _bColumWidthChanged;
		internal bool _bComboVisible;
		internal bool _bComeFromGrid;
		internal bool _bDatePickerVisible;
		internal bool _bDisplayArrowFront;
		internal bool _bDisplayDropArrow;
		internal bool _bDraggingColumn;
		internal bool _bDual_Header_Col_Rem;
		internal bool _bDual_Header_Col_ReOrder;
		internal bool _bDualColHdrDepressed;
		internal bool _bDualHeaderCtrl;
		internal bool _bEditing;
		internal bool _bEditingCombo;
		internal bool _bEditWasCanceled;
		/// <summary>
		/// GridCalcGroup reads the grid's EmbeddedTreeView property: when it is true, a cell's
		/// column is its index less its row's LevelEmbedded, so index 3 on a row at level 1 counts
		/// toward column 2.
		/// </summary>
		internal bool _bEmbeddedTreeView;
		internal bool _bEscapePressed;
		internal bool _bExpandingAll;
		internal bool _bFireSelEvents;
		internal bool _bGridLines;
		internal bool _bHandleKeyPress;
		internal bool _bHideZeroValues;
		internal bool _bHighlightColumnInHover;
		internal bool _bHoveringOnColumnHeading;
		internal bool _bHTrackMoving;
		internal bool _bInvalidateOnBack;
		internal bool _bIsSpinPressed;
		internal bool _bItemDragOff;
		internal bool _bItemEntry;
		internal bool _bItemValidated;
		internal bool _bJustCollapsed;
		internal bool _bLabelEdit;
		internal bool _bLockAllEmbedded;
		internal bool _bLockFirstCol;
		internal bool _bModifiedFlag;
		internal bool _bMouseWheel;
		internal bool _bMoveToNextEditable;
		internal bool _bMultipleHeaders;
		internal bool _bMultiSelect;
		internal BorderStyle _BorderStyle;
		internal bool _bOriginalDisplay;
		internal bool _bOverrideSelectionColor;
		internal bool _bPaintBCOverSelection;
		internal bool _bPaintEmbeddedDrop;
		internal bool _bPaintToolTips;
		internal bool _bPrevMoveToNextEditableCell;
		internal bool _bRecalculatingTotals;
		internal bool _bReorder;
		internal bool _bRepaintButton;
		/// <summary>
		/// SolidBrush, like the Font, Graphics, Icon and Timer fields, is IDisposable and keeps its
		/// unmanaged handle until Dispose is called on it.
		/// </summary>
		internal SolidBrush _brushChkBackColor;
		internal SolidBrush _brushChkTextColor;
		internal bool _bSelectAllText;
		internal bool _bShiftUp;
		internal bool _bShowHorz;
		internal bool _bShowVert;
		internal bool _bSingleColTree;
		internal bool _bSortColumns;
		internal bool _bSpinUpPushed;
		internal bool _bSpinVisible;
		internal bool _bThumbTrack;
		internal bool _bTransposable;
		internal bool _bUpdating;
		internal bool _bUseDynSort;
		internal bool _bUseEditableColor;
		internal bool _bUseNewPainting_TMP;
		internal bool _bUseSpringColumn;
		internal bool _bUseSubItemBorder;
		internal bool _bUseSubItemValue;
		internal bool _bUseSummaryColors;
		internal bool _bUseSummaryFont;
		internal bool _bUseSummaryItems;
		internal bool _bUseToolTips;
		internal bool _bUseUnEditableColor;
		internal Font _buttonFont;
		internal bool _bValidColLocation;
		internal bool _bVTrackMoving;
		internal bool _bWasDualHeader;
		internal bool _bWrapColumnText;
		internal int _ColumnClickedOn;
		/// <summary>
		/// Its Add(string, GridColumnType, ...) overload adds an upper-level header; GridColumnType
		/// has Text as its only kind.
		/// </summary>
		internal GridColumnHeaderCollection _ColumnHeaderCollection;
		internal int _ColumnHeaderHeight;
		internal Font _defaultFont;
		internal Graphics _defaultGraphics;
		/// <summary>
		/// Holds one GridCalcGroup per GridViewItem key; a group gives each column's average and
		/// sample standard deviation, e.g. values 2, 4 and 6 average 4, their squared gaps sum to
		/// 8, 8 / (3 - 1) = 4, so the deviation is 2. Unlike the Hashtable fields, this
		/// Dictionary's indexer throws KeyNotFoundException for a missing key, so lookups need
		/// ContainsKey or TryGetValue.
		/// </summary>
		internal Dictionary<GridViewItem, GridCalcGroup> _dictTotals;
		/// <summary>
		/// DragDropEffects is a flags enum, so several effects can be combined and tested with a
		/// bitwise and.
		/// </summary>
		internal DragDropEffects _DraggingEffects;
		internal int _DragTextCol;
		internal DragType _DragType;
		internal DateTime _dtBeginDragHover;
		internal int _DualhPosition;
		internal GridColumnHeader _DualSelColumn;
		internal DynamicSortInfo _DynSortInfo;
		internal MyTextBox _EditBox;
		internal Graphics _EditGraphics;
		internal EmbeddedSort _embeddedSort;
		internal EnterKeyAction _EnterAction;
		internal GridColumnHeader _FirstColHeader;
		internal int _FirstColWidth;
		internal int _FirstDualColWidth;
		internal GridColumnHeader _gchToolTip;
		internal MyButton _GridButton;
		internal ComboBox _GridCombo;
		internal GridColumnHeader _GridTitleBar;
		internal CustToolTip _GridToolTip;
		internal GridSubItem _gsiLinkItem;
		internal GridViewItem _gviDraggingItem;
		internal GridViewItem _gviDragHoverItem;
		internal GridViewItem _gviGridTotal;
		internal GridViewItem _gviHighLightItem;
		internal GridSubItem _gviToolTip;
		internal bool _HideSelection;
		internal int _hNewPosition;
		internal int _HorzScrollMax;
		internal int _hPosition;
		/// <summary>
		/// A Hashtable indexer returns null for a missing key instead of throwing, the same
		/// behavior Dictionary.Translate relies on.
		/// </summary>
		internal Hashtable _htCheckLocations;
		internal Hashtable _htPaintIndexes;
		internal Hashtable _htSortGroups;
		internal Hashtable _htXColumnLocations;
		internal Icon _icoDropLocation;
		internal Icon _icoInsertDrop;
		internal Icon _icoInsertEmbedd;
		internal Icon _icoNoDrop;
		internal KeySchema _KeySchema;
		internal Color _lockFirstColColor;
		internal SolidBrush _LockFirstColorBrush;
		internal Font _Marlett;
		internal MyDatePicker _mnthPicker;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so
		/// its handlers can touch the grid's controls without Invoke but hold up painting while
		/// they run.
		/// </summary>
		internal System.Windows.Forms.Timer _MouseTimer;
		internal MultiHeaderCollections _multiHeaders;
		internal int _nAutoDelay;
		internal int _nAutoPopDelay;
		internal int _nCnt;
		internal int _nColDepressed;
		internal int _nCounter;
		internal int _nDropColumnExtra;
		internal int _nDropLocation;
		internal int _nDualColDepressed;
		internal int _nEditingRow;
		internal int _nEditingSubItem;
		internal int _NewFirstColWidth;
		internal int _NewFirstDualColWidth;
		internal int _nInitialDelay;
		internal int _nMaxEmbedded;
		internal int _nOldHorzScrollLocation;
		internal int _nOldVertScrollLocation;
		internal GridColumnHeader[] _NonTransposeColOrder;
		internal int _nReshowDelay;
		internal int _nSortedColumn;
		internal int _nSpacing;
		internal int _nStartColLoc;
		internal int _nVertLineLocation;
		internal int _OldSelIndex;
		internal GridColumnHeader[] _OrgOrderColHdr;
		internal GridColumnHeader _ParentHdr;
		internal Point _ptDragItem;
		internal Point _ptMouseDrag;
		internal Point _ptMouseLocation;
		internal Point _ptMouseMove;
		internal Point _ptOrigMouseLoc;
		internal Point _ptZeroDrag;
		internal int _RowClickedOn;
		internal Font _SanSerif10;
		internal SolidBrush _sbPaintBrush;
		internal GridColumnHeader _SelColumn;
		/// <summary>
		/// System.Windows.Forms.SortOrder has three values: None, Ascending and Descending.
		/// </summary>
		internal SortOrder _SortingOrder;
		internal MyNumericUpDown _SpinNum;
		internal Font _SummaryFont;
		internal SummaryItemsCollection _summaryItemsBottomCollection;
		internal SummaryItemsCollection _summaryItemsTopCollection;
		internal TempGridStateInfo _tgsi;
		internal System.Windows.Forms.Timer _tmpTimer;
		internal System.Windows.Forms.Timer _ToolTipTimer;
		internal GridColumnHeader[] _TransposedColOrder;
		internal int _VertScrollMax;
		internal int _vNewPosition;
		internal int _vPosition;
		internal ArrayList _XColumnLocation;
		internal ArrayList _XDualColumnLocation;
		internal ArrayList _YRowLocation;
		/// <summary>
		/// Array.Sort with DisplaySorter would order these headers leftmost first by
		/// DisplayLocation; its casts make any null or non-GridColumnHeader element throw.
		/// </summary>
		internal GridColumnHeader[] columnHeaders;
		/// <summary>
		/// Disposing a Container disposes every component added to it.
		/// </summary>
		internal System.ComponentModel.Container components;
		internal Cursor curVert;
		internal GridViewItemCollection GridItemCollection;
		internal Hashtable GridItemsTable;
		internal HScrollBar HorzScrollBar;
		internal int nextID;
		internal GridViewItem[] savedSelectedItems;
		internal SelectedGridItemCollection selectedGridItemColl;
		internal SelectedIndexCollection selectedIndexColl;
		internal GridColumnHeader[] TopLevelColumns;
		internal VScrollBar VertScrollBar;
		#endregion Fields

		#region Events
		/// <summary>
		/// Each field-like event stays null until a handler subscribes, so a raise must check
		/// first; DateSummaryPicker.OnSummaryChanged also copies the field to a local before
		/// checking it.
		/// </summary>
		public event SelectedIndexChangedEventHandler SelectedIndexChanged;
		public event ItemDragEventHandler ItemDrag;
		public event HighLightChangeEventHandler HighLightChanging;
		public event HighLightChangeEventHandler HighLightChanged;
		public event KeyDownEventHandler EditBoxKeyDown;
		public event ColumnResizeEventHandler ColumnResize;
		public event ColumnReOrderEventHandler ColumnReOrder;
		public event GridButtonClickEventHandler ButtonVisibilityChanging;
		public event ButtonVisibilityChangingEventHandler ButtonVisChanging;
		public event EmbeddedTreeCancelEventHandler BeforeExpand;
		public event EmbeddedTreeCancelEventHandler BeforeCollapse;
		public event EmbeddedTreeEventHandler AfterExpand;
		public event EmbeddedTreeEventHandler AfterCollapse;
		public event MulitiHeaderClickEventHandler mColClick;
		public event MulitiHeaderDividerDoubleClickEventHandler mColDivClick;
		public event BeforeSpinDisplayEventHandler BeforeDisplaySpin;
		public event AfterSpinHiddenEventHandler SpinHidden;
		public event AfterSortEventHandler SortEvent;
		public event BeforeSortEventHandler BeforeSortEvent;
		public event SelectionChangingEventHandler SelectedItemsChanging;
		public event ScrollBarVisibilityChangedEventHandler ScrollVisibilityChanged;
		public event LinkLabelClickEventHandler LinkLabelClick;
		public event ItemIndexEventHandler ItemIndex;
		public event TransposeEventHandler GridTranspose;
		public event RightClickEventHandler GridRightClick;
		public event LostFocusEventHandler GridLostFocus;
		public event KeyDownEventHandler GridKeyDown;
		public event CustomEnterEventHandler GridGotFocus;
		public event DblClickEventHandler GridDoubleClick;
		public event DoubleClickEventHandler ColDoubleClick;
		public event DividerDoubleClickEventHandler ColDivDoubleClick;
		public event EditBoxEventHandler EditBoxTextChanged;
		public event BeforeDatePickerDisplayEventHandler BeforeDisplayDatePicker;
		public event AfterDatePickerHiddenEventHandler DatePickerHidden;
		public event BeforeComboDisplayEventHandler BeforeComboDisplay;
		public event AfterComboHiddenEventHandler ComboHidden;
		public event BeforeLabelEditEventHandler BeforeItemEdit;
		public event AfterLabelEditEventHandler AfterItemEdit;
		public event ToolTipEventHandler ToolTipDisplay;
		public event DragDropEventHandler EndDragDrop;
		public event ColumnHeaderClickEventHandler ColumnHeaderClick;
		public event VScrollValueChangedEventHandler VScrollValueChanged;

		/// <summary>
		/// Raised when rows are dropped on the grid, before the grid moves anything; a handler can cancel.
		/// </summary>
		private DragDropEventHandler bn;

		/// <summary>
		/// Because new hides rather than overrides, only callers that see the object as GridCtrl
		/// reach bn; code holding the grid as a Control subscribes to the base DragDrop event
		/// instead.
		/// </summary>
		public new event DragDropEventHandler DragDrop
		{
			// Delegate += appends, so the same handler added twice runs twice, and -= takes out
			// its last added copy.
			add { bn += value; }
			remove { bn -= value; }
		}

		/// <summary>
		/// A double click on a cell, with the clicked column (the event ColDoubleClick).
		/// </summary>
		public new event DoubleClickEventHandler DoubleClick
		{
			// Handlers added here join ColDoubleClick's list; the base Control.DoubleClick, hidden
			// by new, keeps its own separate list.
			add { ColDoubleClick += value; }
			remove { ColDoubleClick -= value; }
		}

		/// <summary>
		/// The event ComboHidden under the name the grid's users subscribe to.
		/// </summary>
		public event AfterComboHiddenEventHandler AfterComboHidden
		{
			// Both names edit ComboHidden's one list, so a handler added under each name runs
			// twice and removing it under either name takes out one copy.
			add { ComboHidden += value; }
			remove { ComboHidden -= value; }
		}

		/// <summary>
		/// The event ScrollVisibilityChanged under the name the grid's users subscribe to.
		/// </summary>
		public event ScrollBarVisibilityChangedEventHandler ScrollBarVisChanged
		{
			// Removing through ScrollBarVisChanged also detaches a handler that was added as
			// ScrollVisibilityChanged, since both change the same field.
			add { ScrollVisibilityChanged += value; }
			remove { ScrollVisibilityChanged -= value; }
		}

		/// <summary>
		/// The event LinkLabelClick under the name the grid's users subscribe to.
		/// </summary>
		public event LinkLabelClickEventHandler GridLinkLabelClicked
		{
			// GridLinkLabelClicked and LinkLabelClick are one list; raising LinkLabelClick calls
			// handlers added through either name.
			add { LinkLabelClick += value; }
			remove { LinkLabelClick -= value; }
		}
		#endregion Events
	}
}

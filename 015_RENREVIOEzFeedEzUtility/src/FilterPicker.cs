/*
 * A Windows Forms user control that lets the user choose which records (pens, rations,
 * ingredients, loads, feeders, mixers and similar) a graph or report is limited to, shown as a
 * checkable grid under a filter-type combo box. Each constructor stores the date range, the
 * database and the graph or report data, builds the list of offered filter types, fills the combo
 * and then hooks the button and grid handlers. Choosing a combo entry rebuilds the grid from the
 * records possible in the date range and pre-checks the IDs already held in the stored selection
 * or filter data. OK turns the checked rows either into one record with a comma-separated ID list
 * or into one record per ID, exposed through Selections. The "All" row is tagged int.MaxValue - 1
 * and is written as int.MaxValue when selections are combined.
 */
using System;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
	public class FilterPicker : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox _cmbFilterType;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _FilterGrid;
		private System.Windows.Forms.Button _btnOK;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.Button _btnCheckAll;
		private System.Windows.Forms.Button _btnUnCheck;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox _chkCombSels;
		/// <summary>
		/// True when the picker builds selection records and false when it builds filter records;
		/// OK uses it to choose which graph record type to create, and SetupFilterTypes uses it to
		/// choose which types a graph offers.
		/// </summary>
		private bool _bSelection = true;
		// ----------------------------------------------------------------------------------
		private System.DateTime _dtBeg;
		private System.DateTime _dtEnd;
		private EzDB _ezDb;
		/// <summary>
		/// Set by the combo handler only for the group types; when true, each row gets an extra
		/// boolean sub-item for the "View Individual" column.
		/// </summary>
		private bool _bGroup;
		// graph/graph selection
		GraphSpecData _gsd;
		GraphSelectionData _graphSelData;
		ArrayList _graphSelDatas;
		GraphFilterData _graphFilterData;
		/// <summary>
		/// Filter types offered in the combo, filled by one of the three Setup methods and read by
		/// FillCombo. Its order decides which type is selected first.
		/// </summary>
		ArrayList _alHdFilterTypes;
		ReportGraphSubTypes _graphType;
		// report/report selection
		ReportSpecData _rsd;
		ArrayList _alReportSelDatas;
		FilterData _reportSelData;
		/// <summary>
		/// Lists supplied by the caller; whenever the combo changes, the entry whose EzRecType
		/// matches the chosen type becomes the record whose IDs are pre-checked and later updated.
		/// </summary>
		ArrayList _reportFilterDatas = null;
		ArrayList _graphFilterDatas = null;
		ReportGraphSubTypes _reportType = ReportGraphSubTypes.FeederMixerLoad;
		/// <summary>
		/// Defaults to graph mode; only the two report constructors set it false. Almost every
		/// branch in the class, including which list Selections returns, depends on it.
		/// </summary>
		bool _bGraph = true;
		private System.ComponentModel.Container components = null;

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			GraphSpecData  gsd,
			ReportGraphSubTypes graphType,
			bool bSelection
			)
		{
			try
			{
				InitializeComponent();

				// The combine box is shown only in selection mode, where it starts unchecked. In
				// filter mode it is hidden and checked, so OK always writes one combined record.
				_chkCombSels.Checked = !bSelection;
				_chkCombSels.Visible = bSelection;
		
				// save the data
				_ezDb = ezDb;
				// These fields must be set before FillCombo, because selecting the first combo
				// item runs the grid-building handler, which reads the date range and the stored
				// data.
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				_gsd = gsd;
				_graphType = graphType;
				_bSelection = bSelection;
				_graphSelDatas = new ArrayList();

				// build out _cmbFilterType combobox items
				SetupFilterTypes();
				// FillCombo reads the list built by SetupFilterTypes, so this order is required.
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				// The ezDb parameter is used here because the field may not have been assigned yet
				// when InitializeComponent throws.
				ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			GraphSpecData gsd,
			ReportGraphSubTypes graphType,
			ArrayList alGraphFilterDatas
			)
		{
			try
			{
				InitializeComponent();

				// check combine and make combine unvisible.
				_chkCombSels.Checked = true;
				_chkCombSels.Visible = false;
		
				// save the data
				_ezDb = ezDb;
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				_gsd = gsd;
				_graphType = graphType;
				_bSelection = false;
				_graphSelDatas = new ArrayList();
				// Graph filter mode with several stored filters: the combo handler picks the one
				// that matches the selected type, and combine is forced on.
				_graphFilterDatas = alGraphFilterDatas;

				// build out _cmbFilterType combobox items
				SetupFilterTypes();
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			GraphSelectionData gsd
			)
		{
			try
			{
				InitializeComponent();

				_chkCombSels.Checked = false;
				_chkCombSels.Visible = true;
		
				// save the data
				_ezDb = ezDb;
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				// A single existing selection record: SetupSelectionType offers only that record's
				// type and disables the combo. _bGraph keeps its default of true.
				_graphSelData = gsd;
				_bSelection = true;
				_graphSelDatas = new ArrayList();

				// build out _cmbFilterType combobox items
				SetupSelectionType();
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			GraphFilterData gfd
			)
		{
			try
			{
				InitializeComponent();

				_chkCombSels.Checked = true;
				_chkCombSels.Visible = false;
		
				// save the data
				_ezDb = ezDb;
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				// A single existing graph filter record; SetupFilterType offers only its type and
				// disables the combo.
				_graphFilterData = gfd;
				_bSelection = false;
				_graphSelDatas = new ArrayList();

				// build out _cmbFilterType combobox items
				SetupFilterType();
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			ReportSpecData rsd,
			ReportGraphSubTypes reportType,
			ArrayList alFilterDatas
			)
		{
			try
			{
				InitializeComponent();

				_chkCombSels.Checked = true;
				_chkCombSels.Visible = false;
		
				// save the data
				_ezDb = ezDb;
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				// Report mode: from here on, report lists and fields are used instead of graph
				// ones, and SetupFilterTypes switches on _reportType.
				_bGraph = false;
				_rsd = rsd;
				_reportType = reportType;
				_bSelection = true;
				_alReportSelDatas = new ArrayList();
				_reportFilterDatas = alFilterDatas;

				// build out _cmbFilterType combobox items
				SetupFilterTypes();
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Building filter selection")]
		public FilterPicker
			(
			System.DateTime dtBeg,
			System.DateTime dtEnd,
			EzDB ezDb,
			FilterData fd,
			ArrayList alFilterDatas
			)
		{
			try
			{
				InitializeComponent();

				_chkCombSels.Checked = true;
				_chkCombSels.Visible = false;
		
				// save the data
				_ezDb = ezDb;
				_dtBeg = dtBeg;
				_dtEnd = dtEnd;
				_bGraph = false;
				// A single report filter record. SetupSelectionType reads _reportSelData because
				// _bGraph is false, and the combo handler can still replace it with the matching
				// entry of alFilterDatas.
				_reportSelData = fd;
				_bSelection = true;
				_reportFilterDatas = alFilterDatas;
				_alReportSelDatas = new ArrayList();

				// build out _cmbFilterType combobox items
				SetupSelectionType();
				FillCombo();

				// hook up events
				_btnCheckAll.Click += new EventHandler(OnClickBtnCheckAll);
				_btnUnCheck.Click += new EventHandler(OnClickBtnUncheckAll);
				_btnOK.Click += new EventHandler(OnClickBtnOK);

				_FilterGrid.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(OnFilterGridAfterItemEdit);
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._cmbFilterType = new System.Windows.Forms.ComboBox();
			this._FilterGrid = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._btnOK = new System.Windows.Forms.Button();
			this._btnCancel = new System.Windows.Forms.Button();
			this._btnCheckAll = new System.Windows.Forms.Button();
			this._btnUnCheck = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this._chkCombSels = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// _cmbFilterType
			// 
			this._cmbFilterType.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
			this._cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbFilterType.Location = new System.Drawing.Point(72, 6);
			this._cmbFilterType.Name = "_cmbFilterType";
			this._cmbFilterType.Size = new System.Drawing.Size(184, 21);
			this._cmbFilterType.TabIndex = 0;
			// 
			// _FilterGrid
			// 
			this._FilterGrid.AllItemHeight = 14;
			this._FilterGrid.AllowColumnDrop = false;
			this._FilterGrid.AllowColumnReorder = false;
			this._FilterGrid.AllowTitle = false;
			this._FilterGrid.AlternatingHorzLines = 1;
			this._FilterGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this._FilterGrid.AutomaticDelay = 0;
			this._FilterGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._FilterGrid.DisplayDropArrow = false;
			this._FilterGrid.DragTextColumn = 0;
			this._FilterGrid.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Move;
			this._FilterGrid.Dual_Headers_Allow_Column_Reorder = false;
			this._FilterGrid.Dual_Headers_Allow_Removal = false;
			this._FilterGrid.DualHeaderControl = false;
			this._FilterGrid.EditableBackColor = System.Drawing.SystemColors.Window;
			this._FilterGrid.EditableItemColors = false;
			this._FilterGrid.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._FilterGrid.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.onPressingEsc;
			this._FilterGrid.EmbeddedTreeView = false;
			this._FilterGrid.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.EnterBeginsEdit;
			this._FilterGrid.FirstVisibleItemIndex = 0;
			this._FilterGrid.FullRowSelect = true;
			this._FilterGrid.GridLines = true;
			this._FilterGrid.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._FilterGrid.HideSelection = true;
			this._FilterGrid.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._FilterGrid.HighLightPenWidth = ((float)(1));
			this._FilterGrid.IsTransposable = false;
			this._FilterGrid.ItemEntry = false;
			this._FilterGrid.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Excel;
			this._FilterGrid.LabelEdit = true;
			this._FilterGrid.Location = new System.Drawing.Point(8, 32);
			this._FilterGrid.LockAllColumnsContainingEmbedd = false;
			this._FilterGrid.LockFirstColumn = false;
			this._FilterGrid.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._FilterGrid.MoveToNextEditableCell = false;
			this._FilterGrid.MultipleHeaders = false;
			this._FilterGrid.MultiSelect = false;
			this._FilterGrid.Name = "_FilterGrid";
			this._FilterGrid.OverrideSelectionColor = false;
			this._FilterGrid.Size = new System.Drawing.Size(248, 184);
			this._FilterGrid.Sort = false;
			this._FilterGrid.SortColumn = -1;
			this._FilterGrid.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._FilterGrid.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._FilterGrid.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", ((float)(8)));
			this._FilterGrid.SummaryItemColors = false;
			this._FilterGrid.SummaryItemFont = false;
			this._FilterGrid.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._FilterGrid.TabIndex = 1;
			this._FilterGrid.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._FilterGrid.UnEditableItemColors = false;
			this._FilterGrid.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._FilterGrid.UseSpringColumn = false;
			this._FilterGrid.UseSubItemBorder = false;
			this._FilterGrid.UseSummaryItems = false;
			this._FilterGrid.UseToolTips = false;
			this._FilterGrid.WrapColumnText = false;
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._btnOK.Location = new System.Drawing.Point(264, 8);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(72, 24);
			this._btnOK.TabIndex = 2;
			this._btnOK.Text = "&OK";
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnCancel.Location = new System.Drawing.Point(264, 40);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(72, 24);
			this._btnCancel.TabIndex = 3;
			this._btnCancel.Text = "&Cancel";
			// 
			// _btnCheckAll
			// 
			this._btnCheckAll.Anchor = AnchorStyles.Bottom;
			this._btnCheckAll.Location = new System.Drawing.Point(0, 224);
			this._btnCheckAll.Name = "_btnCheckAll";
			this._btnCheckAll.Size = new System.Drawing.Size(88, 24);
			this._btnCheckAll.TabIndex = 4;
			this._btnCheckAll.Text = "Check All";
			// 
			// _btnUnCheck
			// 
			this._btnUnCheck.Anchor = AnchorStyles.Bottom;
			this._btnUnCheck.Location = new System.Drawing.Point(96, 224);
			this._btnUnCheck.Name = "_btnUnCheck";
			this._btnUnCheck.Size = new System.Drawing.Size(88, 24);
			this._btnUnCheck.TabIndex = 5;
			this._btnUnCheck.Text = "UnCheck All";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "Filter Type";
			// 
			// _chkCombSels
			// 
			this._chkCombSels.Anchor = AnchorStyles.Bottom;
			this._chkCombSels.Checked = true;
			this._chkCombSels.CheckState = System.Windows.Forms.CheckState.Checked;
			this._chkCombSels.Location = new System.Drawing.Point(216, 224);
			this._chkCombSels.Name = "_chkCombSels";
			this._chkCombSels.Size = new System.Drawing.Size(128, 24);
			this._chkCombSels.TabIndex = 7;
			this._chkCombSels.Text = "Combine Selections";
			// 
			// FilterPicker
			// 
			this.Controls.Add(this._chkCombSels);
			this.Controls.Add(this._btnUnCheck);
			this.Controls.Add(this._btnCheckAll);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOK);
			this.Controls.Add(this._FilterGrid);
			this.Controls.Add(this._cmbFilterType);
			this.Controls.Add(this.label1);
			this.Name = "FilterPicker";
			this.Size = new System.Drawing.Size(344, 256);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// When OK combines selections and no record was passed in, OK creates a new record and
		/// stores it here.
		/// </summary>
		public GraphSelectionData GraphSelectionData
		{
			get {return _graphSelData; }
		}

		public ArrayList Selections
		{
			get
			{
				// Filled only by OnClickBtnOK. In graph mode it can hold GraphSelectionData or
				// GraphFilterData; in report mode it holds FilterData.
				return (_bGraph) ? _graphSelDatas : _alReportSelDatas;
			}
		}

		public RENREVIO.Ctrls.CustGridCtrl.GridCtrl FilterGrid
		{
			get { return _FilterGrid; }
		}

		public Button OK_Button
		{
			get { return _btnOK; }
		}

		public Button Cancel_Button
		{
			get { return _btnCancel; }
		}

		public Button CheckAll_Button
		{
			get { return _btnCheckAll; }
		}
		public Button UnCheckAll_Button
		{
			get { return _btnUnCheck; }
		}

		public ComboBox Filter_Cmb
		{
			get { return _cmbFilterType; }
		}

		public Label Filter_Label
		{
			get { return label1; }
		}

		public CheckBox CombineSelections
		{
			get { return _chkCombSels; }
		}

		[EZMethodInfo("Setting up selection type")]
		private void SetupSelectionType()
		{
			try
			{
				_alHdFilterTypes = new ArrayList();
				// Offers only the type of the existing record, and disabling the combo keeps the
				// user on that type.
				if( _bGraph )
				{
					_alHdFilterTypes.Add((HdFilterType)_graphSelData.EzRecType);
				}
				else
				{
					_alHdFilterTypes.Add((HdFilterType)_reportSelData.EzRecType);
				}
				_cmbFilterType.Enabled = false;
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Setting up filter type")]
		private void SetupFilterType()
		{
			try
			{
				_alHdFilterTypes = new ArrayList();
				// When _bGraph is false, nothing is added and the combo stays empty.
				if( _bGraph )
				{
					_alHdFilterTypes.Add((HdFilterType)_graphFilterData.EzRecType);
				}
				_cmbFilterType.Enabled = false;
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Setting up filter types")]
		private void SetupFilterTypes()
		{
			try
			{
				_alHdFilterTypes = new ArrayList();
				// In graph filter mode (_bSelection false), only InvIngr adds types; every other
				// graph type leaves the list empty, so no grid is built.
				if( _bGraph )
				{
					switch (_graphType)
					{
						case ReportGraphSubTypes.Pen:
							if(_bSelection)
							{
								_alHdFilterTypes.Add(HdFilterType.Pen);
								_alHdFilterTypes.Add(HdFilterType.PenGrp);
							}
							break;
						case ReportGraphSubTypes.Ration:
							if(_bSelection)
							{
								_alHdFilterTypes.Add(HdFilterType.Rtn);
							}
							break;
						case ReportGraphSubTypes.RtnIngr:
							if(_bSelection)
							{
								_alHdFilterTypes.Add(HdFilterType.Rtn);
							}
							break;
						case ReportGraphSubTypes.InvIngr:
							if(_bSelection)
							{
								_alHdFilterTypes.Add(HdFilterType.Ingr);
								_alHdFilterTypes.Add(HdFilterType.IngrGrp);
							}
							else
							{
								_alHdFilterTypes.Add(HdFilterType.Pen);
								_alHdFilterTypes.Add(HdFilterType.PenGrp);
								_alHdFilterTypes.Add(HdFilterType.Rtn);
							}
							break;
						case ReportGraphSubTypes.FeederMixerLoad:
							if(_bSelection)
							{
								_alHdFilterTypes.Add(HdFilterType.Feeder);
								_alHdFilterTypes.Add(HdFilterType.Mixer);
								_alHdFilterTypes.Add(HdFilterType.Load);
							}
							break;
					}
				}
				else // report
				{
					// Report types ignore _bSelection. Load comes first here, while Feeder comes
					// first for graphs, so the initially selected type differs. RtnIngr adds
					// nothing for reports.
					switch (_reportType)
					{
						case ReportGraphSubTypes.FeederMixerLoad:
							_alHdFilterTypes.Add(HdFilterType.Load);
							_alHdFilterTypes.Add(HdFilterType.Feeder);
							_alHdFilterTypes.Add(HdFilterType.Mixer);
							break;
						case ReportGraphSubTypes.Pen:
							_alHdFilterTypes.Add(HdFilterType.Pen);
							_alHdFilterTypes.Add(HdFilterType.PenGrp);
							break;
						case ReportGraphSubTypes.InvIngr:
							_alHdFilterTypes.Add(HdFilterType.Ingr);
							_alHdFilterTypes.Add(HdFilterType.IngrGrp);
							break;
						case ReportGraphSubTypes.Ration:
							_alHdFilterTypes.Add(HdFilterType.Rtn);
							break;
					}
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
		}

		[EZMethodInfo("Checking all checkboxes")]
		private void OnClickBtnCheckAll(Object sender, EventArgs e)
		{
			try
			{
				// Only IsChecked is touched, including the All row's; this loop does not lock or
				// grey rows the way the All row's edit handler does.
				foreach( RENREVIO.Ctrls.CustGridCtrl.GridViewItem item in _FilterGrid.Items )
				{
					if( item.IsCheckBox )
						item.IsChecked = true;
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				// Shows any errors collected during the click.
				_ezDb.Errors.DisplayErrors( );
			}
		}

		[EZMethodInfo("Unchecking all checkboxes")]
		private void OnClickBtnUncheckAll(Object sender, EventArgs e)
		{
			try
			{
				foreach( RENREVIO.Ctrls.CustGridCtrl.GridViewItem item in _FilterGrid.Items )
				{
					if( item.IsCheckBox )
						item.IsChecked = false;
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				_ezDb.Errors.DisplayErrors( );
			}
		}

		[EZMethodInfo("Loading filter/selection types into combo box")]
		private void FillCombo()
		{
			try
			{
				// The handler is unhooked so that clearing and refilling the items does not
				// rebuild the grid part-way through. Removing a newly created delegate works
				// because delegates compare by target and method, and it also prevents a double
				// subscription when FillCombo runs again.
				_cmbFilterType.SelectedIndexChanged -= new EventHandler(OnCmbFilterSelectedIndexChanged);
				_cmbFilterType.Items.Clear();
				ComboBoxItem cbi = null;

				try
				{
					bool bItemAdd = false;
					foreach( HdFilterType hdft in _alHdFilterTypes )
					{
						// Types without a label here (for example None) fall to default and are
						// skipped. Fdng, Contract and Broker can only arrive through a record's
						// own type, since SetupFilterTypes never adds them.
						bItemAdd = true;
						switch (hdft)
						{
							case HdFilterType.Pen:
								cbi = new ComboBoxItem("Pen", hdft);
								break;
							case HdFilterType.PenGrp:
								cbi = new ComboBoxItem("Pen Group", hdft);
								break;
							case HdFilterType.Fdng:
								cbi = new ComboBoxItem("Feeding", hdft);
								break;
							case HdFilterType.Ingr:
								cbi = new ComboBoxItem("Ingredient", hdft);
								break;
							case HdFilterType.IngrGrp:
								cbi = new ComboBoxItem("Ingredient Group", hdft);
								break;
							case HdFilterType.Rtn:
								cbi = new ComboBoxItem("Ration", hdft);
								break;
							case HdFilterType.Load:
								cbi = new ComboBoxItem("Load", hdft);
								break;
							case HdFilterType.Feeder:
								cbi = new ComboBoxItem("Feeder", hdft);
								break;
							case HdFilterType.Mixer:
								cbi = new ComboBoxItem("Mixer", hdft);
								break;
							case HdFilterType.Contract:
								cbi = new ComboBoxItem("Contract", hdft);
								break;
							case HdFilterType.Broker:
								cbi = new ComboBoxItem("Broker", hdft);
								break;
							default:
								bItemAdd = false;
								break;
						}

						if (bItemAdd)
						{
							_cmbFilterType.Items.Add(cbi);
						}
					}
				}
				catch( Exception excp )
				{
					// An exception stops the loop early, but the handler is still re-hooked below
					// and the first item that was added still gets selected.
					_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
				}

				_cmbFilterType.SelectedIndexChanged += new EventHandler(OnCmbFilterSelectedIndexChanged);
				if( _cmbFilterType.Items.Count > 0 )
				{
					// Items.Clear left the index at -1, so setting it to 0 raises
					// SelectedIndexChanged once and builds the grid for the first type.
					_cmbFilterType.SelectedIndex = 0;
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				_ezDb.Errors.DisplayErrors( );
			}
		}

		/// <summary>
		/// Returns None when nothing is selected. OK stamps this type onto every record it creates.
		/// </summary>
		private HdFilterType SelectedFilterType
		{
			get
			{
				HdFilterType filterType = HdFilterType.None;
				if( _cmbFilterType.SelectedItem != null )
				{
					filterType = (HdFilterType)((ComboBoxItem)_cmbFilterType.SelectedItem)._tag;
				}
				return filterType;
			}
		}

		[EZMethodInfo("Changing filter/selection type")]
		private void OnCmbFilterSelectedIndexChanged(Object sender, EventArgs e)
		{
			try
			{
				if( _cmbFilterType.SelectedItem != null )
				{
					// Group types add a second, boolean column; every other type gets one name
					// column.
					_FilterGrid.Columns.Clear();
					int iI = 0;
					IDictionaryEnumerator iDictEnu;
					HdFilter hdFilter = new HdFilter(_ezDb);
					_bGroup = false;
					EZRC retCode = EZRC.Successful;
					Hashtable ht;
					HdFilterType hdChoice = (HdFilterType)((ComboBoxItem)_cmbFilterType.SelectedItem)._tag;
					switch (hdChoice)
					{
						case HdFilterType.Broker:
							_FilterGrid.Columns.Add("Brokers", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Ingr:
							_FilterGrid.Columns.Add("Ingredients", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.IngrGrp:
							_bGroup = true;
							_FilterGrid.Columns.Add("Ingredient Groups", -3, HorizontalAlignment.Left);
							_FilterGrid.Columns.Add("View Individual Ingredients", true);
							break;
						case HdFilterType.Contract:
							_FilterGrid.Columns.Add("Contracts", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Load:
							_FilterGrid.Columns.Add("Loads", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Feeder:
							_FilterGrid.Columns.Add("Feeders", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Mixer:
							_FilterGrid.Columns.Add("Mixers", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Fdng:
							_FilterGrid.Columns.Add("Feedings", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.Pen:
							_FilterGrid.Columns.Add("Pens", -3, HorizontalAlignment.Left);
							break;
						case HdFilterType.PenGrp:
							_bGroup = true;
							_FilterGrid.Columns.Add("Pen Groups", -3, HorizontalAlignment.Left);
							_FilterGrid.Columns.Add("View Individual Pens", true);
							break;
						case HdFilterType.Rtn:
							_FilterGrid.Columns.Add("Rations", -3, HorizontalAlignment.Left);
							break;
					}
					hdFilter.Type = hdChoice;
					// The hashtable's keys are the record IDs possible in the date range; only the
					// keys are used below. On failure the grid keeps just its columns.
					retCode = hdFilter.GetPossibleSelections( _ezDb, _dtBeg, _dtEnd, out ht );
					if( retCode == EZRC.Successful )
					{
						// Set of stored IDs to pre-check, parsed from comma-separated RecIDs. For
						// example, "3,7,,3" yields {3, 7}: empty entries are skipped, a repeated
						// ID is ignored, and an entry that fails to parse is logged and skipped.
						Hashtable htIDs = new Hashtable();
						RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi;
						bool bAll = false;

						if (_bGraph)
						{
							string[]recIDs = null;
							// Selection data wins over filter data here; filter data found below
							// can still add more IDs.
							if (_graphSelData != null)
							{
								recIDs = _graphSelData.RecIDs.Split(new char[]{','});
							}
							else if (_graphFilterData != null)
							{
								recIDs = _graphFilterData.RecIDs.Split(new char[]{','});
							}

							if (recIDs != null)
							{
								foreach (string s in recIDs)
								{
									try
									{
										if (s != null && s.Trim() != "")
										{
											iI = Convert.ToInt32(s);
											if (!htIDs.ContainsKey(iI))
											{
												htIDs.Add(iI, null);
											}
										}
									}
									catch (Exception excp)
									{
										_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
									}
								}
							}
							// With the combo enabled, the stored filter is dropped so that a
							// previous type's record is not reused. With it disabled, the record
							// passed to the constructor stays unless a list entry matches.
							if (_cmbFilterType.Enabled)
							{
								// reset
								_graphFilterData = null;
							}
							if (_graphFilterDatas != null)
							{
								foreach (GraphFilterData gfd in _graphFilterDatas)
								{
									if (gfd.EzRecType == (short)hdChoice)
									{
										_graphFilterData = gfd;
										break;
									}
								}
							}
							if (_graphFilterData != null)
							{
								string[] iRecIDs = _graphFilterData.RecIDs.Split(new char[]{','});
								foreach (string s in iRecIDs)
								{
									try
									{
										if (s != null && s.Trim() != "")
										{
											iI = Convert.ToInt32(s);
											// In the single-filter case the same RecIDs are parsed
											// a second time, and this ContainsKey check keeps
											// Hashtable.Add from throwing on the repeated keys.
											if (!htIDs.ContainsKey(iI))
											{
												htIDs.Add(iI, null);
											}
										}
									}
									catch (Exception excp)
									{
										_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
									}
								}
							}
						}
						else
						{
							// Report counterpart of the graph reset and lookup above.
							if( _cmbFilterType.Enabled )
							{
								// reset
								_reportSelData = null;
							}
							foreach( FilterData fd in _reportFilterDatas )
							{
								if( fd.EzRecType == (short)hdChoice )
								{
									_reportSelData = fd;
									break;
								}
							}
							if (_reportSelData != null)
							{
								string[] recIDs = _reportSelData.RecIDs.Split(new char[]{','});
								foreach (string s in recIDs)
								{
									try
									{
										if (s != null && s.Trim() != "")
										{
											iI = Convert.ToInt32(s);
											if (!htIDs.ContainsKey(iI))
											{
												htIDs.Add(iI, null);
											}
										}
									}
									catch (Exception excp)
									{
										_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
									}
								}
							}
						}

						// More than one stored ID means the record held a combined list, so
						// combine is turned on and OK writes them back as one record. For example,
						// RecIDs "4,9" gives two IDs and the box is checked.
						if (htIDs.Count > 1)
						{
							_chkCombSels.Checked = true;
						}

						// The label comes from the combo text plus "s"; for example, "Pen Group"
						// gives "All Pen Groups". The tag int.MaxValue - 1 marks this row for the
						// edit handler and for OK.
						gvi = _FilterGrid.Items.Add( new RENREVIO.Ctrls.CustGridCtrl.GridViewItem(
							string.Format("All {0}s", ((ComboBoxItem)_cmbFilterType.SelectedItem)._text), int.MaxValue - 1) );
						gvi.IsCheckBox = true;
						bAll = false;
						// int.MaxValue means All was saved in combined mode, so combine is forced
						// on. int.MaxValue - 1 means All was saved as an individual record.
						if( htIDs.ContainsKey(int.MaxValue) )
						{
							gvi.IsChecked = true;
							bAll = true;
							_chkCombSels.Checked = true;
						}
						else if( htIDs.ContainsKey(int.MaxValue - 1) )
						{
							gvi.IsChecked = true;
							bAll = true;
						}

						// now get the filter names in order
						ArrayList alRecs = new ArrayList();
						iDictEnu = ht.GetEnumerator();
						while( iDictEnu.MoveNext() )
						{
							iI = (int)iDictEnu.Key;
							switch (hdChoice)
							{
								case HdFilterType.Broker:
									EzFeed.EzRecs.sBroker broker;
									retCode = CurrentRecs.GetCurrentBrokerRec( _ezDb, iI, out broker );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( broker );
									}
									break;
								case HdFilterType.Ingr:
									EzFeed.EzRecs.sIngr ingr;
									retCode = CurrentRecs.GetCurrentIngrRec( _ezDb, iI, out ingr );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( ingr );
									}
									break;
								case HdFilterType.IngrGrp:
									EzFeed.EzRecs.sIngrGroup ingrGrp;
									retCode = CurrentRecs.GetCurrentIngrGroupRec( _ezDb, iI, out ingrGrp );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( ingrGrp );
									}
									break;
								case HdFilterType.Contract:
									EzFeed.EzRecs.sContract cont;
									retCode = CurrentRecs.GetCurrentContractRec( _ezDb, iI, out cont );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( cont );
									}
									break;
								case HdFilterType.Load:
									EzFeed.EzRecs.sLoadTgt load;
									retCode = CurrentRecs.GetCurrentLoadRec( _ezDb, iI, out load );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( load );
									}
									break;
								case HdFilterType.Feeder:
									EzFeed.EzRecs.sUser feeder;
									retCode = CurrentRecs.GetCurrentUserRec( _ezDb, iI, out feeder );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( feeder );
									}
									break;
								case HdFilterType.Mixer:
									EzFeed.EzRecs.sMixer mixer;
									retCode = CurrentRecs.GetCurrentMixerRec( _ezDb, iI, out mixer );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( mixer );
									}
									break;
								case HdFilterType.Fdng:
									EzFeed.EzRecs.sFdng fdng;
									retCode = CurrentRecs.GetCurrentFdngRec( _ezDb, iI, out fdng );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( fdng );
									}
									break;
								case HdFilterType.Pen:
									EzFeed.EzRecs.sPen pen;
									retCode = CurrentRecs.GetCurrentPenRec( _ezDb, iI, out pen );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( pen );
									}
									break;
								case HdFilterType.PenGrp:
									EzFeed.EzRecs.sPenGroup penGrp;
									retCode = CurrentRecs.GetCurrentPenGroupRec( _ezDb, iI, out penGrp );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( penGrp );
									}
									break;
								case HdFilterType.Rtn:
									EzFeed.EzRecs.sRtn rtn;
									retCode = CurrentRecs.GetCurrentRtnRec( _ezDb, iI, out rtn );
									if( retCode == EZRC.Successful )
									{
										alRecs.Add( rtn );
									}
									break;
							}
						}
						alRecs.Sort( new DeleteDispOrderSorter() );
						string s2 = "";
						foreach (object o in alRecs)
						{
							if( o is EzFeed.EzRecs.sBroker )
							{
								EzFeed.EzRecs.sBroker broker = (EzFeed.EzRecs.sBroker)o;
								iI = broker.brokerID;
								s2 = broker.name;
							}
							else if( o is EzFeed.EzRecs.sIngr )
							{
								EzFeed.EzRecs.sIngr ingr = (EzFeed.EzRecs.sIngr)o;
								iI = ingr.ingrID;
								s2 = ingr.name;
							}
							else if( o is EzFeed.EzRecs.sIngrGroup )
							{
								EzFeed.EzRecs.sIngrGroup igIngrGroup = (EzFeed.EzRecs.sIngrGroup)o;
								iI = igIngrGroup.ingrGroupID;
								s2 = igIngrGroup.name;
							}
							else if( o is EzFeed.EzRecs.sContract )
							{
								EzFeed.EzRecs.sContract cont = (EzFeed.EzRecs.sContract)o;
								iI = cont.contractID;
								s2 = cont.name;
							}
							else if( o is EzFeed.EzRecs.sLoadTgt )
							{
								EzFeed.EzRecs.sLoadTgt load = (EzFeed.EzRecs.sLoadTgt)o;
								iI = load.loadID;
								// -1 is carryover, 0 is unknown, 1 is tmr
								if (iI < 2)
								{
									continue;
								}
								s2 = load.name;
							}
							else if( o is EzFeed.EzRecs.sUser )
							{
								EzFeed.EzRecs.sUser feeder = (EzFeed.EzRecs.sUser)o;
								iI = feeder.userIDKey;
								s2 = feeder.name;
							}
							else if( o is EzFeed.EzRecs.sMixer )
							{
								EzFeed.EzRecs.sMixer mixer = (EzFeed.EzRecs.sMixer)o;
								iI = mixer.mixerID;
								s2 = mixer.name;
							}
							else if( o is EzFeed.EzRecs.sFdng )
							{
								EzFeed.EzRecs.sFdng fdng = (EzFeed.EzRecs.sFdng)o;
								iI = fdng.fdngID;
								s2 = fdng.name;
							}
							else if( o is EzFeed.EzRecs.sPen )
							{
								EzFeed.EzRecs.sPen pen = (EzFeed.EzRecs.sPen)o;
								iI = pen.penID;
								s2 = pen.name;
							}
							else if( o is EzFeed.EzRecs.sPenGroup )
							{
								EzFeed.EzRecs.sPenGroup pg = (EzFeed.EzRecs.sPenGroup)o;
								iI = pg.penGroupID;
								s2 = pg.name;
							}
							else if( o is EzFeed.EzRecs.sRtn )
							{
								EzFeed.EzRecs.sRtn rtn = (EzFeed.EzRecs.sRtn)o;
								iI = rtn.rtnID;
								s2 = rtn.name;
							}
							else
							{
								// Objects of any other type are skipped and get no row.
								continue;
							}

							// The row tag is the record ID, which OK converts back with
							// Convert.ToInt32.
							gvi = _FilterGrid.Items.Add( new RENREVIO.Ctrls.CustGridCtrl.GridViewItem(s2, iI) );
							gvi.IsCheckBox = true;
							if( htIDs.ContainsKey(iI) )
							{
								gvi.IsChecked = true;
							}
							// This matches what the edit handler does when All is checked: every
							// row is checked, locked and greyed.
							if( bAll )
							{
								gvi.IsChecked = true;
								gvi.IsEditable = false;
								gvi.TextColor = SystemColors.GrayText;
							}
							if( _bGroup )
							{
								// Starts the "View Individual" column unchecked for each group
								// row.
								gvi.SubItems.Add( false );
							}
						}
					}
					else
					{
						_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					// Columns are sized after all rows exist so that the longest name fits.
					_FilterGrid.ResizeAllColumns( RENREVIO.Ctrls.CustGridCtrl.AutoSizeType.ToLongestItem );
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				_ezDb.Errors.DisplayErrors( );
			}
		}

		[EZMethodInfo("Selecting OK button")]
		private void OnClickBtnOK(Object sender, EventArgs e)
		{
			try
			{
				if (_bGraph)
				{
					// Results are rebuilt on every OK, so earlier clicks do not accumulate.
					_graphSelDatas.Clear();
				}
				else
				{
					_alReportSelDatas.Clear();
				}

				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach( RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi in _FilterGrid.Items )
				{
					// Rows locked by a checked All row are not editable, so only the All row
					// itself contributes in that case.
					if( gvi.IsCheckBox && gvi.IsChecked && gvi.IsEditable )
					{
						try
						{
							int idVal = Convert.ToInt32( gvi.Tag );
							if( _chkCombSels.Checked )
							{
								// In combined mode the All row is written as int.MaxValue, which
								// the combo handler later reads as "All, combined". For example,
								// rows 5 and 8 checked give "5,8," here, trimmed to "5,8" below.
								if( idVal == (int.MaxValue - 1) )
								{
									idVal = int.MaxValue;
								}
								sb.Append( idVal.ToString() );
								sb.Append( ',' );
							}
							else
							{
								// Without combining, each checked row becomes its own record with
								// a single ID, typed by the currently selected filter type.
								if (_bGraph)
								{
									if( _bSelection )
									{
										EzFeed.EzRecs.sGraphSelectionRec gsr = new EzFeed.EzRecs.sGraphSelectionRec();
										gsr.GraphID = -1; // temporary.  GraphRecordset will assign proper value when saved
										gsr.EzFeedRecType = (short)SelectedFilterType;
										gsr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
										gsr.RecIDs = idVal.ToString();
										_graphSelDatas.Add( new GraphSelectionData(gsr) );
									}
									else
									{
										EzFeed.EzRecs.sGraphFilterRec gfr = new EzFeed.EzRecs.sGraphFilterRec();
										gfr.GraphID = -1; // temporary.  GraphRecordset will assign proper value when saved
										gfr.EzFeedRecType = (short)SelectedFilterType;
										gfr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
										gfr.RecIDs = idVal.ToString();
										_graphSelDatas.Add( new GraphFilterData(gfr) );
									}
								}
								else
								{
									EzFeed.EzRecs.sFilterRec frptr = new EzFeed.EzRecs.sFilterRec();
									frptr.ReportID = -1; // temporary.  GraphRecordset will assign proper value when saved
									frptr.EzFeedRecType = (short)SelectedFilterType;
									frptr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
									frptr.RecIDs = idVal.ToString();
									_alReportSelDatas.Add( new FilterData(frptr) );
								}
							}
						}
						catch( Exception excp )
						{
							_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
						}
					}
				}
				if( _chkCombSels.Checked )
				{
					if (sb.Length > 0)
					{
						// Drops the trailing comma left by the loop.
						sb.Remove(sb.Length - 1, 1);
					}

					EZRC retCode = EZRC.Successful;
					if (_bGraph)
					{
						if( _bSelection )
						{
							// An existing record is updated in place and added, so a caller
							// holding that object sees the new RecIDs. Otherwise a new record is
							// created and kept in the field.
							if (_graphSelData != null)
							{
								_graphSelData.RecIDs = sb.ToString();
								_graphSelDatas.Add( _graphSelData );
							}
							else
							{
								EzFeed.EzRecs.sGraphSelectionRec gsr = new EzFeed.EzRecs.sGraphSelectionRec();
								gsr.GraphID = -1; // temporary.  GraphRecordset will assign proper value when saved
								gsr.EzFeedRecType = (short)SelectedFilterType;
								gsr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
								gsr.RecIDs = sb.ToString();
								_graphSelData = new GraphSelectionData( gsr );
								_graphSelDatas.Add( _graphSelData );
							}
						}
						else
						{
							if (_graphFilterData != null)
							{
								_graphFilterData.RecIDs = sb.ToString();
								_graphSelDatas.Add( _graphFilterData );
							}
							else
							{
								EzFeed.EzRecs.sGraphFilterRec gfr = new EzFeed.EzRecs.sGraphFilterRec();
								gfr.GraphID = -1; // temporary.  GraphRecordset will assign proper value when saved
								gfr.EzFeedRecType = (short)SelectedFilterType;
								gfr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
								gfr.RecIDs = sb.ToString();
								_graphFilterData = new GraphFilterData( gfr );
								_graphSelDatas.Add( _graphFilterData );
							}
						}
					}
					else
					{
						if( _reportSelData != null )
						{
							_reportSelData.RecIDs = sb.ToString();
							_alReportSelDatas.Add( _reportSelData );
						}
						else
						{
							EzFeed.EzRecs.sFilterRec frptr = new EzFeed.EzRecs.sFilterRec();
							frptr.ReportID = -1; // temporary.  GraphRecordset will assign proper value when saved
							frptr.EzFeedRecType = (short)SelectedFilterType;
							frptr.SeqNum = -1; // temporary.  GraphRecordset will assign proper seq num when saved
							frptr.RecIDs = sb.ToString();
							_reportSelData = new FilterData( frptr );
							_alReportSelDatas.Add( _reportSelData );
						}
					}
				}

				if (!_bGraph)
				{
					// The report constructors keep combine checked, so an empty builder means no
					// row was checked; the list is then emptied instead of holding a record with
					// no IDs.
					if (sb.Length == 0)
					{
						_alReportSelDatas.Clear();
					}
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				// Shows any errors collected while building the results.
				_ezDb.Errors.DisplayErrors( );
			}
		}

		[EZMethodInfo("Editing filter/selection items")]
		private void OnFilterGridAfterItemEdit(object sender, RENREVIO.Ctrls.CustGridCtrl.GridLabelEditEventArgs gle)
		{
			try
			{
				// check for all checkbox
				if( (gle.SubItem == 0) &&
					((int)_FilterGrid.Items[gle.Item].Tag == (int.MaxValue - 1)) )
				{
					RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi = null;
					// Only the All row's checkbox (sub-item 0) triggers this; edits to other rows
					// or to the group column are ignored. Checking All checks, locks and greys
					// every other row, and unchecking it clears and unlocks them and restores
					// ControlText.
					for( int iI = 0; iI < _FilterGrid.Items.Count; iI++ )
					{
						if( iI != gle.Item )
						{
							gvi = _FilterGrid.Items[iI];
							gvi.IsChecked = gle.CheckedValue;
							gvi.IsEditable = !gle.CheckedValue;
							gvi.TextColor = (gle.CheckedValue ? SystemColors.GrayText : SystemColors.ControlText);
						}
					}
				}
			}
			catch( Exception excp )
			{
				_ezDb.Errors.Add( MethodInfo.GetCurrentMethod(), excp, EZErrorLevel.bException );
			}
			finally
			{
				_ezDb.Errors.DisplayErrors( );
			}
		}
	}
}

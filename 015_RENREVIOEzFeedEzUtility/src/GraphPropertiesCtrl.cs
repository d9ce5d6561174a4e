/*
 * Edits the definition of one graph: a name, a graph type, a date range, and three lists kept in
 * GroupCtrl grids for data values, selections and filters. The graph type drives the rest.
 * Changing it clears all three grids and enables the filter group only for the
 * inventory/ingredient type, and that enable change in turn widens or narrows the hosting window.
 * Selections and filters are stored as GraphSelectionData and GraphFilterData tags on top-level
 * grid rows. Each is expanded into child rows of record names, looked up through HdFilter for the
 * picker's current date range, so the range matters when rows are built. Public properties read
 * these tags back or rebuild the grids from lists, and every event handler adds exceptions to the
 * EzDB error list and then calls DisplayErrors instead of letting them escape.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.Ctrls.DateRangePicker.DateRanges;
using RENREVIO.Ctrls.GrpCtrl;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for GraphPropertiesCtrl.
	/// </summary>
	public class GraphPropertiesCtrl : UserControl
	{
		private Container components;

		private TextBox     _tbGraphName;
		private Label       _lblGraphName;
		private GroupBox    _grpSelection;
		private GroupBox    _grpFilter;
		private Label       _lblGraphType;
		private ComboBox    _cmbGraphType;
		private GroupBox    _grpDataValue;
		private DateSummaryPicker _dspRangePicker;
		/// <summary>
		/// The three GroupCtrl grids are created and wired in the constructor, not in
		/// InitializeComponent, so the properties and handlers below depend on construction having
		/// completed.
		/// </summary>
		private GroupCtrl       _gcSelection;
		private GroupCtrl       _gcFilter;
		private Panel           _panel;
		/// <summary>
		/// Database handle used for the error list, for HdFilter and current-record lookups, and
		/// passed to the picker dialogs.
		/// </summary>
		private EzDB            _ezDb;
		/// <summary>
		/// Graph spec record set by the host through the GraphSpecData property; this control only
		/// forwards it to FilterPickerForm when adding a selection or a filter.
		/// </summary>
		private GraphSpecData   _gsd;
		private GroupCtrl       _gcDataValues;
	  
		/// <summary>
		/// constructor for graph properites control
		/// </summary>
		[EZMethodInfo("Building graph properties")]
		public GraphPropertiesCtrl(EzDB ezDb) 
		{
			try
			{
				// Must run first, because every later line reaches into the designer-built group
				// boxes and combo box.
				InitializeComponent();
				_ezDb = ezDb;
				// Hooked before any type is chosen, so the first enable change caused by a type
				// selection already resizes the host window.
				_grpFilter.EnabledChanged += new EventHandler(OnFilterEnableChanged);
				// Each ComboBoxItem carries its ReportGraphSubTypes value in _tag; GraphType, the
				// type-change handler and Initialize all read the type back from that field.
				_cmbGraphType.Items.Add(new ComboBoxItem("Pen", ReportGraphSubTypes.Pen));
				_cmbGraphType.Items.Add(new ComboBoxItem("Ration", 
				  ReportGraphSubTypes.Ration));
				_cmbGraphType.Items.Add(new ComboBoxItem("Inventory/Ingredient", 
				  ReportGraphSubTypes.InvIngr));
				_cmbGraphType.Items.Add(new ComboBoxItem("Load/Feeder/Mixer", 
				  ReportGraphSubTypes.FeederMixerLoad));
				// Sorted orders the four items alphabetically, so index 0 becomes
				// "Inventory/Ingredient" (InvIngr), the type Initialize ends up selecting.
				_cmbGraphType.Sorted = true;
				// Any later type change wipes all three grids through this handler, so the host
				// should set GraphType before loading data values, selections or filters.
				_cmbGraphType.SelectedIndexChanged += new EventHandler(
				  OnReportGraphSubTypeselIndexChanged);
				// Data values grid: one text column with tooltips. Modify is hidden and delete
				// starts disabled until OnDataValuesSelIndexChanged sees a selected row.
				_gcDataValues = new GroupCtrl();
				_gcDataValues.SuspendLayout();
				_gcDataValues.Dock = DockStyle.Fill;
				_grpDataValue.Controls.Add(_gcDataValues);
				_gcDataValues.Font = new Font(_gcDataValues.Font, FontStyle.Regular);
				_gcDataValues.GroupGrid.Columns.Add("Data Value(s)", -3, 
				  HorizontalAlignment.Left, ColumnTypes.Text);
				_gcDataValues.GroupGrid.UseSpringColumn = true;
				_gcDataValues.GroupGrid.UseToolTips = true;
				_gcDataValues.ModButton.Visible = false;
				_gcDataValues.DelButton.Enabled = false;
				_gcDataValues.AddButton.Click += new EventHandler(
				  OnClickDataValuesAddBtn);
				_gcDataValues.DelButton.Click += new EventHandler(
				  OnClickDataValuesDelBtn);
				_gcDataValues.GroupGrid.SelectedIndexChanged += new 
				  GridCtrl.SelectedIndexChangedEventHandler(
				  OnDataValuesSelIndexChanged);
				_gcDataValues.ResumeLayout();
				// Selection grid: two unlabeled columns with an embedded tree, so each selection
				// header row can hold child rows of record names. Up/down are hidden, and
				// modify/delete start disabled until OnSelectionSelIndexChanged enables them.
				_gcSelection = new GroupCtrl();
				_gcSelection.SuspendLayout();
				_gcSelection.Dock = DockStyle.Fill;
				_grpSelection.Controls.Add(_gcSelection);
				_gcSelection.Font = new Font(_gcSelection.Font, FontStyle.Regular);
				_gcSelection.GroupGrid.Columns.Add("", false);
				_gcSelection.GroupGrid.Columns.Add("", false);
				_gcSelection.GroupGrid.EmbeddedTreeView = true;
				_gcSelection.ModButton.Enabled = false;
				_gcSelection.DelButton.Enabled = false;
				_gcSelection.UpButton.Visible = false;
				_gcSelection.DownButton.Visible = false;
				_gcSelection.GroupGrid.AfterExpand += new 
				  GridCtrl.EmbeddedTreeEventHandler(
				  OnSelectionAfterExpand);
				_gcSelection.GroupGrid.SelectedIndexChanged += new 
				  GridCtrl.SelectedIndexChangedEventHandler(
				  OnSelectionSelIndexChanged);
				_gcSelection.AddButton.Click += new EventHandler(
				  OnClickSelectionAddBtn);
				_gcSelection.ModButton.Click += new EventHandler(
				  OnClickSelectionModBtn);
				_gcSelection.DelButton.Click += new EventHandler(
				  OnClickSelectionDelBtn);
				_gcSelection.ResumeLayout();
				// Filter grid is set up exactly like the selection grid but wired to the filter
				// handlers.
				_gcFilter = new GroupCtrl();
				_gcFilter.SuspendLayout();
				_gcFilter.Dock = DockStyle.Fill;
				_grpFilter.Controls.Add(_gcFilter);
				_gcFilter.Font = new Font(_gcFilter.Font, FontStyle.Regular);
				_gcFilter.GroupGrid.Columns.Add("", false);
				_gcFilter.GroupGrid.Columns.Add("", false);
				_gcFilter.GroupGrid.EmbeddedTreeView = true;
				_gcFilter.ModButton.Enabled = false;
				_gcFilter.DelButton.Enabled = false;
				_gcFilter.UpButton.Visible = false;
				_gcFilter.DownButton.Visible = false;
				_gcFilter.GroupGrid.AfterExpand += new 
				  GridCtrl.EmbeddedTreeEventHandler(
				  OnFilterAfterExpand);
				_gcFilter.GroupGrid.SelectedIndexChanged += new 
				  GridCtrl.SelectedIndexChangedEventHandler(
				  OnFilterSelIndexChanged);
				_gcFilter.AddButton.Click += new EventHandler(OnClickFilterAddBtn);
				_gcFilter.ModButton.Click += new EventHandler(OnClickFilterModBtn);
				_gcFilter.DelButton.Click += new EventHandler(OnClickFilterDelBtn);
				_gcFilter.ResumeLayout();
			}
			catch (Exception e)
			{
				// Construction errors are recorded rather than thrown, so a partly built control
				// can still be returned; the finally block shows whatever was collected.
				ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				ezDb.Errors.DisplayErrors();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components is disposed only when disposing from managed code and when it exists;
			// base disposal always runs.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// This method contains the code generated by the Windows Form Designer.
		/// The contents of this method may not be modified.
		/// </summary>
		private void InitializeComponent() {
			this._tbGraphName = new System.Windows.Forms.TextBox();
			this._lblGraphName = new System.Windows.Forms.Label();
			this._grpSelection = new System.Windows.Forms.GroupBox();
			this._grpFilter = new System.Windows.Forms.GroupBox();
			this._lblGraphType = new System.Windows.Forms.Label();
			this._cmbGraphType = new System.Windows.Forms.ComboBox();
			this._grpDataValue = new System.Windows.Forms.GroupBox();
			this._dspRangePicker = new DateSummaryPicker();
			this._panel = new System.Windows.Forms.Panel();
			this._panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tbGraphName
			// 
			this._tbGraphName.Location = new System.Drawing.Point(88, 8);
			this._tbGraphName.MaxLength = 50;
			this._tbGraphName.Name = "_tbGraphName";
			this._tbGraphName.Size = new System.Drawing.Size(184, 20);
			this._tbGraphName.TabIndex = 0;
			this._tbGraphName.Text = "";
			// 
			// _lblGraphName
			// 
			this._lblGraphName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblGraphName.Location = new System.Drawing.Point(8, 8);
			this._lblGraphName.Name = "_lblGraphName";
			this._lblGraphName.Size = new System.Drawing.Size(80, 16);
			this._lblGraphName.TabIndex = 5;
			this._lblGraphName.Text = "Graph Name:";
			// 
			// _grpSelection
			// 
			this._grpSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._grpSelection.Location = new System.Drawing.Point(296, 256);
			this._grpSelection.Name = "_grpSelection";
			this._grpSelection.Size = new System.Drawing.Size(240, 184);
			this._grpSelection.TabIndex = 4;
			this._grpSelection.TabStop = false;
			this._grpSelection.Text = "Selection(s)";
			// 
			// _grpFilter
			// 
			this._grpFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._grpFilter.Location = new System.Drawing.Point(544, 8);
			this._grpFilter.Name = "_grpFilter";
			this._grpFilter.Size = new System.Drawing.Size(240, 240);
			this._grpFilter.TabIndex = 5;
			this._grpFilter.TabStop = false;
			this._grpFilter.Text = "Filter(s)";
			// 
			// _lblGraphType
			// 
			this._lblGraphType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblGraphType.Location = new System.Drawing.Point(8, 32);
			this._lblGraphType.Name = "_lblGraphType";
			this._lblGraphType.Size = new System.Drawing.Size(80, 16);
			this._lblGraphType.TabIndex = 10;
			this._lblGraphType.Text = "Graph Type:";
			// 
			// _cmbGraphType
			// 
			this._cmbGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbGraphType.Location = new System.Drawing.Point(88, 32);
			this._cmbGraphType.Name = "_cmbGraphType";
			this._cmbGraphType.Size = new System.Drawing.Size(184, 21);
			this._cmbGraphType.TabIndex = 1;
			// 
			// _grpDataValue
			// 
			this._grpDataValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._grpDataValue.Location = new System.Drawing.Point(296, 8);
			this._grpDataValue.Name = "_grpDataValue";
			this._grpDataValue.Size = new System.Drawing.Size(240, 240);
			this._grpDataValue.TabIndex = 3;
			this._grpDataValue.TabStop = false;
			this._grpDataValue.Text = "Data Value(s)";
			// 
			// _dspRangePicker
			// 
			this._dspRangePicker.Location = new System.Drawing.Point(0, 64);
			this._dspRangePicker.Name = "_dspRangePicker";
			this._dspRangePicker.SingleObservation = false;
			this._dspRangePicker.Size = new System.Drawing.Size(296, 380);
			this._dspRangePicker.SummaryType = DateType.Months;
			this._dspRangePicker.SummaryValue = 1;
			this._dspRangePicker.TabIndex = 2;
			// 
			// _panel
			// 
			this._panel.Controls.Add(this._dspRangePicker);
			this._panel.Controls.Add(this._tbGraphName);
			this._panel.Controls.Add(this._lblGraphName);
			this._panel.Controls.Add(this._grpDataValue);
			this._panel.Controls.Add(this._cmbGraphType);
			this._panel.Controls.Add(this._lblGraphType);
			this._panel.Controls.Add(this._grpSelection);
			this._panel.Controls.Add(this._grpFilter);
			this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._panel.Location = new System.Drawing.Point(0, 0);
			this._panel.Name = "_panel";
			this._panel.Size = new System.Drawing.Size(784, 448);
			this._panel.TabIndex = 15;
			// 
			// GraphPropertiesCtrl
			// 
			this.Controls.Add(this._panel);
			this.Name = "GraphPropertiesCtrl";
			this.Size = new System.Drawing.Size(784, 448);
			this._panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// property to retrieve date range picker
		/// </summary>
		public DateSummaryPicker DateRangePicker
		{
			// Exposed so the host can read or set the range. AddGraphSelection and AddGraphFilter
			// read BeginningDate and EndingDate from it each time they build rows.
			get { return _dspRangePicker; }
		}
	
		/// <summary>
		/// property to retrieve/set report name
		/// </summary>
		public string GraphName
		{
			// The text box is limited to 50 characters by its MaxLength in InitializeComponent.
			get { return _tbGraphName.Text; }
			set { _tbGraphName.Text = value; }
		}

		/// <summary>
		/// property to retrieve/set graph spec data record
		/// </summary>
		public GraphSpecData GraphSpecData
		{
			get { return _gsd; }
			set { _gsd = value; }
		}

		/// <summary>
		/// property to retrieve/set graph type
		/// </summary>
		[EZMethodInfo("Retrieving/setting graph type")]
		public ReportGraphSubTypes GraphType
		{
			get
			{
				// With no item selected the getter falls back to Pen. A tag that cannot be cast is
				// logged and also yields Pen.
				ReportGraphSubTypes graphType = ReportGraphSubTypes.Pen;
				if (_cmbGraphType.SelectedItem != null)
				{	
					try
					{
						graphType = (ReportGraphSubTypes) 
						  ((ComboBoxItem) _cmbGraphType.SelectedItem)._tag;
					}
					catch (Exception ex)
					{
						// Errors in property accessors are only added to the list; none of the
						// properties call DisplayErrors themselves.
						_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
						  ex, EZErrorLevel.bException);
					}
				}
				return graphType;
			}
			set
			{
				try
				{
					// Linear scan that stops at the first match. If no item carries the value,
					// RtnIngr for example since it is never added to the list, the current
					// selection is left unchanged.
					foreach (ComboBoxItem item in _cmbGraphType.Items)
					{
						if ((ReportGraphSubTypes) item._tag == value)
						{
							_cmbGraphType.SelectedItem = item;
							break;
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  e, EZErrorLevel.bException);
				}
			}
		}
	 
		/// <summary>
		/// property to retrieve/set seleted data values
		/// </summary>
		[EZMethodInfo("Retrieving/setting selected data values")]
		public ArrayList SelectedDataValues
		{
			get
			{
				// Builds a new list on every call from the row tags, casting each to the
				// data-value class of the current GraphType. Rows without a tag are skipped, and a
				// type with no case yields an empty list. A tag of another class makes the cast
				// throw; the error is logged and the rows collected so far are returned.
				ArrayList selectedDataValues = new ArrayList();
				try
				{	  	  
					foreach (GridViewItem item in _gcDataValues.GroupGrid.Items)
					{
						if (item.Tag != null)
						{	
							switch (GraphType)
							{
								case (ReportGraphSubTypes.Pen):
									PenDataValues pdv = 
									  (PenDataValues) item.Tag;
									selectedDataValues.Add(pdv);
									break;
								case (ReportGraphSubTypes.Ration):
									RtnDataValues rdv = 
									  (RtnDataValues) item.Tag;
									selectedDataValues.Add(rdv);
									break;
								case (ReportGraphSubTypes.RtnIngr):
									RtnIngrDataValues risdv = 
									  (RtnIngrDataValues) item.Tag;
									selectedDataValues.Add(risdv);
									break;
								case (ReportGraphSubTypes.InvIngr):
									InvIngrDataValues iidv = 
									  (InvIngrDataValues) item.Tag;
									selectedDataValues.Add(iidv);
									break;
								case (ReportGraphSubTypes.FeederMixerLoad):
									FeederMixerLoadDataValues fmldv = 
									  (FeederMixerLoadDataValues) item.Tag;
									selectedDataValues.Add(fmldv);
									break;
								default:
									break;
							}			
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  e, EZErrorLevel.bException);
				}
				return selectedDataValues;
			}
			set
			{
				try
				{
					// Delete stays off while the grid is rebuilt.
					_gcDataValues.DelButton.Enabled = false;
					// Merge in two passes. First keep the current rows whose object is still in
					// value, in their existing order. Then append objects from value that were not
					// already shown. Example: rows [A, B] with value [B, C] give rows B, then C.
					// Contains uses Equals, so the data-value classes' equality decides what
					// counts as the same entry.
					ArrayList samples = 
					  new ArrayList(_gcDataValues.GroupGrid.Items.Count);
					foreach (GridViewItem item in 
					  _gcDataValues.GroupGrid.Items)
					{
						object dv = item.Tag;
						if (dv != null)
							samples.Add(dv);	
					}
					// After this Clear a null value throws at the Contains call below, which is
					// logged and leaves the grid empty.
					_gcDataValues.GroupGrid.Items.Clear();
					foreach (object obj in samples)
					{
						if (value.Contains(obj))
						{
							GridViewItem item = _gcDataValues.GroupGrid.Items.Add(
							  new GridViewItem(CustomAttrib.GetDescription(obj), obj));
							item.ItemToolTip = CustomAttrib.GetTooltip(obj);
						}
					}
					// The typed foreach casts every element of value, so a list holding another
					// class throws InvalidCastException part way through; rows appended before
					// that point remain.
					switch (GraphType)
					{
						case (ReportGraphSubTypes.Pen):
							foreach (PenDataValues p in value)
							{
								if (!samples.Contains(p))
								{
									GridViewItem item = _gcDataValues.GroupGrid.Items.Add(
									  new GridViewItem(
									  CustomAttrib.GetDescription(p), p));
									item.ItemToolTip = CustomAttrib.GetTooltip(p);
								}
							}
							break;
						case (ReportGraphSubTypes.Ration):
							foreach (RtnDataValues r in value)
							{
								if (!samples.Contains(r))
								{
									GridViewItem item = _gcDataValues.GroupGrid.Items.Add(
									  new GridViewItem(CustomAttrib.GetDescription(r), r));
									item.ItemToolTip = CustomAttrib.GetTooltip(r);
								}
							}
							break;
						case (ReportGraphSubTypes.RtnIngr):
							foreach (RtnIngrDataValues ri in value)
							{
								if (!samples.Contains(ri))
								{
									GridViewItem item = _gcDataValues.GroupGrid.Items.Add(
									  new GridViewItem(ri.ToString(), ri));
									item.ItemToolTip = CustomAttrib.GetTooltip(ri);
								}
							}
							break;
						case (ReportGraphSubTypes.InvIngr):
							foreach (InvIngrDataValues ii in value)
							{
								if (!samples.Contains(ii))
								{
									GridViewItem item = _gcDataValues.GroupGrid.Items.Add(
									  new GridViewItem(CustomAttrib.GetDescription(ii), ii));
									item.ItemToolTip = CustomAttrib.GetTooltip(ii);
								}
							}
							break;
						case (ReportGraphSubTypes.FeederMixerLoad):
							foreach (FeederMixerLoadDataValues ii in value)
							{
								if (!samples.Contains(ii))
								{
									GridViewItem item =  _gcDataValues.GroupGrid.Items.Add(
									  new GridViewItem(CustomAttrib.GetDescription(ii), ii));
									item.ItemToolTip = CustomAttrib.GetTooltip(ii);
								}
							}
							break;
						default:
							break;
					} 
					// The first row is selected after any rebuild that leaves rows.
					if (_gcDataValues.GroupGrid.Items.Count > 0)
						_gcDataValues.GroupGrid.Items[0].Selected = true;
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  e, EZErrorLevel.bException);
				}
			}
		}

		/// <summary>
		/// property to retrieve/set graph selection
		/// </summary>
		[EZMethodInfo("Retrieving/setting selection")]
		public ArrayList Selection
		{
			get
			{
				// Saves the grid state, collapses so the walk sees only the top-level rows,
				// collects every tagged row as GraphSelectionData, then restores the state. A tag
				// of another class throws; the error is logged and the selections gathered so far
				// are returned.
				ArrayList selection = new ArrayList();
				try
				{
					_gcSelection.GroupGrid.Updating = true;
					_gcSelection.GroupGrid.SaveTempGridState();
					_gcSelection.GroupGrid.CollapseAll();
					foreach (GridViewItem item in _gcSelection.GroupGrid.Items)
					{
						if (item.Tag != null)
						{
							selection.Add((GraphSelectionData) item.Tag);
						}
					}
					_gcSelection.GroupGrid.RestoreTempGridState();
					_gcSelection.GroupGrid.Updating = false;
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  e, EZErrorLevel.bException);
				}
				return selection;		 
			}
			set
			{
				// Rebuilds from scratch by appending each entry through AddGraphSelection, which
				// queries records for the current date range. There is no try block here, so an
				// element that is not GraphSelectionData throws out to the caller.
				_gcSelection.GroupGrid.Updating = true;
				_gcSelection.GroupGrid.Items.Clear();
				foreach (GraphSelectionData gsd in value)
				{
					AddGraphSelection(gsd);
				}
				// Expands every header so its name rows show, then resizes all columns with
				// AutoSizeType.ToHeader.
				_gcSelection.GroupGrid.ExpandAll();
				_gcSelection.GroupGrid.ResizeAllColumns(
				  AutoSizeType.ToHeader);
				_gcSelection.GroupGrid.Updating = false;
			}
		}
	
		/// <summary>
		/// property to retrieve/set graph filters
		/// </summary>
		[EZMethodInfo("Retrieving/setting filters")]
		public ArrayList Filters
		{
			get
			{
				// Same walk as the Selection getter, but tags are cast to GraphFilterData.
				ArrayList selection = new ArrayList();
				try
				{
					_gcFilter.GroupGrid.Updating = true;
					_gcFilter.GroupGrid.SaveTempGridState();
					_gcFilter.GroupGrid.CollapseAll();
					foreach (GridViewItem item in _gcFilter.GroupGrid.Items)
					{
						if (item.Tag != null)
						{
							selection.Add((GraphFilterData) item.Tag);
						}
					}
					_gcFilter.GroupGrid.RestoreTempGridState();
					_gcFilter.GroupGrid.Updating = false;
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  e, EZErrorLevel.bException);
				}
				return selection;		 
			}
			set
			{
				// Appends each filter in list order. Rows of the same type are not merged the way
				// AddGraphFilter(ArrayList) merges them, so a repeated type in value gives
				// repeated rows.
				_gcFilter.GroupGrid.Updating = true;
				_gcFilter.GroupGrid.Items.Clear();
				foreach (GraphFilterData gfd in value)
				{
					AddGraphFilter(gfd);
				}
				_gcFilter.GroupGrid.ExpandAll();
				_gcFilter.GroupGrid.ResizeAllColumns(
				  AutoSizeType.ToHeader);
				_gcFilter.GroupGrid.Updating = false;
			}
		}
	
		/// <summary>
		/// routine for adding graph selection
		/// </summary>
		[EZMethodInfo("Adding graph selection")]
		private void AddGraphSelection(ArrayList graphSelectionDatas)
		{
			try
			{			  
				// Appends each entry in turn at the current end of the grid, so list order is
				// kept.
				foreach (GraphSelectionData gsd in graphSelectionDatas)
				{
					AddGraphSelection(gsd);
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// routine for adding graph selection
		/// </summary>
		[EZMethodInfo("Adding graph selection")]
		private void AddGraphSelection(int index, ArrayList graphSelectionDatas)
		{
			try
			{			  
				// Every entry is inserted at the same index, so later entries end up above earlier
				// ones. Inserting [X, Y] at index 2 leaves Y at 2 and X at 3.
				foreach (GraphSelectionData gsd in graphSelectionDatas)
				{
					AddGraphSelection(index, gsd);
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// routine for adding graph selection
		/// </summary>
		[EZMethodInfo("Adding graph selection")]
		private void AddGraphSelection(GraphSelectionData gsd)
		{
			try
			{ 
				// Using Items.Count as the index means append.
				AddGraphSelection(_gcSelection.GroupGrid.Items.Count, gsd);
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}
	
		/// <summary>
		/// routine for adding graph selection
		/// </summary>
		[EZMethodInfo("Adding graph selection")]
		private void AddGraphSelection(int index, GraphSelectionData gsd)
		{
			try
			{
				Hashtable selected;
				// EzRecType is cast straight to HdFilterType, so its numeric values must line up
				// with that enumeration for the switch below to match.
				HdFilter hdFilter = new HdFilter(_ezDb);
				hdFilter.Type = (HdFilterType) gsd.EzRecType;
				// GetPossibleSelections fills a table of record ID to display name for the
				// picker's date range. Any result other than EZRC.Ok skips row building entirely
				// and logs a critical error.
				EZRC ezrc = hdFilter.GetPossibleSelections(_ezDb, 
				  _dspRangePicker.BeginningDate, 
				  _dspRangePicker.EndingDate, out selected);
				if (ezrc == EZRC.Ok)
				{
					_gcSelection.GroupGrid.SaveTempGridState();
					_gcSelection.GroupGrid.Updating = true;
					GridViewItem typeItem = null;
					// RecIDs is a comma-separated ID list. Example: "12,,34" splits into "12", "",
					// "34"; the empty piece is skipped below but still counts toward
					// recIDs.Length.
					string[] recIDs = gsd.RecIDs.Split(',');  
					// Picks the header text per record type. The header's Tag is the
					// GraphSelectionData itself, which is what the Selection getter and the
					// modify/delete handlers read back. A type with no case leaves typeItem null,
					// and nothing is inserted.
					switch (hdFilter.Type)
					{
						case HdFilterType.Ingr:
							typeItem = new GridViewItem("Ingredients",  gsd);
							break;
						case HdFilterType.IngrGrp:
							typeItem = new GridViewItem("Ingredient Groups", gsd);
							break;
						case HdFilterType.Broker:
							typeItem = new GridViewItem("Brokers",  gsd);
							break;
						case HdFilterType.Contract:
							typeItem = new GridViewItem("Contracts",  gsd);
							break;
						case HdFilterType.Fdng:
							typeItem = new GridViewItem("Feedings",  gsd);
							break;
						case HdFilterType.Feeder:
							typeItem = new GridViewItem("Feeders",  gsd);
							break;
						case HdFilterType.Load:
							typeItem = new GridViewItem("Loads", gsd);
							break;
						case HdFilterType.Mixer:
							typeItem = new GridViewItem("Mixers", gsd);
							break;
						case HdFilterType.Pen:
							typeItem = new GridViewItem("Pens",  gsd);
							break;
						case HdFilterType.PenGrp:
							typeItem = new GridViewItem("Pen Groups", gsd);
							break;
						case HdFilterType.Rtn:
							typeItem = new GridViewItem("Rations",  gsd);
							break;
						default:
							break;							
					}
					if (typeItem != null)
					{
						foreach (string recIDString in recIDs)
						{
							// Each ID gets its own try, so an unparsable piece such as "x" is
							// skipped silently without dropping the rest.
							try
							{
								if (recIDString.Length > 0)
								{
									int recID = Convert.ToInt32(recIDString);
									// An ID found in the date-range table starts with the table's
									// name. That name is replaced by the current record's name
									// whenever the per-type CurrentRecs lookup returns EZRC.Ok;
									// otherwise the table's name is kept.
									if (selected.ContainsKey(recID))
									{
										string name = (string) 
										  selected[recID];
										switch (hdFilter.Type)
										{
											case HdFilterType.Broker:
												sBroker broker;
												ezrc = CurrentRecs.GetCurrentBrokerRec(_ezDb, 
												  recID, out broker);
												if (ezrc == EZRC.Ok)
												{
													name = broker.name;
												}
												break;
											case HdFilterType.Ingr:
												sIngr ingr;
												ezrc = CurrentRecs.GetCurrentIngrRec(_ezDb, 
												  recID, out ingr);
												if (ezrc == EZRC.Ok)
												{
													name = ingr.name;
												}
												break;
											case HdFilterType.IngrGrp:
												sIngrGroup ig;
												ezrc = CurrentRecs.GetCurrentIngrGroupRec(_ezDb, 
												  recID, out ig);
												if (ezrc == EZRC.Ok)
												{
													name = ig.name;
												}
												break;
											case HdFilterType.Contract:
												sContract contract;
												ezrc = CurrentRecs.GetCurrentContractRec(_ezDb, 
												  recID, out contract);
												if (ezrc == EZRC.Ok)
												{
													name = contract.name;
												}
												break;
											case HdFilterType.Load:
												sLoadTgt l;
												ezrc = CurrentRecs.GetCurrentLoadRec(_ezDb, 
												  recID, out l);
												if (ezrc == EZRC.Ok)
												{
													name = l.name;
												}
												break;
											case HdFilterType.Feeder:
												sUser u;
												ezrc = CurrentRecs.GetCurrentUserRec(_ezDb, 
												  recID, out u);
												if (ezrc == EZRC.Ok)
												{
													name = u.name;
												}
												break;
											case HdFilterType.Mixer:
												sMixer mixer;
												ezrc = CurrentRecs.GetCurrentMixerRec(_ezDb, 
												  recID, out mixer);
												if (ezrc == EZRC.Ok)
												{
													name = mixer.name;
												}
												break;
											case HdFilterType.Fdng:
												sFdng fdng;
												ezrc = CurrentRecs.GetCurrentFdngRec(_ezDb, 
												  recID, out fdng);
												if (ezrc == EZRC.Ok)
												{
													name = fdng.name;
												}
												break;
											case HdFilterType.Pen:
												sPen pen;
												ezrc = CurrentRecs.GetCurrentPenRec(_ezDb, 
												  recID, out pen);
												if (ezrc == EZRC.Ok)
												{
													name = pen.name;
												}
												break;
											case HdFilterType.PenGrp:
												sPenGroup pg;
												ezrc = CurrentRecs.GetCurrentPenGroupRec(_ezDb, 
												  recID, out pg);
												if (ezrc == EZRC.Ok)
												{
													name = pg.name;
												}
												break;
											case HdFilterType.Rtn:
												sRtn r;
												ezrc = CurrentRecs.GetCurrentRtnRec(_ezDb, 
												  recID, out r);
												if (ezrc == EZRC.Ok)
												{
													name = r.name;
												}
												break;
											default:
												break;
										}
										// A one-ID selection puts the name on the header itself:
										// "12" turns the "Pens" header into that pen's name. With
										// two or more pieces, each name becomes a child row.
										if (recIDs.Length == 1)
										{
											typeItem.Text = name;
										}
										else
										{
											typeItem.EmbeddedItems.Add(
											  new GridViewItem(name));
										}
									}
									else if (recID == int.MaxValue - 1)
									{
										// Two sentinel IDs sit outside the table. int.MaxValue - 1
										// rewrites the header, so "Pens" becomes "All Pens
										// (individually)". int.MaxValue adds a child row "All Pens
										// (combined)", built from the header text as it stands at
										// that moment.
										typeItem.Text = string.Format(
											"All {0} (individually)", typeItem.Text);
									}								
									else if (recID == int.MaxValue)
									{
										typeItem.EmbeddedItems.Add(new GridViewItem(
										  string.Format("All {0} (combined)", 
										  typeItem.Text)));
									}
								}
							}								
							catch (Exception)									
							{}		
						}
						// The header is inserted only after all of its children are built.
						_gcSelection.GroupGrid.Items.Insert(index, typeItem);
					}
					_gcSelection.GroupGrid.ExpandAll();
					_gcSelection.GroupGrid.ResizeAllColumns(
					  AutoSizeType.ToHeader);
					// The saved grid state is restored after the expand and resize, and then the
					// row at index, the one just inserted, is selected.
					_gcSelection.GroupGrid.RestoreTempGridState();
					_gcSelection.GroupGrid.Updating = false;
					_gcSelection.GroupGrid.Items[index].Selected = true;
				}
				else
				{	
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  EZErrorLevel.cCritical);
				}	
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
				  e, EZErrorLevel.bException);
			}
		}
 
		/// <summary>
		/// routine for adding graph filter
		/// </summary>
		[EZMethodInfo("Add graph filter")]
		private void AddGraphFilter(ArrayList graphFilterDatas)
		{
			// Merges picked filters by record type. For each new filter, an existing top-level row
			// with the same EzRecType is removed, and the new filter is inserted at that row's
			// position; otherwise it is appended. Example: rows [Pens, Rations] plus a new Pens
			// filter give [new Pens, Rations]. A type already shown is replaced rather than
			// duplicated.
			_gcFilter.GroupGrid.Updating = true;
			try
			{
				_gcFilter.GroupGrid.SaveTempGridState();
				// Collapsed so the inner loop walks only the top-level type rows.
				_gcFilter.GroupGrid.CollapseAll();
				foreach (GraphFilterData fd in graphFilterDatas)
				{
					bool foundType = false;
					foreach (GridViewItem item in _gcFilter.GroupGrid.Items)
					{
						if (item.Tag != null && item.Tag is GraphFilterData)
						{
							GraphFilterData gfd = (GraphFilterData) item.Tag;
							if (gfd.EzRecType == fd.EzRecType)
							{	
								int index = item.Index;
								item.Remove();
								AddGraphFilter(index, fd);
								foundType = true;
								// The break is required: Remove and Insert have just changed the
								// Items collection that the loop is enumerating.
								break;
							}											
						}
					}
					if (!foundType)
					{
						AddGraphFilter(fd);
					}
				}
				_gcFilter.GroupGrid.RestoreTempGridState();
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			// Updating is cleared outside the try, so it is reset even after a logged error.
			_gcFilter.GroupGrid.Updating = false;
		}

		/// <summary>
		/// routine for adding graph filter
		/// </summary>
		[EZMethodInfo("Add graph filter")]
		private void AddGraphFilter(int index, ArrayList graphFilterDatas)
		{
			try
			{			  
				// Every entry is inserted at the same index, so a multi-entry list ends up in
				// reverse order, as with selections.
				foreach (GraphFilterData gsd in graphFilterDatas)
				{
					AddGraphFilter(index, gsd);
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}
	
		/// <summary>
		/// routine for adding graph filter
		/// </summary>
		[EZMethodInfo("Add graph filter")]
		private void AddGraphFilter(GraphFilterData fd)
		{
			try
			{ 
				AddGraphFilter(_gcFilter.GroupGrid.Items.Count, fd);
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}
	
		/// <summary>
		/// routine for adding graph filter
		/// </summary>
		[EZMethodInfo("Add graph filter")]
		private void AddGraphFilter(int index, GraphFilterData fd)
		{
			try
			{
				Hashtable selected;
				HdFilter hdFilter = new HdFilter(_ezDb);
				// Same type mapping and date-range query as AddGraphSelection(int,
				// GraphSelectionData).
				hdFilter.Type = (HdFilterType) fd.EzRecType;
				EZRC ezrc = hdFilter.GetPossibleSelections(_ezDb, 
				  _dspRangePicker.BeginningDate, 
				  _dspRangePicker.EndingDate, out selected);
				if (ezrc == EZRC.Ok)
				{
					_gcFilter.GroupGrid.SaveTempGridState();
					_gcFilter.GroupGrid.Updating = true;
					GridViewItem typeItem = null;
					// Same comma split as for selections; empty pieces are skipped.
					string[] recIDs = fd.RecIDs.Split(',');  
					switch (hdFilter.Type)
					{
						case HdFilterType.Ingr:
							typeItem = new GridViewItem("Ingredients", fd);
							break;
						case HdFilterType.IngrGrp:
							typeItem = new GridViewItem("Ingredient Groups", fd);
							break;
						case HdFilterType.Broker:
							typeItem = new GridViewItem("Brokers", fd);
							break;
						case HdFilterType.Contract:
							typeItem = new GridViewItem("Contracts", fd);
							break;
						case HdFilterType.Fdng:
							typeItem = new GridViewItem("Feedings", fd);
							break;
						case HdFilterType.Feeder:
							typeItem = new GridViewItem("Feeders", fd);
							break;
						case HdFilterType.Load:
							typeItem = new GridViewItem("Loads", fd);
							break;
						case HdFilterType.Mixer:
							typeItem = new GridViewItem("Mixers", fd);
							break;
						case HdFilterType.Pen:
							typeItem = new GridViewItem("Pens", fd);
							break;
						case HdFilterType.PenGrp:
							typeItem = new GridViewItem("Pen Groups", fd);
							break;
						case HdFilterType.Rtn:
							typeItem = new GridViewItem("Rations", fd);
							break;
						default:
							break;							
					}
					if (typeItem != null)
					{
						foreach (string recIDString in recIDs)
						{
							try
							{
								if (recIDString.Length > 0)
								{
									int recID = Convert.ToInt32(
									  recIDString);
									// Filter rows always list names as child rows, even for a
									// single ID, and keep the table's names without a
									// current-record lookup.
									if (selected.ContainsKey(recID))
									{
										string name = (string) 
										  selected[recID];
										typeItem.EmbeddedItems.Add(
										  new GridViewItem(name));
									}
									else if (recID == int.MaxValue)
									{
										typeItem.EmbeddedItems.Add(new GridViewItem(
										  string.Format("All {0}", typeItem.Text)));
									}
								}
							}								
							catch (Exception e)									
							{
								// A bad ID is logged here and the loop moves on to the next one.
								_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
								  e, EZErrorLevel.bException);
							}		
						}
						_gcFilter.GroupGrid.Items.Insert(index, typeItem);
					}
					_gcFilter.GroupGrid.ExpandAll();
					_gcFilter.GroupGrid.ResizeAllColumns(
					  AutoSizeType.ToHeader);
					_gcFilter.GroupGrid.RestoreTempGridState();
					_gcFilter.GroupGrid.Updating = false;
					_gcFilter.GroupGrid.Items[index].Selected = true;
				}
				else
				{	
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
					  EZErrorLevel.cCritical);
				}	
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
				  e, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// routine for adding selections
		/// </summary>
		[EZMethodInfo("Selecting add selection button")]
		private void OnClickSelectionAddBtn(object sender, EventArgs e)
		{
			try
			{
				// Passes the current date range, graph spec and graph type. The final true stands
				// where the filter add passes the current Filters list. On OK, every picked
				// selection is appended.
				FilterPickerForm form = new FilterPickerForm(
				  _dspRangePicker.BeginningDate, _dspRangePicker.EndingDate, 
				  _ezDb, _gsd, GraphType, true); 
				if (form.ShowDialog() == DialogResult.OK)
				{	
					AddGraphSelection(form.FilterPicker.Selections);
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for modifying selections
		/// </summary>
		[EZMethodInfo("Selecting modify selection button")]
		private void OnClickSelectionModBtn(object sender, EventArgs e)
		{
			try
			{
				// Only the first selected row is edited. The modify button is enabled only when
				// that row's tag is GraphSelectionData, so the cast matches in normal use.
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					GraphSelectionData gsd = (GraphSelectionData) 
					  _gcSelection.GroupGrid.SelectedItems[0].Tag;
					FilterPickerForm form = new FilterPickerForm(
					  _dspRangePicker.BeginningDate, 
					  _dspRangePicker.EndingDate, 
					  _ezDb, gsd); 
					if (form.ShowDialog() == DialogResult.OK)
					{	
						GridViewItem item = 
						  _gcSelection.GroupGrid.SelectedItems[0];
						// The index is taken before Remove, so replacements land where the old row
						// was; several returned selections are inserted there in reverse order.
						int index = item.Index;
						item.Remove();
						AddGraphSelection(index, form.FilterPicker.Selections);
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for deleting selections
		/// </summary>
		[EZMethodInfo("Selecting delete selection button")]
		private void OnClickSelectionDelBtn(object sender, EventArgs e)
		{
			try
			{
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					_gcSelection.GroupGrid.Updating = true;
					_gcSelection.GroupGrid.SelectedItems[0].Remove();
					// The first remaining row is selected next. With none left, the buttons are
					// disabled here directly, since no row can be selected to drive
					// OnSelectionSelIndexChanged.
					if (_gcSelection.GroupGrid.Items.Count > 0)
					{
						_gcSelection.GroupGrid.Items[0].Selected = true;
					}
					else
					{
						_gcSelection.ModButton.Enabled = false;
						_gcSelection.DelButton.Enabled = false;
					}
					_gcSelection.GroupGrid.Updating = false;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for changing report type 
		/// </summary>
		[EZMethodInfo("Changing graph/report type")]
		private void OnReportGraphSubTypeselIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (_cmbGraphType.SelectedItem != null)
				{
					ReportGraphSubTypes graphType = (ReportGraphSubTypes)
					  ((ComboBoxItem) _cmbGraphType.SelectedItem)._tag;
					// Data values, selections and filters all depend on the graph type, so all
					// three are cleared on any type change.
					_gcDataValues.GroupGrid.Items.Clear();
					_gcSelection.GroupGrid.Items.Clear();
					_gcFilter.GroupGrid.Items.Clear();
					// Only InvIngr enables the filter group. An actual change of Enabled raises
					// EnabledChanged, and OnFilterEnableChanged then resizes the host window.
					_grpFilter.Enabled = graphType == ReportGraphSubTypes.InvIngr;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for initializing controls 
		/// </summary>
		[EZMethodInfo("Initializing graph properties")]
		public void Initialize()
		{
			try				
			{
				// Resets the editor for a new graph: name cleared, range and summary set back to
				// defaults, all grids emptied, and the first sorted type (Inventory/Ingredient)
				// selected.
				this.ActiveControl = _tbGraphName;
				_tbGraphName.Focus();
				_tbGraphName.Text = "";
				_cmbGraphType.Text = "";
				_dspRangePicker.SingleObservation = false;
				_dspRangePicker.SummaryType = DateType.Months;
				_dspRangePicker.SummaryValue = 1;
				// Default range: beginning set to Months with value 7 and ending to Days with
				// value 0, with one-month summaries and more than one observation.
				_dspRangePicker.BeginningDateEx.DateType = DateType.Months;
				_dspRangePicker.BeginningDateEx.DateValue = 7;
				_dspRangePicker.EndingDateEx.DateType = DateType.Days;
				_dspRangePicker.EndingDateEx.DateValue = 0;
				_gcFilter.GroupGrid.Items.Clear();
				_gcSelection.GroupGrid.Items.Clear();
				_gcDataValues.GroupGrid.Items.Clear();
				if (_cmbGraphType.Items.Count > 0)
				{
					// Selecting index 0 goes through the same type-change path as a user choice.
					_cmbGraphType.SelectedIndex = 0;
				}
				try
				{
					// Repeats the clear and the filter enable from the type-change handler, so the
					// state is right whether or not that handler ran for the index set above.
					if (_cmbGraphType.SelectedItem != null)
					{
						ReportGraphSubTypes graphType = (ReportGraphSubTypes)
						  ((ComboBoxItem) _cmbGraphType.SelectedItem)._tag;
						_gcSelection.GroupGrid.Items.Clear();
						_grpFilter.Enabled = graphType == ReportGraphSubTypes.InvIngr;
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				}

			  }
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for enabling/disabling selection buttons 
		/// </summary>
		[EZMethodInfo("Selection changing within selections")]
		private void OnSelectionSelIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Modify and delete are enabled only when the first selected row's tag is
				// GraphSelectionData, as on the header rows built by AddGraphSelection; any other
				// row, or no selection, disables both.
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					if (_gcSelection.GroupGrid.SelectedItems[0].Tag != null && 
						_gcSelection.GroupGrid.SelectedItems[0].Tag is GraphSelectionData)
					{
						_gcSelection.ModButton.Enabled = true;
						_gcSelection.DelButton.Enabled = true;
					}
					else
					{
						_gcSelection.ModButton.Enabled = false;
						_gcSelection.DelButton.Enabled = false;
					}
				}
				else
				{
					_gcSelection.ModButton.Enabled = false;
					_gcSelection.DelButton.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for adding filters
		/// </summary>
		[EZMethodInfo("Selecting filter add button")]
		private void OnClickFilterAddBtn(object sender, EventArgs e)
		{
			try
			{
				// Seeds the picker with the current Filters list. On OK, the result is merged by
				// record type through AddGraphFilter(ArrayList).
				FilterPickerForm form = new FilterPickerForm(
				  _dspRangePicker.BeginningDate, _dspRangePicker.EndingDate, 
				  _ezDb, _gsd, GraphType, Filters); 
				if (form.ShowDialog() == DialogResult.OK)
				{	
					AddGraphFilter(form.FilterPicker.Selections);
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for modifying filters
		/// </summary>
		[EZMethodInfo("Selecting filter modify button")]
		private void OnClickFilterModBtn(object sender, EventArgs e)
		{
			try
			{
				if (_gcFilter.GroupGrid.SelectedItems.Count > 0)
				{
					// As with selections, the modify button is enabled only when the first
					// selected row's tag is GraphFilterData.
					GraphFilterData gfd = (GraphFilterData) 
					  _gcFilter.GroupGrid.SelectedItems[0].Tag;
					FilterPickerForm form = new FilterPickerForm(
					  _dspRangePicker.BeginningDate, 
					  _dspRangePicker.EndingDate,
					  _ezDb, gfd); 
					if (form.ShowDialog() == DialogResult.OK)
					{	
						GridViewItem item = 
						  _gcFilter.GroupGrid.SelectedItems[0];
						int index = item.Index;
						item.Remove();
						// The new filters go back at the removed row's index, without the
						// same-type merge the add path uses.
						AddGraphFilter(index, form.FilterPicker.Selections);
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for deleting filters
		/// </summary>
		[EZMethodInfo("Selecting filter delete button")]
		private void OnClickFilterDelBtn(object sender, EventArgs e)
		{
			try
			{
				if (_gcFilter.GroupGrid.SelectedItems.Count > 0)
				{
					_gcFilter.GroupGrid.Updating = true;
					_gcFilter.GroupGrid.SelectedItems[0].Remove();
					// The first remaining row is reselected. With none left, modify and delete are
					// turned off here directly.
					if (_gcFilter.GroupGrid.Items.Count > 0)
					{
						_gcFilter.GroupGrid.Items[0].Selected = true;
					}
					else
					{
						_gcFilter.ModButton.Enabled = false;
						_gcFilter.DelButton.Enabled = false;
					}
					_gcFilter.GroupGrid.Updating = false;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for enabling/disabling filter buttons 
		/// </summary>
		[EZMethodInfo("Selection changing within filters")]
		private void OnFilterSelIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Same enabling rule as the selection grid, tested against GraphFilterData.
				if (_gcFilter.GroupGrid.SelectedItems.Count > 0)
				{
					if (_gcFilter.GroupGrid.SelectedItems[0].Tag != null && 
					  _gcFilter.GroupGrid.SelectedItems[0].Tag is GraphFilterData)
					{
						_gcFilter.ModButton.Enabled = true;
						_gcFilter.DelButton.Enabled = true;
					}
					else
					{
						_gcFilter.ModButton.Enabled = false;
						_gcFilter.DelButton.Enabled = false;
					}
				}
				else
				{
					_gcFilter.ModButton.Enabled = false;
					_gcFilter.DelButton.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for after expanding node, resize columns
		/// </summary>

		[EZMethodInfo("After expanding selection")]
		private void OnSelectionAfterExpand(object sender, 
		  GridEmbededTreeEventArgs e)
		{
			try
			{
				// Expanding a header can reveal longer child names, so the columns are resized
				// again.
				_gcSelection.GroupGrid.ResizeAllColumns(AutoSizeType.
				  ToHeader);
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
				  ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for after expanding node, resize columns
		/// </summary>
		[EZMethodInfo("After expanding filter")]
		private void OnFilterAfterExpand(object sender, 
		  GridEmbededTreeEventArgs e)
		{
			try
			{
				_gcFilter.GroupGrid.ResizeAllColumns(AutoSizeType.
				  ToHeader);
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), 
				  ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for enabling/disabling filters
		/// </summary>
		[EZMethodInfo("Enabling/disabling filter")]
		private void OnFilterEnableChanged(object sender, EventArgs e)
		{
			try
			{
				// Grows or shrinks the top-level window by the filter group's width (240 in the
				// designer layout), so the filter column takes space only while filters apply.
				// Because the width is adjusted relative to its current value, each enable must be
				// matched by a disable: a window 800 wide drops to 560 and returns to 800. Nothing
				// happens while the control has no top-level control.
				if (this.TopLevelControl != null)
				{
					if (_grpFilter.Enabled)
					{
						this.TopLevelControl.Width += _grpFilter.Width;
					}
					else
					{
						this.TopLevelControl.Width -= _grpFilter.Width;
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for adding data values
		/// </summary>
		[EZMethodInfo("Selecting data values add button")]
		private void OnClickDataValuesAddBtn(object sender, EventArgs e)
		{
			try
			{
				// Round trip through the dialog. It is seeded with the current list for the
				// current type, and on OK the setter merges the result, keeping existing rows that
				// remain and appending new ones.
				DataValueSelection form = new DataValueSelection(
				  GraphType); 
				form.SelectedDataValues = SelectedDataValues;
				if (form.ShowDialog() == DialogResult.OK)
				{	
					SelectedDataValues = form.SelectedDataValues;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for deleting data values
		/// </summary>
		[EZMethodInfo("Selecting data values delete button")]
		private void OnClickDataValuesDelBtn(object sender, EventArgs e)
		{
			try
			{
				if (_gcDataValues.GroupGrid.SelectedItems.Count > 0)
				{
					// Only the first selected row is removed.
					_gcDataValues.GroupGrid.SelectedItems[0].Remove();
					if (_gcDataValues.GroupGrid.Items.Count > 0)
					{
						// The first remaining row is reselected. With none left, delete is turned
						// off.
						_gcDataValues.GroupGrid.Items[0].Selected = true;
					}
					else
					{
						_gcDataValues.DelButton.Enabled = false;
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// routine for enabling/disabling data value buttons 
		/// </summary>
		[EZMethodInfo("Selection changing within data values")]
		private void OnDataValuesSelIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Delete is enabled whenever any row is selected, with no tag test like the one
				// used for selections and filters.
				_gcDataValues.DelButton.Enabled = _gcDataValues.GroupGrid.SelectedItems.Count > 0;
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, 
				  EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
	}
}

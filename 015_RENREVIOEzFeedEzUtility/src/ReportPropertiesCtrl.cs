/*
 * Edits one report's properties: a name, a report type, a date range with a summary period, a list
 * of data values, a list of selection filters and a chained grouping order. The report type combo
 * drives the rest: changing it clears the data values and selections and rebuilds the grouping
 * choices. Selection rows are built by resolving each filter's comma-separated record ids against
 * the possible selections for the current dates. Pen and ingredient group filters also add
 * matching grouping choices. Date summary changes add the Date Range grouping choice, or remove it
 * and splice it out of the grouping chain. Every event handler logs exceptions to the database
 * error list and then shows pending errors.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker.DateRanges;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// To load an existing report, set ReportType first, then the date range, then
	/// SelectedDataValues, Selection, Grouping and finally GroupingNotEmbedded. Each later step
	/// depends on state the earlier ones leave behind. For a new report, Initialize resets
	/// everything.
	/// </summary>
	public class ReportPropertiesCtrl : UserControl
	{
		#region Constructors
		/// <summary>Initializes a new instance of the ReportPropertiesCtrl class</summary>
		[EZMethodInfo("Building report properties")]
		public ReportPropertiesCtrl(EzDB ezDb)
		{
			// A failure while wiring the child controls is logged to _ezDb.Errors rather than
			// thrown, and the finally block shows whatever errors are pending.
			try
			{
				InitializeComponent();
				// Every property and handler below logs through _ezDb, so it must be set before
				// any of them can run.
				_ezDb = ezDb;
				// Each combo entry pairs display text with a ReportGraphSubTypes value in _tag.
				// ReportType reads and matches that tag, never the text.
				_cmbReportType.Items.Add(new ComboBoxItem("Load/Feeder/Mixer", ReportGraphSubTypes.FeederMixerLoad));
				_cmbReportType.Items.Add(new ComboBoxItem("Pen", ReportGraphSubTypes.Pen));
				_cmbReportType.Items.Add(new ComboBoxItem("Inventory/Ingredient", ReportGraphSubTypes.InvIngr));
				_cmbReportType.Items.Add(new ComboBoxItem("Ration", ReportGraphSubTypes.Ration));
				// Sorting is applied after all four adds, so list positions need not follow the
				// order above. Initialize selects whatever ends up at index 0.
				_cmbReportType.Sorted = true;
				// From here on, any change of the selected type clears data values and selections
				// and resets the grouping.
				_cmbReportType.SelectedIndexChanged += new EventHandler(OnReportGraphSubTypeselIndexChanged);
				// Selection
				_gcSelection = new Ctrls.GrpCtrl.GroupCtrl();
				// Layout stays suspended while the selection grid is docked and configured, and
				// resumes once its handlers are attached.
				_gcSelection.SuspendLayout();
				_gcSelection.Dock = DockStyle.Fill;
				_grpSelection.Controls.Add(_gcSelection);
				_gcSelection.Font = new Font(_gcSelection.Font, FontStyle.Regular);
				// Two untitled columns with an embedded tree. Each filter becomes a heading row
				// that expands to one child row per resolved record name.
				_gcSelection.GroupGrid.Columns.Add("", false);
				_gcSelection.GroupGrid.Columns.Add("", false);
				_gcSelection.GroupGrid.EmbeddedTreeView = true;
				// Modify and Delete start disabled; OnSelectionSelIndexChanged enables them only
				// while a filter row is selected. The reordering buttons are hidden.
				_gcSelection.ModButton.Enabled = false;
				_gcSelection.DelButton.Enabled = false;
				_gcSelection.UpButton.Visible = false;
				_gcSelection.DownButton.Visible = false;
				// Expanding a filter row resizes the columns to fit the names that become visible.
				_gcSelection.GroupGrid.AfterExpand += new Ctrls.CustGridCtrl.GridCtrl.EmbeddedTreeEventHandler(OnSelectionAfterExpand);
				_gcSelection.GroupGrid.SelectedIndexChanged += new Ctrls.CustGridCtrl.GridCtrl.SelectedIndexChangedEventHandler(OnSelectionSelIndexChanged);
				_gcSelection.AddButton.Click += new EventHandler (OnClickSelectionAddBtn);
				_gcSelection.ModButton.Click += new EventHandler (OnClickSelectionModBtn);
				_gcSelection.DelButton.Click += new EventHandler (OnClickSelectionDelBtn);
				_gcSelection.ResumeLayout();
				// DataValues
				_gcDataValues = new Ctrls.GrpCtrl.GroupCtrl();
				_gcDataValues.SuspendLayout();
				_gcDataValues.Dock = DockStyle.Fill;
				_grpDataValues.Controls.Add(_gcDataValues);
				_gcDataValues.Font = new Font(_gcDataValues.Font, FontStyle.Regular);
				// A single spring column. Each row's text and tooltip come from CustomAttrib
				// applied to its data value object.
				_gcDataValues.GroupGrid.Columns.Add("Data Value(s)");
				_gcDataValues.GroupGrid.UseSpringColumn = true;
				_gcDataValues.GroupGrid.UseToolTips = true;
				// Data values have no Modify button. They are added or changed through the
				// DataValueSelection dialog and deleted one at a time.
				_gcDataValues.ModButton.Visible = false;
				_gcDataValues.DelButton.Enabled = false;
				_gcDataValues.AddButton.Click += new EventHandler (OnClickDataValuesAddBtn);
				_gcDataValues.DelButton.Click += new EventHandler (OnClickDataValuesDelBtn);
				_gcDataValues.GroupGrid.SelectedIndexChanged += new Ctrls.CustGridCtrl.GridCtrl.SelectedIndexChangedEventHandler(OnDataValuesSelIndexChanged);
				_gcDataValues.ResumeLayout();
				// Date summary changes decide whether Date Range can be a grouping level.
				_dspRangePicker.DateSummaryChanged += new DateSummaryPicker.DatePickerEventArgs(OnDateSummaryChanged);
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		#endregion
		#region Dispose
		/// <summary>Clean up any resources being used</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Component Designer generated code
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor</summary>
		private void InitializeComponent()
		{
			_tbReportName = new System.Windows.Forms.TextBox();
			_lblReportName = new System.Windows.Forms.Label();
			_dspRangePicker = new DateSummaryPicker();
			_grpSelection = new System.Windows.Forms.GroupBox();
			_grpGrouping = new System.Windows.Forms.GroupBox();
			_rgcGrouping = new ReportGroupingCtrl();
			_cmbReportType = new System.Windows.Forms.ComboBox();
			_lblReportType = new System.Windows.Forms.Label();
			_grpDataValues = new System.Windows.Forms.GroupBox();
			_grpGrouping.SuspendLayout();
			SuspendLayout();
			// 
			// _tbReportName
			// 
			_tbReportName.Location = new System.Drawing.Point(96, 6);
			_tbReportName.MaxLength = 50;
			_tbReportName.Name = "_tbReportName";
			_tbReportName.Size = new System.Drawing.Size(184, 20);
			_tbReportName.TabIndex = 0;
			_tbReportName.Text = "";
			// 
			// _lblReportName
			// 
			_lblReportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_lblReportName.Location = new System.Drawing.Point(8, 8);
			_lblReportName.Name = "_lblReportName";
			_lblReportName.Size = new System.Drawing.Size(80, 16);
			_lblReportName.TabIndex = 5;
			_lblReportName.Text = "Report Name:";
			_lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _dspRangePicker
			// 
			_dspRangePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_dspRangePicker.Location = new System.Drawing.Point(0, 64);
			_dspRangePicker.Name = "_dspRangePicker";
			_dspRangePicker.SingleObservation = false;
			_dspRangePicker.Size = new System.Drawing.Size(296, 380);
			_dspRangePicker.SummaryType = RENREVIO.Ctrls.DateRangePicker.DateType.Daily;
			_dspRangePicker.SummaryValue = 1;
			_dspRangePicker.TabIndex = 2;
			// 
			// _grpSelection
			// 
			_grpSelection.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right));
			_grpSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_grpSelection.Location = new System.Drawing.Point(560, 8);
			_grpSelection.Name = "_grpSelection";
			_grpSelection.Size = new System.Drawing.Size(224, 288);
			_grpSelection.TabIndex = 4;
			_grpSelection.TabStop = false;
			_grpSelection.Text = "Selection";
			// 
			// _grpGrouping
			// 
			_grpGrouping.Controls.Add(_rgcGrouping);
			_grpGrouping.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			_grpGrouping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_grpGrouping.Location = new System.Drawing.Point(304, 296);
			_grpGrouping.Name = "_grpGrouping";
			_grpGrouping.Size = new System.Drawing.Size(480, 144);
			_grpGrouping.TabIndex = 9;
			_grpGrouping.TabStop = false;
			_grpGrouping.Text = "Grouping";
			// 
			// _rgcGrouping
			// 
			_rgcGrouping.Dock = System.Windows.Forms.DockStyle.Fill;
			_rgcGrouping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_rgcGrouping.Location = new System.Drawing.Point(3, 16);
			_rgcGrouping.Name = "_rgcGrouping";
			_rgcGrouping.Size = new System.Drawing.Size(474, 125);
			_rgcGrouping.TabIndex = 0;
			// 
			// _cmbReportType
			// 
			_cmbReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			_cmbReportType.Location = new System.Drawing.Point(96, 30);
			_cmbReportType.Name = "_cmbReportType";
			_cmbReportType.Size = new System.Drawing.Size(184, 21);
			_cmbReportType.TabIndex = 1;
			// 
			// _lblReportType
			// 
			_lblReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_lblReportType.Location = new System.Drawing.Point(8, 32);
			_lblReportType.Name = "_lblReportType";
			_lblReportType.Size = new System.Drawing.Size(80, 16);
			_lblReportType.TabIndex = 12;
			_lblReportType.Text = "Report Type:";
			_lblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _grpDataValues
			// 
			_grpDataValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_grpDataValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			_grpDataValues.Location = new System.Drawing.Point(304, 8);
			_grpDataValues.Name = "_grpDataValues";
			_grpDataValues.Size = new System.Drawing.Size(248, 288);
			_grpDataValues.TabIndex = 3;
			_grpDataValues.TabStop = false;
			_grpDataValues.Text = "Data Value(s)";
			// 
			// ReportPropertiesCtrl
			// 
			Controls.Add(_grpDataValues);
			Controls.Add(_cmbReportType);
			Controls.Add(_lblReportType);
			Controls.Add(_grpSelection);
			Controls.Add(_tbReportName);
			Controls.Add(_lblReportName);
			Controls.Add(_dspRangePicker);
			Controls.Add(_grpGrouping);
			Name = "ReportPropertiesCtrl";
			Size = new System.Drawing.Size(784, 448);
			_grpGrouping.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
		#region Properties
		/// <summary>Retrieving/setting selected data values</summary>
		[EZMethodInfo("Retrieving/setting selected data values")]
		public ArrayList SelectedDataValues
		{
			// Returns the Tag of every tagged row, cast to the data value class for the current
			// ReportType, in grid order. Example: a Pen report with rows tagged P1 and P2 returns
			// [P1, P2]. A Tag of another class throws on the cast; the exception is logged and the
			// list built so far is returned.
			get
			{
				ArrayList dvs = new ArrayList();
				try
				{
					foreach (GridViewItem item in _gcDataValues.GroupGrid.Items)
					{
						if (item.Tag != null)
						{
							switch (ReportType)
							{
								case ReportGraphSubTypes.FeederMixerLoad:
									FeederMixerLoadDataValues fmldo = (FeederMixerLoadDataValues) item.Tag;
									dvs.Add(fmldo);
									break;
								case ReportGraphSubTypes.Pen:
									PenDataValues peno = (PenDataValues) item.Tag;
									dvs.Add(peno);
									break;
								case ReportGraphSubTypes.InvIngr:
									InvIngrDataValues dro = (InvIngrDataValues) item.Tag;
									dvs.Add(dro);
									break;
								case ReportGraphSubTypes.Ration:
									RtnDataValues rdvo = (RtnDataValues) item.Tag;
									dvs.Add(rdvo);
									break;
							}
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				return dvs;
			}
			// Merges rather than replaces. Rows whose Tag is still in value keep their old
			// relative order, then values not yet shown are appended in value order. Example: old
			// rows [A, B] with value [C, B] gives [B, C]. Matching uses ArrayList.Contains, so it
			// rests on the data value classes' Equals.
			set
			{
				try
				{
					GridViewItem item;
					ArrayList newDataItems = new ArrayList(value.Count);
					// Delete is disabled until a row is selected again.
					_gcDataValues.DelButton.Enabled = false;
					ArrayList oldDataItems = new ArrayList(_gcDataValues.GroupGrid.Items.Count);
					// The tags are copied out before Clear, because Clear drops the rows that hold
					// them.
					foreach (GridViewItem i in _gcDataValues.GroupGrid.Items)
					{
						object o = i.Tag;
						if (o != null)
							oldDataItems.Add(o);
					}
					_gcDataValues.GroupGrid.Items.Clear();
					foreach (object o in oldDataItems)
					{
						if (value.Contains(o))
						{
							item = _gcDataValues.GroupGrid.Items.Add(new GridViewItem(CustomAttrib.GetDescription(o), o));
							item.ItemToolTip = CustomAttrib.GetTooltip(o);
						}
					}
					// Each foreach casts the elements of value to the class for the current type.
					// An element of another class throws; the exception is logged and the rows
					// added so far stay.
					switch (ReportType)
					{
						case ReportGraphSubTypes.Pen:
							foreach (PenDataValues pdvo in value)
							{
								if (!oldDataItems.Contains(pdvo))
								{
									item = _gcDataValues.GroupGrid.Items.Add(new GridViewItem(CustomAttrib.GetDescription(pdvo), pdvo));
									item.ItemToolTip = CustomAttrib.GetTooltip(pdvo);
								}
							}
							break;
						case ReportGraphSubTypes.FeederMixerLoad:
							foreach (FeederMixerLoadDataValues fmldvo in value)
							{
								if (!oldDataItems.Contains(fmldvo))
								{
									item = _gcDataValues.GroupGrid.Items.Add(new GridViewItem(CustomAttrib.GetDescription(fmldvo), fmldvo));
									item.ItemToolTip = CustomAttrib.GetTooltip(fmldvo);
								}
							}
							break;
						case ReportGraphSubTypes.InvIngr:
							foreach (InvIngrDataValues idvo in value)
							{
								if (!oldDataItems.Contains(idvo))
								{
									item = _gcDataValues.GroupGrid.Items.Add(new GridViewItem(CustomAttrib.GetDescription(idvo), idvo));
									item.ItemToolTip = CustomAttrib.GetTooltip(idvo);
								}
							}
							break;
						case ReportGraphSubTypes.Ration:
							foreach (RtnDataValues rdvo in value)
							{
								if (!oldDataItems.Contains(rdvo))
								{
									item = _gcDataValues.GroupGrid.Items.Add(new GridViewItem(CustomAttrib.GetDescription(rdvo), rdvo));
									item.ItemToolTip = CustomAttrib.GetTooltip(rdvo);
								}
							}
							break;
					}
					// The first row is selected so the grid keeps a current row. An empty value
					// leaves nothing selected.
					if (_gcDataValues.GroupGrid.Items.Count > 0)
						_gcDataValues.GroupGrid.Items[0].Selected = true;
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
			}
		}
		/// <summary>Get DateRangePicker</summary>
		public DateSummaryPicker DateRangePicker
		{
			get { return _dspRangePicker; }
		}
		/// <summary>Get ReportName</summary>
		public string ReportName
		{
			get { return _tbReportName.Text; }
			set { _tbReportName.Text = value; }
		}
		/// <summary>Get/set rsd field</summary>
		public ReportSpecData ReportSpecData
		{
			get{return _rsd;}
			set{_rsd = value;}
		}
		/// <summary>Retrieving/setting report type</summary>
		[EZMethodInfo("Retrieving/setting report type")]
		public ReportGraphSubTypes ReportType
		{
			// Reads the tag of the selected combo entry. With nothing selected it falls back to
			// FeederMixerLoad, so SelectedDataValues and the data values dialog still get a type.
			get
			{
				ReportGraphSubTypes rt = ReportGraphSubTypes.FeederMixerLoad;
				if (_cmbReportType.SelectedItem != null)
				{
					try
					{
						rt = (ReportGraphSubTypes) ((ComboBoxItem) _cmbReportType.SelectedItem)._tag;
					}
					catch (Exception e)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
					}
				}
				return rt;
			}
			set
			{
				try
				{
					// Selects the entry whose tag equals value; a value with no entry leaves the
					// selection as it was. A changed selection runs the type-change handler, which
					// clears data values and selections, so set this before the list properties.
					foreach (ComboBoxItem cbi in _cmbReportType.Items)
					{
						if ((ReportGraphSubTypes) cbi._tag == value)
						{
							_cmbReportType.SelectedItem = cbi;
							break;
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
			}
		}
		/// <summary>Retrieving/setting report selection</summary>
		[EZMethodInfo("Retrieving/setting report selection")]
		public ArrayList Selection
		{
			// Collects the FilterData of every tagged row in grid order. The grid state is saved
			// and the tree collapsed for the walk, then the saved state is restored, so the user's
			// expanded rows come back.
			get
			{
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
							selection.Add((FilterData) item.Tag);
						}
					}
					_gcSelection.GroupGrid.RestoreTempGridState();
					_gcSelection.GroupGrid.Updating = false;
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				return selection;
			}
			// Replaces all rows, appending each filter through AddReportSelection(FilterData).
			// That call resolves names over the picker's current dates, so set the date range
			// first. Unlike the merge in AddReportSelection(ArrayList), two filters of the same
			// record type give two rows here.
			set
			{
				_gcSelection.GroupGrid.Updating = true;
				_gcSelection.GroupGrid.Items.Clear();
				foreach (FilterData fd in value)
				{
					AddReportSelection(fd);
				}
				_gcSelection.GroupGrid.ExpandAll();
                _gcSelection.GroupGrid.ResizeAllColumns(AutoSizeType.HeaderAndContent);
				_gcSelection.GroupGrid.Updating = false;
			}
		}
		/// <summary>Retrieving/setting report grouping not embedded</summary>
		[EZMethodInfo("Retrieving/setting report grouping not embedded")]
		public ArrayList GroupingNotEmbedded
		{
			// Returns the HdFilterType of each available grouping item that is both editable and
			// checked, in list order.
			get
			{
				ArrayList notInTree = new ArrayList();
				try
				{
					foreach (GridViewItem item in _rgcGrouping.AvailableGroupItems.Items)
					{
						if (item.IsEditable && item.IsChecked)
						{
							notInTree.Add((HdFilterType) item.Tag);
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				return notInTree;
			}
			set
			{
				try
				{
					// Checks the available item for each listed type. Items not listed keep their
					// current check state, and types with no item are ignored. Call this after
					// Grouping, because the Grouping setter rebuilds the available list and drops
					// these checks.
					foreach (HdFilterType ft in value)
					{
						foreach (GridViewItem item in _rgcGrouping.AvailableGroupItems.Items)
						{
							if ((HdFilterType) item.Tag == ft)
							{
								item.IsChecked = true;
								break;
							}
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
			}
		}
		/// <summary>Retrieving/setting report grouping</summary>
		[EZMethodInfo("Retrieving/setting report grouping")]
		public ArrayList Grouping
		{
			// The tree is a single chain in which each grouping level is the first child of the
			// one before. The walk follows first children from the root and returns the tags from
			// root to leaf. Example: Date with child Pen gives [Date, Pen].
			get
			{
				ArrayList grouping = new ArrayList();
				try
				{
					_rgcGrouping.GroupingTree.ExpandAll();
					if (_rgcGrouping.GroupingTree.Nodes.Count > 0)
					{
						TreeNode node = _rgcGrouping.GroupingTree.Nodes[0];
						do
						{
							if (node.Tag != null)
							{
								grouping.Add(node.Tag);
							}
							node = node.Nodes.Count > 0 ? node.Nodes[0] : null;
						}
						while (node != null);
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				return grouping;
			}
			// Works in two phases. First the available grouping list is rebuilt for the selected
			// report type; with no type selected that list is left as is. Then the tree is rebuilt
			// as a chain from value. An empty value, as passed by the type-change handler and
			// Initialize, refreshes the choices and empties the tree.
			set
			{
				try
				{
					TreeNode previousNode;
					if (_cmbReportType.SelectedItem != null)
					{
						ReportGraphSubTypes rst = (ReportGraphSubTypes) ((ComboBoxItem) _cmbReportType.SelectedItem)._tag;
						_rgcGrouping.AvailableGroupItems.Items.Clear();
						GridViewItem gvi;
						switch (rst)
						{
							case ReportGraphSubTypes.FeederMixerLoad:
								// Date Range is offered unless the summary is Daily with value 1.
								// For example, Daily 7 offers it and Daily 1 does not. Afterwards
								// OnDateSummaryChanged keeps it in step, and it also removes the
								// choice under SingleObservation.
								if (!(_dspRangePicker.SummaryType == RENREVIO.Ctrls.DateRangePicker.DateType.Daily && _dspRangePicker.SummaryValue == 1))
								{
									gvi = new GridViewItem("", HdFilterType.DateRange);
									gvi.SubItems.Add("Date Range", false, "");
									_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								}
								gvi = new GridViewItem("", HdFilterType.Date);
								gvi.SubItems.Add("Date", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								gvi = new GridViewItem("", HdFilterType.Load);
								gvi.SubItems.Add("Load", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								gvi = new GridViewItem("", HdFilterType.Feeder);
								gvi.SubItems.Add("Feeder", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								gvi = new GridViewItem("", HdFilterType.Mixer);
								gvi.SubItems.Add("Mixer", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								break;
							case ReportGraphSubTypes.Pen:
								if (!(_dspRangePicker.SummaryType == RENREVIO.Ctrls.DateRangePicker.DateType.Daily && _dspRangePicker.SummaryValue == 1))
								{
									gvi = new GridViewItem("", HdFilterType.DateRange);
									gvi.SubItems.Add("Date Range", false, "");
									_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								}
								gvi = new GridViewItem("", HdFilterType.Date);
								gvi.SubItems.Add("Date", false, "");
								// Pen Group is offered only when some selection row's FilterData
								// has EzRecType 10. The break adds it once, however many rows
								// match.
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi); foreach (GridViewItem filt in _gcSelection.GroupGrid.Items)
								{
									if (filt.Tag != null)
									{
										FilterData fltr = (FilterData) filt.Tag;
										if (fltr.EzRecType == 10)
										{
											gvi = new GridViewItem("", HdFilterType.PenGrp);
											gvi.SubItems.Add("Pen Group", false, "");
											_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
											break;
										}
									}
								}
								gvi = new GridViewItem("", HdFilterType.Pen);
								gvi.SubItems.Add("Pen", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								break;
							case ReportGraphSubTypes.InvIngr:
								if (!(_dspRangePicker.SummaryType == RENREVIO.Ctrls.DateRangePicker.DateType.Daily && _dspRangePicker.SummaryValue == 1))
								{
									gvi = new GridViewItem("", HdFilterType.DateRange);
									gvi.SubItems.Add("Date Range", false, "");
									_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								}
								gvi = new GridViewItem("", HdFilterType.Date);
								gvi.SubItems.Add("Date", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								// Ingredient Group is offered only when some selection row's
								// FilterData has EzRecType 27. The break adds it once, however
								// many rows match.
								foreach (GridViewItem filt in _gcSelection.GroupGrid.Items)
								{
									if (filt.Tag != null)
									{
										FilterData fltr = (FilterData) filt.Tag;
										if (fltr.EzRecType == 27)
										{
											gvi = new GridViewItem("", HdFilterType.IngrGrp);
											gvi.SubItems.Add("Ingredient Group", false, "");
											_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
											break;
										}
									}
								}
								gvi = new GridViewItem("", HdFilterType.Ingr);
								gvi.SubItems.Add("Ingredient", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								break;
							case ReportGraphSubTypes.Ration:
								if (!(_dspRangePicker.SummaryType == RENREVIO.Ctrls.DateRangePicker.DateType.Daily && _dspRangePicker.SummaryValue == 1))
								{
									gvi = new GridViewItem("", HdFilterType.DateRange);
									gvi.SubItems.Add("Date Range", false, "");
									_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								}
								gvi = new GridViewItem("", HdFilterType.Date);
								gvi.SubItems.Add("Date", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								gvi = new GridViewItem("", HdFilterType.Rtn);
								gvi.SubItems.Add("Ration", false, "");
								_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
								break;
						}
					}
					// Layout stays suspended while the tree is cleared and refilled, and resumes
					// after ExpandAll.
					_rgcGrouping.GroupingTree.SuspendLayout ();
					_rgcGrouping.GroupingTree.Nodes.Clear ();
					previousNode = null;
					// Each recognized type becomes the only child of the previous node, so [Date,
					// Pen, Load] gives the chain Date > Pen > Load. A type outside the switch
					// produces no node and is skipped without breaking the chain.
					foreach (HdFilterType ht in value)
					{
						TreeNode node = null;
						switch (ht)
						{
							case HdFilterType.Load:
								node = new TreeNode("Load");
								break;
							case HdFilterType.Feeder:
								node = new TreeNode("Feeder");
								break;
							case HdFilterType.Mixer:
								node = new TreeNode("Mixer");
								break;
							case HdFilterType.Pen:
								node = new TreeNode("Pen");
								break;
							case HdFilterType.PenGrp:
								node = new TreeNode("Pen Group");
								break;
							case HdFilterType.Ingr:
								node = new TreeNode("Ingredient");
								break;
							case HdFilterType.IngrGrp:
								node = new TreeNode("Ingredient Group");
								break;
							case HdFilterType.Rtn:
								node = new TreeNode("Ration");
								break;
							case HdFilterType.Date:
								node = new TreeNode("Date");
								break;
							case HdFilterType.DateRange:
								node = new TreeNode("Date Range");
								break;
						}
						if (node != null)
						{
							// The matching available item, if any, is checked, and its sub-items
							// are greyed and made read-only. A type with no available item still
							// gets its tree node.
							for (int i=0; i < _rgcGrouping.AvailableGroupItems.Items.Count; i++)
							{
								if ((HdFilterType) _rgcGrouping.AvailableGroupItems.Items[i].Tag == ht)
								{
									_rgcGrouping.AvailableGroupItems.Items[i].IsChecked = true;
									foreach (GridSubItem si in _rgcGrouping.AvailableGroupItems.Items[i].SubItems)
									{
										si.IsEditAble = false;
										si.TextColor = System.Drawing.SystemColors.GrayText;
									}
									break;
								}
							}
							// The type is kept in Tag, which the getter, RemoveFromGrouping and
							// OnDateSummaryChanged read back.
							node.Tag = ht;
							if (previousNode != null)
							{
								previousNode.Nodes.Add(node);
							}
							else
							{
								_rgcGrouping.GroupingTree.Nodes.Add(node);
							}
							previousNode = node;
						}
					}
					_rgcGrouping.GroupingTree.ExpandAll();
					_rgcGrouping.GroupingTree.ResumeLayout(true);
                }
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
			}
		}
		/// <summary>Adding report selection</summary>
		[EZMethodInfo("Adding report selection")]
		private void AddReportSelection(ArrayList reportFilterDatas)
		{
			int i;
			// Merges picked filters by record type. A filter whose EzRecType matches an existing
			// row replaces that row at the same index; otherwise it is appended. Example: rows
			// [Pens, Mixers] plus picks [Mixers2, Feeders] give [Pens, Mixers2, Feeders].
			try
			{
				_gcSelection.GroupGrid.Updating = true;
				try
				{
					// The tree is collapsed during the scan, and the saved state is restored after
					// the loop.
					_gcSelection.GroupGrid.SaveTempGridState ();
					_gcSelection.GroupGrid.CollapseAll ();
					foreach(FilterData rfd in reportFilterDatas)
					{
						bool found = false;
						foreach (GridViewItem item in _gcSelection.GroupGrid.Items)
						{
							if (item.Tag != null && item.Tag is FilterData)
							{
								FilterData rf = (FilterData) item.Tag;
								if (rf.EzRecType == rfd.EzRecType)
								{
									// The index is read before Remove so that the replacement goes
									// back into the same position.
									i = item.Index;
									item.Remove ();
									AddReportSelection(i, rfd);
									found = true;
									break;
								}
							}
						}
						if (!found)
							AddReportSelection(rfd);
					}
					_gcSelection.GroupGrid.RestoreTempGridState ();
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				_gcSelection.GroupGrid.Updating = false;
			}
			catch(Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Adding report selection</summary>
		[EZMethodInfo("Adding report selection")]
		private void AddReportSelection(int index, ArrayList reportFilterDatas)
		{
			// Inserts every filter at the same index, so each later one lands ahead of the earlier
			// ones. Example: inserting [A, B] at 2 leaves B at 2 and A at 3. Modify uses this to
			// put the picker's results where the edited row stood.
			try
			{
				foreach (FilterData rfd in reportFilterDatas)
				{
					AddReportSelection(index, rfd);
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Adding report selection</summary>
		[EZMethodInfo("Adding report selection")]
		private void AddReportSelection(FilterData fd)
		{
			try
			{
				// Appends by inserting at the current row count.
				AddReportSelection(_gcSelection.GroupGrid.Items.Count, fd);
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Adding report selection</summary>
		[EZMethodInfo("Adding report selection")]
		private void AddReportSelection(int index, FilterData fd)
		{
			try
			{
				Hashtable possibleSelections;
				// Possible selections for this record type are fetched over the picker's current
				// dates. If the fetch fails, no row is added and an error without an exception is
				// logged.
				HdFilter hdf = new HdFilter(_ezDb);
				hdf.Type = (HdFilterType) fd.EzRecType;
				EZRC rt = hdf.GetPossibleSelections(_ezDb, _dspRangePicker.BeginningDate, _dspRangePicker.EndingDate,
					out possibleSelections);
				if (rt == EZRC.SUCCESS)
				{
					_gcSelection.GroupGrid.SaveTempGridState();
					_gcSelection.GroupGrid.Updating = true;
					GridViewItem item = null;
					GridViewItem subItem = null;
					// RecIDs is a comma-separated id list. For example, "3,,7" splits into "3", ""
					// and "7", and the empty piece is skipped below.
					string[] ids = fd.RecIDs.Split(new char[]{','});
					switch (hdf.Type)
					{
						// Each supported type gets a plural heading row that carries the
						// FilterData as Tag. The two group types also add their grouping choice to
						// the available list. Any other type leaves item null, so no row is
						// inserted, though the grid is still expanded and resized.
						case HdFilterType.Ingr:
							item = new GridViewItem("Ingredients", fd);
							break;
						case HdFilterType.IngrGrp:
							subItem = new GridViewItem("", HdFilterType.IngrGrp);
							subItem.SubItems.Add("Ingredient Group", false, "");
							_rgcGrouping.AvailableGroupItems.Items.Add(subItem);
							item = new GridViewItem("Ingredient Groups", fd);
							break;
						case HdFilterType.Broker:
							item = new GridViewItem("Brokers", fd);
							break;
						case HdFilterType.Contract:
							item = new GridViewItem("Contracts", fd);
							break;
						case HdFilterType.Fdng:
							item = new GridViewItem("Feedings", fd);
							break;
						case HdFilterType.Feeder:
							item = new GridViewItem("Feeders", fd);
							break;
						case HdFilterType.Load:
							item = new GridViewItem("Loads", fd);
							break;
						case HdFilterType.Mixer:
							item = new GridViewItem("Mixers", fd);
							break;
						case HdFilterType.Pen:
							item = new GridViewItem("Pens", fd);
							break;
						case HdFilterType.PenGrp:
							subItem = new GridViewItem("", HdFilterType.PenGrp);
							subItem.SubItems.Add("Pen Group", false, "");
							_rgcGrouping.AvailableGroupItems.Items.Add(subItem);
							item = new GridViewItem("Pen Groups", fd);
							break;
						case HdFilterType.Rtn:
							item = new GridViewItem("Rations", fd);
							break;
					}
					if (item != null)
					{
						// Each id becomes a child row. An id found in possibleSelections shows the
						// name stored there, replaced by the current record's name when that
						// lookup succeeds. An id not found but equal to Int32.MaxValue shows "All"
						// plus the heading, such as "All Pens". Any other id that is not found is
						// dropped.
						foreach (string id in ids)
						{
							// Each id has its own try. A piece that is not an integer makes
							// Convert.ToInt32 throw; the exception is logged and the loop goes on
							// to the next id.
							try
							{
								if (id.Length > 0)
								{
									int i = Convert.ToInt32(id);
									if (possibleSelections.ContainsKey(i))
									{
										string name = (string) possibleSelections[i];
										switch (hdf.Type)
										{
											case HdFilterType.Broker:
												EzFeed.EzRecs.sBroker broker;
												rt = CurrentRecs.GetCurrentBrokerRec(_ezDb, i, out broker);
												if (rt == EZRC.SUCCESS)
													name = broker.name;
												break;
											case HdFilterType.Ingr:
												EzFeed.EzRecs.sIngr ingr;
												rt = CurrentRecs.GetCurrentIngrRec(_ezDb, i, out ingr);
												if (rt == EZRC.SUCCESS)
													name = ingr.name;
												break;
											case HdFilterType.IngrGrp:
												EzFeed.EzRecs.sIngrGroup ig;
												rt = CurrentRecs.GetCurrentIngrGroupRec(_ezDb, i, out ig);
												if (rt == EZRC.SUCCESS)
													name = ig.name;
												break;
											case HdFilterType.Contract:
												EzFeed.EzRecs.sContract con;
												rt = CurrentRecs.GetCurrentContractRec(_ezDb, i, out con);
												if (rt == EZRC.SUCCESS)
													name = con.name;
												break;
											case HdFilterType.Load:
												EzFeed.EzRecs.sLoadTgt load;
												rt = CurrentRecs.GetCurrentLoadRec(_ezDb, i, out load);
												if (rt == EZRC.SUCCESS)
													name = load.name;
												break;
											case HdFilterType.Feeder:
												// Feeder ids are looked up as user records.
												EzFeed.EzRecs.sUser user;
												rt = CurrentRecs.GetCurrentUserRec(_ezDb, i, out user);
												if (rt == EZRC.SUCCESS)
													name = user.name;
												break;
											case HdFilterType.Mixer:
												EzFeed.EzRecs.sMixer mixer;
												rt = CurrentRecs.GetCurrentMixerRec(_ezDb, i, out mixer);
												if (rt == EZRC.SUCCESS)
													name = mixer.name;
												break;
											case HdFilterType.Fdng:
												EzFeed.EzRecs.sFdng fdng;
												rt = CurrentRecs.GetCurrentFdngRec(_ezDb, i, out fdng);
												if (rt == EZRC.SUCCESS)
													name = fdng.name;
												break;
											case HdFilterType.Pen:
												EzFeed.EzRecs.sPen pen;
												rt = CurrentRecs.GetCurrentPenRec(_ezDb, i, out pen);
												if (rt == EZRC.SUCCESS)
													name = pen.name;
												break;
											case HdFilterType.PenGrp:
												EzFeed.EzRecs.sPenGroup pg;
												rt = CurrentRecs.GetCurrentPenGroupRec(_ezDb, i, out pg);
												if (rt == EZRC.SUCCESS)
													name = pg.name;
												break;
											case HdFilterType.Rtn:
												EzFeed.EzRecs.sRtn rtn;
												rt = CurrentRecs.GetCurrentRtnRec(_ezDb, i, out rtn);
												if (rt == EZRC.SUCCESS)
													name = rtn.name;
												break;
											default:
												break;
										}
										item.EmbeddedItems.Add(new GridViewItem(name));
									}
									else if (i == Int32.MaxValue)
									{
										item.EmbeddedItems.Add(new GridViewItem(String.Format("All {0}", item.Text)));
									}
								}
							}
							catch (Exception e)
							{
								_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
							}
						}
						// The heading row goes in at index with its children already attached.
						_gcSelection.GroupGrid.Items.Insert(index, item);
					}
					// Expanding, resizing and restoring the saved state run even when no row was
					// added.
					_gcSelection.GroupGrid.ExpandAll();
                    _gcSelection.GroupGrid.ResizeAllColumns(AutoSizeType.HeaderAndContent);
                    _gcSelection.GroupGrid.RestoreTempGridState();
					_gcSelection.GroupGrid.Updating = false;
				}
				else
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.bException);
			}
			catch(Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Retrieving/setting filters</summary>
		[EZMethodInfo("Retrieving/setting filters")]
		private ArrayList Filters
		{
			// Same walk as Selection, but it keeps only tags that are FilterData. The result is
			// given to the picker forms as the filters already chosen.
			get
			{
				ArrayList filters = new ArrayList();
				_gcSelection.GroupGrid.Updating = true;
				_gcSelection.GroupGrid.SaveTempGridState();
				_gcSelection.GroupGrid.CollapseAll();
				try
				{
					foreach (GridViewItem item in _gcSelection.GroupGrid.Items)
					{
						if (item.Tag != null && item.Tag is FilterData)
						{
							filters.Add((FilterData) item.Tag);
						}
					}
				}
				catch (Exception e)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				}
				_gcSelection.GroupGrid.RestoreTempGridState();
				_gcSelection.GroupGrid.Updating = false;
				return filters;
			}
		}
		/// <summary>Selecting selection add button</summary>
		[EZMethodInfo("Selecting selection add button")]
		private void OnClickSelectionAddBtn(Object sender, EventArgs e)
		{
			try
			{
				// The picker gets the current dates, database, report spec data, type and existing
				// filters. On OK its selections are merged by record type, so picking a type that
				// is already present replaces that row.
				FilterPickerForm fpf = new FilterPickerForm(_dspRangePicker.BeginningDate, _dspRangePicker.EndingDate,
					_ezDb, _rsd, ReportType, Filters);
				if (fpf.ShowDialog() == DialogResult.OK)
				{
					AddReportSelection(fpf.FilterPicker.Selections);
				}
			}
			catch(Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selecting selection modify button</summary>
		[EZMethodInfo("Selecting selection modify button")]
		private void OnClickSelectionModBtn(Object sender, EventArgs e)
		{
			try
			{
				// Only the first selected row is edited. On OK that row is removed and the
				// picker's selections are inserted where it stood, without the type-matching merge
				// that Add uses.
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					// The cast relies on Modify being enabled only for rows whose Tag is
					// FilterData.
					FilterData fd = (FilterData) _gcSelection.GroupGrid.SelectedItems[0].Tag;
					FilterPickerForm fpf = new FilterPickerForm(_dspRangePicker.BeginningDate, _dspRangePicker.EndingDate, _ezDb, fd, Filters);
					if (fpf.ShowDialog() == DialogResult.OK)
					{
						GridViewItem item = _gcSelection.GroupGrid.SelectedItems[0];
						int i = item.Index;
						item.Remove();
						AddReportSelection(i, fpf.FilterPicker.Selections);
					}
				}
			}
			catch(Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selecting selection delete button</summary>
		[EZMethodInfo("Selecting selection delete button")]
		private void OnClickSelectionDelBtn(Object sender, EventArgs e)
		{
			try
			{
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					_gcSelection.GroupGrid.Updating = true;
					FilterData fd = (FilterData) _gcSelection.GroupGrid.SelectedItems[0].Tag;
					// Group filters also feed the grouping choices, so deleting one first removes
					// its choice and its tree level.
					HdFilterType ft = (HdFilterType) fd.EzRecType;
					switch (ft)
					{
						case HdFilterType.PenGrp:
							RemoveFromGrouping(ft);
							break;
						case HdFilterType.IngrGrp:
							RemoveFromGrouping(ft);
							break;
					}
					_gcSelection.GroupGrid.SelectedItems[0].Remove();
					// The first remaining row is selected so the grid keeps a current row.
					if (_gcSelection.GroupGrid.Items.Count > 0)
						_gcSelection.GroupGrid.Items[0].Selected = true;
					_gcSelection.GroupGrid.Updating = false;
				}
			}
			catch(Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Removing item from grouping</summary>
		[EZMethodInfo("Removing item from grouping")]
		private void RemoveFromGrouping(HdFilterType type)
		{
			// Removes every available item of this type. It then unlinks the first tree node of
			// the type along the chain, moving that node's first child up to its parent, or to the
			// root when the node was the root. Example: Date > Pen Group > Pen becomes Date > Pen.
			try
			{
				foreach (GridViewItem item in _rgcGrouping.AvailableGroupItems.Items)
				{
					if ((HdFilterType) item.Tag == type)
					{
						item.Remove();
					}
				}
				if (_rgcGrouping.GroupingTree.Nodes.Count > 0)
				{
					TreeNode node = _rgcGrouping.GroupingTree.Nodes[0];
					TreeNode nextNode;
					do
					{
						if (node.Tag != null && (HdFilterType) node.Tag == type)
						{
							nextNode = node.Nodes.Count > 0 ? node.Nodes[0] : null;
							if (nextNode != null)
							{
								nextNode.Remove();
								if (node.Parent != null)
								{
									node.Parent.Nodes.Add(nextNode);
								}
								else
								{
									_rgcGrouping.GroupingTree.Nodes.Add(nextNode);
								}
							}
							node.Remove();
							break;
						}
						node = node.Nodes.Count > 0 ? node.Nodes[0] : null;
					}
					while (node != null);
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Changing report type</summary>
		[EZMethodInfo("Changing report type")]
		private void OnReportGraphSubTypeselIndexChanged(Object sender, EventArgs e)
		{
			try
			{
				// Data values and filters belong to one report type, so both are cleared.
				// Assigning an empty Grouping rebuilds the grouping choices for the new type and
				// empties the tree.
				_gcDataValues.GroupGrid.Items.Clear();
				_gcSelection.GroupGrid.Items.Clear();
				Grouping = new ArrayList();
			}
			catch(Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Initializing report properties</summary>
		[EZMethodInfo("Initializing report properties")]
		public void Initialize()
		{
			try
			{
				// Resets the control for a new report and gives the name box focus. The picker
				// returns to a Daily summary of 1, a beginning of Daily 7 and an ending of
				// Yesterday 0. The lists and the tree are cleared.
				ActiveControl = _tbReportName;
				_tbReportName.Focus();
				_tbReportName.Text = "";
				_cmbReportType.Text = "";
				_dspRangePicker.SingleObservation = false;
				_dspRangePicker.SummaryType = RENREVIO.Ctrls.DateRangePicker.DateType.Daily;
				_dspRangePicker.SummaryValue = 1;
				_dspRangePicker.BeginningDateEx.DateType = RENREVIO.Ctrls.DateRangePicker.DateType.Daily;
				_dspRangePicker.BeginningDateEx.DateValue = 7;
				_dspRangePicker.EndingDateEx.DateType = RENREVIO.Ctrls.DateRangePicker.DateType.Yesterday;
				_dspRangePicker.EndingDateEx.DateValue = 0;
				_gcSelection.GroupGrid.Items.Clear();
				_gcDataValues.GroupGrid.Items.Clear();
				_rgcGrouping.GroupingTree.Nodes.Clear();
				// Grouping is rebuilt for whatever type is selected now. If selecting index 0 then
				// changes the type, the type-change handler clears and rebuilds again for that
				// type.
				Grouping = new ArrayList();
				if (_cmbReportType.Items.Count > 0)
				{
					_cmbReportType.SelectedIndex = 0;
				}
			}
			catch(Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selection changing within selection items</summary>
		[EZMethodInfo("Selection changing within selection items")]
		private void OnSelectionSelIndexChanged(Object sender, EventArgs e)
		{
			try
			{
				// Modify and Delete are enabled only when the first selected row carries
				// FilterData. Child name rows and an empty selection disable both.
				if (_gcSelection.GroupGrid.SelectedItems.Count > 0)
				{
					if (_gcSelection.GroupGrid.SelectedItems[0].Tag != null
						&& _gcSelection.GroupGrid.SelectedItems[0].Tag is FilterData)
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
			catch (Exception x)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), x, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Changing date summary</summary>
		[EZMethodInfo("Changing date summary")]
		private void OnDateSummaryChanged(RENREVIO.Ctrls.DateRangePicker.DateType dtType, int iValue)
		{
			try
			{
				// A single day means a Daily summary of 1, or single-observation mode. A single
				// day takes Date Range out of both the available list and the grouping chain.
				// Otherwise Date Range is added to the available list when neither the list nor
				// the tree holds it.
				bool singleDay = false;
				int i;
				if (dtType == RENREVIO.Ctrls.DateRangePicker.DateType.Daily && iValue == 1)
				{
					singleDay = true;
				}
				if (_dspRangePicker.SingleObservation)
				{
					singleDay = true;
				}
				bool hasDateRange = false;
				// Looks for Date Range in the available list and removes it when singleDay is set.
				// hasDateRange records that it was present either way.
				for (i=0; i < _rgcGrouping.AvailableGroupItems.Items.Count; i++)
				{
					if ((HdFilterType) _rgcGrouping.AvailableGroupItems.Items[i].Tag == HdFilterType.DateRange)
					{
						hasDateRange = true;
						if (singleDay)
						{
							_rgcGrouping.AvailableGroupItems.Items.RemoveAt(i);
						}
					}
				}
				// A Date Range node already in the tree also counts as present, so the choice is
				// not offered twice while it is in use.
				if (_rgcGrouping.GroupingTree.Nodes.Count > 0)
				{
					TreeNode node = _rgcGrouping.GroupingTree.Nodes[0];
					do
					{
						if (node.Tag != null && (HdFilterType) node.Tag == HdFilterType.DateRange)
						{
							hasDateRange = true;
							break;
						}
						node = node.Nodes.Count > 0 ? node.Nodes[0] : null;
					}
					while (node != null);
				}
				// The Date Range node is cut out of the chain, and its first child moves up to the
				// node's parent or becomes the root. Example: Date > Date Range > Pen becomes Date
				// > Pen with Date selected; a root Date Range with child Pen leaves Pen as the
				// selected root. The early returns skip the column resize below.
				if (singleDay)
				{
					if (_rgcGrouping.GroupingTree.Nodes.Count > 0)
					{
						TreeNode node = _rgcGrouping.GroupingTree.Nodes[0];
						do
						{
							if (node.Tag != null && (HdFilterType) node.Tag == HdFilterType.DateRange)
							{
								if (node.Parent != null)
								{
									TreeNode pNode = node.Parent;
									pNode.Nodes.Remove(node);
									if (node.Nodes.Count > 0)
									{
										TreeNode cNode = node.Nodes[0];
										node.Nodes.Remove(cNode);
										pNode.Nodes.Add(cNode);
									}
									_rgcGrouping.GroupingTree.SelectedNode = pNode;
									_rgcGrouping.GroupingTree.ExpandAll();
									return;
								}
								else
								{
									_rgcGrouping.GroupingTree.Nodes.Remove(node);
									if (node.Nodes.Count > 0)
									{
										TreeNode cNode = node.Nodes[0];
										node.Nodes.Remove(cNode);
										_rgcGrouping.GroupingTree.Nodes.Add(cNode);
										_rgcGrouping.GroupingTree.SelectedNode = cNode;
										_rgcGrouping.GroupingTree.ExpandAll();
										return;
									}
								}
								break;
							}
							node = node.Nodes.Count > 0 ? node.Nodes[0] : null;
						}
						while (node != null);
					}
				}
				else
				{
					// Not a single day: Date Range is added back to the available list only when
					// it is in neither the list nor the tree.
					if (!hasDateRange)
					{
						GridViewItem gvi = new GridViewItem("", HdFilterType.DateRange);
						gvi.SubItems.Add("Date Range", false, "");
						_rgcGrouping.AvailableGroupItems.Items.Add(gvi);
					}
				}
				_rgcGrouping.AvailableGroupItems.ResizeAllColumns(AutoSizeType.HeaderAndContent);
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>After expanding selection</summary>
		[EZMethodInfo("After expanding selection")]
		private void OnSelectionAfterExpand(Object sender, GridEmbededTreeEventArgs e)
		{
			try
			{
                // The columns are resized to fit the child rows that the expansion showed.
                _gcSelection.GroupGrid.ResizeAllColumns(AutoSizeType.HeaderAndContent);
			}
			catch(Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selecting data values add button</summary>
		[EZMethodInfo("Selecting data values add button")]
		private void OnClickDataValuesAddBtn(Object sender, EventArgs e)
		{
			try
			{
				// The dialog opens for the current type with the current values. On OK the setter
				// merges the result, keeping still-chosen rows in their order and appending new
				// ones.
				DataValueSelection dvs = new DataValueSelection(ReportType);
				dvs.SelectedDataValues = SelectedDataValues;
				if (dvs.ShowDialog() == DialogResult.OK)
				{
					SelectedDataValues = dvs.SelectedDataValues;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selecting data values delete button</summary>
		[EZMethodInfo("Selecting data values delete button")]
		private void OnClickDataValuesDelBtn(Object sender, EventArgs e)
		{
			try
			{
				if (_gcDataValues.GroupGrid.SelectedItems.Count > 0)
				{
					// Removes only the first selected row, then disables Delete until another row
					// is selected.
					_gcDataValues.GroupGrid.SelectedItems[0].Remove();
				}
				_gcDataValues.DelButton.Enabled = false;
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		/// <summary>Selection changing within data values</summary>
		[EZMethodInfo("Selection changing within data values")]
		private void OnDataValuesSelIndexChanged(Object sender, EventArgs e)
		{
			try
			{
				// Delete is enabled whenever any data value row is selected.
				_gcDataValues.DelButton.Enabled = _gcDataValues.GroupGrid.SelectedItems.Count > 0 ? true : false;
			}
			catch (Exception x)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), x, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		#endregion
		#region Private Properties
		private GroupBox _grpSelection;
		/// <summary>
		/// Holds one heading row per filter, with the FilterData as Tag; its child rows show the
		/// resolved record names.
		/// </summary>
		private Ctrls.GrpCtrl.GroupCtrl _gcSelection;
		private System.Windows.Forms.TextBox _tbReportName;
		private System.Windows.Forms.GroupBox _grpGrouping;
		private System.Windows.Forms.Label _lblReportName;
		private RENREVIO.Ctrls.DateRangePicker.DateRanges.DateSummaryPicker _dspRangePicker;
		/// <summary>
		/// Error list used by every method to log exceptions and display them.
		/// </summary>
		private EzDB _ezDb;
		private System.Windows.Forms.Label _lblReportType;
		private System.Windows.Forms.ComboBox _cmbReportType;
		/// <summary>
		/// Set by callers through ReportSpecData and used only when opening the picker from Add.
		/// </summary>
		private ReportSpecData _rsd;
		/// <summary>
		/// Holds AvailableGroupItems, the checkable list of grouping choices, and GroupingTree, the
		/// single-chain grouping order read and written by Grouping.
		/// </summary>
		private ReportGroupingCtrl _rgcGrouping;
		private System.Windows.Forms.GroupBox _grpDataValues;
		/// <summary>
		/// Each row carries one data value object of the current report type's class as its Tag.
		/// </summary>
		private Ctrls.GrpCtrl.GroupCtrl _gcDataValues;
		#region IDisposable members
		private System.ComponentModel.Container components = null;
		#endregion
		#endregion
	}
}

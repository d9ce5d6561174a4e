/*
 * A form for choosing which records, groups and trim categories a report or graph covers, kept in
 * the spec's Selections table. The table is keyed by EzRecType, and each value is an ArrayList of
 * integer record IDs. Setting ReportGraphSpecData takes that table into _htSelections and calls
 * FillData. FillData rebuilds the available grid as one row per record type, with checkable
 * candidates beneath each row. It then rebuilds the defined grid from the checked candidates. The
 * edit, remove and combo handlers change _htSelections and assign it back to _specData.Selections.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RENREVIO.EzFeed.EzRecs;
using System.Reflection;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// Shown with no control box and no taskbar entry. Errors from every handler go to _ezDB.Errors
	/// and are displayed in a finally block, so a failed step still shows what was logged.
	/// </summary>
	public class ReportGraphSelections : Form {
		/// <summary>
		/// A null value means no report or graph is chosen: the setter hides both group boxes and
		/// shows the explanatory label instead.
		/// </summary>
		private ReportGraphSpecData _specData;
        private GridCtrl _gridAvailable;
        private GridCtrl _gridSelected;
		/// <summary>
		/// Serves both as the source for candidate lookups and display orders and as the error sink
		/// for every handler.
		/// </summary>
		private EzDB _ezDB;
		/// <summary>
		/// Set to true for the duration of FillData and cleared in its finally block, even when the
		/// rebuild throws.
		/// </summary>
		private bool _bFillData;
		/// <summary>
		/// Keys are record types; values are lists of selected IDs. The empty table made in the
		/// constructor is replaced by the spec's table on the first non-null assignment and kept as
		/// it was when null is assigned.
		/// </summary>
		private Hashtable _htSelections;


    private System.Windows.Forms.GroupBox _grpDefinedSelections;
    private System.Windows.Forms.GroupBox _grpAvailableSelections;
    private System.Windows.Forms.Panel _panDefinedSelections;
    private System.Windows.Forms.Button _btnRemove;
    private System.Windows.Forms.Label _lblNoReportSelected;

		private System.ComponentModel.Container components;

		/// <summary>
		/// InitializeComponent must run first, because the group box and panel that host the two
		/// grids are created there.
		/// </summary>
		public ReportGraphSelections(EzDB ezDB) {
			InitializeComponent();
            _ezDB = ezDB;

            // The available grid is label-editable so that its checkboxes and combo rows raise
            // AfterItemEdit, which records each check or uncheck in the selection table.
            _gridAvailable = new GridCtrl();
            _gridAvailable.LabelEdit = true;
            _gridAvailable.GridLines = true;
            _gridAvailable.UseSpringColumn = true;
            _gridAvailable.ToolTipWidth = 650;
            _gridAvailable.SingleColumnTreeView = true;

            _gridAvailable.Columns.Add("Available Selections/Filters",
                -3, HorizontalAlignment.Left, ColumnTypes.Regular);
            _gridAvailable.Dock = DockStyle.Fill;
            _grpAvailableSelections.Controls.Add(_gridAvailable);

            _gridAvailable.AfterItemEdit += new GridCtrl.AfterLabelEditEventHandler(this.OnAfterItemEditAvailable);
            // The defined grid is display-only. Only its selection change is handled, to enable or
            // disable the Remove button.
            _gridSelected = new GridCtrl();
            _gridSelected.GridLines = true;
            _gridSelected.SingleColumnTreeView = true;
            _gridSelected.ToolTipWidth = 650;

            _gridSelected.Columns.Add("Defined Selections",
                -3, HorizontalAlignment.Left, ColumnTypes.Regular);
            _gridSelected.Dock = DockStyle.Fill;
            _panDefinedSelections.Controls.Add(_gridSelected);

            _gridSelected.SelectedIndexChanged += new GridCtrl.SelectedIndexChangedEventHandler(OnSelectedIndexChangedGridSelected);
			_htSelections = new Hashtable();
		}

		/// <summary>
		/// Disposes designer components only when called from Dispose(), not from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportGraphSelections));
			this._grpDefinedSelections = new System.Windows.Forms.GroupBox();
			this._btnRemove = new System.Windows.Forms.Button();
			this._panDefinedSelections = new System.Windows.Forms.Panel();
			this._grpAvailableSelections = new System.Windows.Forms.GroupBox();
			this._lblNoReportSelected = new System.Windows.Forms.Label();
			this._grpDefinedSelections.SuspendLayout();
			this.SuspendLayout();
			//
			// _grpDefinedSelections
			//
			this._grpDefinedSelections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this._grpDefinedSelections.Controls.Add(this._btnRemove);
			this._grpDefinedSelections.Controls.Add(this._panDefinedSelections);
			this._grpDefinedSelections.Location = new System.Drawing.Point(8, 8);
			this._grpDefinedSelections.Name = "_grpDefinedSelections";
			this._grpDefinedSelections.Size = new System.Drawing.Size(192, 272);
			this._grpDefinedSelections.TabIndex = 0;
			this._grpDefinedSelections.TabStop = false;
			this._grpDefinedSelections.Text = "Defined Selections";
			//
			// _btnRemove
			//
			this._btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnRemove.Enabled = false;
			this._btnRemove.Location = new System.Drawing.Point(59, 240);
			this._btnRemove.Name = "_btnRemove";
			this._btnRemove.TabIndex = 1;
			this._btnRemove.Text = "Remove";
			this._btnRemove.Click += new System.EventHandler(this.OnClickBtnRemove);
			//
			// _panDefinedSelections
			//
			this._panDefinedSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this._panDefinedSelections.Location = new System.Drawing.Point(8, 16);
			this._panDefinedSelections.Name = "_panDefinedSelections";
			this._panDefinedSelections.Size = new System.Drawing.Size(176, 216);
			this._panDefinedSelections.TabIndex = 0;
			//
			// _grpAvailableSelections
			//
			this._grpAvailableSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpAvailableSelections.Location = new System.Drawing.Point(208, 7);
			this._grpAvailableSelections.Name = "_grpAvailableSelections";
			this._grpAvailableSelections.Size = new System.Drawing.Size(184, 272);
			this._grpAvailableSelections.TabIndex = 1;
			this._grpAvailableSelections.TabStop = false;
			this._grpAvailableSelections.Text = "Available Selections";
			//
			// _lblNoReportSelected
			//
			this._lblNoReportSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblNoReportSelected.Location = new System.Drawing.Point(52, 24);
			this._lblNoReportSelected.Name = "_lblNoReportSelected";
			this._lblNoReportSelected.Size = new System.Drawing.Size(296, 32);
			this._lblNoReportSelected.TabIndex = 4;
			this._lblNoReportSelected.Text = "You must first select a valid report or graph.";
			this._lblNoReportSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblNoReportSelected.Visible = false;
			//
			// ReportGraphSelections
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 286);
			this.ControlBox = false;
			this.Controls.Add(this._lblNoReportSelected);
			this.Controls.Add(this._grpAvailableSelections);
			this.Controls.Add(this._grpDefinedSelections);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportGraphSelections";
			this.ShowInTaskbar = false;
			this.Text = "Selections";
			this.Leave += new System.EventHandler(this.OnLeave);
			this._grpDefinedSelections.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Assigning a spec refreshes both grids. Assigning null swaps the grids for the "select a
		/// report" label and leaves both grid contents as they were.
		/// </summary>
		public ReportGraphSpecData ReportGraphSpecData {
			get {return _specData;}
			set	{
				// True only when the same spec is assigned again with an unchanged SubType. In
				// that case the grids are not pre-cleared, so the temporary state saved at the
				// start of FillData comes from the current rows. For a different spec that state
				// comes from an empty grid.
				bool bSameSpecData = false;
				if (_specData == value && _specData != null && _specData.SubType == value.SubType) {
					bSameSpecData = true;
				}
				_specData = value;
				if (_specData != null) {
					_grpAvailableSelections.Visible = true;
					_grpDefinedSelections.Visible = true;
					_lblNoReportSelected.Visible = false;
					_htSelections = _specData.Selections;
					if (!bSameSpecData) {
						_gridAvailable.Items.Clear();
						_gridSelected.Items.Clear();
					}
				} else {
					_grpAvailableSelections.Visible = false;
					_grpDefinedSelections.Visible = false;
					_lblNoReportSelected.Visible = true;
				}
				FillData();
			}
		}

		/// <summary>
		/// Rebuilds both grids from _specData: which rows appear, which candidates are listed, and
		/// which are checked. Does nothing but display errors when no spec is set.
		/// </summary>
		[EZMethodInfo("Refreshing selections on screen")]
    private void FillData() {
			try {
				if (_specData != null) {
					_bFillData = true;
					ArrayList arrRecTypes = new ArrayList();
					// The subtype fixes the record types offered, in this order. Any other subtype
					// leaves the list empty, which gives two empty grids.
					switch(_specData.SubType) {
						case ReportGraphSubTypes.InvIngr:
							arrRecTypes.Add(EzRecType.Ingr);
							arrRecTypes.Add(EzRecType.Pen);
							arrRecTypes.Add(EzRecType.Rtn);
							arrRecTypes.Add(EzRecType.User);
							break;
						case ReportGraphSubTypes.Pen:
							arrRecTypes.Add(EzRecType.Pen);
							arrRecTypes.Add(EzRecType.ActInfoTrimType);
							break;
                        case ReportGraphSubTypes.FeederMixerLoad:
							arrRecTypes.Add(EzRecType.LoadTgt);
							arrRecTypes.Add(EzRecType.User);
							arrRecTypes.Add(EzRecType.Mixer);
							arrRecTypes.Add(EzRecType.ActInfoTrimType);
							break;
						case ReportGraphSubTypes.Ration:
							arrRecTypes.Add(EzRecType.Rtn);
							break;
					}

					bool bSortNeeded = false;
					_gridAvailable.SaveTempGridState();
					_gridAvailable.Items.Clear();
					HdFilter filter = new HdFilter(_ezDB);
					for (int a=0; a<arrRecTypes.Count; a++) {
						EzRecType recType = (EzRecType)arrRecTypes[a];
						string sName = CustomAttrib.GetDisplayName(recType);
						int nIndex = 0;
						ComboBoxItem[] items = null;
						GridViewItem recRecItem = null;
						// The ingredient row is a combo offering individual ingredients or
						// ingredient groups. If the table already holds an IngrGrp key, the combo
						// starts at index 1 and the row is built as IngrGrp. The list entry is
						// replaced in place, so the defined grid below keeps the same position but
						// looks up IngrGrp.
						if (recType == EzRecType.Ingr) {
							items = new ComboBoxItem[2];
							items[0] = new ComboBoxItem(sName, recType);
							items[1] = new ComboBoxItem(CustomAttrib.GetDisplayName(EzRecType.IngrGrp), EzRecType.IngrGrp);
							if (_specData.Selections.ContainsKey(EzRecType.IngrGrp)) {  //indiv with Ingr grp
								nIndex = 1;
								recType = EzRecType.IngrGrp;
								sName = CustomAttrib.GetDisplayName(recType);
								int nExistingIndex = arrRecTypes.IndexOf(EzRecType.Ingr);
								if (nExistingIndex >= 0) {
									arrRecTypes.RemoveAt(nExistingIndex);
									arrRecTypes.Insert(nExistingIndex, recType);
								} else {
									arrRecTypes.Add(recType);
								}
							}
							recRecItem = new GridViewItem(items, nIndex, true);
							recRecItem.Tag = recType;
							recRecItem.SubItems[0].ItemCombo.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedSelectionCombo);
						} else if (recType == EzRecType.Pen) {
							items = new ComboBoxItem[2];
							items[0] = new ComboBoxItem(sName, recType);
							items[1] = new ComboBoxItem(CustomAttrib.GetDisplayName(EzRecType.PenGrp), EzRecType.PenGrp);
							if (_specData.Selections.ContainsKey(EzRecType.PenGrp)) {   //indiv with pen grp
								nIndex = 1;
								recType = EzRecType.PenGrp;
								sName = CustomAttrib.GetDisplayName(recType);
								int nExistingIndex = arrRecTypes.IndexOf(EzRecType.Pen);
								if (nExistingIndex >= 0) {
									arrRecTypes.RemoveAt(nExistingIndex);
									arrRecTypes.Insert(nExistingIndex, recType);
								} else {
									arrRecTypes.Add(recType);
								}
							}
							recRecItem = new GridViewItem(items, nIndex, true);
							recRecItem.Tag = recType;
							recRecItem.SubItems[0].ItemCombo.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedSelectionCombo);
						} else if (recType == EzRecType.ActInfoTrimType) {
							Array items2 = Enum.GetValues(typeof(ActInfoTrimType));
							if (_specData.SubType == ReportGraphSubTypes.FeederMixerLoad) {
								items = new ComboBoxItem[(items2.Length - 2)];  //no trim or percent fed
							} else {
								items = new ComboBoxItem[(items2.Length - 1)];  //no trim
							}
							nIndex = 0;
							int nCounter = 0;
							for (int b = 0; b < items2.Length; b++) {
								ActInfoTrimType enumTrimType = (ActInfoTrimType)items2.GetValue(b);
								if (enumTrimType != ActInfoTrimType.NoTrim) {
									if (_specData.SubType != ReportGraphSubTypes.FeederMixerLoad || enumTrimType != ActInfoTrimType.PercFed) {
										items[nCounter] = new ComboBoxItem(CustomAttrib.GetDisplayName(enumTrimType), enumTrimType);
										if (enumTrimType == _specData.TrimType) {
											nIndex = nCounter;
										}
										nCounter++;
									}
								}
							}
							recRecItem = new GridViewItem(items, nIndex, true);
							recRecItem.Tag = recType;
							recRecItem.SubItems[0].ItemCombo.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedSelectionCombo);
						} else {	//RecType
							recRecItem = new GridViewItem(sName, recType);
							recRecItem.IsEditable = false;
						}

						// Record-type rows get checkbox summary rows on top. The label lowercases
						// the display name and appends "s", so a name "Mixer" would give "All
						// mixers combined". Group types get extra auto-group rows: one for
						// ingredient groups and three for pen groups.
						if (recType != EzRecType.ActInfoTrimType) {
							GridViewItem recItem = new GridViewItem("All " + sName.ToLower() + "s combined", ReportGraphSelection.AllCombined);
							recItem.IsEditable = true;
							recItem.IsCheckBox = true;
							recRecItem.TopSummaryItems.Add(recItem);

							recItem = new GridViewItem("All " + sName.ToLower() + "s", ReportGraphSelection.AllIndividually);
							recItem.IsEditable = true;
							recItem.IsCheckBox = true;
							recRecItem.TopSummaryItems.Add(recItem);

							if (recType == EzRecType.IngrGrp) {
								recItem = new GridViewItem("All auto-class groups*", ReportGraphSelection.AllAutoClassGrpsIndiv);
								recItem.IsEditable = true;
								recItem.IsCheckBox = true;
								recRecItem.TopSummaryItems.Add(recItem);		
							} else if (recType == EzRecType.PenGrp) {
								recItem = new GridViewItem("All auto-class groups*", ReportGraphSelection.AllAutoClassGrpsIndiv);
								recItem.IsEditable = true;
								recItem.IsCheckBox = true;
								recRecItem.TopSummaryItems.Add(recItem);	

								recItem = new GridViewItem("All auto-ration groups**", ReportGraphSelection.AllAutoRtnGrpsIndiv);
								recItem.IsEditable = true;
								recItem.IsCheckBox = true;
								recRecItem.TopSummaryItems.Add(recItem);

								recItem = new GridViewItem("All auto-ration milk groups**", ReportGraphSelection.AllAutoRtnMilkGrpsIndiv);
								recItem.IsEditable = true;
								recItem.IsCheckBox = true;
								recRecItem.TopSummaryItems.Add(recItem);
							}
						}
						_gridAvailable.Items.Add(recRecItem);
						// Children of the trim row depend on the spec's current TrimType and skip
						// each enum's None or NotSet value. Trim types not listed here get no
						// children.
						if (recType == EzRecType.ActInfoTrimType) {
							ActInfoTrimType enumTrimType = _specData.TrimType;
							switch (enumTrimType) {
								case ActInfoTrimType.PercFed: {
									Array items2 = Enum.GetValues(typeof(ActInfoTrim_PercFedValues));
									for (int b = 0; b < items2.Length; b++) {
										ActInfoTrim_PercFedValues enumValue = (ActInfoTrim_PercFedValues)items2.GetValue(b);
										if (enumValue != ActInfoTrim_PercFedValues.None) {
											GridViewItem nRecMsSubItem = new GridViewItem(CustomAttrib.GetDisplayName(enumValue), enumValue);
											nRecMsSubItem.IsEditable = true;
											nRecMsSubItem.IsCheckBox = true;
											recRecItem.EmbeddedItems.Add(nRecMsSubItem);
										}
									}
									break;
								}
								case ActInfoTrimType.TimeOfDay: {
									Array items2 = Enum.GetValues(typeof(ActInfoTrim_FedBeforeValues));
									for (int b = 0; b < items2.Length; b++) {
										ActInfoTrim_FedBeforeValues enumValue = (ActInfoTrim_FedBeforeValues)items2.GetValue(b);
										if (enumValue != ActInfoTrim_FedBeforeValues.NotSet) {
											GridViewItem nRecMsSubItem = new GridViewItem(CustomAttrib.GetDisplayName(enumValue), enumValue);
											nRecMsSubItem.IsEditable = true;
											nRecMsSubItem.IsCheckBox = true;
											recRecItem.EmbeddedItems.Add(nRecMsSubItem);
										}
									}
									break;
								}
								case ActInfoTrimType.UnldFrequency: {
									Array items2 = Enum.GetValues(typeof(ActInfoTrim_UnldFreqValues));
									for (int b = 0; b < items2.Length; b++) {
										ActInfoTrim_UnldFreqValues enumValue = (ActInfoTrim_UnldFreqValues)items2.GetValue(b);
										if (enumValue != ActInfoTrim_UnldFreqValues.None) {
											GridViewItem nRecMsSubItem = new GridViewItem(CustomAttrib.GetDisplayName(enumValue), enumValue);
											nRecMsSubItem.IsEditable = true;
											nRecMsSubItem.IsCheckBox = true;
											recRecItem.EmbeddedItems.Add(nRecMsSubItem);
										}
									}
									break;
								}
							}
						} else {	//RecType
							// The cast maps the record type to a filter type by underlying numeric
							// value. Candidates are limited to the spec's date range and come back
							// as ID-to-name pairs. If the lookup fails, the row keeps only its
							// summary items and a critical error is logged.
							filter.Type = (HdFilterType)recType;
							Hashtable htPossSelections;
							EZRC retVal = filter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections);
							if (retVal != EZRC.Successful) {
								_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							} else {
								// Candidates are added in display order, not in the hashtable's
								// unspecified enumeration order.
								ArrayList arrSortedPossSelections = Sort(_ezDB, recType, htPossSelections);

								bSortNeeded = false;
								for (int b = 0; b< arrSortedPossSelections.Count; b++) {
									DispOrderWrapper wrapper = (DispOrderWrapper)arrSortedPossSelections[b];
									GridViewItem nRecMsSubItem = new GridViewItem(wrapper.Name, wrapper.ID);
									nRecMsSubItem.IsEditable = true;
									nRecMsSubItem.IsCheckBox = true;
									recRecItem.EmbeddedItems.Add(nRecMsSubItem);
								}
							}
						}
					}

					_gridAvailable.EmbeddedSort = EmbeddedSort.Sort;
					if (bSortNeeded) {
						_gridAvailable.SortColumn = 0;
						_gridAvailable.Sort = true;
						_gridAvailable.Sort = false;
					}

					// Sets each candidate's check state: an embedded row under a record-type
					// header is checked exactly when its integer ID is in the table's list for
					// that header's current type. Checked rows are also collected per type to
					// build the defined grid below. IndexOf compares boxed integers by value, so
					// list identity does not matter.
					Hashtable htSelected = new Hashtable();
					ArrayList arrAll = _gridAvailable.GetAllItems();
					foreach (GridViewItem recItem in arrAll) {
						if (recItem.Tag != null && recItem.LevelEmbedded > 0) {
							int nID = (int)recItem.Tag;
							if (recItem.ParentItem != null) {
								if (recItem.ParentItem.Tag != null && recItem.ParentItem.Tag is EzRecType) {
									EzRecType recType = (EzRecType)recItem.ParentItem.Tag;
									if (_htSelections.ContainsKey(recType)) {
										ArrayList indexes = (ArrayList)_htSelections[recType];
										recItem.IsChecked = indexes.IndexOf(nID) >= 0;
										if (recItem.IsChecked) {
											if (!htSelected.ContainsKey(recType)) {
												htSelected.Add(recType, new ArrayList());
											}
											ArrayList arrSelected = (ArrayList)htSelected[recType];
											arrSelected.Add(recItem);
										}
									}
								}
							}
						}
					}
					// Restores the state saved before the grid was cleared, once all rows exist
					// and their checks are set.
					_gridAvailable.RestoreTempGridState();
					_gridAvailable.ResizeAllColumns(AutoSizeType.ContentAndHeader);

					// Walks arrRecTypes rather than the table, so defined groups follow the
					// available grid's order, including any group type swapped in above. A type is
					// shown only if at least one of its candidates is checked, and each entry
					// copies the candidate's text and ID.
					_gridSelected.Items.Clear();
					for (int a = 0; a < arrRecTypes.Count; a++) {
						EzRecType recType = (EzRecType)arrRecTypes[a];
						if (htSelected.ContainsKey(recType)) {
							GridViewItem recItem = new GridViewItem(CustomAttrib.GetDisplayName(recType), recType);
							ArrayList arrSelected = (ArrayList)htSelected[recType];
							for (int S=0; S<arrSelected.Count; S++) {
								GridViewItem filterItem = (GridViewItem)arrSelected[S];
								GridViewItem selectedItem = new GridViewItem(filterItem.Text, filterItem.Tag);
								recItem.EmbeddedItems.Add(selectedItem);
							}
							if (arrSelected.Count > 0) {
								_gridSelected.Items.Add(recItem);
							}
						}
					}
					_gridSelected.ExpandAll();
					_gridSelected.ResizeAllColumns(AutoSizeType.ContentAndHeader);
				}
			} catch(Exception exc) {
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
			} finally {
				_bFillData = false;
				_ezDB.Errors.DisplayErrors();
			}
		}

        /// <summary>
        /// Wraps each candidate as name, ID, display order and type, then sorts through
        /// DispOrderCollection and returns its objects. Candidates whose current record cannot be
        /// read are dropped. A type missing from the switch never changes retVal, so all its
        /// candidates are kept with order 0.
        /// </summary>
        private ArrayList Sort(EzDB ezDB, EzRecType recType, Hashtable htPossSelections) {
			ArrayList arrayToBeSorted = new ArrayList();
			EZRC retVal = EZRC.Successful;
			int nRecProdKey = 0;
			string sName = "";
			int nSortOrder = 0;
			if (recType != EzRecType.PenGrp) {
				foreach(DictionaryEntry entry in htPossSelections) {
					nRecProdKey = (int)entry.Key;
					sName = (string)entry.Value;
					nSortOrder = 0;
					switch(recType) {
						case EzRecType.Ingr:
							sIngr recIngr;
							retVal = CurrentRecs.GetCurrentIngrRec(ezDB, nRecProdKey, out recIngr);
							if (retVal == EZRC.Successful) {
								nSortOrder = recIngr.dispOrder;
							}
							break;
						case EzRecType.Pen:
							sPen recPen;
							retVal = CurrentRecs.GetCurrentPenRec(ezDB, nRecProdKey, out recPen);
							if (retVal == EZRC.Successful) {
								nSortOrder = recPen.dispOrder;
							}
							break;
						case EzRecType.Fdng:
							sFdng recFdng;
							retVal = CurrentRecs.GetCurrentFdngRec(ezDB, nRecProdKey, out recFdng);
							if (retVal == EZRC.Successful) {
								nSortOrder = recFdng.dispOrder;
							}
							break;
						case EzRecType.Rtn:
							sRtn recRtn;
							retVal = CurrentRecs.GetCurrentRtnRec(ezDB, nRecProdKey, out recRtn);
							if (retVal == EZRC.Successful) {
								nSortOrder = recRtn.dispOrder;
							}
							break;
						case EzRecType.LoadTgt:
							sLoadTgt recLoad;
							retVal = CurrentRecs.GetCurrentLoadRec(ezDB, nRecProdKey, out recLoad);
							if (retVal == EZRC.Successful) {
								nSortOrder = recLoad.dispOrder;
							}
							break;
						case EzRecType.Mixer:
							sMixer recMixer;
							retVal = CurrentRecs.GetCurrentMixerRec(ezDB, nRecProdKey, out recMixer);
							if (retVal == EZRC.Successful) {
								nSortOrder = recMixer.dispOrder;
							}
							break;
						case EzRecType.User:
							sUser recUser;
							retVal = CurrentRecs.GetCurrentUserRec(ezDB, nRecProdKey, out recUser);
							if (retVal == EZRC.Successful) {
								nSortOrder = recUser.dispOrder;
							}
							break;
						case EzRecType.Device:
							sDevice recDevice;
							retVal = CurrentRecs.GetCurrentDeviceRec(ezDB, nRecProdKey, out recDevice);
							if (retVal == EZRC.Successful) {
								nSortOrder = recDevice.dispOrder;
							}
							break;
						case EzRecType.PenGrp:
							sPenGroup recPenGrp;
							retVal = CurrentRecs.GetCurrentPenGroupRec(ezDB, nRecProdKey, out recPenGrp);
							if (retVal == EZRC.Successful) {
								nSortOrder = recPenGrp.dispOrder;
							}
							break;
						case EzRecType.IngrGrp:
							sIngrGroup recIngrGrp;
							retVal = CurrentRecs.GetCurrentIngrGroupRec(ezDB, nRecProdKey, out recIngrGrp);
							if (retVal == EZRC.Successful) {
								nSortOrder = recIngrGrp.dispOrder;
							}
							break;
						case EzRecType.Location:
							sLocation recLocation;
							retVal = CurrentRecs.GetCurrentLocationRec(ezDB, nRecProdKey, out recLocation);
							if (retVal == EZRC.Successful) {
								nSortOrder = recLocation.dispOrder;
							}
							break;
						case EzRecType.Broker:
							sBroker recBroker;
							retVal = CurrentRecs.GetCurrentBrokerRec(ezDB, nRecProdKey, out recBroker);
							if (retVal == EZRC.Successful) {
								nSortOrder = recBroker.dispOrder;
							}
							break;
						case EzRecType.Contract:
							sContract recContract;
							retVal = CurrentRecs.GetCurrentContractRec(ezDB, nRecProdKey, out recContract);
							if (retVal == EZRC.Successful) {
								nSortOrder = recContract.dispOrder;
							}
							break;
					}
					if (retVal == EZRC.Successful) {
						arrayToBeSorted.Add(new DispOrderWrapper(sName, nRecProdKey, nSortOrder, recType));
					}
				}
			} else {
				// Pen groups are ordered as a whole by SortByCurrentDispOrder, and each position
				// becomes the sort order. For example, keys returned as [12, 5, 9] get orders 0, 1
				// and 2.
				ArrayList arrGroups = new ArrayList(htPossSelections.Keys);
				retVal = CurrentRecs.SortByCurrentDispOrder(ezDB, EzRecType.PenGrp, arrGroups);
				for (int a=0;a<arrGroups.Count;a++) {
					nRecProdKey = (int)arrGroups[a];
					sName = (string)htPossSelections[nRecProdKey];
					nSortOrder = a;
					arrayToBeSorted.Add(new DispOrderWrapper(sName, nRecProdKey, nSortOrder, recType));
				}
			}

			DispOrderCollection sorted = new DispOrderCollection(ezDB, arrayToBeSorted);
			sorted.Sort();
			return sorted.Objects;
		}

		[EZMethodInfo("Changing selection in available selections")]
        private void OnAfterItemEditAvailable(object sender, GridLabelEditEventArgs gle) {
			try {
				GridViewItem recItem = _gridAvailable.Items[gle.Item];
				if (recItem.LevelEmbedded > 0 && recItem.ParentItem != null) {
					if (recItem.ParentItem.Tag != null && recItem.ParentItem.Tag is EzRecType) {
						EzRecType recType = (EzRecType)recItem.ParentItem.Tag;
						ArrayList arrIndexes = new ArrayList();
						if (!_htSelections.ContainsKey(recType)) {
							_htSelections.Add(recType, new ArrayList());
						}
						arrIndexes = (ArrayList)_htSelections[recType];
						if (recItem.Tag != null) {	//RecType
							int index = (int) recItem.Tag;
							if (gle.CheckedValue) {
								arrIndexes.Add(index);
							} else {
								arrIndexes.Remove(index);
							}
							if (arrIndexes.Count > 0) {
								_htSelections[recType] = arrIndexes;
							}
							_specData.Selections = _htSelections;	//raise change
							// Cancels the grid's own edit, so the shown check state comes from the
							// selection table whenever FillData next runs.
							gle.CancelEdit = true;
						}
					}
				}
			} catch(Exception exc) {
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
			} finally {
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Selection changed within list of defined selections")]
        private void OnSelectedIndexChangedGridSelected(object sender, System.EventArgs e) {
			try {
				if (_gridSelected.SelectedItems.Count > 0) {
					_btnRemove.Enabled = true;
				} else {
					_btnRemove.Enabled = false;
				}
			} catch(Exception exc) {
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
			} finally {
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Selecting remove button")]
        private void OnClickBtnRemove(object sender, System.EventArgs e) {
			try {
				if (_gridSelected.SelectedItems.Count > 0) {
					GridViewItem recItem = _gridSelected.SelectedItems[0];
					if (recItem.LevelEmbedded > 0) {
						if (recItem.ParentItem != null) {
							if (recItem.ParentItem.Tag != null && recItem.ParentItem.Tag is EzRecType) {
								EzRecType recType = (EzRecType)recItem.ParentItem.Tag;
								if (_htSelections.ContainsKey(recType)) {
									ArrayList arrIndexes = (ArrayList)_htSelections[recType];
									if (recItem.Tag != null) {	//RecType
										int index = (int) recItem.Tag;
										arrIndexes.Remove(index);
										if (arrIndexes.Count > 0) {
											_htSelections[recType] = arrIndexes;
										}
										_specData.Selections = _htSelections;	//raise change
									}
								}
							}
						}
					} else {
						if (recItem.Tag != null && recItem.Tag is EzRecType) {
							EzRecType recType = (EzRecType)recItem.Tag;
							if (_htSelections.ContainsKey(recType)) {
								_htSelections.Remove(recType);
								_specData.Selections = _htSelections;	//raise change
							}
						}
					}
				}
			} catch(Exception exc) {
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
			} finally {
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Leaving selection screen")]
        private void OnLeave(object sender, System.EventArgs e) {
			try {
			} finally {
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Changing selection combo box")]
        private void OnSelectedIndexChangedSelectionCombo(object sender, System.EventArgs e) {
			try {
				if (_gridAvailable.SelectedItems.Count > 0) {
					GridViewItem recItem = _gridAvailable.SelectedItems[0];
					if (recItem.SubItems[0].IsComboBox) {
						System.Windows.Forms.ComboBox combo = recItem.SubItems[0].ItemCombo;
						if (combo.SelectedItem != null && combo.SelectedItem is ComboBoxItem) {
							ComboBoxItem selectedItem = (ComboBoxItem)combo.SelectedItem;
							if (selectedItem._tag != null && selectedItem._tag is EzRecType) {
								// A record-type choice retags the row and drops the alternative's
								// key, so individual and group selections never coexist. For
								// example, switching Pen to PenGrp removes Pen and adds PenGrp
								// with [int.MaxValue]. An existing key for the chosen type keeps
								// its list.
								EzRecType recType = (EzRecType)selectedItem._tag;
								recItem.Tag = recType;
								switch(recType) {
									case EzRecType.Ingr:
										_htSelections.Remove(EzRecType.IngrGrp);
										break;
									case EzRecType.IngrGrp:
										_htSelections.Remove(EzRecType.Ingr);
										break;
									case EzRecType.Pen:
										_htSelections.Remove(EzRecType.PenGrp);
										break;
									case EzRecType.PenGrp:
										_htSelections.Remove(EzRecType.Pen);
										break;
									case EzRecType.ActInfoTrimType:
										_htSelections.Remove(EzRecType.ActInfoTrimType);
										break;
								}
								ArrayList indexes = new ArrayList();
								if (recType != EzRecType.ActInfoTrimType) {
									indexes.Add(int.MaxValue);
								}
								if (!_htSelections.ContainsKey(recType)) {
									_htSelections.Add(recType, indexes);
								}
								_specData.Selections = _htSelections;	//raise change	
							} else if (selectedItem._tag != null && selectedItem._tag is ActInfoTrimType) {
								// A trim choice updates TrimType with Updating set around the
								// changes and resets the trim list to empty. Its children in
								// FillData depend on TrimType, so values chosen under the old trim
								// type would belong to a different enum.
								ActInfoTrimType enumTrimType = (ActInfoTrimType)selectedItem._tag;
								ArrayList indexes = new ArrayList();
								_specData.Updating = true;
								_specData.TrimType = enumTrimType;
								EzRecType recType = EzRecType.ActInfoTrimType;
								if (!_htSelections.ContainsKey(recType)) {
									_htSelections.Add(recType, indexes);
								} else {
									_htSelections[recType] = indexes;
								}
								_specData.Selections = _htSelections;	
								_specData.Updating = false;
							}
						}
					}
				}
			} catch(Exception exc) {
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
			} finally {
				_ezDB.Errors.DisplayErrors();
			}
		}
	}
}

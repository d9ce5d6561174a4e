/*
 * A Windows Forms panel for choosing and ordering the data values of a report or graph spec.
 * Assigning ReportGraphSpecData shows or hides the controls, points the available-values control
 * at the spec's sub-type and selection, then calls FillData. FillData treats the available
 * control's selection as the authority: it brings _alSelectedValues into line with it, writes the
 * list back to the spec if membership changed, and rebuilds the grid. The move and remove handlers
 * edit grid rows and _alSelectedValues in step, so row index and list index always refer to the
 * same value. Every handler routes exceptions into _ezDB.Errors and displays them in its finally
 * block.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
	public class ReportGraphDataValues : Form
	{
		/// <summary>
		/// True only while FillData runs, so the radio-button handlers ignore the Checked changes
		/// that FillData makes itself and do not write them back to the spec.
		/// </summary>
		private bool				_bFillData;
		private GroupBox			_grpSubType;
		private RadioButton			_radIngr;
		private RadioButton			_radPen;
		private RadioButton			_radRation;
		private RadioButton			_radLoad;
		private GroupBox			_grpSelectedValues;
		private GroupBox			_grpAvailableValues;
		private Panel				_panSelectedValues;
		private Button				_btnMoveUp;
		private Button				_btnRemove;
		private Button				_btnMoveDown;
		private System.ComponentModel.Container components;
		private DataValues			_availableDataValues;
		private ReportGraphSpecData	_specData;
		private EzDB				_ezDB;
		/// <summary>
		/// Ordered selected values, kept index-for-index with the grid rows; taken from the spec
		/// when it is assigned and written back to it after each edit.
		/// </summary>
		private ArrayList		_alSelectedValues;
		private Label			_lblNoReportSelected;
		private GroupBox		_grpStyle;
		private System.Windows.Forms.RadioButton _rbComparison;
		private System.Windows.Forms.RadioButton _rbExpansion;
		private GridCtrl _gridSelectedValues;
		
		public ReportGraphDataValues(EzDB ezDB)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_ezDB = ezDB;

			_alSelectedValues = new ArrayList();

			// Each type radio button carries its sub-type in Tag, which OnCheckChangedType casts
			// back to ReportGraphSubTypes.
			_radIngr.Tag = ReportGraphSubTypes.InvIngr;
			_radPen.Tag = ReportGraphSubTypes.Pen;
			_radLoad.Tag = ReportGraphSubTypes.FeederMixerLoad;
			_radRation.Tag = ReportGraphSubTypes.Ration;

			_availableDataValues = new DataValues();
			// Any change of selection in the available list reruns FillData, which reconciles the
			// selected list with it.
			_availableDataValues.SelectionChanged += new EventHandler(OnSelectionChangedAvailableValues);
			// set the dock even though they are added to a group box; not needed for a panel, but needed for a GroupBox
			_availableDataValues.Dock = DockStyle.Fill;
			_grpAvailableValues.Controls.Add(_availableDataValues);

			_gridSelectedValues = new GridCtrl();
			_gridSelectedValues.GridLines = true;
			_gridSelectedValues.UseToolTips = true;
			_gridSelectedValues.ToolTipWidth = 650;
			_gridSelectedValues.SelectedIndexChanged += new GridCtrl.SelectedIndexChangedEventHandler(OnSelectedIndexChangedSelectedValues);
			_gridSelectedValues.Columns.Add("Selected Values", -3, System.Windows.Forms.HorizontalAlignment.Left, ColumnTypes.Default);
			_gridSelectedValues.Dock = DockStyle.Fill;
			_panSelectedValues.Controls.Add(_gridSelectedValues);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportGraphDataValues));
			this._grpSubType = new System.Windows.Forms.GroupBox();
			this._radLoad = new System.Windows.Forms.RadioButton();
			this._radRation = new System.Windows.Forms.RadioButton();
			this._radPen = new System.Windows.Forms.RadioButton();
			this._radIngr = new System.Windows.Forms.RadioButton();
			this._grpSelectedValues = new System.Windows.Forms.GroupBox();
			this._btnMoveDown = new System.Windows.Forms.Button();
			this._btnRemove = new System.Windows.Forms.Button();
			this._btnMoveUp = new System.Windows.Forms.Button();
			this._panSelectedValues = new System.Windows.Forms.Panel();
			this._grpAvailableValues = new System.Windows.Forms.GroupBox();
			this._lblNoReportSelected = new System.Windows.Forms.Label();
			this._grpStyle = new System.Windows.Forms.GroupBox();
			this._rbComparison = new System.Windows.Forms.RadioButton();
			this._rbExpansion = new System.Windows.Forms.RadioButton();
			this._grpSubType.SuspendLayout();
			this._grpSelectedValues.SuspendLayout();
			this._grpStyle.SuspendLayout();
			this.SuspendLayout();
			// 
			// _grpSubType
			// 
			this._grpSubType.Controls.Add(this._radLoad);
			this._grpSubType.Controls.Add(this._radRation);
			this._grpSubType.Controls.Add(this._radPen);
			this._grpSubType.Controls.Add(this._radIngr);
			this._grpSubType.Location = new System.Drawing.Point(8, 8);
			this._grpSubType.Name = "_grpSubType";
			this._grpSubType.Size = new System.Drawing.Size(264, 40);
			this._grpSubType.TabIndex = 0;
			this._grpSubType.TabStop = false;
			this._grpSubType.Text = "Report/Graph Type";
			// 
			// _radLoad
			// 
			this._radLoad.Location = new System.Drawing.Point(208, 16);
			this._radLoad.Name = "_radLoad";
			this._radLoad.Size = new System.Drawing.Size(49, 20);
			this._radLoad.TabIndex = 3;
			this._radLoad.Text = "Load";
			this._radLoad.CheckedChanged += new System.EventHandler(this.OnCheckChangedType);
			// 
			// _radRation
			// 
			this._radRation.Location = new System.Drawing.Point(140, 16);
			this._radRation.Name = "_radRation";
			this._radRation.Size = new System.Drawing.Size(58, 20);
			this._radRation.TabIndex = 2;
			this._radRation.Text = "Ration";
			this._radRation.CheckedChanged += new System.EventHandler(this.OnCheckChangedType);
			// 
			// _radPen
			// 
			this._radPen.Location = new System.Drawing.Point(89, 16);
			this._radPen.Name = "_radPen";
			this._radPen.Size = new System.Drawing.Size(43, 20);
			this._radPen.TabIndex = 1;
			this._radPen.Text = "Pen";
			this._radPen.CheckedChanged += new System.EventHandler(this.OnCheckChangedType);
			// 
			// _radIngr
			// 
			this._radIngr.Checked = true;
			this._radIngr.Location = new System.Drawing.Point(8, 16);
			this._radIngr.Name = "_radIngr";
			this._radIngr.Size = new System.Drawing.Size(76, 20);
			this._radIngr.TabIndex = 0;
			this._radIngr.TabStop = true;
			this._radIngr.Text = "Ingredient";
			this._radIngr.CheckedChanged += new System.EventHandler(this.OnCheckChangedType);
			// 
			// _grpSelectedValues
			// 
			this._grpSelectedValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this._grpSelectedValues.Controls.Add(this._btnMoveDown);
			this._grpSelectedValues.Controls.Add(this._btnRemove);
			this._grpSelectedValues.Controls.Add(this._btnMoveUp);
			this._grpSelectedValues.Controls.Add(this._panSelectedValues);
			this._grpSelectedValues.Location = new System.Drawing.Point(8, 52);
			this._grpSelectedValues.Name = "_grpSelectedValues";
			this._grpSelectedValues.Size = new System.Drawing.Size(236, 288);
			this._grpSelectedValues.TabIndex = 1;
			this._grpSelectedValues.TabStop = false;
			this._grpSelectedValues.Text = "Selected Values";
			// 
			// _btnMoveDown
			// 
			this._btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnMoveDown.Enabled = false;
			this._btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("_btnMoveDown.Image")));
			this._btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnMoveDown.Location = new System.Drawing.Point(190, 192);
			this._btnMoveDown.Name = "_btnMoveDown";
			this._btnMoveDown.Size = new System.Drawing.Size(43, 56);
			this._btnMoveDown.TabIndex = 4;
			this._btnMoveDown.Text = "Move Down";
			this._btnMoveDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnMoveDown.Click += new System.EventHandler(this.OnClickBtnMoveDown);
			// 
			// _btnRemove
			// 
			this._btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnRemove.Enabled = false;
			this._btnRemove.Location = new System.Drawing.Point(28, 256);
			this._btnRemove.Name = "_btnRemove";
			this._btnRemove.Size = new System.Drawing.Size(136, 23);
			this._btnRemove.TabIndex = 3;
			this._btnRemove.Text = "Remove Selected Value";
			this._btnRemove.Click += new System.EventHandler(this.OnClickBtnRemove);
			// 
			// _btnMoveUp
			// 
			this._btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnMoveUp.Enabled = false;
			this._btnMoveUp.Image = (Image)(resources.GetObject("_btnMoveUp.Image"));
			this._btnMoveUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnMoveUp.Location = new System.Drawing.Point(190, 20);
			this._btnMoveUp.Name = "_btnMoveUp";
			this._btnMoveUp.Size = new System.Drawing.Size(43, 56);
			this._btnMoveUp.TabIndex = 1;
			this._btnMoveUp.Text = "Move Up";
			this._btnMoveUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnMoveUp.Click += new System.EventHandler(this.OnClickBtnMoveUp);
			// 
			// _panSelectedValues
			// 
			this._panSelectedValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._panSelectedValues.Location = new System.Drawing.Point(4, 16);
			this._panSelectedValues.Name = "_panSelectedValues";
			this._panSelectedValues.Size = new System.Drawing.Size(184, 232);
			this._panSelectedValues.TabIndex = 0;
			// 
			// _grpAvailableValues
			// 
			this._grpAvailableValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpAvailableValues.Location = new System.Drawing.Point(252, 52);
			this._grpAvailableValues.Name = "_grpAvailableValues";
			this._grpAvailableValues.Size = new System.Drawing.Size(236, 288);
			this._grpAvailableValues.TabIndex = 2;
			this._grpAvailableValues.TabStop = false;
			this._grpAvailableValues.Text = "Available Values";
			// 
			// _lblNoReportSelected
			// 
			this._lblNoReportSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblNoReportSelected.Location = new System.Drawing.Point(98, 16);
			this._lblNoReportSelected.Name = "_lblNoReportSelected";
			this._lblNoReportSelected.Size = new System.Drawing.Size(296, 32);
			this._lblNoReportSelected.TabIndex = 3;
			this._lblNoReportSelected.Text = "You must first select a valid report or graph.";
			this._lblNoReportSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblNoReportSelected.Visible = false;
			// 
			// _grpStyle
			// 
			this._grpStyle.Controls.Add(this._rbComparison);
			this._grpStyle.Controls.Add(this._rbExpansion);
			this._grpStyle.Location = new System.Drawing.Point(278, 8);
			this._grpStyle.Name = "_grpStyle";
			this._grpStyle.Size = new System.Drawing.Size(181, 40);
			this._grpStyle.TabIndex = 4;
			this._grpStyle.TabStop = false;
			this._grpStyle.Text = "Report Style";
			// 
			// _rbComparison
			// 
			this._rbComparison.AutoSize = true;
			this._rbComparison.Location = new System.Drawing.Point(89, 16);
			this._rbComparison.Name = "_rbComparison";
			this._rbComparison.Size = new System.Drawing.Size(80, 17);
			this._rbComparison.TabIndex = 1;
			this._rbComparison.Text = "Comparison";
			this._rbComparison.CheckedChanged += new System.EventHandler(this.OnCheckChangedStyle);
			// 
			// _rbExpansion
			// 
			this._rbExpansion.AutoSize = true;
			this._rbExpansion.Checked = true;
			this._rbExpansion.Location = new System.Drawing.Point(8, 16);
			this._rbExpansion.Name = "_rbExpansion";
			this._rbExpansion.Size = new System.Drawing.Size(74, 17);
			this._rbExpansion.TabIndex = 0;
			this._rbExpansion.TabStop = true;
			this._rbExpansion.Text = "Expansion";
			this._rbExpansion.CheckedChanged += new System.EventHandler(this.OnCheckChangedStyle);
			// 
			// ReportGraphDataValues
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(492, 346);
			this.ControlBox = false;
			this.Controls.Add(this._lblNoReportSelected);
			this.Controls.Add(this._grpStyle);
			this.Controls.Add(this._grpSelectedValues);
			this.Controls.Add(this._grpSubType);
			this.Controls.Add(this._grpAvailableValues);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportGraphDataValues";
			this.ShowInTaskbar = false;
			this.Text = "Values";
			this.Leave += new System.EventHandler(this.OnLeave);
			this._grpSubType.ResumeLayout(false);
			this._grpSelectedValues.ResumeLayout(false);
			this._grpStyle.ResumeLayout(false);
			this._grpStyle.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


		public ReportGraphSpecData ReportGraphSpecData
		{
			get
			{
				return _specData;
			}
			set
			{
				bool bUpdate = false;
				// bUpdate is true only when the same spec object is assigned again with an
				// unchanged sub-type; a new spec or a changed sub-type clears the grid and resets
				// the available list.
				if (_specData == value && _specData != null && _specData.SubType == value.SubType)
				{
					bUpdate = true;
				}

				_specData = value;

				if (_specData != null)
				{
					_grpSubType.Visible = true;
					_grpAvailableValues.Visible = true;
					_grpSelectedValues.Visible = true;
					_lblNoReportSelected.Visible = false;

					_alSelectedValues = _specData.DataValues;

					if (!bUpdate)
					{
						_gridSelectedValues.Items.Clear();
						_availableDataValues.ReportGraphSubTypes = _specData.SubType;
					}
					else if (_availableDataValues.ReportGraphSubTypes != _specData.SubType)
					{
						_availableDataValues.ReportGraphSubTypes = _specData.SubType;
					}

					// Loads the spec's values into the available control before FillData reads
					// that control's selection back as the authority.
					_availableDataValues.SelectedDataValues = _specData.DataValues;
				}
				else
				{
					_grpSubType.Visible = false;
					_grpAvailableValues.Visible = false;
					_grpSelectedValues.Visible = false;
					_lblNoReportSelected.Visible = true;
				}

				// Called for a null spec as well; FillData then skips its body and only shows
				// pending errors.
				FillData();
			}
		}

		[EZMethodInfo("Refreshing data value selection screen")]
		private void FillData()
		{
			try
			{
				if (_specData != null)
				{
					_bFillData = true;

					switch(_specData.SubType)
					{
						case ReportGraphSubTypes.InvIngr:
							_radIngr.Checked = true;
						break;
						case ReportGraphSubTypes.Pen:
							_radPen.Checked = true;
						break;
						case ReportGraphSubTypes.Ration:
							_radRation.Checked = true;
						break;
						case ReportGraphSubTypes.FeederMixerLoad:
							_radLoad.Checked = true;
						break;
					}

					// The style choice applies only to reports, so the group is hidden for graphs.
					_grpStyle.Visible = !(_specData.Type == ReportGraphTypes.Graph);
					if (_specData.Comparison)
					{
						_rbComparison.Checked = true;
					}
					else
					{
						_rbExpansion.Checked = true;
					}



					int				j =0;
					bool			bQueryGraphSpec = false;
					ArrayList		alAvailableValues = _availableDataValues.SelectedDataValues;

					// First pass appends values selected in the available control but absent from
					// the list, at the end, so existing order is kept: list [A,B] with selection
					// [B,A,C] becomes [A,B,C].
					for (j=0; j < alAvailableValues.Count; j++)
					{
						EzDataValues rptValues = (EzDataValues)alAvailableValues[j];

						int index = _alSelectedValues.IndexOf(rptValues);
						if (index == -1)
						{
							bQueryGraphSpec = true;
							_alSelectedValues.Add(rptValues);
						}
					}

					// Second pass runs only when counts differ and drops values no longer
					// selected; j-- rechecks the slot the next value slid into. List [A,B,C] with
					// selection [A,C]: B is removed at j=1, j returns to 1, and C is checked
					// there.
					if (alAvailableValues.Count != _alSelectedValues.Count)
					{
						for (j=0; j < _alSelectedValues.Count; j++)
						{
							EzDataValues rptValues = (EzDataValues)_alSelectedValues[j];

							int index = alAvailableValues.IndexOf(rptValues);
							if (index == -1)
							{
								bQueryGraphSpec = true;
								_alSelectedValues.RemoveAt(j);
								j --;
							}
						}
					}

					// Only Remove is disabled here; the move buttons are left as the selection
					// handler last set them.
					if (_alSelectedValues.Count == 0)
					{
						_btnRemove.Enabled = false;
					}

					// The spec is written only when reconciliation added or removed a value.
					if (bQueryGraphSpec)
					{
						_specData.DataValues = _alSelectedValues;
					}

					// Grid state saved here is restored after the rows are cleared and rebuilt
					// from the list.
					_gridSelectedValues.SaveTempGridState();
					_gridSelectedValues.Items.Clear();

					for (j=0; j < _alSelectedValues.Count; j++)
					{
						EzDataValues rptValues = (EzDataValues)_alSelectedValues[j];

						// One row per value in list order, using the same text for the cell and
						// its tooltip.
						string strDesc = CustomAttrib.GetTooltip(rptValues);

						GridViewItem container = _gridSelectedValues.Items.Add(strDesc);
						
						container.ItemToolTip = strDesc;
					}

					_gridSelectedValues.RestoreTempGridState();
					_gridSelectedValues.ResizeAllColumns(AutoSizeType.MaxHeaderOrItems);
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				// Cleared in finally so an exception cannot leave the radio handlers muted.
				_bFillData = false;
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Changing selection in available data values")]
		private void OnSelectionChangedAvailableValues(object sender, EventArgs e)
		{
			try
			{
				FillData();
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Moving item up in list")]
		private void OnClickBtnMoveUp(object sender, EventArgs e)
		{
			try
			{
				if (_gridSelectedValues.SelectedIndices.Count > 0)
				{
					// Only the first selected row is moved. At index 2 the row is reinserted at 1
					// and reselected, then the same move is made in _alSelectedValues and the list
					// is written to the spec, keeping rows and list aligned.
					int iIndex = _gridSelectedValues.SelectedIndices[0];
					if (iIndex > 0)
					{
						GridViewItem item = _gridSelectedValues.Items[iIndex];

						item.Remove();
						_gridSelectedValues.Items.Insert(iIndex-1, item);
						item.EnsureVisible();
						item.Selected = true;

						EzDataValues val = (EzDataValues)_alSelectedValues[iIndex];
						_alSelectedValues.RemoveAt(iIndex);
						_alSelectedValues.Insert(iIndex-1, val);

						_specData.DataValues = _alSelectedValues;
					}
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Moving item down in list")]
		private void OnClickBtnMoveDown(object sender, EventArgs e)
		{
			try
			{
				if (_gridSelectedValues.SelectedIndices.Count > 0)
				{
					int iIndex = _gridSelectedValues.SelectedIndices[0];
					// The last row cannot move down; the move mirrors OnClickBtnMoveUp with index
					// +1.
					if (iIndex < _gridSelectedValues.Items.Count-1)
					{
						GridViewItem item = _gridSelectedValues.Items[iIndex];

						item.Remove();
						_gridSelectedValues.Items.Insert(iIndex+1, item);
						item.EnsureVisible();
						item.Selected = true;

						EzDataValues val = (EzDataValues)_alSelectedValues[iIndex];
						_alSelectedValues.RemoveAt(iIndex);
						_alSelectedValues.Insert(iIndex+1, val);

						_specData.DataValues = _alSelectedValues;
					}
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Selection changing in selected values")]
		private void OnSelectedIndexChangedSelectedValues(object sender, EventArgs e)
		{
			try
			{
				// Move buttons are updated only while a row is selected: Up is off for the first
				// row, Down for the last row of the list.
				_btnRemove.Enabled = _gridSelectedValues.SelectedIndices.Count > 0;
				if (_btnRemove.Enabled)
				{
					int iIndex = _gridSelectedValues.SelectedIndices[0];
					_btnMoveUp.Enabled = iIndex > 0;
					_btnMoveDown.Enabled = iIndex < _alSelectedValues.Count-1;
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Selecting remove selected value button")]
		private void OnClickBtnRemove(object sender, EventArgs e)
		{
			try
			{
				if (_gridSelectedValues.SelectedIndices.Count > 0)
				{
					int iIndex = _gridSelectedValues.SelectedIndices[0];
					// Guards the grid index against the list length before removing.
					if (iIndex < _alSelectedValues.Count)
					{
						_alSelectedValues.RemoveAt(iIndex);
						// The reduced list goes to the available control first; otherwise FillData
						// would see the value still selected there and append it again.
						_availableDataValues.SelectedDataValues = _alSelectedValues;
						_specData.DataValues = _alSelectedValues;

						FillData();

						// After the rebuild, the row that slid into the removed slot is selected;
						// if the last row was removed, the new last row; if none remain, Remove is
						// disabled.
						if (iIndex < _gridSelectedValues.Items.Count)
						{
							_gridSelectedValues.Items[iIndex].Selected = true;
						}
						else
						{
							if (_gridSelectedValues.Items.Count > 0)
							{
								_gridSelectedValues.Items[_gridSelectedValues.Items.Count-1].Selected = true;
							}
							else
							{
								_btnRemove.Enabled = false;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Changing report/graph type")]
		private void OnCheckChangedType(object sender, EventArgs e)
		{
			try
			{
				// Ignores Checked changes made by FillData.
				if (_bFillData) return;

				if (sender != null && sender is RadioButton)
				{
					RadioButton radBtn = (RadioButton)sender;
					// CheckedChanged fires for the button being cleared as well as the one being
					// checked; only the checked one acts, and only if it carries a sub-type tag.
					if (radBtn.Checked && radBtn.Tag != null)
					{
						ReportGraphSubTypes newSubTypes = (ReportGraphSubTypes)radBtn.Tag;

						if (_specData != null)
						{
							// A new sub-type changes the available values, so the selected list is
							// emptied and written to the spec; the spec's Updating flag is held
							// true across these changes and cleared after.
							_specData.Updating = true;
							_specData.SubType = newSubTypes;
							_availableDataValues.ReportGraphSubTypes = newSubTypes;
							_alSelectedValues.Clear();
							_specData.DataValues = _alSelectedValues;
							_specData.Updating = false;
						}
						else
						{
							// With no spec, both the available control and the selected list are
							// simply cleared.
							_availableDataValues.Clear();
							_alSelectedValues.Clear();
						}
					}
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Leaving value selection screen")]
		private void OnLeave(object sender, EventArgs e)
		{
			try
			{
			}
			finally
			{
				// Leaving the panel does no work beyond showing any collected errors.
				_ezDB.Errors.DisplayErrors();
			}
		}

		[EZMethodInfo("Report style changed")]
		private void OnCheckChangedStyle(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData) return;

				if (sender != null && sender is RadioButton)
				{
					RadioButton radBtn = (RadioButton)sender;
					// Acts only for the newly checked style button, setting Comparison true for
					// Comparison and false for Expansion with the spec's Updating flag held around
					// the change.
					if (radBtn.Checked)
					{
						if (radBtn == _rbComparison)
						{
							_specData.Updating = true;
							_specData.Comparison = true;
							_specData.Updating = false;
						}
						else if (radBtn == _rbExpansion)
						{
							_specData.Updating = true;
							_specData.Comparison = false;
							_specData.Updating = false;
						}
					}
				}
			}
			catch(Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}


	}
}

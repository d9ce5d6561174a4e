/*
 * Edits the date settings of a ReportGraphSpecData. The user either checks preset date ranges in a
 * grid, or sets an advanced range: a beginning date and an ending date, each fixed or rolling,
 * plus a sub-total period. For graphs the user also picks a bar or line graph. Assigning the
 * ReportGraphSpecData property stores the spec, shows or hides the groups, and calls FillData.
 * FillData copies the spec into the controls while _bFillData is set, so the change handlers
 * ignore the events those assignments raise. The handlers write user edits back into the spec.
 * Every method catches its exceptions into _ezDB.Errors, and most then show them through
 * DisplayErrors.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Dialog-style form with no control box and no taskbar entry, built around one spec object at
	/// a time.
	/// </summary>
	public class ReportGraphDates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox _grpDateType;
		private System.Windows.Forms.RadioButton _radAdvanced;
		private System.Windows.Forms.RadioButton _radBasic;
		private System.Windows.Forms.GroupBox _grpBasic;
		private System.Windows.Forms.GroupBox _grpAdvanced;
		private System.Windows.Forms.GroupBox _grpBegDate;
		private System.Windows.Forms.RadioButton _radBegRolling;
		private System.Windows.Forms.Panel _panBegDateSeparator;
		private System.Windows.Forms.Panel _panEndingDateSeparator;
		/// <summary>
		/// Error sink used by every catch block, and by the finally blocks that display collected
		/// errors.
		/// </summary>
		private EzDB _ezDB = null;
		/// <summary>
		/// Spec being edited. Null means no report is selected: the editing groups are hidden and
		/// the "no report" label is shown.
		/// </summary>
		private ReportGraphSpecData _specData = null;
		/// <summary>
		/// True matches the designer layout, where the basic grid and the date-type radios are
		/// visible. The BasicDates setter moves and resizes controls relative to this starting
		/// state.
		/// </summary>
		private bool _bBasicDates = true;
		/// <summary>
		/// Bold and normal fonts are swapped onto the two date-type radios by FillData, so the
		/// checked mode stands out.
		/// </summary>
		private Font _fBold = null;
		private Font _fNormal = null;
		/// <summary>
		/// Re-entrancy guard. While FillData runs, every change handler except the grid-edit
		/// handler returns at once, so loading the controls never writes back into the spec.
		/// </summary>
		private bool _bFillData = false;
		/// <summary>
		/// Checked basic ranges as ReportGraphBasicDates values. Once a spec is assigned this is
		/// the spec's BasicDatesCollection list, so grid edits change that list directly.
		/// </summary>
		private ArrayList _alBasicDates = null;
		private GridCtrl _gridBasicDates = null;
		private System.Windows.Forms.NumericUpDown _nudSubTotalNumBack;
		private System.Windows.Forms.ComboBox _cmbSubTotalType;
		private System.Windows.Forms.NumericUpDown _nudBegNumBack;
		private System.Windows.Forms.Label _lblBegNumBack;
		private System.Windows.Forms.ComboBox _cmbBegRolling;
		private System.Windows.Forms.Label _lblBegOf;
		private System.Windows.Forms.DateTimePicker _dtpBegFixed;
		private System.Windows.Forms.RadioButton _radBegFixed;
		private System.Windows.Forms.GroupBox _grpEndDate;
		private System.Windows.Forms.NumericUpDown _nudEndNumBack;
		private System.Windows.Forms.Label _lblEndNumBack;
		private System.Windows.Forms.ComboBox _cmbEndRolling;
		private System.Windows.Forms.Label _lblEndOf;
		private System.Windows.Forms.DateTimePicker _dtpEndFixed;
		private System.Windows.Forms.RadioButton _radEndRolling;
		private System.Windows.Forms.RadioButton _radEndFixed;
		private System.Windows.Forms.Label _lblSubTotal;
		private System.Windows.Forms.Panel _panSubTotal;
		private System.Windows.Forms.RadioButton _radBarGraph;
		private System.Windows.Forms.RadioButton _radLineGraph;
		private System.Windows.Forms.Panel _panGraphType;
		private System.Windows.Forms.PictureBox _pbBarGraph;
		private System.Windows.Forms.PictureBox _pbLineGraph;
		private System.Windows.Forms.Label _lblBegRollingDate;
		private System.Windows.Forms.Label _lblEndRollingDate;
		private System.Windows.Forms.Label _lblInvalidDateRange;
		private System.Windows.Forms.PictureBox _pbWarningIcon;
		private System.Windows.Forms.Label _lblNoReportSelected;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because the fonts are cloned from designer radios
		/// and the grid is placed into the designer's _grpBasic.
		/// </summary>
		public ReportGraphDates(EzDB ezDB)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			_ezDB = ezDB;
			_alBasicDates = new ArrayList();
			// The bold clone comes from _radBasic, whose designer font is bold. The normal clone
			// comes from _radAdvanced. Cloning keeps the pair fixed once FillData starts
			// reassigning the radios' fonts.
			_fBold = (Font) _radBasic.Font.Clone();
			_fNormal = (Font) _radAdvanced.Font.Clone();

			// Setup basic dates grid.
			_gridBasicDates = new GridCtrl();
			_gridBasicDates.GridLines = true;
			_gridBasicDates.LabelEdit = true;
			_gridBasicDates.Columns.Add("Date Ranges", true);
			// Each row's Tag carries its enum value. FillData and OnAfterItemEditBasicDates match
			// rows to the list by that Tag, not by display text.
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.Today), ReportGraphBasicDates.Today));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.OneDayAgo), ReportGraphBasicDates.OneDayAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.TwoDaysAgo), ReportGraphBasicDates.TwoDaysAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.ThreeDaysAgo), ReportGraphBasicDates.ThreeDaysAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.Last7Days), ReportGraphBasicDates.Last7Days));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.CurrentMTD), ReportGraphBasicDates.CurrentMTD));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.OneMonthAgo), ReportGraphBasicDates.OneMonthAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.TwoMonthsAgo), ReportGraphBasicDates.TwoMonthsAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.ThreeMonthsAgo), ReportGraphBasicDates.ThreeMonthsAgo));
			_gridBasicDates.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(ReportGraphBasicDates.SameMonth1YearAgo), ReportGraphBasicDates.SameMonth1YearAgo));
			_gridBasicDates.Dock = DockStyle.Fill;
			_grpBasic.Controls.Add(_gridBasicDates);
			_gridBasicDates.ResizeAllColumns(AutoSizeType.UseLargestOfHeaderAndItems);
			// Toggling a row's check arrives here after the edit, via OnAfterItemEditBasicDates.
			_gridBasicDates.AfterItemEdit += new GridCtrl.AfterLabelEditEventHandler(OnAfterItemEditBasicDates);

			// Configure rolling dates controls.
			ComboBoxItem cboi = new ComboBoxItem(DateType.Day.ToString(), DateType.Day);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Month.ToString(), DateType.Month);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Quarter.ToString(), DateType.Quarter);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.HalfYear.ToString(), DateType.HalfYear);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Year.ToString(), DateType.Year);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Extends.ToString(), DateType.Extends);
			_cmbBegRolling.Items.Add(cboi);
			_cmbEndRolling.Items.Add(cboi);
			// The sub-total combo has no Day entry, and its text adds "(s)", e.g. "Month(s)",
			// while the Tag keeps the bare DateType.
			cboi = new ComboBoxItem(DateType.Month.ToString() + "(s)", DateType.Month);
			_cmbSubTotalType.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Quarter.ToString() + "(s)", DateType.Quarter);
			_cmbSubTotalType.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.HalfYear.ToString() + "(s)", DateType.HalfYear);
			_cmbSubTotalType.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Year.ToString() + "(s)", DateType.Year);
			_cmbSubTotalType.Items.Add(cboi);
			cboi = new ComboBoxItem(DateType.Extends.ToString() + "(s)", DateType.Extends);
			_cmbSubTotalType.Items.Add(cboi);
		}


		/// <summary>
		/// Only the designer components container is released here before the base form disposes.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. It also wires every change handler, sets the sub-total spinner to
		/// a minimum of 1, and hides the graph-type panel, warning icon and invalid-range label
		/// until FillData and VerifySelectedDateRange decide.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportGraphDates));
			this._grpDateType = new System.Windows.Forms.GroupBox();
			this._radAdvanced = new System.Windows.Forms.RadioButton();
			this._radBasic = new System.Windows.Forms.RadioButton();
			this._grpBasic = new System.Windows.Forms.GroupBox();
			this._grpAdvanced = new System.Windows.Forms.GroupBox();
			this._grpBegDate = new System.Windows.Forms.GroupBox();
			this._lblBegRollingDate = new System.Windows.Forms.Label();
			this._panBegDateSeparator = new System.Windows.Forms.Panel();
			this._nudBegNumBack = new System.Windows.Forms.NumericUpDown();
			this._lblBegNumBack = new System.Windows.Forms.Label();
			this._cmbBegRolling = new System.Windows.Forms.ComboBox();
			this._lblBegOf = new System.Windows.Forms.Label();
			this._dtpBegFixed = new System.Windows.Forms.DateTimePicker();
			this._radBegRolling = new System.Windows.Forms.RadioButton();
			this._radBegFixed = new System.Windows.Forms.RadioButton();
			this._pbWarningIcon = new System.Windows.Forms.PictureBox();
			this._grpEndDate = new System.Windows.Forms.GroupBox();
			this._lblEndRollingDate = new System.Windows.Forms.Label();
			this._panEndingDateSeparator = new System.Windows.Forms.Panel();
			this._nudEndNumBack = new System.Windows.Forms.NumericUpDown();
			this._lblEndNumBack = new System.Windows.Forms.Label();
			this._cmbEndRolling = new System.Windows.Forms.ComboBox();
			this._lblEndOf = new System.Windows.Forms.Label();
			this._dtpEndFixed = new System.Windows.Forms.DateTimePicker();
			this._radEndRolling = new System.Windows.Forms.RadioButton();
			this._radEndFixed = new System.Windows.Forms.RadioButton();
			this._panSubTotal = new System.Windows.Forms.Panel();
			this._cmbSubTotalType = new System.Windows.Forms.ComboBox();
			this._nudSubTotalNumBack = new System.Windows.Forms.NumericUpDown();
			this._lblSubTotal = new System.Windows.Forms.Label();
			this._lblInvalidDateRange = new System.Windows.Forms.Label();
			this._panGraphType = new System.Windows.Forms.Panel();
			this._pbLineGraph = new System.Windows.Forms.PictureBox();
			this._pbBarGraph = new System.Windows.Forms.PictureBox();
			this._radLineGraph = new System.Windows.Forms.RadioButton();
			this._radBarGraph = new System.Windows.Forms.RadioButton();
			this._lblNoReportSelected = new System.Windows.Forms.Label();
			this._grpDateType.SuspendLayout();
			this._grpAdvanced.SuspendLayout();
			this._grpBegDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._nudBegNumBack)).BeginInit();
			this._grpEndDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._nudEndNumBack)).BeginInit();
			this._panSubTotal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._nudSubTotalNumBack)).BeginInit();
			this._panGraphType.SuspendLayout();
			this.SuspendLayout();
			// 
			// _grpDateType
			// 
			this._grpDateType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpDateType.Controls.Add(this._radAdvanced);
			this._grpDateType.Controls.Add(this._radBasic);
			this._grpDateType.Location = new System.Drawing.Point(8, 0);
			this._grpDateType.Name = "_grpDateType";
			this._grpDateType.Size = new System.Drawing.Size(452, 36);
			this._grpDateType.TabIndex = 0;
			this._grpDateType.TabStop = false;
			// 
			// _radAdvanced
			// 
			this._radAdvanced.Location = new System.Drawing.Point(204, 12);
			this._radAdvanced.Name = "_radAdvanced";
			this._radAdvanced.Size = new System.Drawing.Size(224, 20);
			this._radAdvanced.TabIndex = 3;
			this._radAdvanced.Text = "Rolling/Fixed Date Ranges";
			this._radAdvanced.CheckedChanged += new System.EventHandler(this.OnCheckedChangedAdvancedDateRanges);
			// 
			// _radBasic
			// 
			this._radBasic.Checked = true;
			this._radBasic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._radBasic.Location = new System.Drawing.Point(8, 12);
			this._radBasic.Name = "_radBasic";
			this._radBasic.Size = new System.Drawing.Size(132, 20);
			this._radBasic.TabIndex = 0;
			this._radBasic.TabStop = true;
			this._radBasic.Text = "Basic Date Ranges";
			this._radBasic.CheckedChanged += new System.EventHandler(this.OnCheckChangedBasicDateRanges);
			// 
			// _grpBasic
			// 
			this._grpBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpBasic.Location = new System.Drawing.Point(8, 40);
			this._grpBasic.Name = "_grpBasic";
			this._grpBasic.Size = new System.Drawing.Size(196, 280);
			this._grpBasic.TabIndex = 1;
			this._grpBasic.TabStop = false;
			this._grpBasic.Text = "Basic Date Ranges";
			// 
			// _grpAdvanced
			// 
			this._grpAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpAdvanced.Controls.Add(this._grpBegDate);
			this._grpAdvanced.Controls.Add(this._pbWarningIcon);
			this._grpAdvanced.Controls.Add(this._grpEndDate);
			this._grpAdvanced.Controls.Add(this._panSubTotal);
			this._grpAdvanced.Controls.Add(this._lblInvalidDateRange);
			this._grpAdvanced.Location = new System.Drawing.Point(208, 40);
			this._grpAdvanced.Name = "_grpAdvanced";
			this._grpAdvanced.Size = new System.Drawing.Size(252, 280);
			this._grpAdvanced.TabIndex = 2;
			this._grpAdvanced.TabStop = false;
			this._grpAdvanced.Text = "Rolling/Fixed Date Ranges";
			// 
			// _grpBegDate
			// 
			this._grpBegDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpBegDate.Controls.Add(this._lblBegRollingDate);
			this._grpBegDate.Controls.Add(this._panBegDateSeparator);
			this._grpBegDate.Controls.Add(this._nudBegNumBack);
			this._grpBegDate.Controls.Add(this._lblBegNumBack);
			this._grpBegDate.Controls.Add(this._cmbBegRolling);
			this._grpBegDate.Controls.Add(this._lblBegOf);
			this._grpBegDate.Controls.Add(this._dtpBegFixed);
			this._grpBegDate.Controls.Add(this._radBegRolling);
			this._grpBegDate.Controls.Add(this._radBegFixed);
			this._grpBegDate.Location = new System.Drawing.Point(12, 28);
			this._grpBegDate.Name = "_grpBegDate";
			this._grpBegDate.Size = new System.Drawing.Size(228, 108);
			this._grpBegDate.TabIndex = 5;
			this._grpBegDate.TabStop = false;
			this._grpBegDate.Text = "Beginning Date";
			// 
			// _lblBegRollingDate
			// 
			this._lblBegRollingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblBegRollingDate.Location = new System.Drawing.Point(120, 40);
			this._lblBegRollingDate.Name = "_lblBegRollingDate";
			this._lblBegRollingDate.Size = new System.Drawing.Size(100, 20);
			this._lblBegRollingDate.TabIndex = 12;
			this._lblBegRollingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _panBegDateSeparator
			// 
			this._panBegDateSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._panBegDateSeparator.Location = new System.Drawing.Point(16, 36);
			this._panBegDateSeparator.Name = "_panBegDateSeparator";
			this._panBegDateSeparator.Size = new System.Drawing.Size(204, 1);
			this._panBegDateSeparator.TabIndex = 11;
			// 
			// _nudBegNumBack
			// 
			this._nudBegNumBack.Location = new System.Drawing.Point(164, 84);
			this._nudBegNumBack.Name = "_nudBegNumBack";
			this._nudBegNumBack.Size = new System.Drawing.Size(56, 20);
			this._nudBegNumBack.TabIndex = 10;
			this._nudBegNumBack.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingBegDateRolling);
			this._nudBegNumBack.ValueChanged += new System.EventHandler(this.OnValueChangedBegDateRolling);
			// 
			// _lblBegNumBack
			// 
			this._lblBegNumBack.Location = new System.Drawing.Point(24, 84);
			this._lblBegNumBack.Name = "_lblBegNumBack";
			this._lblBegNumBack.Size = new System.Drawing.Size(136, 20);
			this._lblBegNumBack.TabIndex = 9;
			this._lblBegNumBack.Text = "# of Months Back:";
			this._lblBegNumBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _cmbBegRolling
			// 
			this._cmbBegRolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbBegRolling.Location = new System.Drawing.Point(120, 60);
			this._cmbBegRolling.Name = "_cmbBegRolling";
			this._cmbBegRolling.Size = new System.Drawing.Size(100, 21);
			this._cmbBegRolling.TabIndex = 7;
			this._cmbBegRolling.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedBegRollingDate);
			// 
			// _lblBegOf
			// 
			this._lblBegOf.Location = new System.Drawing.Point(24, 60);
			this._lblBegOf.Name = "_lblBegOf";
			this._lblBegOf.Size = new System.Drawing.Size(92, 21);
			this._lblBegOf.TabIndex = 8;
			this._lblBegOf.Text = "Beginning of:";
			this._lblBegOf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _dtpBegFixed
			// 
			this._dtpBegFixed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this._dtpBegFixed.Location = new System.Drawing.Point(120, 16);
			this._dtpBegFixed.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this._dtpBegFixed.Name = "_dtpBegFixed";
			this._dtpBegFixed.Size = new System.Drawing.Size(100, 20);
			this._dtpBegFixed.TabIndex = 6;
			this._dtpBegFixed.ValueChanged += new System.EventHandler(this.OnValueChangedBegDateFixed);
			// 
			// _radBegRolling
			// 
			this._radBegRolling.Location = new System.Drawing.Point(16, 40);
			this._radBegRolling.Name = "_radBegRolling";
			this._radBegRolling.Size = new System.Drawing.Size(84, 20);
			this._radBegRolling.TabIndex = 5;
			this._radBegRolling.Text = "Rolling Date";
			this._radBegRolling.CheckedChanged += new System.EventHandler(this.OnCheckedChangedBegDateRolling);
			// 
			// _radBegFixed
			// 
			this._radBegFixed.Location = new System.Drawing.Point(16, 16);
			this._radBegFixed.Name = "_radBegFixed";
			this._radBegFixed.Size = new System.Drawing.Size(84, 20);
			this._radBegFixed.TabIndex = 4;
			this._radBegFixed.Text = "Fixed Date";
			this._radBegFixed.CheckedChanged += new System.EventHandler(this.OnCheckedChangedBegDateFixed);
			// 
			// _pbWarningIcon
			// 
			this._pbWarningIcon.Image = ((System.Drawing.Image)(resources.GetObject("_pbWarningIcon.Image")));
			this._pbWarningIcon.Location = new System.Drawing.Point(12, 13);
			this._pbWarningIcon.Name = "_pbWarningIcon";
			this._pbWarningIcon.Size = new System.Drawing.Size(28, 14);
			this._pbWarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._pbWarningIcon.TabIndex = 0;
			this._pbWarningIcon.TabStop = false;
			this._pbWarningIcon.Visible = false;
			// 
			// _grpEndDate
			// 
			this._grpEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpEndDate.Controls.Add(this._lblEndRollingDate);
			this._grpEndDate.Controls.Add(this._panEndingDateSeparator);
			this._grpEndDate.Controls.Add(this._nudEndNumBack);
			this._grpEndDate.Controls.Add(this._lblEndNumBack);
			this._grpEndDate.Controls.Add(this._cmbEndRolling);
			this._grpEndDate.Controls.Add(this._lblEndOf);
			this._grpEndDate.Controls.Add(this._dtpEndFixed);
			this._grpEndDate.Controls.Add(this._radEndRolling);
			this._grpEndDate.Controls.Add(this._radEndFixed);
			this._grpEndDate.Location = new System.Drawing.Point(12, 136);
			this._grpEndDate.Name = "_grpEndDate";
			this._grpEndDate.Size = new System.Drawing.Size(228, 108);
			this._grpEndDate.TabIndex = 11;
			this._grpEndDate.TabStop = false;
			this._grpEndDate.Text = "Ending Date";
			// 
			// _lblEndRollingDate
			// 
			this._lblEndRollingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblEndRollingDate.Location = new System.Drawing.Point(120, 40);
			this._lblEndRollingDate.Name = "_lblEndRollingDate";
			this._lblEndRollingDate.Size = new System.Drawing.Size(100, 20);
			this._lblEndRollingDate.TabIndex = 13;
			this._lblEndRollingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _panEndingDateSeparator
			// 
			this._panEndingDateSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._panEndingDateSeparator.Location = new System.Drawing.Point(16, 36);
			this._panEndingDateSeparator.Name = "_panEndingDateSeparator";
			this._panEndingDateSeparator.Size = new System.Drawing.Size(204, 1);
			this._panEndingDateSeparator.TabIndex = 12;
			// 
			// _nudEndNumBack
			// 
			this._nudEndNumBack.Location = new System.Drawing.Point(164, 84);
			this._nudEndNumBack.Name = "_nudEndNumBack";
			this._nudEndNumBack.Size = new System.Drawing.Size(56, 20);
			this._nudEndNumBack.TabIndex = 10;
			this._nudEndNumBack.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingEndDateRolling);
			this._nudEndNumBack.ValueChanged += new System.EventHandler(this.OnValueChangedEndDateRolling);
			// 
			// _lblEndNumBack
			// 
			this._lblEndNumBack.Location = new System.Drawing.Point(24, 84);
			this._lblEndNumBack.Name = "_lblEndNumBack";
			this._lblEndNumBack.Size = new System.Drawing.Size(136, 20);
			this._lblEndNumBack.TabIndex = 9;
			this._lblEndNumBack.Text = "# of Months Back:";
			this._lblEndNumBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _cmbEndRolling
			// 
			this._cmbEndRolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbEndRolling.Location = new System.Drawing.Point(120, 60);
			this._cmbEndRolling.Name = "_cmbEndRolling";
			this._cmbEndRolling.Size = new System.Drawing.Size(100, 21);
			this._cmbEndRolling.TabIndex = 7;
			this._cmbEndRolling.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedEndRollingDate);
			// 
			// _lblEndOf
			// 
			this._lblEndOf.Location = new System.Drawing.Point(24, 60);
			this._lblEndOf.Name = "_lblEndOf";
			this._lblEndOf.Size = new System.Drawing.Size(92, 21);
			this._lblEndOf.TabIndex = 8;
			this._lblEndOf.Text = "Ending of:";
			this._lblEndOf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _dtpEndFixed
			// 
			this._dtpEndFixed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this._dtpEndFixed.Location = new System.Drawing.Point(120, 16);
			this._dtpEndFixed.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this._dtpEndFixed.Name = "_dtpEndFixed";
			this._dtpEndFixed.Size = new System.Drawing.Size(100, 20);
			this._dtpEndFixed.TabIndex = 6;
			this._dtpEndFixed.ValueChanged += new System.EventHandler(this.OnValueChangedEndDateFixed);
			// 
			// _radEndRolling
			// 
			this._radEndRolling.Location = new System.Drawing.Point(16, 40);
			this._radEndRolling.Name = "_radEndRolling";
			this._radEndRolling.Size = new System.Drawing.Size(84, 20);
			this._radEndRolling.TabIndex = 5;
			this._radEndRolling.Text = "Rolling Date";
			this._radEndRolling.CheckedChanged += new System.EventHandler(this.OnCheckedChangedEndDateRolling);
			// 
			// _radEndFixed
			// 
			this._radEndFixed.Location = new System.Drawing.Point(16, 16);
			this._radEndFixed.Name = "_radEndFixed";
			this._radEndFixed.Size = new System.Drawing.Size(84, 20);
			this._radEndFixed.TabIndex = 4;
			this._radEndFixed.Text = "Fixed Date";
			this._radEndFixed.CheckedChanged += new System.EventHandler(this.OnCheckedChangedEndDateFixed);
			// 
			// _panSubTotal
			// 
			this._panSubTotal.Controls.Add(this._cmbSubTotalType);
			this._panSubTotal.Controls.Add(this._nudSubTotalNumBack);
			this._panSubTotal.Controls.Add(this._lblSubTotal);
			this._panSubTotal.Location = new System.Drawing.Point(4, 248);
			this._panSubTotal.Name = "_panSubTotal";
			this._panSubTotal.Size = new System.Drawing.Size(244, 28);
			this._panSubTotal.TabIndex = 15;
			// 
			// _cmbSubTotalType
			// 
			this._cmbSubTotalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbSubTotalType.Location = new System.Drawing.Point(140, 4);
			this._cmbSubTotalType.Name = "_cmbSubTotalType";
			this._cmbSubTotalType.Size = new System.Drawing.Size(100, 21);
			this._cmbSubTotalType.TabIndex = 12;
			this._cmbSubTotalType.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedSubTotalType);
			// 
			// _nudSubTotalNumBack
			// 
			this._nudSubTotalNumBack.Location = new System.Drawing.Point(88, 4);
			this._nudSubTotalNumBack.Minimum = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
			this._nudSubTotalNumBack.Name = "_nudSubTotalNumBack";
			this._nudSubTotalNumBack.ReadOnly = true;
			this._nudSubTotalNumBack.Size = new System.Drawing.Size(52, 20);
			this._nudSubTotalNumBack.TabIndex = 14;
			this._nudSubTotalNumBack.Value = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 0});
			this._nudSubTotalNumBack.ValueChanged += new System.EventHandler(this.OnValueChangedSubTotalNumBack);
			// 
			// _lblSubTotal
			// 
			this._lblSubTotal.Location = new System.Drawing.Point(4, 4);
			this._lblSubTotal.Name = "_lblSubTotal";
			this._lblSubTotal.Size = new System.Drawing.Size(80, 20);
			this._lblSubTotal.TabIndex = 13;
			this._lblSubTotal.Text = "Sub-total every";
			this._lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _lblInvalidDateRange
			// 
			this._lblInvalidDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblInvalidDateRange.ForeColor = System.Drawing.Color.Red;
			this._lblInvalidDateRange.Location = new System.Drawing.Point(12, 14);
			this._lblInvalidDateRange.Name = "_lblInvalidDateRange";
			this._lblInvalidDateRange.Size = new System.Drawing.Size(228, 12);
			this._lblInvalidDateRange.TabIndex = 0;
			this._lblInvalidDateRange.Text = "Invalid date range selected!";
			this._lblInvalidDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblInvalidDateRange.Visible = false;
			// 
			// _panGraphType
			// 
			this._panGraphType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._panGraphType.Controls.Add(this._pbLineGraph);
			this._panGraphType.Controls.Add(this._pbBarGraph);
			this._panGraphType.Controls.Add(this._radLineGraph);
			this._panGraphType.Controls.Add(this._radBarGraph);
			this._panGraphType.Location = new System.Drawing.Point(8, 320);
			this._panGraphType.Name = "_panGraphType";
			this._panGraphType.Size = new System.Drawing.Size(452, 32);
			this._panGraphType.TabIndex = 16;
			this._panGraphType.Visible = false;
			// 
			// _pbLineGraph
			// 
			this._pbLineGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._pbLineGraph.Image = ((System.Drawing.Image)(resources.GetObject("_pbLineGraph.Image")));
			this._pbLineGraph.Location = new System.Drawing.Point(334, 2);
			this._pbLineGraph.Name = "_pbLineGraph";
			this._pbLineGraph.Size = new System.Drawing.Size(96, 28);
			this._pbLineGraph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._pbLineGraph.TabIndex = 19;
			this._pbLineGraph.TabStop = false;
			// 
			// _pbBarGraph
			// 
			this._pbBarGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._pbBarGraph.Image = ((System.Drawing.Image)(resources.GetObject("_pbBarGraph.Image")));
			this._pbBarGraph.Location = new System.Drawing.Point(100, 2);
			this._pbBarGraph.Name = "_pbBarGraph";
			this._pbBarGraph.Size = new System.Drawing.Size(96, 28);
			this._pbBarGraph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._pbBarGraph.TabIndex = 18;
			this._pbBarGraph.TabStop = false;
			// 
			// _radLineGraph
			// 
			this._radLineGraph.Location = new System.Drawing.Point(244, 8);
			this._radLineGraph.Name = "_radLineGraph";
			this._radLineGraph.Size = new System.Drawing.Size(84, 16);
			this._radLineGraph.TabIndex = 6;
			this._radLineGraph.Text = "Line Graph";
			this._radLineGraph.CheckedChanged += new System.EventHandler(this.OnCheckedChangedLineGraph);
			// 
			// _radBarGraph
			// 
			this._radBarGraph.Location = new System.Drawing.Point(14, 8);
			this._radBarGraph.Name = "_radBarGraph";
			this._radBarGraph.Size = new System.Drawing.Size(84, 16);
			this._radBarGraph.TabIndex = 5;
			this._radBarGraph.Text = "Bar Graph";
			this._radBarGraph.CheckedChanged += new System.EventHandler(this.OnCheckedChangedBarGraph);
			// 
			// _lblNoReportSelected
			// 
			this._lblNoReportSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._lblNoReportSelected.Location = new System.Drawing.Point(84, 16);
			this._lblNoReportSelected.Name = "_lblNoReportSelected";
			this._lblNoReportSelected.Size = new System.Drawing.Size(296, 32);
			this._lblNoReportSelected.TabIndex = 4;
			this._lblNoReportSelected.Text = "You must first select a valid report or graph.";
			this._lblNoReportSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblNoReportSelected.Visible = false;
			// 
			// ReportGraphDates
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(464, 354);
			this.ControlBox = false;
			this.Controls.Add(this._lblNoReportSelected);
			this.Controls.Add(this._grpBasic);
			this.Controls.Add(this._grpDateType);
			this.Controls.Add(this._grpAdvanced);
			this.Controls.Add(this._panGraphType);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportGraphDates";
			this.ShowInTaskbar = false;
			this.Text = "Dates";
			this.Leave += new System.EventHandler(this.OnLeave);
			this._grpDateType.ResumeLayout(false);
			this._grpAdvanced.ResumeLayout(false);
			this._grpBegDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._nudBegNumBack)).EndInit();
			this._grpEndDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._nudEndNumBack)).EndInit();
			this._panSubTotal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._nudSubTotalNumBack)).EndInit();
			this._panGraphType.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting this is the entry point that loads a spec into the form. A null value clears the
		/// checked-range list and shows only the "no report" label.
		/// </summary>
		public ReportGraphSpecData ReportGraphSpecData
		{
			get { return _specData; }
			set
			{
				_specData = value;
				if (_specData != null)
					_alBasicDates = _specData.BasicDatesCollection;
				else
					_alBasicDates.Clear();
				// The date-type radios and basic grid appear only when basic mode is on and a spec
				// exists. The advanced group needs only a spec.
				_grpDateType.Visible = _bBasicDates ? _specData != null : false;
				_grpAdvanced.Visible = _specData != null;
				_grpBasic.Visible = _bBasicDates ? _specData != null : false;
				_lblNoReportSelected.Visible = _specData == null;
				// FillData does nothing for a null spec, so the controls keep their previous
				// values while hidden.
				FillData();
			}
		}

		/// <summary>
		/// Shows or hides the basic grid and date-type radios, then moves the advanced group and
		/// resizes the form to fit.
		/// </summary>
		public bool BasicDates
		{
			get { return _bBasicDates; }
			set
			{
				// Acting only on a real change stops repeated sets from shifting the layout more
				// than once.
				if (value != _bBasicDates)
				{
					_bBasicDates = value;
					if (_bBasicDates)
					{
						_grpBasic.Visible = true;
						_grpDateType.Visible = true;
						// With the designer sizes, the advanced group moves from Top 4 back to 40.
						// Width grows by the basic group's 196 and Height by the date-type group's
						// 36.
						_grpAdvanced.Location = new Point(_grpAdvanced.Left, _grpAdvanced.Top + _grpDateType.Height);
						this.Width += _grpBasic.Width;
						this.Height += _grpDateType.Height;
					}
					else
					{
						_grpBasic.Visible = false;
						_grpDateType.Visible = false;
						// Reverse of the branch above: Top 40 becomes 4, and the form loses 196 in
						// width and 36 in height.
						_grpAdvanced.Location = new Point(_grpAdvanced.Left, _grpAdvanced.Top - _grpDateType.Height);
						this.Width -= _grpBasic.Width;
						this.Height -= _grpDateType.Height;
					}
				}
			}
		}

		/// <summary>
		/// Copies the current spec into every control. Called from the ReportGraphSpecData setter.
		/// </summary>
		[EZMethodInfo("Refreshing information on date selection screen")]
		private void FillData()
		{
			try
			{
				if (_specData != null)
				{
					// Must be set before any control is touched, because each assignment below
					// raises events that the handlers check against this flag.
					_bFillData = true;
					ReportGraphDateType drt = _specData.DateRangesType;
					// Only the two listed date-range types change the radios. Any other value
					// leaves them as they were.
					switch (drt)
					{
						case ReportGraphDateType.BasicDates:
							_radBasic.Checked = true;
							_radBasic.Font = _fBold;
							_radAdvanced.Checked = false;
							_radAdvanced.Font = _fNormal;
							break;
						case ReportGraphDateType.Advanced:
							_radAdvanced.Checked = true;
							_radAdvanced.Font = _fBold;
							_radBasic.Checked = false;
							_radBasic.Font = _fNormal;
							break;
					}
					// Only the section matching the checked mode is editable.
					_grpBasic.Enabled = _radBasic.Checked;
					_grpAdvanced.Enabled = _radAdvanced.Checked;
					// A row is checked when its Tag enum is present in the shared list.
					foreach (GridViewItem gvi in _gridBasicDates.Items)
						gvi.IsChecked = _alBasicDates.IndexOf(gvi.Tag) >= 0;
					SetupAdvancedDates();
					// Bar maps to SingleObservation and line to MultiObservation. Any other
					// AdvancedDateType leaves both radios unchecked.
					if (_specData.Type == ReportGraphTypes.Graph)
					{
						_panGraphType.Visible = true;
						_radBarGraph.Checked = _specData.AdvancedDateType == ReportGraphDateAdvancedType.SingleObservation;
						_radLineGraph.Checked = _specData.AdvancedDateType == ReportGraphDateAdvancedType.MultiObservation;
					}
					else
						_panGraphType.Visible = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				// Cleared in finally so an exception cannot leave every handler permanently muted.
				_bFillData = false;
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Loads the beginning, ending and sub-total settings. It runs only inside FillData, so
		/// _bFillData is set and the handlers ignore these assignments.
		/// </summary>
		[EZMethodInfo("Setting rolling date")]
		private void SetupAdvancedDates()
		{
			try
			{
				//////////////////////////////////////////////
				// Advanced date refresh --> Beg. Date
				if (_specData.AdvancedDateBegin.DateType == DateType.Fixed)
				{
					// Fixed.
					_radBegFixed.Checked = true;
					_dtpBegFixed.Enabled = true;
					_cmbBegRolling.Enabled = false;
					_nudBegNumBack.Enabled = false;
					_lblBegRollingDate.Visible = false;
					_lblBegNumBack.Enabled = false;
					DateTime dtTime = _specData.AdvancedDateBegin.Date;
					// Dates before the picker's 1800-01-01 minimum are replaced by today, because
					// assigning an out-of-range Value to a DateTimePicker throws.
					if (dtTime < _dtpBegFixed.MinDate)
						dtTime = DateTime.Today;
					_dtpBegFixed.Value = dtTime.Date;
					// In fixed mode the hidden rolling controls are pre-set to Month. Switching to
					// rolling then starts from "# of months back:".
					foreach (ComboBoxItem cboi in _cmbBegRolling.Items)
					{
						if (cboi._tag != null && cboi._tag is DateType)
						{
							DateType dType = (DateType) cboi._tag;
							if (dType == DateType.Month)
							{
								// Set top level config to Months.
								_cmbBegRolling.SelectedItem = cboi;
								string strDateType = dType.ToString().ToLower();
								_lblBegNumBack.Text = string.Format("# of {0}s back:", strDateType);
								break;
							}
						}
					}
				}
				else
				{
					// Rolling.
					_radBegRolling.Checked = true;
					_cmbBegRolling.Enabled = true;
					_nudBegNumBack.Enabled = true;
					_lblBegRollingDate.Visible = true;
					_dtpBegFixed.Enabled = false;
					foreach (ComboBoxItem cboi in _cmbBegRolling.Items)
					{
						if (cboi._tag != null && cboi._tag is DateType)
						{
							DateType dType = (DateType) cboi._tag;
							// Selects the combo entry matching the stored rolling DateType. For
							// example, Quarter gives the label "# of quarters back:".
							if (dType == _specData.AdvancedDateBegin.DateType)
							{
								_cmbBegRolling.SelectedItem = cboi;
								// Day uses no count, so the spinner and its label are disabled and
								// the label falls back to the months wording.
								if (dType != DateType.Day)
								{
									string strDateType = dType.ToString().ToLower();
									_lblBegNumBack.Text = string.Format("# of {0}s back:", strDateType);
									_lblBegNumBack.Enabled = true;
									_nudBegNumBack.Enabled = true;
								}
								else
								{
									_lblBegNumBack.Text = string.Format("# of {0}s back:", DateType.Month.ToString().ToLower());
									_lblBegNumBack.Enabled = false;
									_nudBegNumBack.Enabled = false;
								}
								break;
							}
						}
					}
					// The begin and end spinners keep the default range of 0 to 100. A DateValue
					// outside that range makes this assignment throw, and the catch below skips
					// the rest of the refresh.
					_nudBegNumBack.Value = _specData.AdvancedDateBegin.DateValue;
					// Shows the date the spec computes for this rolling setting next to the radio.
					_lblBegRollingDate.Text = _specData.AdvancedDateBegin.Date.ToShortDateString();
				}
				//////////////////////////////////////////////
				// Advanced date refresh --> End Date
				if (_specData.AdvancedDateEnd.DateType == DateType.Fixed)
				{
					// Fixed.
					_radEndFixed.Checked = true;
					_dtpEndFixed.Enabled = true;
					_cmbEndRolling.Enabled = false;
					_nudEndNumBack.Enabled = false;
					_lblEndRollingDate.Visible = false;
					_lblEndNumBack.Enabled = false;
					DateTime dtTime = _specData.AdvancedDateEnd.Date;
					if (dtTime < _dtpEndFixed.MinDate)
						dtTime = DateTime.Today;
					_dtpEndFixed.Value = dtTime.Date;
					// For a fixed ending date the rolling combo is pre-set to Day, with the label
					// in months wording.
					foreach (ComboBoxItem cboi in _cmbEndRolling.Items)
					{
						if (cboi._tag != null && cboi._tag is DateType)
						{
							DateType dType = (DateType) cboi._tag;
							if (dType == DateType.Day)
							{
								_cmbEndRolling.SelectedItem = cboi;
								string strDateType = DateType.Month.ToString().ToLower();
								_lblEndNumBack.Text = string.Format("# of {0}s back:", strDateType);
								break;
							}
						}
					}
				}
				else
				{
					// Rolling.
					_radEndRolling.Checked = true;
					_cmbEndRolling.Enabled = true;
					_nudEndNumBack.Enabled = true;
					_lblEndRollingDate.Visible = true;
					_dtpEndFixed.Enabled = false;
					foreach (ComboBoxItem cboi in _cmbEndRolling.Items)
					{
						if (cboi._tag != null && cboi._tag is DateType)
						{
							DateType dType = (DateType) cboi._tag;
							if (dType == _specData.AdvancedDateEnd.DateType)
							{
								_cmbEndRolling.SelectedItem = cboi;
								if (dType != DateType.Day)
								{
									string strDateType = dType.ToString().ToLower();
									_lblEndNumBack.Text = string.Format("# of {0}s back:", strDateType);
									_lblEndNumBack.Enabled = true;
									_nudEndNumBack.Enabled = true;
								}
								else
								{
									_lblEndNumBack.Text = string.Format("# of {0}s back:", DateType.Month.ToString().ToLower());
									_lblEndNumBack.Enabled = false;
									_nudEndNumBack.Enabled = false;
								}
								break;
							}
						}
					}
					// Same 0 to 100 range rule as for the beginning spinner.
					_nudEndNumBack.Value = _specData.AdvancedDateEnd.DateValue;
					_lblEndRollingDate.Text = _specData.AdvancedDateEnd.Date.ToShortDateString();
				}
				//////////////////////////////////////////////
				// Advanced date refresh --> Sub-Total
				foreach (ComboBoxItem cboi in _cmbSubTotalType.Items)
				{
					if (cboi._tag != null && cboi._tag is DateType)
					{
						DateType dType = (DateType) cboi._tag;
						if (dType == _specData.AdvancedDateSummary.DateType)
						{
							_cmbSubTotalType.SelectedItem = cboi;
							break;
						}
					}
				}
				// The sub-total spinner's minimum is 1, so a stored value of 0 throws here.
				_nudSubTotalNumBack.Value = _specData.AdvancedDateSummary.DateValue;
				// Runs last so the warning reflects the values just loaded.
				VerifySelectedDateRange();
			}
			catch (Exception er)
			{
				// Errors are only queued here. FillData's finally block displays them.
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// Shows the red warning and icon when an advanced range is not strictly increasing. Basic
		/// mode never shows them.
		/// </summary>
		[EZMethodInfo("Verifying selected date range")]
		private void VerifySelectedDateRange()
		{
			try
			{
				// Checks the spec's resolved BeginningDate and EndingDate, not the raw controls.
				// Equal dates count as invalid.
				if (_specData.DateRangesType == ReportGraphDateType.Advanced)
				{
					// Validate date ranges.
					if (_specData.BeginningDate < _specData.EndingDate)
					{
						// Advanced date configuration valid.
						_pbWarningIcon.Visible = false;
						_lblInvalidDateRange.Visible = false;
					}
					else
					{
						// Advanced date configuration invalid.
						_pbWarningIcon.Visible = true;
						_lblInvalidDateRange.Visible = true;
					}
				}
				else
				{
					// Basic date configuration is always valid.
					_pbWarningIcon.Visible = false;
					_lblInvalidDateRange.Visible = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// CheckedChanged fires both on checking and on unchecking. Only the newly checked radio
		/// writes Fixed plus the picker's midnight Ticks into the beginning date.
		/// </summary>
		[EZMethodInfo("Selecting fixed beginning date")]
		private void OnCheckedChangedBegDateFixed(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
				{
					// The DateType and DateValue writes are bracketed by Updating = true/false, as
					// with every multi-field write in this form.
					_specData.Updating = true;
					_specData.AdvancedDateBegin.DateType = DateType.Fixed;
					_specData.AdvancedDateBegin.DateValue = _dtpBegFixed.Value.Date.Ticks;
					_specData.Updating = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Ending-date counterpart of OnCheckedChangedBegDateFixed.
		/// </summary>
		[EZMethodInfo("Selecting fixed ending date")]
		private void OnCheckedChangedEndDateFixed(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
				{
					_specData.Updating = true;
					_specData.AdvancedDateEnd.DateType = DateType.Fixed;
					_specData.AdvancedDateEnd.DateValue = _dtpEndFixed.Value.Date.Ticks;
					_specData.Updating = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Switching to rolling stores the current combo and spinner values through
		/// OnValueChangedBegDateRolling.
		/// </summary>
		[EZMethodInfo("Selecting rolling beginning date")]
		private void OnCheckedChangedBegDateRolling(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					OnValueChangedBegDateRolling(sender, e);
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Ending-date counterpart, routed through OnValueChangedEndDateRolling.
		/// </summary>
		[EZMethodInfo("Selecting rolling ending date")]
		private void OnCheckedChangedEndDateRolling(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					OnValueChangedEndDateRolling(sender, e);
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// On leaving the spinner, the typed value is pushed to the spec. The null sender is never
		/// read by the callee, and e.Cancel is never set, so focus always moves on.
		/// </summary>
		[EZMethodInfo("Validating beginning date")]
		private void OnValidatingBegDateRolling(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				OnValueChangedBegDateRolling(null, new System.EventArgs());
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Ending-date counterpart of OnValidatingBegDateRolling.
		/// </summary>
		[EZMethodInfo("Validating ending date")]
		private void OnValidatingEndDateRolling(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				OnValueChangedEndDateRolling(null, new System.EventArgs());
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Only the radio being checked switches the spec to basic dates. The unchecking event of
		/// the other radio is ignored.
		/// </summary>
		[EZMethodInfo("Selecting basic date ranges")]
		private void OnCheckChangedBasicDateRanges(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					_specData.DateRangesType = ReportGraphDateType.BasicDates;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Mirror of the basic handler, switching the spec to advanced dates.
		/// </summary>
		[EZMethodInfo("Selecting rolling date ranges")]
		private void OnCheckedChangedAdvancedDateRanges(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					_specData.DateRangesType = ReportGraphDateType.Advanced;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Bar graph means SingleObservation in the spec, matching the mapping used in FillData.
		/// </summary>
		[EZMethodInfo("Selecting bar graph")]
		private void OnCheckedChangedBarGraph(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					_specData.AdvancedDateType = ReportGraphDateAdvancedType.SingleObservation;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Line graph means MultiObservation in the spec.
		/// </summary>
		[EZMethodInfo("Selecting line graph")]
		private void OnCheckedChangedLineGraph(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				if (sender != null && sender is RadioButton && ((RadioButton) sender).Checked)
					_specData.AdvancedDateType = ReportGraphDateAdvancedType.MultiObservation;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Does no work of its own: leaving the form just displays any queued errors.
		/// </summary>
		[EZMethodInfo("Leaving date selection screen")]
		private void OnLeave(object sender, System.EventArgs e)
		{
			try
			{
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Unlike the radio handler, this writes Fixed and the new date whether or not the Fixed
		/// radio is checked.
		/// </summary>
		[EZMethodInfo("Changing beginning date")]
		private void OnValueChangedBegDateFixed(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				_specData.Updating = true;
				_specData.AdvancedDateBegin.DateType = DateType.Fixed;
				_specData.AdvancedDateBegin.DateValue = _dtpBegFixed.Value.Date.Ticks;
				_specData.Updating = false;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Ending-date counterpart of OnValueChangedBegDateFixed.
		/// </summary>
		[EZMethodInfo("Changing ending date")]
		private void OnValueChangedEndDateFixed(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				_specData.Updating = true;
				_specData.AdvancedDateEnd.DateType = DateType.Fixed;
				_specData.AdvancedDateEnd.DateValue = _dtpEndFixed.Value.Date.Ticks;
				_specData.Updating = false;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Shared path for the begin combo, spinner, radio and validation. It resolves the DateType
		/// from the selected item, defaulting to Month if none is selected, and pairs it with the
		/// spinner value.
		/// </summary>
		[EZMethodInfo("Changing beginning date")]
		private void OnValueChangedBegDateRolling(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				DateType dTypeBeg = DateType.Month;
				// Update the beginning roll date with the selected value.
				if (_cmbBegRolling.SelectedItem != null && _cmbBegRolling.SelectedItem is ComboBoxItem)
				{
					ComboBoxItem cboi = (ComboBoxItem) _cmbBegRolling.SelectedItem;
					if (cboi._tag != null && cboi._tag is DateType)
						dTypeBeg = (DateType) cboi._tag;
				}
				// Writes only on a difference, so the Validating call on each focus loss does not
				// touch an unchanged spec. Example: Quarter with a spinner value of 2 against a
				// stored Month and 2 writes Quarter and 2.
				if (_specData.AdvancedDateBegin.DateType != dTypeBeg || 
					_specData.AdvancedDateBegin.DateValue != _nudBegNumBack.Value)
				{
					_specData.Updating = true;
					_specData.AdvancedDateBegin.DateType = dTypeBeg;
					_specData.AdvancedDateBegin.DateValue = (int) _nudBegNumBack.Value;
					_specData.Updating = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Ending-date counterpart of OnValueChangedBegDateRolling, with the same Month default and
		/// the same change check.
		/// </summary>
		[EZMethodInfo("Changing ending date")]
		private void OnValueChangedEndDateRolling(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				DateType dTypeEnd = DateType.Month;
				// Update the ending roll date with the selected value.
				if (_cmbEndRolling.SelectedItem != null && _cmbEndRolling.SelectedItem is ComboBoxItem)
				{
					ComboBoxItem cboi = (ComboBoxItem) _cmbEndRolling.SelectedItem;
					if (cboi._tag != null && cboi._tag is DateType)
						dTypeEnd = (DateType) cboi._tag;
				}
				if (_specData.AdvancedDateEnd.DateType != dTypeEnd || 
					_specData.AdvancedDateEnd.DateValue != _nudEndNumBack.Value)
				{
					_specData.Updating = true;
					_specData.AdvancedDateEnd.DateType = dTypeEnd;
					_specData.AdvancedDateEnd.DateValue = (int) _nudEndNumBack.Value;
					_specData.Updating = false;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Picking a new period in the combo recomputes through the shared begin handler.
		/// </summary>
		[EZMethodInfo("Changing beginning date")]
		private void OnSelectedIndexChangedBegRollingDate(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				OnValueChangedBegDateRolling(sender, e);
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Same as OnSelectedIndexChangedBegRollingDate, for the ending date.
		/// </summary>
		[EZMethodInfo("Changing ending date")]
		private void OnSelectedIndexChangedEndRollingDate(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				OnValueChangedEndDateRolling(sender, e);
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Stores the sub-total type and count. Unlike the rolling handlers, it writes every time
		/// without comparing first. Month is used when nothing is selected.
		/// </summary>
		[EZMethodInfo("Changing sub-total")]
		private void OnValueChangedSubTotalNumBack(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				DateType dTypeSub = DateType.Month;
				// Update the sub-total with the selected value.
				if (_cmbSubTotalType.SelectedItem != null && _cmbSubTotalType.SelectedItem is ComboBoxItem)
				{
					ComboBoxItem cboi = (ComboBoxItem) _cmbSubTotalType.SelectedItem;
					if (cboi._tag != null && cboi._tag is DateType)
						dTypeSub = (DateType) cboi._tag;
				}
				_specData.Updating = true;
				_specData.AdvancedDateSummary.DateType = dTypeSub;
				_specData.AdvancedDateSummary.DateValue = (int) _nudSubTotalNumBack.Value;
				_specData.Updating = false;
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// A new sub-total period goes through the same write as a spinner change.
		/// </summary>
		[EZMethodInfo("Changing sub-total parameters")]
		private void OnSelectedIndexChangedSubTotalType(object sender, System.EventArgs e)
		{
			try
			{
				if (_bFillData)
					return;
				OnValueChangedSubTotalNumBack(sender, e);
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Adds or removes the row's enum according to the new check state, then hands the list
		/// back to the spec. This handler has no _bFillData guard.
		/// </summary>
		[EZMethodInfo("Changing basic date range selection")]
		private void OnAfterItemEditBasicDates(object sender, GridLabelEditEventArgs gle)
		{
			try
			{
				GridViewItem gvi = _gridBasicDates.Items[gle.Item];
				if (gvi.Tag != null && gvi.Tag is ReportGraphBasicDates)
				{
					ReportGraphBasicDates eEnum = (ReportGraphBasicDates) gvi.Tag;
					if (gle.CheckedValue)
					{
						// The Contains check keeps the list free of duplicates if the same row
						// reports checked twice.
						if (!_alBasicDates.Contains(eEnum))
							_alBasicDates.Add(eEnum);
					}
					else
						_alBasicDates.Remove(eEnum);
					// The list is already the spec's own instance, but it is also passed back
					// through the setter.
					_specData.BasicDatesCollection = _alBasicDates;
					gle.CancelEdit = true;
				}
			}
			catch (Exception er)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), er, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}
	}
}

namespace RENREVIO.Ctrls.PrintStuff
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Printing;

	public partial class PageSetupCustom : System.Windows.Forms.Form
	{
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PageSetupCustom));
			this._btnOK = new System.Windows.Forms.Button();
			this._btnCancel = new System.Windows.Forms.Button();
			this._tabCtrl = new System.Windows.Forms.TabControl();
			this._tabPage = new System.Windows.Forms.TabPage();
			this._cmbPrintQuality = new System.Windows.Forms.ComboBox();
			this._cmbPaperSize = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this._txtFirstPage = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this._btnPrntPreview = new System.Windows.Forms.Button();
			this._btnOptions = new System.Windows.Forms.Button();
			this._grpOrient = new System.Windows.Forms.GroupBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this._radPortrait = new System.Windows.Forms.RadioButton();
			this._radLandScape = new System.Windows.Forms.RadioButton();
			this._btnPrint = new System.Windows.Forms.Button();
			this._grpScaling = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this._numTall = new System.Windows.Forms.NumericUpDown();
			this._numWide = new System.Windows.Forms.NumericUpDown();
			this._numPercentNorm = new System.Windows.Forms.NumericUpDown();
			this._radFitTo = new System.Windows.Forms.RadioButton();
			this._radAdjustTo = new System.Windows.Forms.RadioButton();
			this._tabMargins = new System.Windows.Forms.TabPage();
			this._chkAltColText = new System.Windows.Forms.CheckBox();
			this._chkResizeCol = new System.Windows.Forms.CheckBox();
			this._chkAlt = new System.Windows.Forms.CheckBox();
			this._chkPrintNonVis = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this._numBottom = new System.Windows.Forms.NumericUpDown();
			this._numRight = new System.Windows.Forms.NumericUpDown();
			this._numTop = new System.Windows.Forms.NumericUpDown();
			this._numLeft = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this._picDown = new System.Windows.Forms.PictureBox();
			this._picOver = new System.Windows.Forms.PictureBox();
			this._radOver = new System.Windows.Forms.RadioButton();
			this._radDown = new System.Windows.Forms.RadioButton();
			this._chkRptColumns = new System.Windows.Forms.CheckBox();
			this._chkColHdings = new System.Windows.Forms.CheckBox();
			this._chkGridlines = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this._chkVert = new System.Windows.Forms.CheckBox();
			this._chkHorz = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._tabHdr = new System.Windows.Forms.TabPage();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this._btnCustHdr = new System.Windows.Forms.Button();
			this._btnCustFooter = new System.Windows.Forms.Button();
			this._cmbFooter = new System.Windows.Forms.ComboBox();
			this._cmbHeader = new System.Windows.Forms.ComboBox();
			this._txtFooter = new System.Windows.Forms.TextBox();
			this._txtHeader = new System.Windows.Forms.TextBox();
			this._tabCtrl.SuspendLayout();
			this._tabPage.SuspendLayout();
			this._grpOrient.SuspendLayout();
			this._grpScaling.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._numTall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numWide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numPercentNorm)).BeginInit();
			this._tabMargins.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._numBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numLeft)).BeginInit();
			this.groupBox3.SuspendLayout();
			this._tabHdr.SuspendLayout();
			this.SuspendLayout();
			// 
			// _btnOK
			// 
			this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._btnOK.Location = new System.Drawing.Point(360, 360);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(80, 23);
			this._btnOK.TabIndex = 0;
			this._btnOK.Text = "OK";
			// 
			// _btnCancel
			// 
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnCancel.Location = new System.Drawing.Point(456, 360);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(80, 23);
			this._btnCancel.TabIndex = 1;
			this._btnCancel.Text = "Cancel";
			// 
			// _tabCtrl
			// 
			this._tabCtrl.Controls.Add(this._tabPage);
			this._tabCtrl.Controls.Add(this._tabMargins);
			this._tabCtrl.Controls.Add(this._tabHdr);
			this._tabCtrl.Location = new System.Drawing.Point(8, 8);
			this._tabCtrl.Name = "_tabCtrl";
			this._tabCtrl.SelectedIndex = 0;
			this._tabCtrl.Size = new System.Drawing.Size(528, 344);
			this._tabCtrl.TabIndex = 2;
			this._tabCtrl.SelectedIndexChanged += new System.EventHandler(this._tabCtrl_SelectedIndexChanged);
			// 
			// _tabPage
			// 
			this._tabPage.Controls.Add(this._cmbPrintQuality);
			this._tabPage.Controls.Add(this._cmbPaperSize);
			this._tabPage.Controls.Add(this.label6);
			this._tabPage.Controls.Add(this.label5);
			this._tabPage.Controls.Add(this._txtFirstPage);
			this._tabPage.Controls.Add(this.label4);
			this._tabPage.Controls.Add(this._btnPrntPreview);
			this._tabPage.Controls.Add(this._btnOptions);
			this._tabPage.Controls.Add(this._grpOrient);
			this._tabPage.Controls.Add(this._btnPrint);
			this._tabPage.Controls.Add(this._grpScaling);
			this._tabPage.Location = new System.Drawing.Point(4, 22);
			this._tabPage.Name = "_tabPage";
			this._tabPage.Size = new System.Drawing.Size(520, 318);
			this._tabPage.TabIndex = 0;
			this._tabPage.Text = "Page";
			// 
			// _cmbPrintQuality
			// 
			this._cmbPrintQuality.Location = new System.Drawing.Point(72, 240);
			this._cmbPrintQuality.Name = "_cmbPrintQuality";
			this._cmbPrintQuality.Size = new System.Drawing.Size(288, 21);
			this._cmbPrintQuality.TabIndex = 14;
			this._cmbPrintQuality.SelectedIndexChanged += new System.EventHandler(this._cmbPrintQuality_SelectedIndexChanged);
			// 
			// _cmbPaperSize
			// 
			this._cmbPaperSize.Location = new System.Drawing.Point(72, 208);
			this._cmbPaperSize.Name = "_cmbPaperSize";
			this._cmbPaperSize.Size = new System.Drawing.Size(288, 21);
			this._cmbPaperSize.TabIndex = 13;
			this._cmbPaperSize.SelectedIndexChanged += new System.EventHandler(this._cmbPaperSize_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 240);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 12;
			this.label6.Text = "Print &quality:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 208);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 11;
			this.label5.Text = "Paper Si&ze:";
			// 
			// _txtFirstPage
			// 
			this._txtFirstPage.Location = new System.Drawing.Point(112, 280);
			this._txtFirstPage.Name = "_txtFirstPage";
			this._txtFirstPage.Size = new System.Drawing.Size(64, 20);
			this._txtFirstPage.TabIndex = 10;
			this._txtFirstPage.Text = "Auto";
			this._txtFirstPage.Validating += new System.ComponentModel.CancelEventHandler(this._txtFirstPage_Validating);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 280);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 9;
			this.label4.Text = "Fi&rst page number:";
			// 
			// _btnPrntPreview
			// 
			this._btnPrntPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this._btnPrntPreview.Location = new System.Drawing.Point(376, 48);
			this._btnPrntPreview.Name = "_btnPrntPreview";
			this._btnPrntPreview.Size = new System.Drawing.Size(128, 23);
			this._btnPrntPreview.TabIndex = 5;
			this._btnPrntPreview.Text = "Print Previe&w...";
			this._btnPrntPreview.Click += new System.EventHandler(this._btnPrntPreview_Click);
			// 
			// _btnOptions
			// 
			this._btnOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this._btnOptions.Location = new System.Drawing.Point(376, 80);
			this._btnOptions.Name = "_btnOptions";
			this._btnOptions.Size = new System.Drawing.Size(128, 23);
			this._btnOptions.TabIndex = 4;
			this._btnOptions.Text = "&Options...";
			this._btnOptions.Visible = false;
			this._btnOptions.Click += new System.EventHandler(this._btnOptions_Click);
			// 
			// _grpOrient
			// 
			this._grpOrient.Controls.Add(this.pictureBox2);
			this._grpOrient.Controls.Add(this.pictureBox1);
			this._grpOrient.Controls.Add(this._radPortrait);
			this._grpOrient.Controls.Add(this._radLandScape);
			this._grpOrient.Location = new System.Drawing.Point(8, 16);
			this._grpOrient.Name = "_grpOrient";
			this._grpOrient.Size = new System.Drawing.Size(352, 88);
			this._grpOrient.TabIndex = 0;
			this._grpOrient.TabStop = false;
			this._grpOrient.Text = "Orientation";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(48, 32);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(176, 32);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 32);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// _radPortrait
			// 
			this._radPortrait.Location = new System.Drawing.Point(96, 40);
			this._radPortrait.Name = "_radPortrait";
			this._radPortrait.Size = new System.Drawing.Size(64, 16);
			this._radPortrait.TabIndex = 1;
			this._radPortrait.Text = "Por&trait";
			this._radPortrait.CheckedChanged += new System.EventHandler(this.OrientationChanging);
			// 
			// _radLandScape
			// 
			this._radLandScape.Location = new System.Drawing.Point(224, 40);
			this._radLandScape.Name = "_radLandScape";
			this._radLandScape.Size = new System.Drawing.Size(80, 16);
			this._radLandScape.TabIndex = 0;
			this._radLandScape.Text = "&Landscape";
			this._radLandScape.CheckedChanged += new System.EventHandler(this.OrientationChanging);
			// 
			// _btnPrint
			// 
			this._btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this._btnPrint.Location = new System.Drawing.Point(376, 16);
			this._btnPrint.Name = "_btnPrint";
			this._btnPrint.Size = new System.Drawing.Size(128, 23);
			this._btnPrint.TabIndex = 3;
			this._btnPrint.Text = "&Print...";
			this._btnPrint.Click += new System.EventHandler(this._btnPrint_Click);
			// 
			// _grpScaling
			// 
			this._grpScaling.Controls.Add(this.label3);
			this._grpScaling.Controls.Add(this.label2);
			this._grpScaling.Controls.Add(this.label1);
			this._grpScaling.Controls.Add(this._numTall);
			this._grpScaling.Controls.Add(this._numWide);
			this._grpScaling.Controls.Add(this._numPercentNorm);
			this._grpScaling.Controls.Add(this._radFitTo);
			this._grpScaling.Controls.Add(this._radAdjustTo);
			this._grpScaling.Location = new System.Drawing.Point(8, 112);
			this._grpScaling.Name = "_grpScaling";
			this._grpScaling.Size = new System.Drawing.Size(352, 88);
			this._grpScaling.TabIndex = 1;
			this._grpScaling.TabStop = false;
			this._grpScaling.Text = "Scaling";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(288, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "tall";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(144, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "page(s) wide by";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(144, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "% normal size";
			// 
			// _numTall
			// 
			this._numTall.Location = new System.Drawing.Point(232, 56);
			this._numTall.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numTall.Name = "_numTall";
			this._numTall.Size = new System.Drawing.Size(48, 20);
			this._numTall.TabIndex = 6;
			this._numTall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numTall.ValueChanged += new System.EventHandler(this._numTall_ValueChanged);
			// 
			// _numWide
			// 
			this._numWide.Location = new System.Drawing.Point(88, 56);
			this._numWide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numWide.Name = "_numWide";
			this._numWide.Size = new System.Drawing.Size(48, 20);
			this._numWide.TabIndex = 5;
			this._numWide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numWide.ValueChanged += new System.EventHandler(this._numTall_ValueChanged);
			// 
			// _numPercentNorm
			// 
			this._numPercentNorm.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this._numPercentNorm.Location = new System.Drawing.Point(88, 24);
			this._numPercentNorm.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this._numPercentNorm.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this._numPercentNorm.Name = "_numPercentNorm";
			this._numPercentNorm.Size = new System.Drawing.Size(48, 20);
			this._numPercentNorm.TabIndex = 4;
			this._numPercentNorm.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this._numPercentNorm.ValueChanged += new System.EventHandler(this._numPercentNorm_ValueChanged);
			// 
			// _radFitTo
			// 
			this._radFitTo.Location = new System.Drawing.Point(16, 56);
			this._radFitTo.Name = "_radFitTo";
			this._radFitTo.Size = new System.Drawing.Size(64, 16);
			this._radFitTo.TabIndex = 3;
			this._radFitTo.Text = "&Fit to:";
			this._radFitTo.CheckedChanged += new System.EventHandler(this.ScalingChanging);
			// 
			// _radAdjustTo
			// 
			this._radAdjustTo.Location = new System.Drawing.Point(16, 24);
			this._radAdjustTo.Name = "_radAdjustTo";
			this._radAdjustTo.Size = new System.Drawing.Size(80, 16);
			this._radAdjustTo.TabIndex = 2;
			this._radAdjustTo.Text = "&Adjust to:";
			this._radAdjustTo.CheckedChanged += new System.EventHandler(this.ScalingChanging);
			// 
			// _tabMargins
			// 
			this._tabMargins.Controls.Add(this._chkAltColText);
			this._tabMargins.Controls.Add(this._chkResizeCol);
			this._tabMargins.Controls.Add(this._chkAlt);
			this._tabMargins.Controls.Add(this._chkPrintNonVis);
			this._tabMargins.Controls.Add(this.groupBox4);
			this._tabMargins.Controls.Add(this.groupBox3);
			this._tabMargins.Controls.Add(this._chkRptColumns);
			this._tabMargins.Controls.Add(this._chkColHdings);
			this._tabMargins.Controls.Add(this._chkGridlines);
			this._tabMargins.Controls.Add(this.groupBox2);
			this._tabMargins.Controls.Add(this.label12);
			this._tabMargins.Controls.Add(this.label11);
			this._tabMargins.Controls.Add(this._chkVert);
			this._tabMargins.Controls.Add(this._chkHorz);
			this._tabMargins.Controls.Add(this.groupBox1);
			this._tabMargins.Location = new System.Drawing.Point(4, 22);
			this._tabMargins.Name = "_tabMargins";
			this._tabMargins.Size = new System.Drawing.Size(520, 318);
			this._tabMargins.TabIndex = 1;
			this._tabMargins.Text = "Margins/Sheet";
			// 
			// _chkAltColText
			// 
			this._chkAltColText.Location = new System.Drawing.Point(344, 272);
			this._chkAltColText.Name = "_chkAltColText";
			this._chkAltColText.Size = new System.Drawing.Size(168, 24);
			this._chkAltColText.TabIndex = 27;
			this._chkAltColText.Text = "Use Alternate Column Text";
			this._chkAltColText.Visible = false;
			// 
			// _chkResizeCol
			// 
			this._chkResizeCol.Location = new System.Drawing.Point(160, 176);
			this._chkResizeCol.Name = "_chkResizeCol";
			this._chkResizeCol.Size = new System.Drawing.Size(152, 24);
			this._chkResizeCol.TabIndex = 26;
			this._chkResizeCol.Text = "Resize Columns to Data";
			this._chkResizeCol.CheckedChanged += new System.EventHandler(this._chkResizeCol_CheckedChanged);
			// 
			// _chkAlt
			// 
			this._chkAlt.Location = new System.Drawing.Point(32, 176);
			this._chkAlt.Name = "_chkAlt";
			this._chkAlt.Size = new System.Drawing.Size(136, 24);
			this._chkAlt.TabIndex = 25;
			this._chkAlt.Text = "Print Alternating Lines";
			this._chkAlt.CheckedChanged += new System.EventHandler(this._chkAlt_CheckedChanged);
			// 
			// _chkPrintNonVis
			// 
			this._chkPrintNonVis.Location = new System.Drawing.Point(160, 152);
			this._chkPrintNonVis.Name = "_chkPrintNonVis";
			this._chkPrintNonVis.Size = new System.Drawing.Size(160, 24);
			this._chkPrintNonVis.TabIndex = 24;
			this._chkPrintNonVis.Text = "Print Non-Visible Columns";
			this._chkPrintNonVis.CheckedChanged += new System.EventHandler(this._chkPrintNonVis_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this._numBottom);
			this.groupBox4.Controls.Add(this._numRight);
			this.groupBox4.Controls.Add(this._numTop);
			this.groupBox4.Controls.Add(this._numLeft);
			this.groupBox4.Location = new System.Drawing.Point(8, 8);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(344, 96);
			this.groupBox4.TabIndex = 23;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Margins in Inches";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 23);
			this.label10.TabIndex = 7;
			this.label10.Text = "&Top";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(128, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "&Right";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(120, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 16);
			this.label8.TabIndex = 5;
			this.label8.Text = "&Bottom";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "&Left";
			// 
			// _numBottom
			// 
			this._numBottom.DecimalPlaces = 2;
			this._numBottom.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this._numBottom.Location = new System.Drawing.Point(176, 64);
			this._numBottom.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this._numBottom.Name = "_numBottom";
			this._numBottom.Size = new System.Drawing.Size(56, 20);
			this._numBottom.TabIndex = 11;
			this._numBottom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numBottom.ValueChanged += new System.EventHandler(this.MarginsChanged);
			this._numBottom.Leave += new System.EventHandler(this.MarginsLeave);
			// 
			// _numRight
			// 
			this._numRight.DecimalPlaces = 2;
			this._numRight.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this._numRight.Location = new System.Drawing.Point(176, 24);
			this._numRight.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this._numRight.Name = "_numRight";
			this._numRight.Size = new System.Drawing.Size(56, 20);
			this._numRight.TabIndex = 10;
			this._numRight.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
			this._numRight.ValueChanged += new System.EventHandler(this.MarginsChanged);
			this._numRight.Leave += new System.EventHandler(this.MarginsLeave);
			// 
			// _numTop
			// 
			this._numTop.DecimalPlaces = 2;
			this._numTop.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this._numTop.Location = new System.Drawing.Point(48, 64);
			this._numTop.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this._numTop.Name = "_numTop";
			this._numTop.Size = new System.Drawing.Size(56, 20);
			this._numTop.TabIndex = 9;
			this._numTop.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
			this._numTop.ValueChanged += new System.EventHandler(this.MarginsChanged);
			this._numTop.Leave += new System.EventHandler(this.MarginsLeave);
			// 
			// _numLeft
			// 
			this._numLeft.DecimalPlaces = 2;
			this._numLeft.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this._numLeft.Location = new System.Drawing.Point(48, 24);
			this._numLeft.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this._numLeft.Name = "_numLeft";
			this._numLeft.Size = new System.Drawing.Size(56, 20);
			this._numLeft.TabIndex = 8;
			this._numLeft.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numLeft.ValueChanged += new System.EventHandler(this.MarginsChanged);
			this._numLeft.Leave += new System.EventHandler(this.MarginsLeave);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this._picDown);
			this.groupBox3.Controls.Add(this._picOver);
			this.groupBox3.Controls.Add(this._radOver);
			this.groupBox3.Controls.Add(this._radDown);
			this.groupBox3.Location = new System.Drawing.Point(8, 200);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(344, 72);
			this.groupBox3.TabIndex = 22;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Page Order";
			this.groupBox3.Visible = false;
			// 
			// _picDown
			// 
			this._picDown.Image = ((System.Drawing.Image)(resources.GetObject("_picDown.Image")));
			this._picDown.Location = new System.Drawing.Point(176, 16);
			this._picDown.Name = "_picDown";
			this._picDown.Size = new System.Drawing.Size(72, 48);
			this._picDown.TabIndex = 4;
			this._picDown.TabStop = false;
			// 
			// _picOver
			// 
			this._picOver.Image = ((System.Drawing.Image)(resources.GetObject("_picOver.Image")));
			this._picOver.Location = new System.Drawing.Point(176, 16);
			this._picOver.Name = "_picOver";
			this._picOver.Size = new System.Drawing.Size(72, 48);
			this._picOver.TabIndex = 3;
			this._picOver.TabStop = false;
			// 
			// _radOver
			// 
			this._radOver.Location = new System.Drawing.Point(16, 48);
			this._radOver.Name = "_radOver";
			this._radOver.Size = new System.Drawing.Size(112, 16);
			this._radOver.TabIndex = 1;
			this._radOver.Text = "O&ver, then down";
			this._radOver.CheckedChanged += new System.EventHandler(this.CheckPageOrder);
			// 
			// _radDown
			// 
			this._radDown.Checked = true;
			this._radDown.Location = new System.Drawing.Point(16, 24);
			this._radDown.Name = "_radDown";
			this._radDown.Size = new System.Drawing.Size(112, 16);
			this._radDown.TabIndex = 0;
			this._radDown.TabStop = true;
			this._radDown.Text = "&Down, then over";
			this._radDown.CheckedChanged += new System.EventHandler(this.CheckPageOrder);
			// 
			// _chkRptColumns
			// 
			this._chkRptColumns.Location = new System.Drawing.Point(160, 128);
			this._chkRptColumns.Name = "_chkRptColumns";
			this._chkRptColumns.Size = new System.Drawing.Size(152, 24);
			this._chkRptColumns.TabIndex = 21;
			this._chkRptColumns.Text = "Re&peat locked columns";
			this._chkRptColumns.CheckedChanged += new System.EventHandler(this._chkRptColumns_CheckedChanged);
			// 
			// _chkColHdings
			// 
			this._chkColHdings.Location = new System.Drawing.Point(32, 152);
			this._chkColHdings.Name = "_chkColHdings";
			this._chkColHdings.Size = new System.Drawing.Size(120, 24);
			this._chkColHdings.TabIndex = 20;
			this._chkColHdings.Text = "Co&lumn headings";
			this._chkColHdings.CheckedChanged += new System.EventHandler(this._chkColHdings_CheckedChanged);
			// 
			// _chkGridlines
			// 
			this._chkGridlines.Location = new System.Drawing.Point(32, 128);
			this._chkGridlines.Name = "_chkGridlines";
			this._chkGridlines.Size = new System.Drawing.Size(80, 24);
			this._chkGridlines.TabIndex = 19;
			this._chkGridlines.Text = "&Gridlines";
			this._chkGridlines.CheckedChanged += new System.EventHandler(this._chkGridlines_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(48, 112);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 8);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(9, 111);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(32, 16);
			this.label12.TabIndex = 17;
			this.label12.Text = "Print";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 280);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 16);
			this.label11.TabIndex = 16;
			this.label11.Text = "Center on page";
			// 
			// _chkVert
			// 
			this._chkVert.Location = new System.Drawing.Point(168, 288);
			this._chkVert.Name = "_chkVert";
			this._chkVert.TabIndex = 15;
			this._chkVert.Text = "&Vertically";
			// 
			// _chkHorz
			// 
			this._chkHorz.Location = new System.Drawing.Point(32, 288);
			this._chkHorz.Name = "_chkHorz";
			this._chkHorz.TabIndex = 14;
			this._chkHorz.Text = "Hori&zontally";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(88, 280);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 8);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			// 
			// _tabHdr
			// 
			this._tabHdr.Controls.Add(this.label14);
			this._tabHdr.Controls.Add(this.label13);
			this._tabHdr.Controls.Add(this._btnCustHdr);
			this._tabHdr.Controls.Add(this._btnCustFooter);
			this._tabHdr.Controls.Add(this._cmbFooter);
			this._tabHdr.Controls.Add(this._cmbHeader);
			this._tabHdr.Controls.Add(this._txtFooter);
			this._tabHdr.Controls.Add(this._txtHeader);
			this._tabHdr.Location = new System.Drawing.Point(4, 22);
			this._tabHdr.Name = "_tabHdr";
			this._tabHdr.Size = new System.Drawing.Size(520, 318);
			this._tabHdr.TabIndex = 2;
			this._tabHdr.Text = "Header/Footer";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(16, 184);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 16);
			this.label14.TabIndex = 7;
			this.label14.Text = "Footer:";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(16, 104);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 6;
			this.label13.Text = "Header:";
			// 
			// _btnCustHdr
			// 
			this._btnCustHdr.Location = new System.Drawing.Point(16, 152);
			this._btnCustHdr.Name = "_btnCustHdr";
			this._btnCustHdr.Size = new System.Drawing.Size(168, 23);
			this._btnCustHdr.TabIndex = 5;
			this._btnCustHdr.Text = "&Custom Header . . .";
			this._btnCustHdr.Click += new System.EventHandler(this.AddHeaderFooter);
			// 
			// _btnCustFooter
			// 
			this._btnCustFooter.Location = new System.Drawing.Point(200, 152);
			this._btnCustFooter.Name = "_btnCustFooter";
			this._btnCustFooter.Size = new System.Drawing.Size(160, 23);
			this._btnCustFooter.TabIndex = 4;
			this._btnCustFooter.Text = "C&ustom Footer. . .";
			this._btnCustFooter.Click += new System.EventHandler(this.AddHeaderFooter);
			// 
			// _cmbFooter
			// 
			this._cmbFooter.Location = new System.Drawing.Point(16, 200);
			this._cmbFooter.Name = "_cmbFooter";
			this._cmbFooter.Size = new System.Drawing.Size(344, 21);
			this._cmbFooter.TabIndex = 3;
			this._cmbFooter.SelectedIndexChanged += new System.EventHandler(this.SelectionChanging);
			// 
			// _cmbHeader
			// 
			this._cmbHeader.Location = new System.Drawing.Point(16, 120);
			this._cmbHeader.Name = "_cmbHeader";
			this._cmbHeader.Size = new System.Drawing.Size(344, 21);
			this._cmbHeader.TabIndex = 2;
			this._cmbHeader.SelectedIndexChanged += new System.EventHandler(this.SelectionChanging);
			// 
			// _txtFooter
			// 
			this._txtFooter.Location = new System.Drawing.Point(16, 232);
			this._txtFooter.Multiline = true;
			this._txtFooter.Name = "_txtFooter";
			this._txtFooter.ReadOnly = true;
			this._txtFooter.Size = new System.Drawing.Size(344, 80);
			this._txtFooter.TabIndex = 1;
			this._txtFooter.Text = "";
			// 
			// _txtHeader
			// 
			this._txtHeader.Location = new System.Drawing.Point(16, 16);
			this._txtHeader.Multiline = true;
			this._txtHeader.Name = "_txtHeader";
			this._txtHeader.ReadOnly = true;
			this._txtHeader.Size = new System.Drawing.Size(344, 80);
			this._txtHeader.TabIndex = 0;
			this._txtHeader.Text = "";
			// 
			// PageSetupCustom
			// 
			this.AcceptButton = this._btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(546, 392);
			this.Controls.Add(this._tabCtrl);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PageSetupCustom";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Page Setup";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PageSetupCustom_Closing);
			this.Load += new System.EventHandler(this.PageSetupCustom_Load);
			this._tabCtrl.ResumeLayout(false);
			this._tabPage.ResumeLayout(false);
			this._grpOrient.ResumeLayout(false);
			this._grpScaling.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._numTall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numWide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numPercentNorm)).EndInit();
			this._tabMargins.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._numBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numLeft)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this._tabHdr.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * A settings control that loads lists of drop-down codes and macro rows from a DB4 database into
 * editable grids, and writes them back when the user applies. PDA2Mac_Load finds the database
 * folder through an INI file, opens or creates the database and rebuilds it with ReloadDb if its
 * key structure is rejected. It then reads every record and uses each record's iRpt value to pick
 * the grid it fills. Apply reopens the same _db instance and stores each grid under iRpt = Type *
 * 10 + SubType, the same values the loader reads. The user and report grids are filled through
 * separate connections, and the shared mouse and key handlers keep a blank row ready for typing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Common;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using RENREVIO.Common.Database;
using LANNOLOR.DB4CLR;
using DPWLTDLib;

namespace RENREVIO.Pda2Mac
{
	/// <summary>
	/// A UserControl with a tab per data-entry area and OK/Cancel/Apply buttons; OK and Cancel end
	/// the whole application through Application.Exit.
	/// </summary>
	public class PDA2Mac : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TabControl _tabCtrl;
		private System.Windows.Forms.TabPage _tpVetChk;
		private System.Windows.Forms.TabPage _tpDry;
		private System.Windows.Forms.TabPage _tpLeftHerd;
		private System.Windows.Forms.TabPage _tpBdHS;
		private System.Windows.Forms.CheckBox _ckRecord;
		private System.Windows.Forms.Button _butOK;
		private System.Windows.Forms.Button _butCancel;
		private System.Windows.Forms.Button _butApply;
		private System.Windows.Forms.GroupBox _grpCodes;
		private System.Windows.Forms.GroupBox _grpMacros;
		/// <summary>
		/// Shared by PDA2Mac_Load and Apply; each opens it and closes it again, so it is closed
		/// between the two.
		/// </summary>
		private LANNOLOR.DB4CLR.DB4	_db;
		/// <summary>
		/// _dbPath is the prefix ReloadDb puts before the name of the rebuilt database file.
		/// </summary>
		private string  _dbPath, _dbMachine;
		private DPWLTDLib.PDAPlusClass _pdaPlus;
		private string _sDeviceName = "";
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcMacros;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox _grpMacLeft;
		private System.Windows.Forms.ComboBox _cbVetCustom;
		private System.Windows.Forms.GroupBox _grpLeftCodes;
		private System.Windows.Forms.ComboBox _cbCustomRpt;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcLeftMacro;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox _grpbCodes;
		private System.Windows.Forms.GroupBox _grpDryCodes;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ColumnHeader _colHealth;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcHealth;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcMisc;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcOKB;
		private System.Windows.Forms.Label label10;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcVetChk;
		/// <summary>
		/// Latch for Grid_SelectedIndexChanged, which starts a cell edit only while this is false
		/// and then sets it, so the automatic edit happens once.
		/// </summary>
		private bool _bDisplayEdit;
		private bool _bSyncCR = true;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcDryHealth;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcLHHealth;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gcBHSHealth;
		private ArrayList _alDevices = new ArrayList();
		private System.Windows.Forms.TabPage tabAReports;
		private System.Windows.Forms.GroupBox gbAReports;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDel;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridListUsers;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridReportsAssn;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridAvailRpts;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PDA2Mac()
		{
			InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._tabCtrl = new System.Windows.Forms.TabControl();
			this._tpVetChk = new System.Windows.Forms.TabPage();
			this._grpCodes = new System.Windows.Forms.GroupBox();
			this._gcVetChk = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._gcOKB = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._gcMisc = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._gcHealth = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._grpMacros = new System.Windows.Forms.GroupBox();
			this._gcMacros = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._tpDry = new System.Windows.Forms.TabPage();
			this._grpDryCodes = new System.Windows.Forms.GroupBox();
			this._gcDryHealth = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label11 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this._cbVetCustom = new System.Windows.Forms.ComboBox();
			this._tpLeftHerd = new System.Windows.Forms.TabPage();
			this._grpLeftCodes = new System.Windows.Forms.GroupBox();
			this._gcLHHealth = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label9 = new System.Windows.Forms.Label();
			this._cbCustomRpt = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this._grpMacLeft = new System.Windows.Forms.GroupBox();
			this._gcLeftMacro = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this._tpBdHS = new System.Windows.Forms.TabPage();
			this._grpbCodes = new System.Windows.Forms.GroupBox();
			this._gcBHSHealth = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label10 = new System.Windows.Forms.Label();
			this.tabAReports = new System.Windows.Forms.TabPage();
			this.gbAReports = new System.Windows.Forms.GroupBox();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.gridAvailRpts = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label3 = new System.Windows.Forms.Label();
			this.gridReportsAssn = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label2 = new System.Windows.Forms.Label();
			this.gridListUsers = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.label1 = new System.Windows.Forms.Label();
			this._ckRecord = new System.Windows.Forms.CheckBox();
			this._butOK = new System.Windows.Forms.Button();
			this._butCancel = new System.Windows.Forms.Button();
			this._butApply = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._colHealth = new System.Windows.Forms.ColumnHeader();
			this._tabCtrl.SuspendLayout();
			this._tpVetChk.SuspendLayout();
			this._grpCodes.SuspendLayout();
			this._grpMacros.SuspendLayout();
			this._tpDry.SuspendLayout();
			this._grpDryCodes.SuspendLayout();
			this._tpLeftHerd.SuspendLayout();
			this._grpLeftCodes.SuspendLayout();
			this._grpMacLeft.SuspendLayout();
			this._tpBdHS.SuspendLayout();
			this._grpbCodes.SuspendLayout();
			this.tabAReports.SuspendLayout();
			this.gbAReports.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tabCtrl
			// 
			this._tabCtrl.Controls.Add(this._tpVetChk);
			this._tabCtrl.Controls.Add(this._tpDry);
			this._tabCtrl.Controls.Add(this._tpLeftHerd);
			this._tabCtrl.Controls.Add(this._tpBdHS);
			this._tabCtrl.Controls.Add(this.tabAReports);
			this._tabCtrl.Location = new System.Drawing.Point(16, 24);
			this._tabCtrl.Name = "_tabCtrl";
			this._tabCtrl.SelectedIndex = 0;
			this._tabCtrl.Size = new System.Drawing.Size(944, 464);
			this._tabCtrl.TabIndex = 0;
			this._tabCtrl.SelectedIndexChanged += new System.EventHandler(this._tabCtrl_SelectedIndexChanged);
			// 
			// _tpVetChk
			// 
			this._tpVetChk.Controls.Add(this._grpCodes);
			this._tpVetChk.Controls.Add(this._grpMacros);
			this._tpVetChk.Location = new System.Drawing.Point(4, 22);
			this._tpVetChk.Name = "_tpVetChk";
			this._tpVetChk.Size = new System.Drawing.Size(936, 438);
			this._tpVetChk.TabIndex = 0;
			this._tpVetChk.Text = "Vet Check";
			// 
			// _grpCodes
			// 
			this._grpCodes.Controls.Add(this._gcVetChk);
			this._grpCodes.Controls.Add(this._gcOKB);
			this._grpCodes.Controls.Add(this._gcMisc);
			this._grpCodes.Controls.Add(this._gcHealth);
			this._grpCodes.Location = new System.Drawing.Point(16, 24);
			this._grpCodes.Name = "_grpCodes";
			this._grpCodes.Size = new System.Drawing.Size(328, 400);
			this._grpCodes.TabIndex = 0;
			this._grpCodes.TabStop = false;
			this._grpCodes.Text = "Codes for Drop Down Lists";
			// 
			// _gcVetChk
			// 
			this._gcVetChk.AllItemHeight = 14;
			this._gcVetChk.AllowColumnDrop = false;
			this._gcVetChk.AllowColumnReorder = false;
			this._gcVetChk.AllowTitle = false;
			this._gcVetChk.AlternatingHorzLines = 1;
			this._gcVetChk.AutomaticDelay = 0;
			this._gcVetChk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcVetChk.DisplayDropArrow = false;
			this._gcVetChk.DragTextColumn = 0;
			this._gcVetChk.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcVetChk.Dual_Headers_Allow_Column_Reorder = false;
			this._gcVetChk.Dual_Headers_Allow_Removal = false;
			this._gcVetChk.DualHeaderControl = false;
			this._gcVetChk.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcVetChk.EditableItemColors = false;
			this._gcVetChk.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcVetChk.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcVetChk.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcVetChk.EmbeddedTreeView = false;
			this._gcVetChk.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcVetChk.FirstVisibleItemIndex = 0;
			this._gcVetChk.FullRowSelect = true;
			this._gcVetChk.GridLines = true;
			this._gcVetChk.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcVetChk.HeaderPadding = 2;
			this._gcVetChk.HideSelection = true;
			this._gcVetChk.HideZeroValues = false;
			this._gcVetChk.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcVetChk.HighLightPenWidth = 1F;
			this._gcVetChk.IsTransposable = false;
			this._gcVetChk.ItemEntry = true;
			this._gcVetChk.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcVetChk.LabelEdit = true;
			this._gcVetChk.Location = new System.Drawing.Point(80, 32);
			this._gcVetChk.LockAllColumnsContainingEmbedd = false;
			this._gcVetChk.LockFirstColumn = false;
			this._gcVetChk.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcVetChk.MoveToNextEditableCell = false;
			this._gcVetChk.MultipleHeaders = false;
			this._gcVetChk.MultiSelect = false;
			this._gcVetChk.Name = "_gcVetChk";
			this._gcVetChk.OverrideSelectionColor = false;
			this._gcVetChk.PaintBCOverSelection = false;
			this._gcVetChk.ScrollHdrText = true;
			this._gcVetChk.SingleColumnTreeView = false;
			this._gcVetChk.SingleTreeIndentAmt = 25;
			this._gcVetChk.Size = new System.Drawing.Size(72, 72);
			this._gcVetChk.Sort = false;
			this._gcVetChk.SortColumn = -1;
			this._gcVetChk.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcVetChk.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcVetChk.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcVetChk.SummaryItemColors = false;
			this._gcVetChk.SummaryItemFont = false;
			this._gcVetChk.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcVetChk.TabIndex = 13;
			this._gcVetChk.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcVetChk.UnEditableItemColors = false;
			this._gcVetChk.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcVetChk.UseSpringColumn = true;
			this._gcVetChk.UseSubItemBorder = false;
			this._gcVetChk.UseSummaryItems = false;
			this._gcVetChk.UseToolTips = false;
			this._gcVetChk.WrapColumnText = false;
			this._gcVetChk.ScrollBarVisChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.ScrollBarVisibilityChangedEventHandler(this.Grid_ScrollBarVisChanged);
			this._gcVetChk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcVetChk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			// 
			// _gcOKB
			// 
			this._gcOKB.AllItemHeight = 14;
			this._gcOKB.AllowColumnDrop = false;
			this._gcOKB.AllowColumnReorder = false;
			this._gcOKB.AllowTitle = false;
			this._gcOKB.AlternatingHorzLines = 1;
			this._gcOKB.AutomaticDelay = 0;
			this._gcOKB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcOKB.DisplayDropArrow = false;
			this._gcOKB.DragTextColumn = 0;
			this._gcOKB.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcOKB.Dual_Headers_Allow_Column_Reorder = false;
			this._gcOKB.Dual_Headers_Allow_Removal = false;
			this._gcOKB.DualHeaderControl = false;
			this._gcOKB.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcOKB.EditableItemColors = false;
			this._gcOKB.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcOKB.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcOKB.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcOKB.EmbeddedTreeView = false;
			this._gcOKB.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcOKB.FirstVisibleItemIndex = 0;
			this._gcOKB.FullRowSelect = true;
			this._gcOKB.GridLines = true;
			this._gcOKB.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcOKB.HeaderPadding = 2;
			this._gcOKB.HideSelection = true;
			this._gcOKB.HideZeroValues = false;
			this._gcOKB.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcOKB.HighLightPenWidth = 1F;
			this._gcOKB.IsTransposable = false;
			this._gcOKB.ItemEntry = true;
			this._gcOKB.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcOKB.LabelEdit = true;
			this._gcOKB.Location = new System.Drawing.Point(16, 32);
			this._gcOKB.LockAllColumnsContainingEmbedd = false;
			this._gcOKB.LockFirstColumn = false;
			this._gcOKB.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcOKB.MoveToNextEditableCell = false;
			this._gcOKB.MultipleHeaders = false;
			this._gcOKB.MultiSelect = false;
			this._gcOKB.Name = "_gcOKB";
			this._gcOKB.OverrideSelectionColor = false;
			this._gcOKB.PaintBCOverSelection = false;
			this._gcOKB.ScrollHdrText = true;
			this._gcOKB.SingleColumnTreeView = false;
			this._gcOKB.SingleTreeIndentAmt = 25;
			this._gcOKB.Size = new System.Drawing.Size(48, 320);
			this._gcOKB.Sort = false;
			this._gcOKB.SortColumn = -1;
			this._gcOKB.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcOKB.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcOKB.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcOKB.SummaryItemColors = false;
			this._gcOKB.SummaryItemFont = false;
			this._gcOKB.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcOKB.TabIndex = 12;
			this._gcOKB.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcOKB.UnEditableItemColors = false;
			this._gcOKB.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcOKB.UseSpringColumn = true;
			this._gcOKB.UseSubItemBorder = false;
			this._gcOKB.UseSummaryItems = false;
			this._gcOKB.UseToolTips = false;
			this._gcOKB.WrapColumnText = false;
			this._gcOKB.Click += new System.EventHandler(this._gcOKB_Click);
			this._gcOKB.ScrollBarVisChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.ScrollBarVisibilityChangedEventHandler(this.Grid_ScrollBarVisChanged);
			this._gcOKB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcOKB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			// 
			// _gcMisc
			// 
			this._gcMisc.AllItemHeight = 14;
			this._gcMisc.AllowColumnDrop = false;
			this._gcMisc.AllowColumnReorder = false;
			this._gcMisc.AllowTitle = false;
			this._gcMisc.AlternatingHorzLines = 1;
			this._gcMisc.AutomaticDelay = 0;
			this._gcMisc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcMisc.DisplayDropArrow = false;
			this._gcMisc.DragTextColumn = 0;
			this._gcMisc.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcMisc.Dual_Headers_Allow_Column_Reorder = false;
			this._gcMisc.Dual_Headers_Allow_Removal = false;
			this._gcMisc.DualHeaderControl = false;
			this._gcMisc.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcMisc.EditableItemColors = false;
			this._gcMisc.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMisc.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcMisc.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcMisc.EmbeddedTreeView = false;
			this._gcMisc.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcMisc.FirstVisibleItemIndex = 0;
			this._gcMisc.FullRowSelect = true;
			this._gcMisc.GridLines = true;
			this._gcMisc.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcMisc.HeaderPadding = 2;
			this._gcMisc.HideSelection = false;
			this._gcMisc.HideZeroValues = false;
			this._gcMisc.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcMisc.HighLightPenWidth = 1F;
			this._gcMisc.IsTransposable = false;
			this._gcMisc.ItemEntry = true;
			this._gcMisc.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcMisc.LabelEdit = true;
			this._gcMisc.Location = new System.Drawing.Point(80, 112);
			this._gcMisc.LockAllColumnsContainingEmbedd = false;
			this._gcMisc.LockFirstColumn = false;
			this._gcMisc.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcMisc.MoveToNextEditableCell = false;
			this._gcMisc.MultipleHeaders = false;
			this._gcMisc.MultiSelect = false;
			this._gcMisc.Name = "_gcMisc";
			this._gcMisc.OverrideSelectionColor = false;
			this._gcMisc.PaintBCOverSelection = false;
			this._gcMisc.ScrollHdrText = true;
			this._gcMisc.SingleColumnTreeView = false;
			this._gcMisc.SingleTreeIndentAmt = 25;
			this._gcMisc.Size = new System.Drawing.Size(72, 240);
			this._gcMisc.Sort = false;
			this._gcMisc.SortColumn = -1;
			this._gcMisc.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcMisc.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcMisc.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcMisc.SummaryItemColors = false;
			this._gcMisc.SummaryItemFont = false;
			this._gcMisc.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMisc.TabIndex = 11;
			this._gcMisc.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcMisc.UnEditableItemColors = false;
			this._gcMisc.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMisc.UseSpringColumn = true;
			this._gcMisc.UseSubItemBorder = false;
			this._gcMisc.UseSummaryItems = false;
			this._gcMisc.UseToolTips = false;
			this._gcMisc.WrapColumnText = false;
			this._gcMisc.ScrollBarVisChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.ScrollBarVisibilityChangedEventHandler(this.Grid_ScrollBarVisChanged);
			this._gcMisc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcMisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			// 
			// _gcHealth
			// 
			this._gcHealth.AllItemHeight = 14;
			this._gcHealth.AllowColumnDrop = false;
			this._gcHealth.AllowColumnReorder = false;
			this._gcHealth.AllowTitle = false;
			this._gcHealth.AlternatingHorzLines = 1;
			this._gcHealth.AutomaticDelay = 0;
			this._gcHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcHealth.DisplayDropArrow = false;
			this._gcHealth.DragTextColumn = 0;
			this._gcHealth.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcHealth.Dual_Headers_Allow_Column_Reorder = false;
			this._gcHealth.Dual_Headers_Allow_Removal = false;
			this._gcHealth.DualHeaderControl = false;
			this._gcHealth.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcHealth.EditableItemColors = false;
			this._gcHealth.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcHealth.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcHealth.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcHealth.EmbeddedTreeView = false;
			this._gcHealth.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcHealth.FirstVisibleItemIndex = 0;
			this._gcHealth.FullRowSelect = true;
			this._gcHealth.GridLines = true;
			this._gcHealth.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcHealth.HeaderPadding = 2;
			this._gcHealth.HideSelection = true;
			this._gcHealth.HideZeroValues = false;
			this._gcHealth.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcHealth.HighLightPenWidth = 1F;
			this._gcHealth.IsTransposable = false;
			this._gcHealth.ItemEntry = true;
			this._gcHealth.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcHealth.LabelEdit = true;
			this._gcHealth.Location = new System.Drawing.Point(168, 32);
			this._gcHealth.LockAllColumnsContainingEmbedd = false;
			this._gcHealth.LockFirstColumn = false;
			this._gcHealth.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcHealth.MoveToNextEditableCell = false;
			this._gcHealth.MultipleHeaders = false;
			this._gcHealth.MultiSelect = false;
			this._gcHealth.Name = "_gcHealth";
			this._gcHealth.OverrideSelectionColor = false;
			this._gcHealth.PaintBCOverSelection = false;
			this._gcHealth.ScrollHdrText = true;
			this._gcHealth.SingleColumnTreeView = false;
			this._gcHealth.SingleTreeIndentAmt = 25;
			this._gcHealth.Size = new System.Drawing.Size(144, 320);
			this._gcHealth.Sort = false;
			this._gcHealth.SortColumn = -1;
			this._gcHealth.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcHealth.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcHealth.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcHealth.SummaryItemColors = false;
			this._gcHealth.SummaryItemFont = false;
			this._gcHealth.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcHealth.TabIndex = 10;
			this._gcHealth.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcHealth.UnEditableItemColors = false;
			this._gcHealth.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcHealth.UseSpringColumn = true;
			this._gcHealth.UseSubItemBorder = false;
			this._gcHealth.UseSummaryItems = false;
			this._gcHealth.UseToolTips = false;
			this._gcHealth.WrapColumnText = false;
			this._gcHealth.ScrollBarVisChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.ScrollBarVisibilityChangedEventHandler(this.Grid_ScrollBarVisChanged);
			this._gcHealth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcHealth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			this._gcHealth.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(this.Grid_AfterItemEdit);
			// 
			// _grpMacros
			// 
			this._grpMacros.Controls.Add(this._gcMacros);
			this._grpMacros.Location = new System.Drawing.Point(360, 24);
			this._grpMacros.Name = "_grpMacros";
			this._grpMacros.Size = new System.Drawing.Size(560, 400);
			this._grpMacros.TabIndex = 1;
			this._grpMacros.TabStop = false;
			this._grpMacros.Text = "Macros";
			// 
			// _gcMacros
			// 
			this._gcMacros.AllItemHeight = 14;
			this._gcMacros.AllowColumnDrop = false;
			this._gcMacros.AllowColumnReorder = false;
			this._gcMacros.AllowTitle = false;
			this._gcMacros.AlternatingHorzLines = 1;
			this._gcMacros.AutomaticDelay = 0;
			this._gcMacros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcMacros.DisplayDropArrow = false;
			this._gcMacros.DragTextColumn = 0;
			this._gcMacros.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcMacros.Dual_Headers_Allow_Column_Reorder = false;
			this._gcMacros.Dual_Headers_Allow_Removal = false;
			this._gcMacros.DualHeaderControl = false;
			this._gcMacros.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcMacros.EditableItemColors = false;
			this._gcMacros.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMacros.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcMacros.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcMacros.EmbeddedTreeView = false;
			this._gcMacros.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcMacros.FirstVisibleItemIndex = 0;
			this._gcMacros.FullRowSelect = true;
			this._gcMacros.GridLines = true;
			this._gcMacros.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcMacros.HeaderPadding = 2;
			this._gcMacros.HideSelection = false;
			this._gcMacros.HideZeroValues = false;
			this._gcMacros.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcMacros.HighLightPenWidth = 1F;
			this._gcMacros.IsTransposable = false;
			this._gcMacros.ItemEntry = true;
			this._gcMacros.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcMacros.LabelEdit = true;
			this._gcMacros.Location = new System.Drawing.Point(16, 24);
			this._gcMacros.LockAllColumnsContainingEmbedd = false;
			this._gcMacros.LockFirstColumn = false;
			this._gcMacros.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcMacros.MoveToNextEditableCell = false;
			this._gcMacros.MultipleHeaders = false;
			this._gcMacros.MultiSelect = false;
			this._gcMacros.Name = "_gcMacros";
			this._gcMacros.OverrideSelectionColor = false;
			this._gcMacros.PaintBCOverSelection = false;
			this._gcMacros.ScrollHdrText = true;
			this._gcMacros.SingleColumnTreeView = false;
			this._gcMacros.SingleTreeIndentAmt = 25;
			this._gcMacros.Size = new System.Drawing.Size(528, 368);
			this._gcMacros.Sort = false;
			this._gcMacros.SortColumn = -1;
			this._gcMacros.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcMacros.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcMacros.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcMacros.SummaryItemColors = false;
			this._gcMacros.SummaryItemFont = false;
			this._gcMacros.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMacros.TabIndex = 0;
			this._gcMacros.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcMacros.UnEditableItemColors = false;
			this._gcMacros.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcMacros.UseSpringColumn = false;
			this._gcMacros.UseSubItemBorder = false;
			this._gcMacros.UseSummaryItems = false;
			this._gcMacros.UseToolTips = false;
			this._gcMacros.WrapColumnText = false;
			this._gcMacros.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcMacros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			// 
			// _tpDry
			// 
			this._tpDry.Controls.Add(this._grpDryCodes);
			this._tpDry.Controls.Add(this.label7);
			this._tpDry.Controls.Add(this._cbVetCustom);
			this._tpDry.Location = new System.Drawing.Point(4, 22);
			this._tpDry.Name = "_tpDry";
			this._tpDry.Size = new System.Drawing.Size(936, 438);
			this._tpDry.TabIndex = 1;
			this._tpDry.Text = "Dry";
			// 
			// _grpDryCodes
			// 
			this._grpDryCodes.Controls.Add(this._gcDryHealth);
			this._grpDryCodes.Controls.Add(this.label11);
			this._grpDryCodes.Location = new System.Drawing.Point(16, 24);
			this._grpDryCodes.Name = "_grpDryCodes";
			this._grpDryCodes.Size = new System.Drawing.Size(328, 400);
			this._grpDryCodes.TabIndex = 2;
			this._grpDryCodes.TabStop = false;
			this._grpDryCodes.Text = "Code for Drop Down Lists";
			// 
			// _gcDryHealth
			// 
			this._gcDryHealth.AllItemHeight = 14;
			this._gcDryHealth.AllowColumnDrop = false;
			this._gcDryHealth.AllowColumnReorder = false;
			this._gcDryHealth.AllowTitle = false;
			this._gcDryHealth.AlternatingHorzLines = 1;
			this._gcDryHealth.AutomaticDelay = 0;
			this._gcDryHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcDryHealth.DisplayDropArrow = false;
			this._gcDryHealth.DragTextColumn = 0;
			this._gcDryHealth.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcDryHealth.Dual_Headers_Allow_Column_Reorder = false;
			this._gcDryHealth.Dual_Headers_Allow_Removal = false;
			this._gcDryHealth.DualHeaderControl = false;
			this._gcDryHealth.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcDryHealth.EditableItemColors = false;
			this._gcDryHealth.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcDryHealth.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcDryHealth.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcDryHealth.EmbeddedTreeView = false;
			this._gcDryHealth.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcDryHealth.FirstVisibleItemIndex = 0;
			this._gcDryHealth.FullRowSelect = true;
			this._gcDryHealth.GridLines = true;
			this._gcDryHealth.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcDryHealth.HeaderPadding = 2;
			this._gcDryHealth.HideSelection = true;
			this._gcDryHealth.HideZeroValues = false;
			this._gcDryHealth.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcDryHealth.HighLightPenWidth = 1F;
			this._gcDryHealth.IsTransposable = false;
			this._gcDryHealth.ItemEntry = true;
			this._gcDryHealth.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcDryHealth.LabelEdit = true;
			this._gcDryHealth.Location = new System.Drawing.Point(16, 40);
			this._gcDryHealth.LockAllColumnsContainingEmbedd = false;
			this._gcDryHealth.LockFirstColumn = false;
			this._gcDryHealth.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcDryHealth.MoveToNextEditableCell = false;
			this._gcDryHealth.MultipleHeaders = false;
			this._gcDryHealth.MultiSelect = false;
			this._gcDryHealth.Name = "_gcDryHealth";
			this._gcDryHealth.OverrideSelectionColor = false;
			this._gcDryHealth.PaintBCOverSelection = false;
			this._gcDryHealth.ScrollHdrText = true;
			this._gcDryHealth.SingleColumnTreeView = false;
			this._gcDryHealth.SingleTreeIndentAmt = 25;
			this._gcDryHealth.Size = new System.Drawing.Size(144, 344);
			this._gcDryHealth.Sort = false;
			this._gcDryHealth.SortColumn = -1;
			this._gcDryHealth.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcDryHealth.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcDryHealth.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcDryHealth.SummaryItemColors = false;
			this._gcDryHealth.SummaryItemFont = false;
			this._gcDryHealth.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcDryHealth.TabIndex = 1;
			this._gcDryHealth.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcDryHealth.UnEditableItemColors = false;
			this._gcDryHealth.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcDryHealth.UseSpringColumn = true;
			this._gcDryHealth.UseSubItemBorder = false;
			this._gcDryHealth.UseSummaryItems = false;
			this._gcDryHealth.UseToolTips = false;
			this._gcDryHealth.WrapColumnText = false;
			this._gcDryHealth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcDryHealth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			this._gcDryHealth.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(this.Grid_AfterItemEdit);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 0;
			this.label11.Text = "Health";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(376, 120);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "Custom Report";
			// 
			// _cbVetCustom
			// 
			this._cbVetCustom.Location = new System.Drawing.Point(472, 112);
			this._cbVetCustom.Name = "_cbVetCustom";
			this._cbVetCustom.Size = new System.Drawing.Size(192, 21);
			this._cbVetCustom.TabIndex = 0;
			this._cbVetCustom.Text = "comboBox1";
			// 
			// _tpLeftHerd
			// 
			this._tpLeftHerd.Controls.Add(this._grpLeftCodes);
			this._tpLeftHerd.Controls.Add(this._cbCustomRpt);
			this._tpLeftHerd.Controls.Add(this.label8);
			this._tpLeftHerd.Controls.Add(this._grpMacLeft);
			this._tpLeftHerd.Location = new System.Drawing.Point(4, 22);
			this._tpLeftHerd.Name = "_tpLeftHerd";
			this._tpLeftHerd.Size = new System.Drawing.Size(936, 438);
			this._tpLeftHerd.TabIndex = 2;
			this._tpLeftHerd.Text = "Left Herd";
			// 
			// _grpLeftCodes
			// 
			this._grpLeftCodes.Controls.Add(this._gcLHHealth);
			this._grpLeftCodes.Controls.Add(this.label9);
			this._grpLeftCodes.Location = new System.Drawing.Point(16, 24);
			this._grpLeftCodes.Name = "_grpLeftCodes";
			this._grpLeftCodes.Size = new System.Drawing.Size(328, 400);
			this._grpLeftCodes.TabIndex = 4;
			this._grpLeftCodes.TabStop = false;
			this._grpLeftCodes.Text = "Code for Drop Down Lists";
			// 
			// _gcLHHealth
			// 
			this._gcLHHealth.AllItemHeight = 14;
			this._gcLHHealth.AllowColumnDrop = false;
			this._gcLHHealth.AllowColumnReorder = false;
			this._gcLHHealth.AllowTitle = false;
			this._gcLHHealth.AlternatingHorzLines = 1;
			this._gcLHHealth.AutomaticDelay = 0;
			this._gcLHHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcLHHealth.DisplayDropArrow = false;
			this._gcLHHealth.DragTextColumn = 0;
			this._gcLHHealth.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcLHHealth.Dual_Headers_Allow_Column_Reorder = false;
			this._gcLHHealth.Dual_Headers_Allow_Removal = false;
			this._gcLHHealth.DualHeaderControl = false;
			this._gcLHHealth.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcLHHealth.EditableItemColors = false;
			this._gcLHHealth.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLHHealth.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcLHHealth.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcLHHealth.EmbeddedTreeView = false;
			this._gcLHHealth.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcLHHealth.FirstVisibleItemIndex = 0;
			this._gcLHHealth.FullRowSelect = true;
			this._gcLHHealth.GridLines = true;
			this._gcLHHealth.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcLHHealth.HeaderPadding = 2;
			this._gcLHHealth.HideSelection = true;
			this._gcLHHealth.HideZeroValues = false;
			this._gcLHHealth.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcLHHealth.HighLightPenWidth = 1F;
			this._gcLHHealth.IsTransposable = false;
			this._gcLHHealth.ItemEntry = true;
			this._gcLHHealth.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcLHHealth.LabelEdit = true;
			this._gcLHHealth.Location = new System.Drawing.Point(16, 40);
			this._gcLHHealth.LockAllColumnsContainingEmbedd = false;
			this._gcLHHealth.LockFirstColumn = false;
			this._gcLHHealth.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcLHHealth.MoveToNextEditableCell = false;
			this._gcLHHealth.MultipleHeaders = false;
			this._gcLHHealth.MultiSelect = false;
			this._gcLHHealth.Name = "_gcLHHealth";
			this._gcLHHealth.OverrideSelectionColor = false;
			this._gcLHHealth.PaintBCOverSelection = false;
			this._gcLHHealth.ScrollHdrText = true;
			this._gcLHHealth.SingleColumnTreeView = false;
			this._gcLHHealth.SingleTreeIndentAmt = 25;
			this._gcLHHealth.Size = new System.Drawing.Size(144, 344);
			this._gcLHHealth.Sort = false;
			this._gcLHHealth.SortColumn = -1;
			this._gcLHHealth.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcLHHealth.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcLHHealth.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcLHHealth.SummaryItemColors = false;
			this._gcLHHealth.SummaryItemFont = false;
			this._gcLHHealth.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLHHealth.TabIndex = 7;
			this._gcLHHealth.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcLHHealth.UnEditableItemColors = false;
			this._gcLHHealth.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLHHealth.UseSpringColumn = true;
			this._gcLHHealth.UseSubItemBorder = false;
			this._gcLHHealth.UseSummaryItems = false;
			this._gcLHHealth.UseToolTips = false;
			this._gcLHHealth.WrapColumnText = false;
			this._gcLHHealth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcLHHealth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			this._gcLHHealth.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(this.Grid_AfterItemEdit);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(128, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "Health";
			// 
			// _cbCustomRpt
			// 
			this._cbCustomRpt.Location = new System.Drawing.Point(456, 8);
			this._cbCustomRpt.Name = "_cbCustomRpt";
			this._cbCustomRpt.Size = new System.Drawing.Size(192, 21);
			this._cbCustomRpt.TabIndex = 3;
			this._cbCustomRpt.Text = "comboBox2";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(360, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 2;
			this.label8.Text = "Custom Report";
			// 
			// _grpMacLeft
			// 
			this._grpMacLeft.Controls.Add(this._gcLeftMacro);
			this._grpMacLeft.Location = new System.Drawing.Point(360, 24);
			this._grpMacLeft.Name = "_grpMacLeft";
			this._grpMacLeft.Size = new System.Drawing.Size(552, 400);
			this._grpMacLeft.TabIndex = 5;
			this._grpMacLeft.TabStop = false;
			this._grpMacLeft.Text = "Macros";
			// 
			// _gcLeftMacro
			// 
			this._gcLeftMacro.AllItemHeight = 14;
			this._gcLeftMacro.AllowColumnDrop = false;
			this._gcLeftMacro.AllowColumnReorder = false;
			this._gcLeftMacro.AllowTitle = false;
			this._gcLeftMacro.AlternatingHorzLines = 1;
			this._gcLeftMacro.AutomaticDelay = 0;
			this._gcLeftMacro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcLeftMacro.DisplayDropArrow = false;
			this._gcLeftMacro.DragTextColumn = 0;
			this._gcLeftMacro.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcLeftMacro.Dual_Headers_Allow_Column_Reorder = false;
			this._gcLeftMacro.Dual_Headers_Allow_Removal = false;
			this._gcLeftMacro.DualHeaderControl = false;
			this._gcLeftMacro.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcLeftMacro.EditableItemColors = false;
			this._gcLeftMacro.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLeftMacro.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcLeftMacro.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcLeftMacro.EmbeddedTreeView = false;
			this._gcLeftMacro.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcLeftMacro.FirstVisibleItemIndex = 0;
			this._gcLeftMacro.FullRowSelect = true;
			this._gcLeftMacro.GridLines = true;
			this._gcLeftMacro.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcLeftMacro.HeaderPadding = 2;
			this._gcLeftMacro.HideSelection = false;
			this._gcLeftMacro.HideZeroValues = false;
			this._gcLeftMacro.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcLeftMacro.HighLightPenWidth = 1F;
			this._gcLeftMacro.IsTransposable = false;
			this._gcLeftMacro.ItemEntry = true;
			this._gcLeftMacro.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcLeftMacro.LabelEdit = true;
			this._gcLeftMacro.Location = new System.Drawing.Point(24, 24);
			this._gcLeftMacro.LockAllColumnsContainingEmbedd = false;
			this._gcLeftMacro.LockFirstColumn = false;
			this._gcLeftMacro.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcLeftMacro.MoveToNextEditableCell = false;
			this._gcLeftMacro.MultipleHeaders = false;
			this._gcLeftMacro.MultiSelect = false;
			this._gcLeftMacro.Name = "_gcLeftMacro";
			this._gcLeftMacro.OverrideSelectionColor = false;
			this._gcLeftMacro.PaintBCOverSelection = false;
			this._gcLeftMacro.ScrollHdrText = true;
			this._gcLeftMacro.SingleColumnTreeView = false;
			this._gcLeftMacro.SingleTreeIndentAmt = 25;
			this._gcLeftMacro.Size = new System.Drawing.Size(512, 368);
			this._gcLeftMacro.Sort = false;
			this._gcLeftMacro.SortColumn = -1;
			this._gcLeftMacro.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcLeftMacro.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcLeftMacro.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcLeftMacro.SummaryItemColors = false;
			this._gcLeftMacro.SummaryItemFont = false;
			this._gcLeftMacro.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLeftMacro.TabIndex = 5;
			this._gcLeftMacro.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcLeftMacro.UnEditableItemColors = false;
			this._gcLeftMacro.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcLeftMacro.UseSpringColumn = false;
			this._gcLeftMacro.UseSubItemBorder = false;
			this._gcLeftMacro.UseSummaryItems = false;
			this._gcLeftMacro.UseToolTips = false;
			this._gcLeftMacro.WrapColumnText = false;
			this._gcLeftMacro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcLeftMacro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			// 
			// _tpBdHS
			// 
			this._tpBdHS.Controls.Add(this._grpbCodes);
			this._tpBdHS.Location = new System.Drawing.Point(4, 22);
			this._tpBdHS.Name = "_tpBdHS";
			this._tpBdHS.Size = new System.Drawing.Size(936, 438);
			this._tpBdHS.TabIndex = 3;
			this._tpBdHS.Text = "Breeding, Health, & Strings";
			this._tpBdHS.Click += new System.EventHandler(this._tpBdHS_Click);
			// 
			// _grpbCodes
			// 
			this._grpbCodes.Controls.Add(this._gcBHSHealth);
			this._grpbCodes.Controls.Add(this.label10);
			this._grpbCodes.Location = new System.Drawing.Point(16, 24);
			this._grpbCodes.Name = "_grpbCodes";
			this._grpbCodes.Size = new System.Drawing.Size(328, 400);
			this._grpbCodes.TabIndex = 5;
			this._grpbCodes.TabStop = false;
			this._grpbCodes.Text = "Code for Drop Down Lists";
			// 
			// _gcBHSHealth
			// 
			this._gcBHSHealth.AllItemHeight = 14;
			this._gcBHSHealth.AllowColumnDrop = false;
			this._gcBHSHealth.AllowColumnReorder = false;
			this._gcBHSHealth.AllowTitle = false;
			this._gcBHSHealth.AlternatingHorzLines = 1;
			this._gcBHSHealth.AutomaticDelay = 500;
			this._gcBHSHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._gcBHSHealth.DisplayDropArrow = false;
			this._gcBHSHealth.DragTextColumn = 0;
			this._gcBHSHealth.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this._gcBHSHealth.Dual_Headers_Allow_Column_Reorder = false;
			this._gcBHSHealth.Dual_Headers_Allow_Removal = false;
			this._gcBHSHealth.DualHeaderControl = false;
			this._gcBHSHealth.EditableBackColor = System.Drawing.SystemColors.Window;
			this._gcBHSHealth.EditableItemColors = false;
			this._gcBHSHealth.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcBHSHealth.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this._gcBHSHealth.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this._gcBHSHealth.EmbeddedTreeView = false;
			this._gcBHSHealth.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this._gcBHSHealth.FirstVisibleItemIndex = 0;
			this._gcBHSHealth.FullRowSelect = true;
			this._gcBHSHealth.GridLines = true;
			this._gcBHSHealth.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._gcBHSHealth.HeaderPadding = 2;
			this._gcBHSHealth.HideSelection = true;
			this._gcBHSHealth.HideZeroValues = false;
			this._gcBHSHealth.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._gcBHSHealth.HighLightPenWidth = 1F;
			this._gcBHSHealth.IsTransposable = false;
			this._gcBHSHealth.ItemEntry = true;
			this._gcBHSHealth.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this._gcBHSHealth.LabelEdit = true;
			this._gcBHSHealth.Location = new System.Drawing.Point(16, 40);
			this._gcBHSHealth.LockAllColumnsContainingEmbedd = false;
			this._gcBHSHealth.LockFirstColumn = false;
			this._gcBHSHealth.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._gcBHSHealth.MoveToNextEditableCell = false;
			this._gcBHSHealth.MultipleHeaders = false;
			this._gcBHSHealth.MultiSelect = false;
			this._gcBHSHealth.Name = "_gcBHSHealth";
			this._gcBHSHealth.OverrideSelectionColor = false;
			this._gcBHSHealth.PaintBCOverSelection = false;
			this._gcBHSHealth.ScrollHdrText = true;
			this._gcBHSHealth.SingleColumnTreeView = false;
			this._gcBHSHealth.SingleTreeIndentAmt = 25;
			this._gcBHSHealth.Size = new System.Drawing.Size(144, 344);
			this._gcBHSHealth.Sort = false;
			this._gcBHSHealth.SortColumn = -1;
			this._gcBHSHealth.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gcBHSHealth.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._gcBHSHealth.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._gcBHSHealth.SummaryItemColors = false;
			this._gcBHSHealth.SummaryItemFont = false;
			this._gcBHSHealth.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._gcBHSHealth.TabIndex = 7;
			this._gcBHSHealth.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._gcBHSHealth.UnEditableItemColors = false;
			this._gcBHSHealth.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._gcBHSHealth.UseSpringColumn = false;
			this._gcBHSHealth.UseSubItemBorder = false;
			this._gcBHSHealth.UseSummaryItems = false;
			this._gcBHSHealth.UseToolTips = true;
			this._gcBHSHealth.WrapColumnText = false;
			this._gcBHSHealth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
			this._gcBHSHealth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
			this._gcBHSHealth.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(this.Grid_AfterItemEdit);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 16);
			this.label10.TabIndex = 6;
			this.label10.Text = "Health";
			// 
			// tabAReports
			// 
			this.tabAReports.Controls.Add(this.gbAReports);
			this.tabAReports.Location = new System.Drawing.Point(4, 22);
			this.tabAReports.Name = "tabAReports";
			this.tabAReports.Size = new System.Drawing.Size(936, 438);
			this.tabAReports.TabIndex = 4;
			this.tabAReports.Text = "Assign Reports";
			// 
			// gbAReports
			// 
			this.gbAReports.Controls.Add(this.btnDel);
			this.gbAReports.Controls.Add(this.btnAdd);
			this.gbAReports.Controls.Add(this.gridAvailRpts);
			this.gbAReports.Controls.Add(this.label3);
			this.gbAReports.Controls.Add(this.gridReportsAssn);
			this.gbAReports.Controls.Add(this.label2);
			this.gbAReports.Controls.Add(this.gridListUsers);
			this.gbAReports.Controls.Add(this.label1);
			this.gbAReports.Location = new System.Drawing.Point(72, 19);
			this.gbAReports.Name = "gbAReports";
			this.gbAReports.Size = new System.Drawing.Size(768, 400);
			this.gbAReports.TabIndex = 6;
			this.gbAReports.TabStop = false;
			this.gbAReports.Text = "Assign Reports to A User";
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(408, 184);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(32, 23);
			this.btnDel.TabIndex = 13;
			this.btnDel.Text = "Del";
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(408, 144);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(32, 23);
			this.btnAdd.TabIndex = 12;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// gridAvailRpts
			// 
			this.gridAvailRpts.AllItemHeight = 14;
			this.gridAvailRpts.AllowColumnDrop = false;
			this.gridAvailRpts.AllowColumnReorder = false;
			this.gridAvailRpts.AllowTitle = false;
			this.gridAvailRpts.AlternatingHorzLines = 1;
			this.gridAvailRpts.AutomaticDelay = 500;
			this.gridAvailRpts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridAvailRpts.DisplayDropArrow = false;
			this.gridAvailRpts.DragTextColumn = 0;
			this.gridAvailRpts.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this.gridAvailRpts.Dual_Headers_Allow_Column_Reorder = false;
			this.gridAvailRpts.Dual_Headers_Allow_Removal = false;
			this.gridAvailRpts.DualHeaderControl = false;
			this.gridAvailRpts.EditableBackColor = System.Drawing.SystemColors.Window;
			this.gridAvailRpts.EditableItemColors = false;
			this.gridAvailRpts.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridAvailRpts.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this.gridAvailRpts.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this.gridAvailRpts.EmbeddedTreeView = false;
			this.gridAvailRpts.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this.gridAvailRpts.FirstVisibleItemIndex = 0;
			this.gridAvailRpts.FullRowSelect = true;
			this.gridAvailRpts.GridLines = true;
			this.gridAvailRpts.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this.gridAvailRpts.HeaderPadding = 2;
			this.gridAvailRpts.HideSelection = true;
			this.gridAvailRpts.HideZeroValues = false;
			this.gridAvailRpts.HighLightBackColor = System.Drawing.SystemColors.Window;
			this.gridAvailRpts.HighLightPenWidth = 1F;
			this.gridAvailRpts.IsTransposable = false;
			this.gridAvailRpts.ItemEntry = true;
			this.gridAvailRpts.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this.gridAvailRpts.LabelEdit = true;
			this.gridAvailRpts.Location = new System.Drawing.Point(472, 40);
			this.gridAvailRpts.LockAllColumnsContainingEmbedd = false;
			this.gridAvailRpts.LockFirstColumn = false;
			this.gridAvailRpts.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this.gridAvailRpts.MoveToNextEditableCell = false;
			this.gridAvailRpts.MultipleHeaders = false;
			this.gridAvailRpts.MultiSelect = false;
			this.gridAvailRpts.Name = "gridAvailRpts";
			this.gridAvailRpts.OverrideSelectionColor = false;
			this.gridAvailRpts.PaintBCOverSelection = false;
			this.gridAvailRpts.ScrollHdrText = true;
			this.gridAvailRpts.SingleColumnTreeView = false;
			this.gridAvailRpts.SingleTreeIndentAmt = 25;
			this.gridAvailRpts.Size = new System.Drawing.Size(192, 344);
			this.gridAvailRpts.Sort = false;
			this.gridAvailRpts.SortColumn = -1;
			this.gridAvailRpts.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.gridAvailRpts.SummaryBackColor = System.Drawing.SystemColors.Window;
			this.gridAvailRpts.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gridAvailRpts.SummaryItemColors = false;
			this.gridAvailRpts.SummaryItemFont = false;
			this.gridAvailRpts.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this.gridAvailRpts.TabIndex = 11;
			this.gridAvailRpts.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this.gridAvailRpts.UnEditableItemColors = false;
			this.gridAvailRpts.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridAvailRpts.UseSpringColumn = false;
			this.gridAvailRpts.UseSubItemBorder = false;
			this.gridAvailRpts.UseSummaryItems = false;
			this.gridAvailRpts.UseToolTips = true;
			this.gridAvailRpts.WrapColumnText = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(440, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 16);
			this.label3.TabIndex = 10;
			this.label3.Text = "List of Available Reports";
			// 
			// gridReportsAssn
			// 
			this.gridReportsAssn.AllItemHeight = 14;
			this.gridReportsAssn.AllowColumnDrop = false;
			this.gridReportsAssn.AllowColumnReorder = false;
			this.gridReportsAssn.AllowTitle = false;
			this.gridReportsAssn.AlternatingHorzLines = 1;
			this.gridReportsAssn.AutomaticDelay = 500;
			this.gridReportsAssn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridReportsAssn.DisplayDropArrow = false;
			this.gridReportsAssn.DragTextColumn = 0;
			this.gridReportsAssn.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this.gridReportsAssn.Dual_Headers_Allow_Column_Reorder = false;
			this.gridReportsAssn.Dual_Headers_Allow_Removal = false;
			this.gridReportsAssn.DualHeaderControl = false;
			this.gridReportsAssn.EditableBackColor = System.Drawing.SystemColors.Window;
			this.gridReportsAssn.EditableItemColors = false;
			this.gridReportsAssn.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridReportsAssn.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this.gridReportsAssn.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this.gridReportsAssn.EmbeddedTreeView = false;
			this.gridReportsAssn.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this.gridReportsAssn.FirstVisibleItemIndex = 0;
			this.gridReportsAssn.FullRowSelect = true;
			this.gridReportsAssn.GridLines = true;
			this.gridReportsAssn.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this.gridReportsAssn.HeaderPadding = 2;
			this.gridReportsAssn.HideSelection = true;
			this.gridReportsAssn.HideZeroValues = false;
			this.gridReportsAssn.HighLightBackColor = System.Drawing.SystemColors.Window;
			this.gridReportsAssn.HighLightPenWidth = 1F;
			this.gridReportsAssn.IsTransposable = false;
			this.gridReportsAssn.ItemEntry = true;
			this.gridReportsAssn.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this.gridReportsAssn.LabelEdit = true;
			this.gridReportsAssn.Location = new System.Drawing.Point(200, 40);
			this.gridReportsAssn.LockAllColumnsContainingEmbedd = false;
			this.gridReportsAssn.LockFirstColumn = false;
			this.gridReportsAssn.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this.gridReportsAssn.MoveToNextEditableCell = false;
			this.gridReportsAssn.MultipleHeaders = false;
			this.gridReportsAssn.MultiSelect = false;
			this.gridReportsAssn.Name = "gridReportsAssn";
			this.gridReportsAssn.OverrideSelectionColor = false;
			this.gridReportsAssn.PaintBCOverSelection = false;
			this.gridReportsAssn.ScrollHdrText = true;
			this.gridReportsAssn.SingleColumnTreeView = false;
			this.gridReportsAssn.SingleTreeIndentAmt = 25;
			this.gridReportsAssn.Size = new System.Drawing.Size(192, 344);
			this.gridReportsAssn.Sort = false;
			this.gridReportsAssn.SortColumn = -1;
			this.gridReportsAssn.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.gridReportsAssn.SummaryBackColor = System.Drawing.SystemColors.Window;
			this.gridReportsAssn.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gridReportsAssn.SummaryItemColors = false;
			this.gridReportsAssn.SummaryItemFont = false;
			this.gridReportsAssn.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this.gridReportsAssn.TabIndex = 9;
			this.gridReportsAssn.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this.gridReportsAssn.UnEditableItemColors = false;
			this.gridReportsAssn.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridReportsAssn.UseSpringColumn = false;
			this.gridReportsAssn.UseSubItemBorder = false;
			this.gridReportsAssn.UseSummaryItems = false;
			this.gridReportsAssn.UseToolTips = true;
			this.gridReportsAssn.WrapColumnText = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(200, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "Reports Assigned";
			// 
			// gridListUsers
			// 
			this.gridListUsers.AllItemHeight = 14;
			this.gridListUsers.AllowColumnDrop = false;
			this.gridListUsers.AllowColumnReorder = false;
			this.gridListUsers.AllowTitle = false;
			this.gridListUsers.AlternatingHorzLines = 1;
			this.gridListUsers.AutomaticDelay = 500;
			this.gridListUsers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridListUsers.DisplayDropArrow = false;
			this.gridListUsers.DragTextColumn = 0;
			this.gridListUsers.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.NoDrag;
			this.gridListUsers.Dual_Headers_Allow_Column_Reorder = false;
			this.gridListUsers.Dual_Headers_Allow_Removal = false;
			this.gridListUsers.DualHeaderControl = false;
			this.gridListUsers.EditableBackColor = System.Drawing.SystemColors.Window;
			this.gridListUsers.EditableItemColors = false;
			this.gridListUsers.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridListUsers.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.EmbeddedNo;
			this.gridListUsers.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.Ascending;
			this.gridListUsers.EmbeddedTreeView = false;
			this.gridListUsers.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Return;
			this.gridListUsers.FirstVisibleItemIndex = 0;
			this.gridListUsers.FullRowSelect = true;
			this.gridListUsers.GridLines = true;
			this.gridListUsers.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this.gridListUsers.HeaderPadding = 2;
			this.gridListUsers.HideSelection = true;
			this.gridListUsers.HideZeroValues = false;
			this.gridListUsers.HighLightBackColor = System.Drawing.SystemColors.Window;
			this.gridListUsers.HighLightPenWidth = 1F;
			this.gridListUsers.IsTransposable = false;
			this.gridListUsers.ItemEntry = true;
			this.gridListUsers.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.SQL;
			this.gridListUsers.LabelEdit = true;
			this.gridListUsers.Location = new System.Drawing.Point(16, 40);
			this.gridListUsers.LockAllColumnsContainingEmbedd = false;
			this.gridListUsers.LockFirstColumn = false;
			this.gridListUsers.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this.gridListUsers.MoveToNextEditableCell = false;
			this.gridListUsers.MultipleHeaders = false;
			this.gridListUsers.MultiSelect = false;
			this.gridListUsers.Name = "gridListUsers";
			this.gridListUsers.OverrideSelectionColor = false;
			this.gridListUsers.PaintBCOverSelection = false;
			this.gridListUsers.ScrollHdrText = true;
			this.gridListUsers.SingleColumnTreeView = false;
			this.gridListUsers.SingleTreeIndentAmt = 25;
			this.gridListUsers.Size = new System.Drawing.Size(144, 344);
			this.gridListUsers.Sort = false;
			this.gridListUsers.SortColumn = -1;
			this.gridListUsers.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.gridListUsers.SummaryBackColor = System.Drawing.SystemColors.Window;
			this.gridListUsers.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gridListUsers.SummaryItemColors = false;
			this.gridListUsers.SummaryItemFont = false;
			this.gridListUsers.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this.gridListUsers.TabIndex = 7;
			this.gridListUsers.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this.gridListUsers.UnEditableItemColors = false;
			this.gridListUsers.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridListUsers.UseSpringColumn = false;
			this.gridListUsers.UseSubItemBorder = false;
			this.gridListUsers.UseSummaryItems = false;
			this.gridListUsers.UseToolTips = true;
			this.gridListUsers.WrapColumnText = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "List of Users";
			// 
			// _ckRecord
			// 
			this._ckRecord.Location = new System.Drawing.Point(16, 496);
			this._ckRecord.Name = "_ckRecord";
			this._ckRecord.Size = new System.Drawing.Size(264, 24);
			this._ckRecord.TabIndex = 1;
			this._ckRecord.Text = "Record Health Events in User Defined Field 21";
			// 
			// _butOK
			// 
			this._butOK.Location = new System.Drawing.Point(342, 528);
			this._butOK.Name = "_butOK";
			this._butOK.Size = new System.Drawing.Size(80, 32);
			this._butOK.TabIndex = 0;
			this._butOK.Text = "&OK";
			this._butOK.Click += new System.EventHandler(this._butOK_Click);
			// 
			// _butCancel
			// 
			this._butCancel.Location = new System.Drawing.Point(450, 528);
			this._butCancel.Name = "_butCancel";
			this._butCancel.Size = new System.Drawing.Size(80, 32);
			this._butCancel.TabIndex = 1;
			this._butCancel.Text = "&Cancel";
			this._butCancel.Click += new System.EventHandler(this._butCancel_Click);
			// 
			// _butApply
			// 
			this._butApply.Location = new System.Drawing.Point(562, 528);
			this._butApply.Name = "_butApply";
			this._butApply.Size = new System.Drawing.Size(80, 32);
			this._butApply.TabIndex = 2;
			this._butApply.Text = "&Apply";
			this._butApply.Click += new System.EventHandler(this._butApply_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(24, 56);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(280, 360);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Code for Drop Down Lists";
			// 
			// _colHealth
			// 
			this._colHealth.Text = "Health";
			// 
			// PDA2Mac
			// 
			this.Controls.Add(this._ckRecord);
			this.Controls.Add(this._tabCtrl);
			this.Controls.Add(this._butApply);
			this.Controls.Add(this._butCancel);
			this.Controls.Add(this._butOK);
			this.Name = "PDA2Mac";
			this.Size = new System.Drawing.Size(984, 576);
			this.Load += new System.EventHandler(this.PDA2Mac_Load);
			this._tabCtrl.ResumeLayout(false);
			this._tpVetChk.ResumeLayout(false);
			this._grpCodes.ResumeLayout(false);
			this._grpMacros.ResumeLayout(false);
			this._tpDry.ResumeLayout(false);
			this._grpDryCodes.ResumeLayout(false);
			this._tpLeftHerd.ResumeLayout(false);
			this._grpLeftCodes.ResumeLayout(false);
			this._grpMacLeft.ResumeLayout(false);
			this._tpBdHS.ResumeLayout(false);
			this._grpbCodes.ResumeLayout(false);
			this.tabAReports.ResumeLayout(false);
			this.gbAReports.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void PDA2Mac_Load(object sender, System.EventArgs e)
		{
			LANNOLOR.DB4CLR.DB4RC result = LANNOLOR.DB4CLR.DB4RC.SUCCESS;
			
			try
			{		
				// Tabs are removed from the highest index down so each removal leaves the lower
				// indexes in place; of the five pages, Vet Check (0) and Breeding, Health, &
				// Strings (3) remain.
				_tabCtrl.Controls.RemoveAt(4);
				_tabCtrl.Controls.RemoveAt(2);
				_tabCtrl.Controls.RemoveAt(1);

				RENREVIO.Ctrls.CustGridCtrl.GridColumnHeader col;
				// Eight macro columns; the last is built with the extra constructor flag, unlike
				// the rest.
				col = _gcMacros.Columns.Add("Code", -3, HorizontalAlignment.Left );
				col = _gcMacros.Columns.Add("Label", -3, HorizontalAlignment.Left );
				col = _gcMacros.Columns.Add("OK B", -3, HorizontalAlignment.Left );
				col = _gcMacros.Columns.Add("Vet", -3, HorizontalAlignment.Right );
				col = _gcMacros.Columns.Add("MISC", -3, HorizontalAlignment.Left );
				col = _gcMacros.Columns.Add("D/M P", -3, HorizontalAlignment.Left );
				col = _gcMacros.Columns.Add("Health", -3, HorizontalAlignment.Left );
				col = new RENREVIO.Ctrls.CustGridCtrl.GridColumnHeader("Move Cursor to", -3, HorizontalAlignment.Left, true );
				_gcMacros.Columns.Add(col);

				col = _gcLeftMacro.Columns.Add("Code", -3, HorizontalAlignment.Left );
				col = _gcLeftMacro.Columns.Add("Label", -3, HorizontalAlignment.Left );
				col = _gcLeftMacro.Columns.Add("Status", -3, HorizontalAlignment.Left );
				col = _gcLeftMacro.Columns.Add("Reason", -3, HorizontalAlignment.Left );
				col = _gcLeftMacro.Columns.Add("Health", -3, HorizontalAlignment.Left );
				col = new RENREVIO.Ctrls.CustGridCtrl.GridColumnHeader("Move Cursor to", -3, HorizontalAlignment.Left, true );
				_gcLeftMacro.Columns.Add(col);

				// Single-column grids get a column 3 pixels narrower than the grid, e.g. 144 - 3 =
				// 141 for _gcHealth; the Left Herd, Breeding and Dry grids are sized from
				// _gcHealth's width, not their own.
				col = _gcHealth.Columns.Add("Health", _gcHealth.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				col = _gcMisc.Columns.Add("Misc", _gcMisc.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				col = _gcOKB.Columns.Add("OK B", _gcOKB.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				col = _gcVetChk.Columns.Add("Vet Chk", _gcVetChk.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				col = _gcLHHealth.Columns.Add("Health", _gcHealth.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				_gcLHHealth.UseSpringColumn = true;
				col = _gcBHSHealth.Columns.Add("Health", _gcHealth.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				_gcBHSHealth.UseSpringColumn = true;
				col = _gcDryHealth.Columns.Add("Health", _gcHealth.Width - 3, HorizontalAlignment.Left );
				col.IsReSizeAble = false;
				_gcDryHealth.UseSpringColumn = true;

				_cbCustomRpt.Visible = false;
				_cbVetCustom.Visible = false;
				this.label8.Visible = false;
				this.label7.Visible = false;

				GridViewItem item = null;

				// The database folder comes from the "set crpath" key in the Herd section of
				// dpw.ini in the Windows directory, falling back to the built-in folder when the
				// key is missing.
				string crpath = Environment.GetEnvironmentVariable("windir");
				string dirpath = @"c:\Pelratec\Data\";
				IniFile ms = new IniFile( crpath + @"\dpw.ini");
				string dbPath = ms.IniReadValue("Herd", "set crpath", dirpath);

				_db = new LANNOLOR.DB4CLR.DB4();
				_db.DatabaseName = dbPath + @"pdaplus.db";
				_db.MaxRecLth = 2000;

				result = _db.Open();
				// A missing database is created empty, so a first run still shows grids that can
				// be edited and saved.
				if( result == LANNOLOR.DB4CLR.DB4RC.NOT_FOUND ) result = _db.Create();
				
				if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS )
				{
					PDADataEntry rec = null;
					rec = new PDADataEntry();
					rec.lHerd = 99999999;
					rec.szName = " ";
					rec.bDeviceType = 0;
					rec.lHerd = 0;
					rec.iRpt = 0;
					rec.iSeq = 0;
				
					try
					{
						// A probe record is added and then deleted. If Add succeeds or returns
						// RECORD_DELETED, Delete removes it again so nothing is left behind. If
						// Add throws KEYSTRUCTINVALID, ReloadDb rebuilds the file and reopens _db
						// before browsing.
						result = _db.Add( rec );
						if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS || result == LANNOLOR.DB4CLR.DB4RC.RECORD_DELETED )
						{
							result = _db.Delete( rec );
						}
					}
					catch (LANNOLOR.DB4CLR.DB4Exception eRB4)
					{
						if(eRB4.ReturnCode == LANNOLOR.DB4CLR.DB4RETCODES.KEYSTRUCTINVALID)
						{
							result = ReloadDb();										
						}
					}

					rec = new PDADataEntry();
					rec.lHerd = 0;
					rec.szName = " ";
					rec.bDeviceType = 0;
					rec.lHerd = 0;
					rec.iRpt = 0;
					rec.iSeq = 0;

					// Reading the all-zero key positions the cursor, so the Next calls that follow
					// walk the records from that point in key order.
					result = _db.Read( rec );

					GridCtrl gc = null;
					int i = 2;

					do
					{
						result = _db.Next( rec );
						if( result == LANNOLOR.DB4CLR.DB4RC.EOF ) break;

						// i doubles as a mode flag: 1 means each tab-separated field becomes its
						// own row, and 0 (macro records) means the whole record becomes one row.
						i = 1;

						// Browsing stops at the first record whose bType is not 10, so only the
						// leading run of such records is loaded.
						if( rec.bType != 10 ) break;
										
						// The iRpt values match what Apply writes: for example
						// UnloadGrid(_gcVetChk, 1, 2) stores 1 * 10 + 2 = 12, which routes back to
						// _gcVetChk here.
						if( rec.iRpt == 12 ) gc = _gcVetChk;
						else if( rec.iRpt == 11 ) gc = _gcOKB;
						else if( rec.iRpt == 13 ) gc= _gcMisc;
						else if( rec.iRpt == 14 ) gc = _gcHealth;
						else if( rec.iRpt == 24 ) gc = _gcDryHealth;
						else if( rec.iRpt == 34 ) gc = _gcLHHealth;
						else if( rec.iRpt == 44 ) gc = _gcBHSHealth;
						else if( rec.iRpt == 10 ) 
						{
							gc = _gcMacros;
							i = 0;
						}
						else if( rec.iRpt == 30 ) 
						{
							gc = _gcLeftMacro;
							i = 0;
						}
						else continue;

						if( i != 0 )
						{										
							string data = rec.szData.ToString();
							// Trim also strips a leading or trailing tab before the split. For
							// example, "A\tB\tC" under iRpt 14 yields three _gcHealth rows A, B
							// and C.
							data = data.Trim();
							string[] text = data.Split( '\t' );
							foreach( string id in text )
							{
								string itm = id.Trim();
								item = new GridViewItem(itm);
								// Each row gets Columns.Count - 1 empty sub-items, the same count
								// AddBlankItem and the click and key handlers use.
								for( int j = 1; j < gc.Columns.Count; j++ ) item.SubItems.Add("");
								gc.Items.Add(item);
							}
						}
						else if( i == 0 )
						{
							string data = rec.szData.ToString();
							data = data.Trim();
							string[] text = data.Split( '\t' );
							int j = 0;
							foreach( string id in text )
							{
								string itm = id.Trim();
								if( j == 0 ) item = new GridViewItem(itm);
								else item.SubItems.Add(itm);
								j++;
							}	
							// Pads the macro row to the same size as other rows. For example,
							// three fields give the text plus two sub-items, and k then runs 3..7
							// on the eight-column _gcMacros to add five blanks.
							for( int k = j; k < gc.Columns.Count; k++ ) item.SubItems.Add("");
							gc.Items.Add(item);
						}
					} while( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS ); //Browse the data
				}
				else
				{
					// When the database could not be opened or created, the macro grid still gets
					// one empty row to type into.
					item = new GridViewItem("");
					for( int j = 1; j < _gcMacros.Columns.Count; j++ ) item.SubItems.Add("");
					_gcMacros.Items.Add(item);
				}

				// Any grid left empty gets one blank row so the user has a cell to click into.
				if( _gcHealth.Items.Count == 0 ) AddBlankItem( _gcHealth );
				if( _gcBHSHealth.Items.Count == 0 ) AddBlankItem( _gcBHSHealth );
				if( _gcDryHealth.Items.Count == 0 ) AddBlankItem( _gcDryHealth );
				if( _gcLeftMacro.Items.Count == 0 ) AddBlankItem( _gcLeftMacro );
				if( _gcLHHealth.Items.Count == 0 ) AddBlankItem( _gcLHHealth );
				if( _gcMacros.Items.Count == 0 ) AddBlankItem( _gcMacros );
				if( _gcMisc.Items.Count == 0 ) AddBlankItem( _gcMisc );
				if( _gcOKB.Items.Count == 0 ) AddBlankItem( _gcOKB );
				if( _gcVetChk.Items.Count == 0 ) AddBlankItem( _gcVetChk );
				// _db is closed here and is reopened only by Apply.
				result = _db.Close();
				// The user and report grids are filled even though their tab was removed above;
				// they open their own connections, so _db must already be closed.
				GetDeviceNames();
				if( gridListUsers.Items.Count > 0 )
				{
					// Reports are loaded only when at least one device was found.
					GetDeviceReports( gridListUsers.Items[0].Text );
				}
				GetAvailReports();
			}
			catch( Exception eFinal )
			{

				// Any failure closes _db. A message box appears unless the exception is a
				// DB4Exception with return code DB4COR.
				result = _db.Close();
				if( !(eFinal is LANNOLOR.DB4CLR.DB4Exception) || ((LANNOLOR.DB4CLR.DB4Exception)eFinal).ReturnCode != LANNOLOR.DB4CLR.DB4RETCODES.DB4COR )
				{
					MessageBox.Show( eFinal.Message );
				}
			}
		}

		private int GetDeviceReports( string DeviceName )
		{
			// Columns are added on every call, so calling this twice duplicates them.
			gridReportsAssn.Columns.Add("Name", false);
			gridReportsAssn.Columns.Add("Type", false);

			string CRPath = @"C:\PelraTec\Data\";
			string DbName = CRPath + @"pdaplus.db";
			// A local DB4 named _db hides the field, so this connection opens and closes without
			// touching the one Apply uses.
			LANNOLOR.DB4CLR.DB4 _db = new DB4();
			_db.DatabaseName = DbName;
			_db.MachineName = "";

			LANNOLOR.DB4CLR.DB4RC result = _db.Open();
			if( result != LANNOLOR.DB4CLR.DB4RC.SUCCESS )
			{
				return -1;
			}

			_alDevices = new System.Collections.ArrayList();

			RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Report pdr;
			string sName = "";

			IDB4Record[] idbrs;
            // Next fills whichever prototype matches the record it reads and reports that record's
            // type name in sIdentifyer; the array order fixes where each type lands (PDA_Report at
            // index 1).
            IDB4Record[] idbr = new IDB4Record[4];
            idbr[0] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Device();
            idbr[1] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Report();
            idbr[2] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDAData();
            idbr[3] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
			idbrs = idbr; 
			string sIdentifyer = "";
			// Browsing ends at the first result other than SUCCESS, including EOF or an error.
			while( result == DB4RC.SUCCESS )
			{
				sIdentifyer = "";
				result = _db.Next( idbrs, out sIdentifyer );
				if( result == DB4RC.SUCCESS && sIdentifyer == "PDA_Report")
				{
					pdr = (RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Report)idbrs[1];
					sName = pdr.szName;
					GridViewItem item = new GridViewItem( sName );
					// A device type of 0 is shown as "Palm" and any other value as "PocketPC".
					new GridSubItem( item, ((pdr.bDeviceType == 0) ? "Palm":"PocketPC") );
					gridReportsAssn.Items.Add( item );
				}
			}

			_db.Close();
			return 0;
		}

		private int GetAvailReports()
		{
			gridAvailRpts.Columns.Add("Name", -3, HorizontalAlignment.Left );
			gridAvailRpts.Columns.Add("Type", false);

			ReportDbFile dbfile = new ReportDbFile();
			dbfile._sDBPath = @"c:\Pelratec\data\";
			dbfile._sFileName = "";
			int iRet = dbfile.Open();
			if( iRet != 0 )
			{
				return -1;
			}

			ReportDb pdb = new ReportDb();
			
			// GetData positions the report file, and the GetNextRec calls that follow walk from
			// there.
			iRet = dbfile.GetData( 0, "", 0, 0, ref pdb );
			
			iRet = 0;
			do
			{
				// The loop ends only when GetNextRec returns 1. Results of 0 add a row only for
				// records whose RecNo is 4, showing sObjRef with sMemberList beside it.
				iRet = dbfile.GetNextRec( 4, 1, ref pdb ); //Next for Reports from system
				if( iRet == 0 && pdb.RecNo == 4)
				{
					GridViewItem item = new GridViewItem(pdb.sObjRef);
					new GridSubItem(item, pdb.sMemberList );
					gridAvailRpts.Items.Add(item);
				}
			} while( iRet != 1 );
			
			dbfile.Close();
			return 0;
		}

		private int GetDeviceNames()
		{
			// Same scan as GetDeviceReports, but it keeps PDA_Device records, which Next places at
			// index 0.
			gridListUsers.Columns.Add("Name", false);
			gridListUsers.Columns.Add("Type", false);

			_pdaPlus = new PDAPlusClass();
			string CRPath = @"C:\PelraTec\Data\";
			string DbName = CRPath + @"pdaplus.db";
			LANNOLOR.DB4CLR.DB4 _db = new DB4();
			_db.DatabaseName = DbName;
			_db.MachineName = "";

			LANNOLOR.DB4CLR.DB4RC result = _db.Open();
			if( result != LANNOLOR.DB4CLR.DB4RC.SUCCESS )
			{
				return -1;
			}

			_alDevices = new System.Collections.ArrayList();

			RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Device pdd;
			string sName = "";

			IDB4Record[] idbrs;
            IDB4Record[] idbr = new IDB4Record[4];
            idbr[0] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Device();
            idbr[1] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Report();
            idbr[2] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDAData();
            idbr[3] = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
			idbrs = idbr; 
			string sIdentifyer = "";
			while( result == DB4RC.SUCCESS )
			{
				sIdentifyer = "";
				result = _db.Next( idbrs, out sIdentifyer );
				if( result == DB4RC.SUCCESS && sIdentifyer == "PDA_Device")
				{
					pdd = (RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Device)idbrs[0];
					sName = pdd.szName;
					GridViewItem item = new GridViewItem( sName );
					GridSubItem col2 = new GridSubItem( item, ((pdd.bDeviceType == 0) ? "Palm":"PocketPC") );
					item.SubItems.Add(col2);
					gridListUsers.Items.Add( item );
				}
			}

			_db.Close();
			return 0;
		}

		private LANNOLOR.DB4CLR.DB4RC ReloadDb()
		{
			LANNOLOR.DB4CLR.DB4RC result;
			LANNOLOR.DB4CLR.DB4 _dbOld = new LANNOLOR.DB4CLR.DB4();
			System.DateTime dt = System.DateTime.Now;
			string sNew = dt.ToShortDateString().Replace("/", "-") + dt.ToShortTimeString().Replace(":", "_");

			// The time stamp is year-month-day followed by hour_minute_second, with underscores so
			// the name has no colons; this replaces the value built on the line above.
			sNew = string.Format( "{0}-{1}-{2} {3}_{4}_{5}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second );
			_dbOld.DatabaseName = _dbPath +  "PDAPlusTemp.db." + sNew;

			result = LANNOLOR.DB4CLR.DB4RC.SUCCESS;
			_dbOld.KeyCompressed = true;
			_dbOld.MaxRecLth = 2000;
			_dbOld.KeyLth = 54;
		
			// If Create throws, for example because a file with the stamped name already exists,
			// the file is destroyed and created again.
			try { result = _dbOld.Create(); }
			catch( LANNOLOR.DB4CLR.DB4Exception eDB4) 
			{
				string error = eDB4.Message;
				result = _dbOld.Destroy();
				result = _dbOld.Create();
			}

			byte[] dhbuf;
			dhbuf = new byte[32000];
			long lPos = 0;
			long lEnd = 0;
			do
			{
				// Copies the database in 32000-byte chunks. EOF from Unload means this is the last
				// chunk: it is still loaded, and the result is then forced to EOF so the loop
				// stops after it.
				result = _db.Unload( dhbuf, out lPos, 2, out lEnd );
				
				if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS || result == LANNOLOR.DB4CLR.DB4RC.EOF )
				{
					bool bLast = ( result == LANNOLOR.DB4CLR.DB4RC.EOF );
					result = _dbOld.Load( dhbuf, 2 );
					if( bLast && result == LANNOLOR.DB4CLR.DB4RC.SUCCESS ) result = LANNOLOR.DB4CLR.DB4RC.EOF;
				}
			} while( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS );

			// Both files must be closed before they can be renamed.
			_db.Close();
			_dbOld.Close();

			//Rename the Files
			//First rename to original
			string sName;
			sName = _db.DatabaseName;
			// The damaged file is moved aside under its own name plus the stamp, and the rebuilt
			// copy takes the original name. _db is then reopened on it, so PDA2Mac_Load carries on
			// with an open database.
			_db.Rename( _db.DatabaseName + "." + sNew);
			_db.Close();
			//Rename the old one
			_dbOld.Rename(sName);
			_dbOld.Close();
			_db.DatabaseName = sName;
			_db.Open();

			// After a clean copy this returns EOF rather than SUCCESS.
			return result;
		}

		private void AddBlankItem( GridCtrl gc)
		{
			// Does nothing for a grid that already has rows.
			if( gc.Items.Count == 0 )
			{
				GridViewItem item = new GridViewItem("");
				for( int j = 1; j < gc.Columns.Count; j++ ) item.SubItems.Add("");
				gc.Items.Add(item);
			}
		}

		private void _butOK_Click(object sender, System.EventArgs e)
		{
			Apply();
			// Saves first, then ends the whole application.
			Application.Exit();
		}

		private void _butApply_Click(object sender, System.EventArgs e)
		{
			Apply();
		}

		private void _butCancel_Click(object sender, System.EventArgs e)
		{
			// Ends the application without writing anything.
			Application.Exit();
		}

		private void Apply()
		{
			LANNOLOR.DB4CLR.DB4RC result;
			// If Open fails, nothing is saved and no message is shown.
			result = _db.Open();

			string sTemp;

			if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS )
			{
				sTemp = UnloadGrid( ref _gcVetChk, 1, 2);
				sTemp = UnloadGrid( ref _gcOKB, 1, 1);
				sTemp = UnloadGrid( ref _gcMisc, 1, 3 );
				sTemp = UnloadGrid( ref _gcHealth, 1, 4); //Vet Check

				// Macro grids are rewritten as one record per row under iRpt 10 and 30; the code
				// lists go through UnloadGrid as a single tab-joined record each.
				sTemp = UnloadMacroGrid( ref _gcMacros, 1, 0); 
				sTemp = UnloadMacroGrid( ref _gcLeftMacro, 3, 0); 
				sTemp = UnloadGrid( ref _gcDryHealth, 2, 4); 
				sTemp = UnloadGrid( ref _gcLHHealth, 3, 4); 
				sTemp = UnloadGrid( ref _gcBHSHealth, 4, 4); 
				
				result = _db.Close();
			}
		}

		private string UnloadGrid( ref GridCtrl grid, int Type, int SubType )
		{
			string data = "";
			string sItem = "";
			GridViewItem item;

			// Only each row's Text is kept; sub-items are ignored. Blank rows are skipped, so rows
			// "A", "", " B " become "A\tB". If row 0 is blank the string starts with a tab, which
			// the Trim in PDA2Mac_Load removes again.
			for( int i = 0; i < grid.Items.Count; i++ )
			{
				item = grid.Items[i];
				sItem = item.Text;
				sItem = sItem.Trim();
				if( sItem == "" ) continue;
				if( i == 0 ) data += sItem;
				else data += "\t" + sItem;
			}

			RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry rec;
			
			rec = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
			rec.lHerd = 0;
			rec.szName = " ";
			rec.bDeviceType = 0;
			rec.lHerd = 0;
			rec.iRpt = 0;
			rec.iSeq = 0;

			rec = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
			rec.lHerd = 0;
			rec.szName = " ";
			rec.bDeviceType = 0;
			rec.lHerd = 0;
			int tmp = (Type * 10) + SubType;
			rec.iRpt = tmp;
			rec.iSeq = 0;

			// Update if the key already exists, add if it is NOT_FOUND; any other result leaves
			// the record unchanged.
			LANNOLOR.DB4CLR.DB4RC result = _db.Read( rec, true );
			if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS )
			{
				rec.szData = data.ToString();
				result = _db.UpdateR( rec );
			}
			else if( result == LANNOLOR.DB4CLR.DB4RC.NOT_FOUND )
			{
				rec.szData = data.ToString();
				result = _db.Add( rec );
			}
			return data.ToString();
		}

		private string UnloadMacroGrid( ref GridCtrl grid, int Type, int SubType )
		{
			string data = "";

			//Delete the section first
			RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry rec;
			
			rec = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
			rec.lHerd = 0;
			rec.szName = " ";
			rec.bDeviceType = 0;
			rec.lHerd = 0;
			int tmp = (Type * 10) + SubType;
			rec.iRpt = tmp;
			rec.iSeq = 0;

			// Removes every existing record for this iRpt: first the iSeq 0 record, then each
			// following record until Next reaches a different iRpt or fails.
			LANNOLOR.DB4CLR.DB4RC result = _db.Read( rec, true );
			
			if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS )
			{
				result = _db.Delete( rec );
			}

			do
			{
				result = _db.Next( rec, true );
				if( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS )
				{
					if( rec.iRpt != tmp ) break;
					result = _db.Delete( rec );
				}
			} while( result == LANNOLOR.DB4CLR.DB4RC.SUCCESS );

			string sTemp = "";
			string sItem = "";
			for( int i = 0; i < grid.Items.Count; i++ )
			{

				GridViewItem item = grid.Items[i];
				for(int z = 0; z < item.SubItems.Count; z++ )
				{
					GridSubItem gsi = item.SubItems[z];
					// The first cell uses item.Text. If that is blank the row is abandoned with
					// sTemp empty, so a row with no code is never stored.
					if( z == 0 )
					{
						sItem = item.Text;
						sItem = sItem.Trim();
						sTemp += sItem;
						if( sTemp != "" ) continue;
						break;
					}
					sItem = gsi.Text;
					sItem = sItem.Trim();
					sTemp = sTemp + '\t' + sItem;
				}
				if( sTemp == "" || sTemp.Substring( 0, 1) == "\t")
				{
					sTemp = "";
					continue;
				}
				
				rec = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDADataEntry();
				rec.lHerd = 0;
				rec.szName = " ";
				rec.bDeviceType = 0;
				rec.lHerd = 0;
				rec.iRpt = Type * 10 + SubType;
				// iSeq is the row's grid index, so skipped rows leave gaps: rows "M1", blank, "M2"
				// are stored as iSeq 0 and 2.
				rec.iSeq = i;

				rec.szData = sTemp.ToString();
				result = _db.Add( rec );

				sTemp = ""; //Prepare for next time :)
			}

			return sTemp;
		}

		private void _tabCtrl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void _gcOKB_Click(object sender, System.EventArgs e)
		{
		}

		private void Grid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A press on empty space below the last row appends blank rows until one lies under
			// the pointer, so the click lands on an editable row.
			GridViewItem item = ((GridCtrl)sender).GetItemAt(e.X, e.Y);
			ItemType it = ((GridCtrl)sender).GetItemType(new Point(e.X, e.Y));
			if( item == null && it == ItemType.Blank)
			{
				//If it is blank space then fill it up
				while( item == null )
				{
					item = new GridViewItem("");
					for( int j = 1; j < ((GridCtrl)sender).Columns.Count; j++ ) item.SubItems.Add("");
					((GridCtrl)sender).Items.Add(item);
					item = ((GridCtrl)sender).GetItemAt(e.X, e.Y);
				}
			}
		}

		private void Grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Any key pressed while the last selected row is the final row appends a blank row, so
			// there is always a row past the one being edited.
			if( ((GridCtrl)sender).SelectedItems.Count > 0 && ((GridCtrl)sender).SelectedItems[((GridCtrl)sender).SelectedItems.Count-1] == ((GridCtrl)sender).Items[((GridCtrl)sender).Items.Count-1])
			{
				//If it is blank space then fill it up
				GridViewItem item = new GridViewItem("");
				for( int j = 1; j < ((GridCtrl)sender).Columns.Count; j++ ) item.SubItems.Add("");
				((GridCtrl)sender).Items.Add(item);
			}
		}

		private void Grid_ScrollBarVisChanged(object sender, RENREVIO.Ctrls.CustGridCtrl.ScrollVisibilityEventArgs e)
		{
			RENREVIO.Ctrls.CustGridCtrl.GridCtrl gc = ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender);
			// Only single-column grids are adjusted. When the vertical bar appears the column
			// shrinks to Width - 20, e.g. 144 → 124 for _gcHealth.
			if( gc.Columns.Count == 1 )
			{
				if( e.ScrollBars == ScrollBars.Vertical && e.Visible )
				{
					gc.Columns[0].Width = gc.Width - 18 - 2; //Account for Expandable column size
				}
			}
		}

		private void Grid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).SelectedItems.Count == 0 ) return;
			//Display the editbox to allow for single mouse click to start edit.
			if( !_bDisplayEdit ) 
			{
				int row = ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).SelectedItems[0].Index;
				int col = ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).GetHighlightedSubItem();
				// Begins the edit only when both the row index and the highlighted sub-item index
				// are within range for that row.
				if( row < ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).Items.Count && row >= 0 && col < ((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).Items[row].SubItems.Count && col >= 0)
					((RENREVIO.Ctrls.CustGridCtrl.GridCtrl)sender).BeginEdit( row, col );
				_bDisplayEdit = true;
			}
		}

		private void _tpBdHS_Click(object sender, System.EventArgs e)
		{
		}

		private void Grid_AfterItemEdit(object sender, RENREVIO.Ctrls.CustGridCtrl.GridLabelEditEventArgs gle)
		{
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
		}

		private void btnDel_Click(object sender, System.EventArgs e)
		{
		}
	}
}

namespace DeviceMgr
{
	partial class EntryFieldSel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryFieldSel));
			this.cbEvents = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gridBasic = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.gridSelFlds = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDwn = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbEvents
			// 
			this.cbEvents.FormattingEnabled = true;
			this.cbEvents.Location = new System.Drawing.Point(85, 26);
			this.cbEvents.MaxDropDownItems = 20;
			this.cbEvents.Name = "cbEvents";
			this.cbEvents.Size = new System.Drawing.Size(155, 21);
			this.cbEvents.TabIndex = 0;
			this.cbEvents.SelectedIndexChanged += new System.EventHandler(this.cbEvents_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Basic Events";
			// 
			// gridBasic
			// 
			this.gridBasic.AllItemHeight = 14;
			this.gridBasic.AllowColumnDrop = false;
			this.gridBasic.AllowColumnReorder = false;
			this.gridBasic.AllowDrop = true;
			this.gridBasic.AllowTitle = false;
			this.gridBasic.AlternatingHorzLines = 1;
			this.gridBasic.AutomaticDelay = 0;
			this.gridBasic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridBasic.DisplayDropArrow = false;
			this.gridBasic.DragTextColumn = 0;
			this.gridBasic.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Copy;
			this.gridBasic.Dual_Headers_Allow_Column_Reorder = false;
			this.gridBasic.Dual_Headers_Allow_Removal = false;
			this.gridBasic.DualHeaderControl = false;
			this.gridBasic.EditableBackColor = System.Drawing.SystemColors.Window;
			this.gridBasic.EditableItemColors = false;
			this.gridBasic.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridBasic.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.Move;
			this.gridBasic.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.None;
			this.gridBasic.EmbeddedTreeView = false;
			this.gridBasic.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.MoveDown;
			this.gridBasic.FirstVisibleItemIndex = 0;
			this.gridBasic.FullRowSelect = true;
			this.gridBasic.GridLines = false;
			this.gridBasic.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this.gridBasic.HeaderPadding = 2;
			this.gridBasic.HideSelection = true;
			this.gridBasic.HideZeroValues = false;
			this.gridBasic.HighLightBackColor = System.Drawing.SystemColors.Window;
			this.gridBasic.HighLightPenWidth = 1F;
			this.gridBasic.IsTransposable = false;
			this.gridBasic.ItemEntry = false;
			this.gridBasic.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Default;
			this.gridBasic.LabelEdit = false;
			this.gridBasic.Location = new System.Drawing.Point(12, 92);
			this.gridBasic.LockAllColumnsContainingEmbedd = false;
			this.gridBasic.LockFirstColumn = false;
			this.gridBasic.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this.gridBasic.MoveToNextEditableCell = false;
			this.gridBasic.MultipleHeaders = false;
			this.gridBasic.MultiSelect = false;
			this.gridBasic.Name = "gridBasic";
			this.gridBasic.OverrideSelectionColor = false;
			this.gridBasic.PaintBCOverSelection = false;
			this.gridBasic.ScrollHdrText = true;
			this.gridBasic.SingleColumnTreeView = false;
			this.gridBasic.SingleTreeIndentAmt = 25;
			this.gridBasic.Size = new System.Drawing.Size(228, 321);
			this.gridBasic.Sort = false;
			this.gridBasic.SortColumn = -1;
			this.gridBasic.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.gridBasic.Storage = ((System.Collections.ArrayList)(resources.GetObject("gridBasic.Storage")));
			this.gridBasic.SummaryBackColor = System.Drawing.SystemColors.Window;
			this.gridBasic.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gridBasic.SummaryItemColors = false;
			this.gridBasic.SummaryItemFont = false;
			this.gridBasic.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this.gridBasic.TabIndex = 2;
			this.gridBasic.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this.gridBasic.UnEditableItemColors = false;
			this.gridBasic.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridBasic.UseSpringColumn = false;
			this.gridBasic.UseSubItemBorder = false;
			this.gridBasic.UseSummaryItems = false;
			this.gridBasic.UseToolTips = false;
			this.gridBasic.WrapColumnText = false;
			this.gridBasic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridBasic_MouseDown);
			this.gridBasic.DoubleClick += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.DoubleClickEventHandler(this.gridBasic_DoubleClick);
			// 
			// gridSelFlds
			// 
			this.gridSelFlds.AllItemHeight = 14;
			this.gridSelFlds.AllowColumnDrop = false;
			this.gridSelFlds.AllowColumnReorder = false;
			this.gridSelFlds.AllowDrop = true;
			this.gridSelFlds.AllowTitle = false;
			this.gridSelFlds.AlternatingHorzLines = 1;
			this.gridSelFlds.AutomaticDelay = 0;
			this.gridSelFlds.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridSelFlds.DisplayDropArrow = false;
			this.gridSelFlds.DragTextColumn = 0;
			this.gridSelFlds.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Copy;
			this.gridSelFlds.Dual_Headers_Allow_Column_Reorder = false;
			this.gridSelFlds.Dual_Headers_Allow_Removal = false;
			this.gridSelFlds.DualHeaderControl = false;
			this.gridSelFlds.EditableBackColor = System.Drawing.SystemColors.Window;
			this.gridSelFlds.EditableItemColors = false;
			this.gridSelFlds.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridSelFlds.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.Move;
			this.gridSelFlds.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.None;
			this.gridSelFlds.EmbeddedTreeView = false;
			this.gridSelFlds.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.MoveDown;
			this.gridSelFlds.FirstVisibleItemIndex = 0;
			this.gridSelFlds.FullRowSelect = true;
			this.gridSelFlds.GridLines = false;
			this.gridSelFlds.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this.gridSelFlds.HeaderPadding = 2;
			this.gridSelFlds.HideSelection = true;
			this.gridSelFlds.HideZeroValues = false;
			this.gridSelFlds.HighLightBackColor = System.Drawing.SystemColors.Window;
			this.gridSelFlds.HighLightPenWidth = 1F;
			this.gridSelFlds.IsTransposable = false;
			this.gridSelFlds.ItemEntry = false;
			this.gridSelFlds.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Default;
			this.gridSelFlds.LabelEdit = false;
			this.gridSelFlds.Location = new System.Drawing.Point(255, 91);
			this.gridSelFlds.LockAllColumnsContainingEmbedd = false;
			this.gridSelFlds.LockFirstColumn = false;
			this.gridSelFlds.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this.gridSelFlds.MoveToNextEditableCell = false;
			this.gridSelFlds.MultipleHeaders = false;
			this.gridSelFlds.MultiSelect = false;
			this.gridSelFlds.Name = "gridSelFlds";
			this.gridSelFlds.OverrideSelectionColor = false;
			this.gridSelFlds.PaintBCOverSelection = false;
			this.gridSelFlds.ScrollHdrText = true;
			this.gridSelFlds.SingleColumnTreeView = false;
			this.gridSelFlds.SingleTreeIndentAmt = 25;
			this.gridSelFlds.Size = new System.Drawing.Size(266, 321);
			this.gridSelFlds.Sort = false;
			this.gridSelFlds.SortColumn = -1;
			this.gridSelFlds.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.gridSelFlds.Storage = ((System.Collections.ArrayList)(resources.GetObject("gridSelFlds.Storage")));
			this.gridSelFlds.SummaryBackColor = System.Drawing.SystemColors.Window;
			this.gridSelFlds.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gridSelFlds.SummaryItemColors = false;
			this.gridSelFlds.SummaryItemFont = false;
			this.gridSelFlds.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this.gridSelFlds.TabIndex = 3;
			this.gridSelFlds.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this.gridSelFlds.UnEditableItemColors = false;
			this.gridSelFlds.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this.gridSelFlds.UseSpringColumn = false;
			this.gridSelFlds.UseSubItemBorder = false;
			this.gridSelFlds.UseSummaryItems = false;
			this.gridSelFlds.UseToolTips = false;
			this.gridSelFlds.WrapColumnText = false;
			this.gridSelFlds.DragDrop += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.DragDropEventHandler(this.gridSelFlds_DragDrop);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(446, 6);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(446, 33);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(527, 153);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(47, 34);
			this.btnUp.TabIndex = 6;
			this.btnUp.Text = "Move Up";
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDwn
			// 
			this.btnDwn.Location = new System.Drawing.Point(527, 193);
			this.btnDwn.Name = "btnDwn";
			this.btnDwn.Size = new System.Drawing.Size(47, 36);
			this.btnDwn.TabIndex = 7;
			this.btnDwn.Text = "Move Down";
			this.btnDwn.UseVisualStyleBackColor = true;
			this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(446, 62);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 8;
			this.btnDel.Text = "Delete Field";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// EntryFieldSel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(577, 418);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnDwn);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gridSelFlds);
			this.Controls.Add(this.gridBasic);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbEvents);
			this.Name = "EntryFieldSel";
			this.Text = "EntryFieldSel";
			this.Load += new System.EventHandler(this.EntryFieldSel_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox cbEvents;
		private System.Windows.Forms.Label label1;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridBasic;
		private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridSelFlds;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDwn;
		private System.Windows.Forms.Button btnDel;
	}
}

namespace DeviceMgr
{
  partial class ManageQM
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageQM));
      this._tDevices = new System.Windows.Forms.TreeView();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this._cmbCurDevice = new System.Windows.Forms.ComboBox();
      this._listVetTasks = new System.Windows.Forms.ListBox();
      this.label3 = new System.Windows.Forms.Label();
      this._listMacros = new System.Windows.Forms.ListBox();
      this.label4 = new System.Windows.Forms.Label();
      this._btnCreateQM = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this._cmbEntryValues = new System.Windows.Forms.ComboBox();
      this._labResults = new System.Windows.Forms.Label();
      this._rcQuickMacro = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.deleteQuickMacroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._rcDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.deleteAllQuickMacrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.copyAllQuickMacrosToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.copyAllQuickMacrosToAllDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._rcTask = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.deleteAllQuickMacrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.copyToQuickMacrosToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.copyToAllDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._btnClose = new System.Windows.Forms.Button();
      this._gridMacros = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
      this.label6 = new System.Windows.Forms.Label();
      this._btnSave = new System.Windows.Forms.Button();
      this._btnMoveUp = new System.Windows.Forms.Button();
      this._btnMoveDown = new System.Windows.Forms.Button();
      this._rcQuickMacro.SuspendLayout();
      this._rcDevice.SuspendLayout();
      this._rcTask.SuspendLayout();
      this.SuspendLayout();
      // 
      // _tDevices
      // 
      this._tDevices.HideSelection = false;
      this._tDevices.Location = new System.Drawing.Point(15, 35);
      this._tDevices.Name = "_tDevices";
      this._tDevices.Size = new System.Drawing.Size(244, 436);
      this._tDevices.TabIndex = 0;
      this._tDevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tDevices_AfterSelect);
      this._tDevices.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tDevices_MouseDown);
      this._tDevices.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this._tDevices_BeforeSelect);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(136, 13);
      this.label1.TabIndex = 9;
      this.label1.Text = "Devices and Quick Macros";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(367, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(41, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "Device";
      this.label2.Visible = false;
      // 
      // _cmbCurDevice
      // 
      this._cmbCurDevice.FormattingEnabled = true;
      this._cmbCurDevice.Location = new System.Drawing.Point(414, 6);
      this._cmbCurDevice.Name = "_cmbCurDevice";
      this._cmbCurDevice.Size = new System.Drawing.Size(187, 21);
      this._cmbCurDevice.TabIndex = 6;
      this._cmbCurDevice.Visible = false;
      this._cmbCurDevice.SelectedIndexChanged += new System.EventHandler(this._cmbCurDevice_SelectedIndexChanged);
      // 
      // _listVetTasks
      // 
      this._listVetTasks.FormattingEnabled = true;
      this._listVetTasks.Location = new System.Drawing.Point(791, 48);
      this._listVetTasks.Name = "_listVetTasks";
      this._listVetTasks.Size = new System.Drawing.Size(348, 147);
      this._listVetTasks.TabIndex = 4;
      this._listVetTasks.Visible = false;
      this._listVetTasks.SelectedIndexChanged += new System.EventHandler(this._listVetTasks_SelectedIndexChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(788, 31);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(89, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "Vet Check Tasks";
      this.label3.Visible = false;
      // 
      // _listMacros
      // 
      this._listMacros.FormattingEnabled = true;
      this._listMacros.Location = new System.Drawing.Point(791, 307);
      this._listMacros.Name = "_listMacros";
      this._listMacros.Size = new System.Drawing.Size(348, 160);
      this._listMacros.TabIndex = 6;
      this._listMacros.Visible = false;
      this._listMacros.SelectedIndexChanged += new System.EventHandler(this._listMacros_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(788, 291);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(167, 13);
      this.label4.TabIndex = 7;
      this.label4.Text = "Available Macros for Current Task";
      this.label4.Visible = false;
      // 
      // _btnCreateQM
      // 
      this._btnCreateQM.Enabled = false;
      this._btnCreateQM.Location = new System.Drawing.Point(1013, 238);
      this._btnCreateQM.Name = "_btnCreateQM";
      this._btnCreateQM.Size = new System.Drawing.Size(126, 23);
      this._btnCreateQM.TabIndex = 8;
      this._btnCreateQM.Text = "Create Quick Macro";
      this._btnCreateQM.UseVisualStyleBackColor = true;
      this._btnCreateQM.Visible = false;
      this._btnCreateQM.Click += new System.EventHandler(this._btnCreateQM_Click);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(788, 207);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(179, 13);
      this.label5.TabIndex = 9;
      this.label5.Text = "Add new Quick Macro -- Entry Value";
      this.label5.Visible = false;
      // 
      // _cmbEntryValues
      // 
      this._cmbEntryValues.FormattingEnabled = true;
      this._cmbEntryValues.Location = new System.Drawing.Point(973, 204);
      this._cmbEntryValues.Name = "_cmbEntryValues";
      this._cmbEntryValues.Size = new System.Drawing.Size(82, 21);
      this._cmbEntryValues.TabIndex = 10;
      this._cmbEntryValues.Visible = false;
      this._cmbEntryValues.SelectedIndexChanged += new System.EventHandler(this._cmbEntryValues_SelectedIndexChanged);
      // 
      // _labResults
      // 
      this._labResults.AutoSize = true;
      this._labResults.Location = new System.Drawing.Point(788, 243);
      this._labResults.Name = "_labResults";
      this._labResults.Size = new System.Drawing.Size(87, 13);
      this._labResults.TabIndex = 11;
      this._labResults.Text = "Resulting Macro:";
      this._labResults.Visible = false;
      // 
      // _rcQuickMacro
      // 
      this._rcQuickMacro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteQuickMacroToolStripMenuItem});
      this._rcQuickMacro.Name = "_rcQuickMacro";
      this._rcQuickMacro.Size = new System.Drawing.Size(167, 26);
      // 
      // deleteQuickMacroToolStripMenuItem
      // 
      this.deleteQuickMacroToolStripMenuItem.Name = "deleteQuickMacroToolStripMenuItem";
      this.deleteQuickMacroToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
      this.deleteQuickMacroToolStripMenuItem.Text = "Delete Quick Macro";
      this.deleteQuickMacroToolStripMenuItem.Click += new System.EventHandler(this.deleteQuickMacroToolStripMenuItem_Click);
      // 
      // _rcDevice
      // 
      this._rcDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteAllQuickMacrosToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyAllQuickMacrosToDeviceToolStripMenuItem,
            this.copyAllQuickMacrosToAllDevicesToolStripMenuItem});
      this._rcDevice.Name = "contextMenuStrip1";
      this._rcDevice.Size = new System.Drawing.Size(247, 76);
      // 
      // deleteAllQuickMacrosToolStripMenuItem
      // 
      this.deleteAllQuickMacrosToolStripMenuItem.Name = "deleteAllQuickMacrosToolStripMenuItem";
      this.deleteAllQuickMacrosToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
      this.deleteAllQuickMacrosToolStripMenuItem.Text = "Delete All Quick Macros on Device";
      this.deleteAllQuickMacrosToolStripMenuItem.Click += new System.EventHandler(this.deleteAllQuickMacrosToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(243, 6);
      // 
      // copyAllQuickMacrosToDeviceToolStripMenuItem
      // 
      this.copyAllQuickMacrosToDeviceToolStripMenuItem.Name = "copyAllQuickMacrosToDeviceToolStripMenuItem";
      this.copyAllQuickMacrosToDeviceToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
      this.copyAllQuickMacrosToDeviceToolStripMenuItem.Text = "Copy All Quick Macros to Device";
      this.copyAllQuickMacrosToDeviceToolStripMenuItem.Click += new System.EventHandler(this.copyAllQuickMacrosToDeviceToolStripMenuItem_Click);
      // 
      // copyAllQuickMacrosToAllDevicesToolStripMenuItem
      // 
      this.copyAllQuickMacrosToAllDevicesToolStripMenuItem.Name = "copyAllQuickMacrosToAllDevicesToolStripMenuItem";
      this.copyAllQuickMacrosToAllDevicesToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
      this.copyAllQuickMacrosToAllDevicesToolStripMenuItem.Text = "Copy All Quick Macros to All Devices";
      this.copyAllQuickMacrosToAllDevicesToolStripMenuItem.Click += new System.EventHandler(this.copyAllQuickMacrosToAllDevicesToolStripMenuItem_Click);
      // 
      // _rcTask
      // 
      this._rcTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteAllQuickMacrosToolStripMenuItem1,
            this.toolStripSeparator1,
            this.copyToQuickMacrosToDeviceToolStripMenuItem,
            this.copyToAllDevicesToolStripMenuItem});
      this._rcTask.Name = "contextMenuStrip1";
      this._rcTask.Size = new System.Drawing.Size(272, 76);
      // 
      // deleteAllQuickMacrosToolStripMenuItem1
      // 
      this.deleteAllQuickMacrosToolStripMenuItem1.Name = "deleteAllQuickMacrosToolStripMenuItem1";
      this.deleteAllQuickMacrosToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
      this.deleteAllQuickMacrosToolStripMenuItem1.Text = "Delete All Quick Macros for Selected Task";
      this.deleteAllQuickMacrosToolStripMenuItem1.Click += new System.EventHandler(this.deleteAllQuickMacrosToolStripMenuItem1_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(268, 6);
      // 
      // copyToQuickMacrosToDeviceToolStripMenuItem
      // 
      this.copyToQuickMacrosToDeviceToolStripMenuItem.Name = "copyToQuickMacrosToDeviceToolStripMenuItem";
      this.copyToQuickMacrosToDeviceToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
      this.copyToQuickMacrosToDeviceToolStripMenuItem.Text = "Copy Quick Macros to Device";
      this.copyToQuickMacrosToDeviceToolStripMenuItem.Click += new System.EventHandler(this.copyToQuickMacrosToDeviceToolStripMenuItem_Click);
      // 
      // copyToAllDevicesToolStripMenuItem
      // 
      this.copyToAllDevicesToolStripMenuItem.Name = "copyToAllDevicesToolStripMenuItem";
      this.copyToAllDevicesToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
      this.copyToAllDevicesToolStripMenuItem.Text = "Copy Quick Macros to All Devices";
      this.copyToAllDevicesToolStripMenuItem.Click += new System.EventHandler(this.copyToAllDevicesToolStripMenuItem_Click);
      // 
      // _btnClose
      // 
      this._btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this._btnClose.Location = new System.Drawing.Point(635, 6);
      this._btnClose.Name = "_btnClose";
      this._btnClose.Size = new System.Drawing.Size(83, 23);
      this._btnClose.TabIndex = 4;
      this._btnClose.Text = "Close";
      this._btnClose.UseVisualStyleBackColor = true;
      // 
      // _gridMacros
      // 
      this._gridMacros.AllItemHeight = 14;
      this._gridMacros.AllowColumnDrop = false;
      this._gridMacros.AllowColumnReorder = false;
      this._gridMacros.AllowTitle = false;
      this._gridMacros.AlternatingHorzLines = 1;
      this._gridMacros.AutomaticDelay = 0;
      this._gridMacros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this._gridMacros.CalculateTotals = false;
      this._gridMacros.CancelPendingEdits = false;
      this._gridMacros.DisplayDropArrow = false;
      this._gridMacros.DragTextColumn = 0;
      this._gridMacros.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Item;
      this._gridMacros.Dual_Headers_Allow_Column_Reorder = false;
      this._gridMacros.Dual_Headers_Allow_Removal = false;
      this._gridMacros.DualHeaderControl = false;
      this._gridMacros.EditableBackColor = System.Drawing.SystemColors.Window;
      this._gridMacros.EditableItemColors = false;
      this._gridMacros.EditableTextColor = System.Drawing.SystemColors.WindowText;
      this._gridMacros.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.Move;
      this._gridMacros.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.None;
      this._gridMacros.EmbeddedTreeView = false;
      this._gridMacros.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.MoveDown;
      this._gridMacros.FirstVisibleItemIndex = 0;
      this._gridMacros.FullRowSelect = true;
      this._gridMacros.GridLines = true;
      this._gridMacros.GridLinesColor = System.Drawing.SystemColors.ControlLight;
      this._gridMacros.HeaderPadding = 2;
      this._gridMacros.HeaderStyle = RENREVIO.Ctrls.CustGridCtrl.HeaderStyle.Normal;
      this._gridMacros.HideSelection = true;
      this._gridMacros.HideZeroValues = false;
      this._gridMacros.HighLightBackColor = System.Drawing.SystemColors.Window;
      this._gridMacros.HighlightColumnInHover = false;
      this._gridMacros.HighLightPenWidth = 1F;
      this._gridMacros.IsTransposable = false;
      this._gridMacros.ItemEntry = false;
      this._gridMacros.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Default;
      this._gridMacros.LabelEdit = true;
      this._gridMacros.Location = new System.Drawing.Point(350, 69);
      this._gridMacros.LockAllColumnsContainingEmbedd = false;
      this._gridMacros.LockFirstColumn = false;
      this._gridMacros.LockFirstColumnColor = System.Drawing.SystemColors.Control;
      this._gridMacros.MoveToNextEditableCell = false;
      this._gridMacros.MultipleHeaders = false;
      this._gridMacros.MultiSelect = false;
      this._gridMacros.Name = "_gridMacros";
      this._gridMacros.OverrideSelectionColor = false;
      this._gridMacros.PaintBCOverSelection = false;
      this._gridMacros.ScrollHdrText = true;
      this._gridMacros.SingleColumnTreeView = false;
      this._gridMacros.SingleTreeIndentAmt = 25;
      this._gridMacros.Size = new System.Drawing.Size(368, 402);
      this._gridMacros.Sort = false;
      this._gridMacros.SortColumn = -1;
      this._gridMacros.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this._gridMacros.Storage = ((System.Collections.ArrayList)(resources.GetObject("_gridMacros.Storage")));
      this._gridMacros.SummaryBackColor = System.Drawing.SystemColors.Window;
      this._gridMacros.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this._gridMacros.SummaryItemColors = false;
      this._gridMacros.SummaryItemFont = false;
      this._gridMacros.SummaryTextColor = System.Drawing.SystemColors.WindowText;
      this._gridMacros.TabIndex = 1;
      this._gridMacros.ToolTipWidth = -1;
      this._gridMacros.UnEditableBackColor = System.Drawing.SystemColors.Window;
      this._gridMacros.UnEditableItemColors = false;
      this._gridMacros.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
      this._gridMacros.UseSpringColumn = false;
      this._gridMacros.UseSubItemBorder = false;
      this._gridMacros.UseSummaryItems = false;
      this._gridMacros.UseToolTips = false;
      this._gridMacros.WrapColumnText = false;
      this._gridMacros.Leave += new System.EventHandler(this._gridMacros_Leave);
      this._gridMacros.SelectedIndexChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.SelectedIndexChangedEventHandler(this._gridMacros_SelectedIndexChanged);
      this._gridMacros.AfterItemEdit += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterLabelEditEventHandler(this._gridMacros_AfterItemEdit);
      this._gridMacros.AfterComboHidden += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.AfterComboHiddenEventHandler(this._gridMacros_AfterComboHidden);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(347, 43);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(167, 13);
      this.label6.TabIndex = 8;
      this.label6.Text = "Available Macros for Current Task";
      // 
      // _btnSave
      // 
      this._btnSave.Location = new System.Drawing.Point(601, 38);
      this._btnSave.Name = "_btnSave";
      this._btnSave.Size = new System.Drawing.Size(117, 23);
      this._btnSave.TabIndex = 5;
      this._btnSave.Text = "Save Changes";
      this._btnSave.UseVisualStyleBackColor = true;
      this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
      // 
      // _btnMoveUp
      // 
      this._btnMoveUp.Image = global::DeviceMgr.Properties.Resources.UpArrow;
      this._btnMoveUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this._btnMoveUp.Location = new System.Drawing.Point(314, 228);
      this._btnMoveUp.Name = "_btnMoveUp";
      this._btnMoveUp.Size = new System.Drawing.Size(30, 29);
      this._btnMoveUp.TabIndex = 2;
      this._btnMoveUp.UseVisualStyleBackColor = true;
      this._btnMoveUp.Click += new System.EventHandler(this._btnMoveUp_Click);
      // 
      // _btnMoveDown
      // 
      this._btnMoveDown.Image = global::DeviceMgr.Properties.Resources.DownArrow;
      this._btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this._btnMoveDown.Location = new System.Drawing.Point(314, 263);
      this._btnMoveDown.Name = "_btnMoveDown";
      this._btnMoveDown.Size = new System.Drawing.Size(30, 29);
      this._btnMoveDown.TabIndex = 3;
      this._btnMoveDown.UseVisualStyleBackColor = true;
      this._btnMoveDown.Click += new System.EventHandler(this._btnMoveDown_Click);
      // 
      // ManageQM
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(743, 495);
      this.Controls.Add(this._btnMoveDown);
      this.Controls.Add(this._btnMoveUp);
      this.Controls.Add(this._btnSave);
      this.Controls.Add(this.label6);
      this.Controls.Add(this._gridMacros);
      this.Controls.Add(this._btnClose);
      this.Controls.Add(this._labResults);
      this.Controls.Add(this._cmbEntryValues);
      this.Controls.Add(this.label5);
      this.Controls.Add(this._btnCreateQM);
      this.Controls.Add(this.label4);
      this.Controls.Add(this._listMacros);
      this.Controls.Add(this.label3);
      this.Controls.Add(this._listVetTasks);
      this.Controls.Add(this._cmbCurDevice);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this._tDevices);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ManageQM";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Manage Quick Macros";
      this.Load += new System.EventHandler(this.ManageQM_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageQM_FormClosing);
      this._rcQuickMacro.ResumeLayout(false);
      this._rcDevice.ResumeLayout(false);
      this._rcTask.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TreeView _tDevices;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox _cmbCurDevice;
    private System.Windows.Forms.ListBox _listVetTasks;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ListBox _listMacros;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button _btnCreateQM;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox _cmbEntryValues;
    private System.Windows.Forms.Label _labResults;
    private System.Windows.Forms.ContextMenuStrip _rcQuickMacro;
    private System.Windows.Forms.ContextMenuStrip _rcDevice;
    private System.Windows.Forms.ContextMenuStrip _rcTask;
    private System.Windows.Forms.ToolStripMenuItem deleteQuickMacroToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteAllQuickMacrosToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem copyAllQuickMacrosToDeviceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyAllQuickMacrosToAllDevicesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteAllQuickMacrosToolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem copyToQuickMacrosToDeviceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyToAllDevicesToolStripMenuItem;
    private System.Windows.Forms.Button _btnClose;
    private RENREVIO.Ctrls.CustGridCtrl.GridCtrl _gridMacros;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button _btnSave;
    private System.Windows.Forms.Button _btnMoveUp;
    private System.Windows.Forms.Button _btnMoveDown;
  }
}

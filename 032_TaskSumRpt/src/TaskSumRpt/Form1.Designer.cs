namespace TaskSumRpt
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gridCtrl1 = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnPrintPrev = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gridCtrl1
            // 
            this.gridCtrl1.AllItemHeight = 14;
            this.gridCtrl1.AllowColumnDrop = false;
            this.gridCtrl1.AllowColumnReorder = false;
            this.gridCtrl1.AllowTitle = false;
            this.gridCtrl1.AlternatingHorzLines = 1;
            this.gridCtrl1.AutomaticDelay = 0;
            this.gridCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridCtrl1.CalculateTotals = false;
            this.gridCtrl1.CancelPendingEdits = false;
            this.gridCtrl1.DisplayDropArrow = false;
            this.gridCtrl1.DragTextColumn = 0;
            this.gridCtrl1.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.ROW;
            this.gridCtrl1.Dual_Headers_Allow_Column_Reorder = false;
            this.gridCtrl1.Dual_Headers_Allow_Removal = false;
            this.gridCtrl1.DualHeaderControl = false;
            this.gridCtrl1.EditableBackColor = System.Drawing.SystemColors.Window;
            this.gridCtrl1.EditableItemColors = false;
            this.gridCtrl1.EditableTextColor = System.Drawing.SystemColors.WindowText;
            this.gridCtrl1.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.MultiSelect;
            this.gridCtrl1.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.NONE;
            this.gridCtrl1.EmbeddedTreeView = false;
            this.gridCtrl1.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.MOVE_TO_NEXT_ROW;
            this.gridCtrl1.FirstVisibleItemIndex = 0;
            this.gridCtrl1.FullRowSelect = true;
            this.gridCtrl1.GridLines = false;
            this.gridCtrl1.GridLinesColor = System.Drawing.SystemColors.ControlLight;
            this.gridCtrl1.HeaderPadding = 2;
            this.gridCtrl1.HideSelection = true;
            this.gridCtrl1.HideZeroValues = false;
            this.gridCtrl1.HighLightBackColor = System.Drawing.SystemColors.Window;
            this.gridCtrl1.HighLightPenWidth = 1F;
            this.gridCtrl1.IsTransposable = false;
            this.gridCtrl1.ItemEntry = false;
            this.gridCtrl1.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.WINDOWS;
            this.gridCtrl1.LabelEdit = false;
            this.gridCtrl1.Location = new System.Drawing.Point(12, 44);
            this.gridCtrl1.LockAllColumnsContainingEmbedd = false;
            this.gridCtrl1.LockFirstColumn = false;
            this.gridCtrl1.LockFirstColumnColor = System.Drawing.SystemColors.Control;
            this.gridCtrl1.MoveToNextEditableCell = false;
            this.gridCtrl1.MultipleHeaders = false;
            this.gridCtrl1.MultiSelect = false;
            this.gridCtrl1.Name = "gridCtrl1";
            this.gridCtrl1.OverrideSelectionColor = false;
            this.gridCtrl1.PaintBCOverSelection = false;
            this.gridCtrl1.ScrollHdrText = true;
            this.gridCtrl1.SingleColumnTreeView = false;
            this.gridCtrl1.SingleTreeIndentAmt = 25;
            this.gridCtrl1.Size = new System.Drawing.Size(896, 367);
            this.gridCtrl1.Sort = false;
            this.gridCtrl1.SortColumn = -1;
            this.gridCtrl1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.gridCtrl1.Storage = ((System.Collections.ArrayList)(resources.GetObject("gridCtrl1.Storage")));
            this.gridCtrl1.SummaryBackColor = System.Drawing.SystemColors.Window;
            this.gridCtrl1.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.gridCtrl1.SummaryItemColors = false;
            this.gridCtrl1.SummaryItemFont = false;
            this.gridCtrl1.SummaryTextColor = System.Drawing.SystemColors.WindowText;
            this.gridCtrl1.TabIndex = 0;
            this.gridCtrl1.ToolTipWidth = -1;
            this.gridCtrl1.UnEditableBackColor = System.Drawing.SystemColors.Window;
            this.gridCtrl1.UnEditableItemColors = false;
            this.gridCtrl1.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
            this.gridCtrl1.UseSpringColumn = false;
            this.gridCtrl1.UseSubItemBorder = false;
            this.gridCtrl1.UseSummaryItems = false;
            this.gridCtrl1.UseToolTips = false;
            this.gridCtrl1.WrapColumnText = false;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(277, 432);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "Print";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(482, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(803, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "To create a Task summary report, select the desired tasks and click Run.  If mult" +
                "iple tasks which have the same name are selected, they will be combined in same " +
                "report.";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(27, 432);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(87, 23);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnPrintPrev
            // 
            this.btnPrintPrev.Location = new System.Drawing.Point(375, 432);
            this.btnPrintPrev.Name = "btnPrintPrev";
            this.btnPrintPrev.Size = new System.Drawing.Size(80, 23);
            this.btnPrintPrev.TabIndex = 5;
            this.btnPrintPrev.Text = "Print Preview";
            this.btnPrintPrev.UseVisualStyleBackColor = true;
            this.btnPrintPrev.Click += new System.EventHandler(this.btnPrintPrev_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 484);
            this.Controls.Add(this.btnPrintPrev);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.gridCtrl1);
            this.Name = "Form1";
            this.Text = "Task Summary Report";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RENREVIO.Ctrls.CustGridCtrl.GridCtrl gridCtrl1;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnPrintPrev;
    }
}

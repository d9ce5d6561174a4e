namespace DeviceMgr
{
    partial class ExamDataUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamDataUC));
            this.ExamDataName = new System.Windows.Forms.TextBox();
            this.ActiveInactive = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Down = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.RemoveItem = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ExamDataName
            // 
            this.ExamDataName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExamDataName.HideSelection = false;
            this.ExamDataName.Location = new System.Drawing.Point(3, 6);
            this.ExamDataName.MaxLength = 100;
            this.ExamDataName.Name = "ExamDataName";
            this.ExamDataName.Size = new System.Drawing.Size(241, 22);
            this.ExamDataName.TabIndex = 0;
            this.ExamDataName.TextChanged += new System.EventHandler(this.ExamDataName_TextChanged);
            this.ExamDataName.Validated += new System.EventHandler(this.ExamDataName_Validated);
            this.ExamDataName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.ExamDataName.Leave += new System.EventHandler(this.ExamDataName_Leave);
            // 
            // ActiveInactive
            // 
            this.ActiveInactive.ImageIndex = 0;
            this.ActiveInactive.ImageList = this.imageList1;
            this.ActiveInactive.Location = new System.Drawing.Point(321, 2);
            this.ActiveInactive.Name = "ActiveInactive";
            this.ActiveInactive.Size = new System.Drawing.Size(30, 29);
            this.ActiveInactive.TabIndex = 3;
            this.toolTip1.SetToolTip(this.ActiveInactive, "Disable the Items use");
            this.ActiveInactive.UseVisualStyleBackColor = true;
            this.ActiveInactive.Click += new System.EventHandler(this.Button_Click);
            this.ActiveInactive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Active.bmp");
            this.imageList1.Images.SetKeyName(1, "InActive.bmp");
            // 
            // Down
            // 
            this.Down.Image = global::DeviceMgr.Properties.Resources.DownArrow;
            this.Down.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Down.Location = new System.Drawing.Point(285, 2);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(30, 29);
            this.Down.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Down, "Move Down");
            this.Down.UseVisualStyleBackColor = true;
            this.Down.Click += new System.EventHandler(this.Button_Click);
            this.Down.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Up
            // 
            this.Up.Image = global::DeviceMgr.Properties.Resources.UpArrow;
            this.Up.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Up.Location = new System.Drawing.Point(250, 2);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(30, 29);
            this.Up.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Up, "Move Up");
            this.Up.UseVisualStyleBackColor = true;
            this.Up.Click += new System.EventHandler(this.Button_Click);
            this.Up.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // RemoveItem
            // 
            this.RemoveItem.ImageIndex = 0;
            this.RemoveItem.ImageList = this.imageList2;
            this.RemoveItem.Location = new System.Drawing.Point(356, 2);
            this.RemoveItem.Name = "RemoveItem";
            this.RemoveItem.Size = new System.Drawing.Size(30, 29);
            this.RemoveItem.TabIndex = 4;
            this.toolTip1.SetToolTip(this.RemoveItem, "Removes the item");
            this.RemoveItem.UseVisualStyleBackColor = true;
            this.RemoveItem.Click += new System.EventHandler(this.Button_Click);
            this.RemoveItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.White;
            this.imageList2.Images.SetKeyName(0, "Delete.bmp");
            // 
            // ExamDataUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RemoveItem);
            this.Controls.Add(this.Down);
            this.Controls.Add(this.Up);
            this.Controls.Add(this.ActiveInactive);
            this.Controls.Add(this.ExamDataName);
            this.Name = "ExamDataUC";
            this.Size = new System.Drawing.Size(389, 33);
            this.Leave += new System.EventHandler(this.ExamDataUC_Leave);
            this.Enter += new System.EventHandler(this.ExamDataUC_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ExamDataName;
        private System.Windows.Forms.Button ActiveInactive;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button RemoveItem;
        private System.Windows.Forms.ImageList imageList2;
    }
}

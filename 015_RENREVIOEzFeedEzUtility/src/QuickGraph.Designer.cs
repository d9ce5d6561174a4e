#nullable disable
namespace RENREVIO.EzFeed.EzUtility
{
    partial class QuickGraph
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _btnPrint;
        private System.Windows.Forms.Panel _panChartArea;
        private System.Windows.Forms.Label _lblDateRange;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickGraph));
            _btnPrint = new System.Windows.Forms.Button();
            _panChartArea = new System.Windows.Forms.Panel();
            _lblDateRange = new System.Windows.Forms.Label();
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            // 
            // _btnPrint
            // 
            _btnPrint.Image = (System.Drawing.Image)resources.GetObject("_btnPrint.Image");
            _btnPrint.Location = new System.Drawing.Point(5, 5);
            _btnPrint.Name = "_btnPrint";
            _btnPrint.Size = new System.Drawing.Size(32, 32);
            _btnPrint.TabIndex = 0;
            toolTip1.SetToolTip(_btnPrint, "Print Preview");
            _btnPrint.UseVisualStyleBackColor = true;
            _btnPrint.Click += _btnPrint_Click;
            // 
            // _panChartArea
            // 
            _panChartArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _panChartArea.Location = new System.Drawing.Point(7, 43);
            _panChartArea.Name = "_panChartArea";
            _panChartArea.Size = new System.Drawing.Size(620, 413);
            _panChartArea.TabIndex = 1;
            // 
            // _lblDateRange
            // 
            _lblDateRange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _lblDateRange.AutoSize = true;
            _lblDateRange.Location = new System.Drawing.Point(485, 15);
            _lblDateRange.Name = "_lblDateRange";
            _lblDateRange.Size = new System.Drawing.Size(0, 13);
            _lblDateRange.TabIndex = 2;
            // 
            // QuickGraph
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(634, 462);
            Controls.Add(_lblDateRange);
            Controls.Add(_panChartArea);
            Controls.Add(_btnPrint);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "QuickGraph";
            Text = "Quick Graph";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

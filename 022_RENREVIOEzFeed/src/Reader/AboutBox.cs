/*
 * Shows a fixed About dialog whose version label is filled at construction from the executing
 * assembly's version; OK is both the accept and the cancel button, so Enter and Escape close it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.Reader
{
	/// <summary>
	/// Help/About: the program's name and the version of its assembly.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label _lblProduct;
		private System.Windows.Forms.Label _lblVersion;
		private System.Windows.Forms.Button _btnOK;

		public AboutBox()
		{
			InitializeComponent();
			_lblVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
		}

		#region Designer Code
		private void InitializeComponent()
		{
			this._lblProduct = new System.Windows.Forms.Label();
			this._lblVersion = new System.Windows.Forms.Label();
			this._btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _lblProduct
			// 
			this._lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this._lblProduct.Location = new System.Drawing.Point(12, 12);
			this._lblProduct.Name = "_lblProduct";
			this._lblProduct.Size = new System.Drawing.Size(268, 24);
			this._lblProduct.Text = "EZfeed4W Reader";
			// 
			// _lblVersion
			// 
			this._lblVersion.Location = new System.Drawing.Point(12, 44);
			this._lblVersion.Name = "_lblVersion";
			this._lblVersion.Size = new System.Drawing.Size(268, 16);
			// 
			// _btnOK
			// 
			this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._btnOK.Location = new System.Drawing.Point(205, 72);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(75, 23);
			this._btnOK.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this._btnOK;
			this.CancelButton = this._btnOK;
			this.ClientSize = new System.Drawing.Size(292, 107);
			this.Controls.Add(this._lblProduct);
			this.Controls.Add(this._lblVersion);
			this.Controls.Add(this._btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About EZfeed4W Reader";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

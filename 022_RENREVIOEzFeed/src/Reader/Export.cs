/*
 * A modal dialog that collects a target file and a headings choice, then asks the grid passed to
 * its constructor to write the CSV. Browse only fills the text box. Export checks the trimmed name
 * and calls the grid. On success it sets DialogResult to OK and closes the dialog. On failure it
 * keeps the dialog open. Cancel closes it with DialogResult.Cancel through the designer's
 * CancelButton settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.Reader
{
	/// <summary>
	/// Export to CSV: asks for the file (Filename is the suggestion) and whether to write the
	/// column headings, then writes the report grid through GridCtrl.ExportToCSV.
	/// </summary>
	public class Export : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplied by the caller and never created or disposed here; every export reads from this
		/// grid.
		/// </summary>
		GridCtrl _grid;
		private System.Windows.Forms.Label _lblFilename;
		private System.Windows.Forms.TextBox _txtFilename;
		private System.Windows.Forms.Button _btnBrowse;
		private System.Windows.Forms.CheckBox _chkHeadings;
		private System.Windows.Forms.Button _btnExport;
		private System.Windows.Forms.Button _btnCancel;

		public Export(GridCtrl grid)
		{
			InitializeComponent();
			_grid = grid;
		}

		/// <summary>
		/// The getter returns the raw text box contents, while the export itself uses the trimmed
		/// text.
		/// </summary>
		public string Filename
		{
			get { return _txtFilename.Text; }
			set { _txtFilename.Text = value; }
		}

		#region Designer Code
		private void InitializeComponent()
		{
			this._lblFilename = new System.Windows.Forms.Label();
			this._txtFilename = new System.Windows.Forms.TextBox();
			this._btnBrowse = new System.Windows.Forms.Button();
			this._chkHeadings = new System.Windows.Forms.CheckBox();
			this._btnExport = new System.Windows.Forms.Button();
			this._btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _lblFilename
			// 
			this._lblFilename.Location = new System.Drawing.Point(12, 12);
			this._lblFilename.Name = "_lblFilename";
			this._lblFilename.Size = new System.Drawing.Size(100, 16);
			this._lblFilename.Text = "Export to file:";
			// 
			// _txtFilename
			// 
			this._txtFilename.Location = new System.Drawing.Point(12, 32);
			this._txtFilename.Name = "_txtFilename";
			this._txtFilename.Size = new System.Drawing.Size(344, 20);
			this._txtFilename.TabIndex = 0;
			// 
			// _btnBrowse
			// 
			this._btnBrowse.Location = new System.Drawing.Point(362, 30);
			this._btnBrowse.Name = "_btnBrowse";
			this._btnBrowse.Size = new System.Drawing.Size(30, 23);
			this._btnBrowse.TabIndex = 1;
			this._btnBrowse.Text = "...";
			this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
			// 
			// _chkHeadings
			// 
			this._chkHeadings.Checked = true;
			this._chkHeadings.Location = new System.Drawing.Point(12, 60);
			this._chkHeadings.Name = "_chkHeadings";
			this._chkHeadings.Size = new System.Drawing.Size(200, 20);
			this._chkHeadings.TabIndex = 2;
			this._chkHeadings.Text = "Include column headings";
			// 
			// _btnExport
			// 
			this._btnExport.Location = new System.Drawing.Point(236, 92);
			this._btnExport.Name = "_btnExport";
			this._btnExport.Size = new System.Drawing.Size(75, 23);
			this._btnExport.TabIndex = 3;
			this._btnExport.Text = "&Export";
			this._btnExport.Click += new System.EventHandler(this._btnExport_Click);
			// 
			// _btnCancel
			// 
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnCancel.Location = new System.Drawing.Point(317, 92);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(75, 23);
			this._btnCancel.TabIndex = 4;
			this._btnCancel.Text = "Cancel";
			// 
			// Export
			// 
			this.AcceptButton = this._btnExport;
			this.CancelButton = this._btnCancel;
			this.ClientSize = new System.Drawing.Size(404, 127);
			this.Controls.Add(this._lblFilename);
			this.Controls.Add(this._txtFilename);
			this.Controls.Add(this._btnBrowse);
			this.Controls.Add(this._chkHeadings);
			this.Controls.Add(this._btnExport);
			this.Controls.Add(this._btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Export";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export to CSV";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void _btnBrowse_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
			dlg.DefaultExt = "csv";
			// Starts the save dialog on the current name, so a name the caller set through
			// Filename carries into Browse.
			dlg.FileName = _txtFilename.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK) _txtFilename.Text = dlg.FileName;
		}

		private void _btnExport_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only name only warns; the dialog stays open for another try.
			if (_txtFilename.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter a file name.", "Export to CSV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (_grid.ExportToCSV(_txtFilename.Text.Trim(), false, _chkHeadings.Checked))
				{
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else MessageBox.Show(String.Format("Unable to export to file: {0}", _txtFilename.Text), "Export to CSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs even when ExportToCSV throws, so the wait cursor never sticks; the
				// exception still propagates.
				this.Cursor = Cursors.Default;
			}
		}
	}
}

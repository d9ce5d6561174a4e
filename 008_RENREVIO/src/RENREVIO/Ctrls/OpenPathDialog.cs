/*
 * A modal folder picker. The designer's plain TreeView serves only as a placeholder, and a
 * DirectoryTreeView takes its size and position. When the form closes, Path is rebuilt from the
 * selected node up to the root.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.Ctrls
{
	public class OpenPathDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView _treeView;
		private System.Windows.Forms.Button _OK;
		private System.Windows.Forms.Button _Cancel;

		DirectoryTreeView _dtv;
		string _path;
		private System.ComponentModel.Container components = null;

		public OpenPathDialog()
		{
			InitializeComponent();
			
			_dtv = new DirectoryTreeView();
			_dtv.Size = new Size(_treeView.Width, _treeView.Height);
			_dtv.Location = new Point(_treeView.Location.X,_treeView.Location.Y);

			// The placeholder is removed so only the directory tree is shown and receives input.
			Controls.Remove(_treeView);
			Controls.Add(_dtv);

			CenterToParent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._treeView = new System.Windows.Forms.TreeView();
			this._OK = new System.Windows.Forms.Button();
			this._Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _treeView
			// 
			this._treeView.ImageIndex = -1;
			this._treeView.Name = "_treeView";
			this._treeView.SelectedImageIndex = -1;
			this._treeView.Size = new System.Drawing.Size(352, 272);
			this._treeView.TabIndex = 0;
			// 
			// _OK
			// 
			this._OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._OK.Location = new System.Drawing.Point(88, 288);
			this._OK.Name = "_OK";
			this._OK.TabIndex = 2;
			this._OK.Text = "OK";
			// 
			// _Cancel
			// 
			this._Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._Cancel.Location = new System.Drawing.Point(184, 288);
			this._Cancel.Name = "_Cancel";
			this._Cancel.TabIndex = 3;
			this._Cancel.Text = "Cancel";
			// 
			// OpenPathDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 325);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this._Cancel,
																	  this._OK,
																	  this._treeView});
			this.Name = "OpenPathDialog";
			this.ShowInTaskbar = false;
			this.Text = "Browse for folder...";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.ResumeLayout(false);

		}
		#endregion

		private void OnClosing(object sender, CancelEventArgs e)
		{
			// Reset on every close, including Cancel, so Path ends up empty when nothing is
			// selected.
			_path = "";

			// Prepends each node's text with its backslashes stripped and one added. For example,
			// nodes "C:\" > "Windows" give "Windows\" and then "C:\Windows\", so the result always
			// ends in a backslash.
			for (TreeNode tn = _dtv.SelectedNode; tn != null; tn = tn.Parent)
			{
				string s = tn.Text;
				s = s.Replace("\\","");
				_path = _path.Insert(0, s + "\\");
			}
		}

		public  string  Path
		{
			get { return _path; }
		}
	}
}

/*
 * A Windows Forms control that lets the user pick a report from a tree. On load it reads paths
 * from dpw.ini in the Windows directory, opens a CrDb, and builds a tree of category nodes with
 * report nodes beneath them. A report number index is filled at the same time for the Find box.
 * Selecting a report enables the buttons and loads that report's categories as child nodes. Assign
 * or double-click stores the report name and its category list in public fields and raises
 * CloseUserCtrl so the host can read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using RENREVIO.CrDb;

namespace RENREVIO.Common.CrList
{
	// Inside RENREVIO, the simple name CrDb finds the namespace RENREVIO.CrDb before the using above.
	using CrDb = RENREVIO.CrDb.CrDb;

	/// <summary>
	/// Summary description for UserControl1.
	/// </summary>
	public class UserControl1 : UserControl
	{
		/// <summary>
		/// Top-level nodes are categories with Tag true; their children are reports with Tag false,
		/// and the handlers below use that Tag to tell them apart.
		/// </summary>
		private TreeView treeView1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private Container components = null;
		private Button btnCategories;
		public CrDb _crdb;
		public string _CrDbPath;
		/// <summary>
		/// Holds the non-empty entries from the last GetCategories call and is overwritten by each
		/// call.
		/// </summary>
		public string[] _CategoryList;
		public int _Herd;
		/// <summary>
		/// The code here only ever sets this to 0.
		/// </summary>
		public int _ReportNo;
		public string _ReportName;
		private Button btnAssign;
        private System.Windows.Forms.Button _btnFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _txtLookbyNum;
        /// <summary>
        /// Maps a report number to the first tree node added for it, so later duplicates of the
        /// number are ignored.
        /// </summary>
        private Dictionary<int, System.Windows.Forms.TreeNode> _dicLookupByNum = new Dictionary<int, TreeNode>();

		public UserControl1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_ReportNo = 0;
			_ReportName = "";
		}

		public event EventHandler CloseUserCtrl;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // PelraTec crashes on load as it doesn't close
                if (_crdb != null) _crdb.Close();
			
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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnCategories = new System.Windows.Forms.Button();
            this.btnAssign = new System.Windows.Forms.Button();
            this._btnFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this._txtLookbyNum = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.Location = new System.Drawing.Point(19, 20);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(507, 519);
            this.treeView1.TabIndex = 1;
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            // 
            // btnCategories
            // 
            this.btnCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCategories.Location = new System.Drawing.Point(535, 49);
            this.btnCategories.Name = "btnCategories";
            this.btnCategories.Size = new System.Drawing.Size(75, 23);
            this.btnCategories.TabIndex = 3;
            this.btnCategories.Text = "Categories";
            this.btnCategories.UseVisualStyleBackColor = true;
            this.btnCategories.Click += new System.EventHandler(this.btnCategories_Click);
            // 
            // btnAssign
            // 
            this.btnAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAssign.Location = new System.Drawing.Point(535, 78);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(75, 23);
            this.btnAssign.TabIndex = 4;
            this.btnAssign.Text = "Assign";
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // _btnFind
            // 
            this._btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnFind.Location = new System.Drawing.Point(621, 134);
            this._btnFind.Name = "_btnFind";
            this._btnFind.Size = new System.Drawing.Size(43, 20);
            this._btnFind.TabIndex = 5;
            this._btnFind.Text = "Find";
            this._btnFind.UseVisualStyleBackColor = true;
            this._btnFind.Click += new System.EventHandler(this._btnFind_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(532, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Find Rpt by Number";
            // 
            // _txtLookbyNum
            // 
            this._txtLookbyNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._txtLookbyNum.Location = new System.Drawing.Point(535, 134);
            this._txtLookbyNum.Name = "_txtLookbyNum";
            this._txtLookbyNum.Size = new System.Drawing.Size(84, 20);
            this._txtLookbyNum.TabIndex = 7;
            this._txtLookbyNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txtLookbyNum_KeyDown);
            this._txtLookbyNum.Validating += new System.ComponentModel.CancelEventHandler(this._txtLookbyNum_Validating);
            // 
            // UserControl1
            // 
            this.Controls.Add(this._txtLookbyNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._btnFind);
            this.Controls.Add(this.btnAssign);
            this.Controls.Add(this.btnCategories);
            this.Controls.Add(this.treeView1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(667, 607);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void GetCategories(String[] sRptNames)
		{
			// The two empty strings are passed unchanged, and blank entries are dropped below so
			// no empty category nodes are shown.
			String[] strCategoryList = _crdb.GetCategories(sRptNames,"","");
			//Remove empty lines from array
			ArrayList arlCategoryList = new ArrayList();
			foreach (String s in strCategoryList)
			{
				if (s ==  "")
					continue;
				arlCategoryList.Add(s );
			}
			//Then put into global array
			_CategoryList = (String [])arlCategoryList.ToArray(typeof(string));
		}

		/// <summary>
		/// Rewrites a path that starts with "..\" or ".\" against basePath and leaves any other
		/// path unchanged; for example base "c:\pelratec\data\" with "..\crdb\" gives
		/// "c:\pelratec\crdb\".
		/// </summary>
		private static void ResolveRelativePath(string basePath, ref string Path)
		{
			int iPos = 0;

			string renrevioIni = Path;
			if (renrevioIni.Length >= 3 && renrevioIni.Substring(0,3) == "..\\")
			{
				renrevioIni = Path.Substring(3);
				iPos = basePath.LastIndexOf("\\");
				// A trailing backslash is dropped first so the next LastIndexOf finds the parent
				// folder rather than the end of the string.
				if (iPos == basePath.Length - 1)
					basePath = basePath.Substring(0, iPos);
				iPos = basePath.LastIndexOf("\\");
				Path = basePath.Substring(0, iPos+1) + renrevioIni;
			}
			else if (renrevioIni.Length >= 2 && renrevioIni.Substring(0, 2) == ".\\")
			{
				if (Path.Length > 2)
					renrevioIni = Path.Substring(2);
				else 
					renrevioIni = "";
				iPos = basePath.LastIndexOf("\\");
				// Ensures exactly one separator, so ".\bin" against "c:\pelratec\data" gives
				// "c:\pelratec\data\bin".
				if (iPos < basePath.Length - 1)
					basePath = basePath + "\\";
				Path =  basePath + renrevioIni;
			}
		}

		public void ListReportCategories(CrDb cr, String[] ReportCategories)
		{
            // The report type filter was never implemented for the .NET version,
            // so the record options are parsed here instead.
			_crdb = cr;
			_ReportNo = 0;
			_ReportName = "";
			
            // call get filters with no report type filter
			String[] _CatList = {" "};
			String[] _RptNames = cr.GetRecordOptions(_CatList,"","");
			
			// Records are split on ';' and then on '~'; a piece with ":4:" names the category, and
			// a piece with ":5:" gives a report number before the marker, so "Milk:4:~12:5:" puts
			// report 12 under "Milk".
			string[] CatSplit = _crdb._RecordOptions.Split(';');

			string currCategory = "";
            string prevCategory = "";
            TreeNode categoryNode = null;
			foreach (string catName in CatSplit)
			{
				string[] ReportCatSplit = catName.Split('~');
				foreach (string cat in ReportCatSplit)
				{
					int index = cat.IndexOf(":4:");
					if  (index != -1 )
					{
						// This should be the report category
						currCategory = cat.Substring(0, index);
						continue;
					}
					// Get the name
					index = cat.IndexOf(":5:");
					if (index != -1)
					{
						// A new category node is made only when the category changes, so
						// consecutive reports in the same category share one node.
						if (currCategory != prevCategory)
						{
							categoryNode = treeView1.Nodes.Add(currCategory);
							categoryNode.Tag = true;
						}
						prevCategory = currCategory;
                        int rptNo = 0;
                        if (!Int32.TryParse(cat.Substring(0, index), out rptNo))
                        {
                            // A report piece whose prefix is not an integer aborts the whole
                            // listing.
                            throw new Exception(String.Format("Error displaying report - {0}", cat.Substring(0, index)));
                        }
						string rptName = cr.GetTitle(rptNo);
						
						// Add non category child node
						TreeNode child = categoryNode.Nodes.Add(cat.Substring(0,index) + rptName);
						child.Tag =false;
                        int rptNumber = Convert.ToInt32(cat.Substring(0, index));
                        if (!_dicLookupByNum.ContainsKey(rptNumber)) _dicLookupByNum.Add(rptNumber, child);
					}
				}
			}
		}

		private void UserControl1_Load(object sender, EventArgs e)
		{
			string WindowsDir = System.Environment.GetEnvironmentVariable("windir");
			IniFile ini = new IniFile(WindowsDir + "\\dpw.ini");
            string _lastPathValue = @"c:\pelratec\data\";
			// The last access path is the base against which a relative crpath is resolved.
			string Path = ini.IniReadValue("Last Access", "Path",_lastPathValue);
            // CRDB always stores crdb bin dir folder in [Herd] crpath
			string _defaultValue = @"c:\pelratec\data\";
            string _crPath = ini.IniReadValue("Herd", "set crpath", _defaultValue);
            ResolveRelativePath(Path, ref _crPath);

			string CrSpecMach = ini.IniReadValue("Last Access", "CrSpecMachine", "");

			CrDb cr = new CrDb();
			cr._Herd = 99999999;

			// Both buttons stay disabled until a report node is selected (see
			// treeView1_AfterSelect).
			btnAssign.Enabled = false;
			btnCategories.Enabled =false;

			// In the designer the database is not opened and the tree stays empty.
			if (!DesignMode)
			{
				int iRetVal = cr.Open(1, _crPath, CrSpecMach);

				String[] _ReportCategoryArray = {"Favorites"};
				ListReportCategories(cr, _ReportCategoryArray);
			}
		}

		private void btnCategories_Click(object sender, EventArgs e)
		{
			TreeNode node = treeView1.SelectedNode;
			// A report node that is already expanded returns here, so reselecting it does not add
			// its categories a second time.
			if (node.Tag != null && node.Tag is bool 
				&& ((bool)node.Tag) == false && node.IsExpanded )
			{
				// DO nothing
				return;
			}
			
			// The text up to the first space is taken as the report number.
			int splitIndex = node.Text.IndexOf(' ');

			// Need harness report number
			int iHarnNum = Convert.ToInt32(node.Text.Substring(0,splitIndex));
			String[] RptName = {node.Text};
			GetCategories(RptName);
			foreach (string strCat in _CategoryList)
			{
			 
				node.Nodes.Add(strCat);

			}

			node.Expand();
			treeView1.Focus();
		}

		private void btnAssign_Click(object sender, EventArgs e)
		{
			TreeNode node = treeView1.SelectedNode;
			_ReportNo = 0;
			// The host reads _ReportName and _CategoryList after CloseUserCtrl fires, so both are
			// set before the event.
			_ReportName = node.Text;
			String[] RptName = {node.Text};
			GetCategories(RptName);

			if (CloseUserCtrl != null) CloseUserCtrl(this, new EventArgs());
		}

		private void treeView1_DoubleClick(object sender, EventArgs e)
		{
			TreeNode node = treeView1.SelectedNode;
			// Only report nodes act on double-click; a null selection, an untagged node or a
			// category node is ignored.
			if (node == null || !(node.Tag is bool) || (bool)node.Tag) return;

			_ReportNo = 0;
			_ReportName = node.Text;
			String[] RptName = {node.Text};
			GetCategories(RptName);

			if (CloseUserCtrl != null) CloseUserCtrl(this, new EventArgs());
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Tag != null && e.Node.Tag is bool 
				&& ((bool)e.Node.Tag) == false )
			{
				btnAssign.Enabled = true;
				btnCategories.Enabled = true;
			}
			else
			{
				btnAssign.Enabled = false;
				btnCategories.Enabled = false;
			}
			// Selecting a report runs the Categories handler at once, so its categories appear
			// without a button press.
			if (btnCategories.Enabled)
			{
				btnCategories_Click(btnCategories, new EventArgs());
			}
		}

		private void treeView1_Click(object sender, EventArgs e)
		{
						
		}

        private void _txtLookbyNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text passes, so focus can leave the box without entering a number.
            if (_txtLookbyNum.Text == "") return;
            try
            {
                Convert.ToInt32(_txtLookbyNum.Text);
            }
            catch (Exception )
            {
                e.Cancel = true;
                MessageBox.Show("Report number must be a valid number", "Find Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _txtLookbyNum.Text = "";
                _txtLookbyNum.Focus();
            }
        }

        private void _btnFind_Click(object sender, EventArgs e)
        {
            if (_txtLookbyNum.Text == "") return;
            int RptNumber;
            if (!Int32.TryParse(_txtLookbyNum.Text, out RptNumber))
            {
                MessageBox.Show("Report number must be a valid number", "Find Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_dicLookupByNum.ContainsKey(RptNumber)) 
            {
                TreeNode result = _dicLookupByNum[RptNumber];
                // The parent category is expanded so the selected report is visible.
                if (!result.Parent.IsExpanded) result.Parent.Expand();
                treeView1.SelectedNode = result;
                treeView1.Focus();
            }
            else
            {
                MessageBox.Show(String.Format("Report {0} was not found", RptNumber), "Find Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _txtLookbyNum.SelectAll();
                _txtLookbyNum.Focus();
            }
        }

        private void _txtLookbyNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the box runs the same search as the Find button.
            if (Keys.Return == e.KeyCode) _btnFind_Click(_txtLookbyNum, new EventArgs());
        }
        
		
	}
}

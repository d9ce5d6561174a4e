/*
 * Runs a single-instance desktop viewer for report and graph files kept in one local data folder.
 * It lists them in a tree whose folder levels and sort order come from a TreeLayout panel, and
 * shows the selected file as a grid or a chart. Report files hold encrypted grid data and graph
 * files hold encrypted chart data, each read from the first Detail element. A second launch passes
 * its file argument to the running instance over a ProcessChannel and exits. A background thread
 * receives these names, queues them under a lock, and hands each one back to the UI thread to copy
 * or unzip into the data folder, rebuild the tree and select the file. The file currently shown is
 * tracked in _sSelectedFilename, which loading, printing, export, deletion and the tree menu all
 * read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Dundas.Charting.WinControl;
using Microsoft.Win32;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.SlideOutWindows;
using XceedZipLib;
using ThreadMessaging;

namespace RENREVIO.EzFeed.Reader
{
	/// <summary>
	/// Main window that ties together the file tree, the layout panel, the report/graph display
	/// panel, the menus and the inter-process message thread.
	/// </summary>
	public class Reader : System.Windows.Forms.Form
	{
		const string PRODUCT_NAME = "EZfeed4WReader";
		const int DEFAULT_TREE_WIDTH = 300;
		const int MIN_TREE_WIDTH = 50;

		/// <summary>
		/// Indexes into the _images list: closed and open folder icons, then report and graph leaf
		/// icons.
		/// </summary>
		const int FOLDER_CLOSED = 2;
		const int FOLDER_OPEN = 3;
		const int REPORT = 4;
		const int GRAPH = 5;

		/// <summary>
		/// Channel sizing shared by the sending instance in Main and the receiving thread in
		/// GetMessages, so both open an identically configured channel; the per-entry size also
		/// serves as the timer delay in GetMessages.
		/// </summary>
		const int PROCESS_CHANNEL_MAX_BYTES_PER_ENTRY = 500;
		/// <summary>
		/// Channel capacity, also used as the initial capacity of the _messages queue.
		/// </summary>
		const int PROCESS_CHANNEL_SIZE = 25;
		System.Windows.Forms.TreeView _tvTree;
		System.Windows.Forms.ImageList _images;
		private System.ComponentModel.IContainer components;
		System.Windows.Forms.Panel _panReportGraphArea;
		/// <summary>
		/// Default data folder, used when the registry gives no DataPath or cannot be read.
		/// </summary>
		string _sDataPath = String.Format(@"C:\{0}\Data\", PRODUCT_NAME);
		/// <summary>
		/// Full path of the file currently shown or selected; empty means nothing is selected, and
		/// print, export and delete all depend on it.
		/// </summary>
		string _sSelectedFilename = "";
		TreeLayout _treeLayout;
		System.Windows.Forms.MainMenu _mainMenu;
		System.Windows.Forms.MenuItem _miFile;
		System.Windows.Forms.MenuItem _miExit;
		System.Windows.Forms.MenuItem _miHelp;
		System.Windows.Forms.MenuItem _miAbout;
		System.Windows.Forms.ContextMenu _cmTree;
		System.Windows.Forms.MenuItem _miTreeExpand;
		System.Windows.Forms.MenuItem _miTreeCollapse;
		private RENREVIO.Ctrls.SlideOutWindows.SlideOutTab _sotReportGraph;
		private Dundas.Charting.WinControl.Series _lastSeries;
		System.Windows.Forms.ContextMenu _cmReport;
		System.Windows.Forms.MenuItem _miReportExpand;
		System.Windows.Forms.MenuItem _miReportCollapse;
		private System.Windows.Forms.MenuItem _miSeparator;
		private System.Windows.Forms.MenuItem _miPrint;
		private System.Windows.Forms.MenuItem _miPrintPreview;
		private System.Windows.Forms.MenuItem _miFileSeparator;
		private System.Windows.Forms.MenuItem _miSeparator2;
		private System.Windows.Forms.MenuItem _cmiPrint;
		private System.Windows.Forms.MenuItem _cmiPrintPreview;
		private System.Windows.Forms.MenuItem _miSeparator3;
		private System.Windows.Forms.MenuItem _cmiReportPrint;
		private System.Windows.Forms.MenuItem _cmiReportPrintPreview;
		System.Windows.Forms.ContextMenu _cmGraph;
		private System.Windows.Forms.MenuItem _cmiGraphPrint;
		private System.Windows.Forms.MenuItem _cmiGraphPrintPreview;
		private System.Windows.Forms.MenuItem _miDeleteReportGraph;
		/// <summary>
		/// Set when the form starts closing; the message loop checks it between receives.
		/// </summary>
		bool _bClosing = false;
		/// <summary>
		/// Set by the message thread when it exits, so closing does not abort a thread that has
		/// already ended.
		/// </summary>
		bool _bThreadFinished = false;
		Thread _messageThread;
		/// <summary>
		/// Filenames received from other instances, waiting for the UI thread; every access is
		/// wrapped in Monitor on this object because the message thread and the UI thread both
		/// touch it.
		/// </summary>
		Queue<String> _messages = new Queue<String>(PROCESS_CHANNEL_SIZE);
		private System.Windows.Forms.MenuItem _miSeparator4;
		private System.Windows.Forms.MenuItem _cmiHighlightValues;
		private System.Windows.Forms.MenuItem _miDeleteFolderContents;
		private System.Windows.Forms.MenuItem _cmiExportToCSV;
		private MenuItem _miExportToCsv;
		private System.Windows.Forms.MenuItem _cmiExportToCsv2;

		#region Constructor and Dispose
		/// <summary>
		/// Builds the designer controls, starts the message thread, reads settings from the
		/// registry, makes sure the data folder exists, then docks the tree in a left slide-out bar
		/// and the layout panel and display panel in a right one.
		/// </summary>
		public Reader()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The receiving thread starts before the form is shown, so names sent by a second
			// instance while this one is still starting can already be picked up.
			ThreadStart threadDelegate = new ThreadStart(GetMessages);
			_messageThread = new Thread(threadDelegate);
			_messageThread.Start();
			int iTreeWidth = DEFAULT_TREE_WIDTH;
			string sOwner = "";
			RegistryKey key;
			try
			{
				key = Registry.LocalMachine.OpenSubKey(String.Format(@"SOFTWARE\LANNOLOR Computing Service\{0}", PRODUCT_NAME), false);
				if (key != null)
				{
					// Registry values override the defaults only when the key exists; any
					// exception while reading falls back to the default data folder.
					_sDataPath = (string)key.GetValue("DataPath", String.Format(@"C:\{0}\Data\", PRODUCT_NAME));
					iTreeWidth = (int)key.GetValue("TreeWidth", DEFAULT_TREE_WIDTH);
					sOwner = (string)key.GetValue("Owner", "");
				}
				key.Close();
			}
			catch (Exception) 
			{
				_sDataPath = String.Format(@"C:\{0}\Data\", PRODUCT_NAME);
			}
			// A stored width above 600 is treated as invalid and replaced by the 300 default.
			if (iTreeWidth > 600) iTreeWidth = DEFAULT_TREE_WIDTH;
			if (sOwner.Length > 0) this.Text = String.Format("{0} - {1}", PRODUCT_NAME, sOwner);
			if(!Directory.Exists(_sDataPath)) Directory.CreateDirectory(_sDataPath);
			SlideOutBar sb = new SlideOutBar();
			sb.Dock = DockStyle.Left;
			this.Controls.Add(sb);
			_tvTree.Width = iTreeWidth;
			// The tree is pinned open in the left bar with the first image as its tab icon.
			SlideOutTab sot = new SlideOutTab(_tvTree, "Reports/Graphs", _images.Images[0]);
			sb.Tabs.Add(sot);
			sot.SlideOutDialog.Pinned = true;
			sb = new SlideOutBar();
			sb.Dock = DockStyle.Right;
			this.Controls.Add(sb);
			_treeLayout = new TreeLayout();
			_treeLayout.TreeLayoutChanged += new EventHandler(_treeLayout_TreeLayoutChanged);
			sot = new SlideOutTab(_treeLayout);
			sb.Tabs.Add(sot);
			_panReportGraphArea = new Panel();
			_panReportGraphArea.Dock = DockStyle.Fill;
			_sotReportGraph = new RENREVIO.Ctrls.SlideOutWindows.SlideOutTab(_panReportGraphArea, "Report/Graph", _images.Images[1]);
			sb.Tabs.Add(_sotReportGraph);
			// The display tab fills the remaining space, stays pinned and hides its pin, so the
			// report/graph area is always visible.
			_sotReportGraph.SlideOutDialog.InsideFill = true;
			_sotReportGraph.SlideOutDialog.Pinned = true;
			_sotReportGraph.SlideOutDialog.ShowPin = false;
		}

		/// <summary>
		/// Disposes the designer container and its components when the form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Designer Code

		/// <summary>
		/// Designer-generated setup of the tree, the three context menus, the main menu and their
		/// handlers; the separators' Index values place them inside the menus they are added to.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.MenuItem miHighlightSeparator;
			System.Windows.Forms.MenuItem miExitSeparator;
			System.Windows.Forms.MenuItem miDeleteSeparator;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reader));
			this._tvTree = new System.Windows.Forms.TreeView();
			this._cmTree = new System.Windows.Forms.ContextMenu();
			this._miTreeExpand = new System.Windows.Forms.MenuItem();
			this._miTreeCollapse = new System.Windows.Forms.MenuItem();
			this._miDeleteFolderContents = new System.Windows.Forms.MenuItem();
			this._miSeparator = new System.Windows.Forms.MenuItem();
			this._cmiPrint = new System.Windows.Forms.MenuItem();
			this._cmiPrintPreview = new System.Windows.Forms.MenuItem();
			this._miSeparator2 = new System.Windows.Forms.MenuItem();
			this._cmiExportToCsv2 = new System.Windows.Forms.MenuItem();
			this._miDeleteReportGraph = new System.Windows.Forms.MenuItem();
			this._images = new System.Windows.Forms.ImageList(this.components);
			this._mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this._miFile = new System.Windows.Forms.MenuItem();
			this._miPrint = new System.Windows.Forms.MenuItem();
			this._miPrintPreview = new System.Windows.Forms.MenuItem();
			this._miFileSeparator = new System.Windows.Forms.MenuItem();
			this._miExportToCsv = new System.Windows.Forms.MenuItem();
			this._miExit = new System.Windows.Forms.MenuItem();
			this._miHelp = new System.Windows.Forms.MenuItem();
			this._miAbout = new System.Windows.Forms.MenuItem();
			this._cmReport = new System.Windows.Forms.ContextMenu();
			this._miReportExpand = new System.Windows.Forms.MenuItem();
			this._miReportCollapse = new System.Windows.Forms.MenuItem();
			this._miSeparator3 = new System.Windows.Forms.MenuItem();
			this._cmiReportPrint = new System.Windows.Forms.MenuItem();
			this._cmiReportPrintPreview = new System.Windows.Forms.MenuItem();
			this._miSeparator4 = new System.Windows.Forms.MenuItem();
			this._cmiExportToCSV = new System.Windows.Forms.MenuItem();
			this._cmiHighlightValues = new System.Windows.Forms.MenuItem();
			this._cmGraph = new System.Windows.Forms.ContextMenu();
			this._cmiGraphPrint = new System.Windows.Forms.MenuItem();
			this._cmiGraphPrintPreview = new System.Windows.Forms.MenuItem();
			miHighlightSeparator = new System.Windows.Forms.MenuItem();
			miExitSeparator = new System.Windows.Forms.MenuItem();
			miDeleteSeparator = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// miHighlightSeparator
			// 
			miHighlightSeparator.Index = 7;
			miHighlightSeparator.Text = "-";
			// 
			// miExitSeparator
			// 
			miExitSeparator.Index = 4;
			miExitSeparator.Text = "-";
			// 
			// miDeleteSeparator
			// 
			miDeleteSeparator.Index = 8;
			miDeleteSeparator.Text = "-";
			// 
			// _tvTree
			// 
			this._tvTree.ContextMenu = this._cmTree;
			this._tvTree.FullRowSelect = true;
			this._tvTree.HideSelection = false;
			this._tvTree.ImageIndex = 0;
			this._tvTree.ImageList = this._images;
			this._tvTree.Indent = 19;
			this._tvTree.Location = new System.Drawing.Point(12, 8);
			this._tvTree.Name = "_tvTree";
			this._tvTree.SelectedImageIndex = 0;
			this._tvTree.Size = new System.Drawing.Size(252, 400);
			this._tvTree.TabIndex = 0;
			this._tvTree.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this._tvTree_AfterCollapse);
			this._tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tvTree_AfterSelect);
			this._tvTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tvTree_MouseDown);
			this._tvTree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this._tvTree_AfterExpand);
			// 
			// _cmTree
			// 
			this._cmTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._miTreeExpand,
																					this._miTreeCollapse,
																					this._miDeleteFolderContents,
																					this._miSeparator,
																					this._cmiPrint,
																					this._cmiPrintPreview,
																					this._miSeparator2,
																					this._cmiExportToCsv2,
																					miDeleteSeparator,
																					this._miDeleteReportGraph});
			this._cmTree.Popup += new System.EventHandler(this._cmTree_Popup);
			// 
			// _miTreeExpand
			// 
			this._miTreeExpand.Index = 0;
			this._miTreeExpand.Text = "&Expand";
			// 
			// _miTreeCollapse
			// 
			this._miTreeCollapse.Index = 1;
			this._miTreeCollapse.Text = "&Collapse";
			// 
			// _miDeleteFolderContents
			// 
			this._miDeleteFolderContents.Index = 2;
			this._miDeleteFolderContents.Text = "Delete Folder Contents";
			this._miDeleteFolderContents.Click += new System.EventHandler(this._miDeleteFolderContents_Click);
			// 
			// _miSeparator
			// 
			this._miSeparator.Index = 3;
			this._miSeparator.Text = "-";
			// 
			// _cmiPrint
			// 
			this._cmiPrint.Index = 4;
			this._cmiPrint.Text = "&Print";
			this._cmiPrint.Click += new System.EventHandler(this._miPrint_Click);
			// 
			// _cmiPrintPreview
			// 
			this._cmiPrintPreview.Index = 5;
			this._cmiPrintPreview.Text = "&Print Preview...";
			this._cmiPrintPreview.Click += new System.EventHandler(this._miPrintPreview_Click);
			// 
			// _miSeparator2
			// 
			this._miSeparator2.Index = 6;
			this._miSeparator2.Text = "-";
			// 
			// _cmiExportToCsv2
			// 
			this._cmiExportToCsv2.Index = 7;
			this._cmiExportToCsv2.Text = "Export to CSV...";
			this._cmiExportToCsv2.Click += new System.EventHandler(this._miExportToCsv_Click);
			// 
			// _miDeleteReportGraph
			// 
			this._miDeleteReportGraph.Index = 9;
			this._miDeleteReportGraph.Text = "&Delete Report/Graph";
			this._miDeleteReportGraph.Click += new System.EventHandler(this._miDeleteReportGraph_Click);
			// 
			// _images
			// 
			this._images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_images.ImageStream")));
			this._images.TransparentColor = System.Drawing.Color.Transparent;
			this._images.Images.SetKeyName(0, "");
			this._images.Images.SetKeyName(1, "");
			this._images.Images.SetKeyName(2, "");
			this._images.Images.SetKeyName(3, "");
			this._images.Images.SetKeyName(4, "");
			this._images.Images.SetKeyName(5, "");
			// 
			// _mainMenu
			// 
			this._mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this._miFile,
																					  this._miHelp});
			// 
			// _miFile
			// 
			this._miFile.Index = 0;
			this._miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._miPrint,
																					this._miPrintPreview,
																					this._miFileSeparator,
																					this._miExportToCsv,
																					miExitSeparator,
																					this._miExit});
			this._miFile.Text = "&File";
			this._miFile.Popup += new System.EventHandler(this._miFile_Popup);
			// 
			// _miPrint
			// 
			this._miPrint.Index = 0;
			this._miPrint.Text = "&Print";
			this._miPrint.Click += new System.EventHandler(this._miPrint_Click);
			// 
			// _miPrintPreview
			// 
			this._miPrintPreview.Index = 1;
			this._miPrintPreview.Text = "&Print Preview...";
			this._miPrintPreview.Click += new System.EventHandler(this._miPrintPreview_Click);
			// 
			// _miFileSeparator
			// 
			this._miFileSeparator.Index = 2;
			this._miFileSeparator.Text = "-";
			// 
			// _miExportToCsv
			// 
			this._miExportToCsv.Index = 3;
			this._miExportToCsv.Text = "Export to CSV...";
			this._miExportToCsv.Click += new System.EventHandler(this._miExportToCsv_Click);
			// 
			// _miExit
			// 
			this._miExit.Index = 5;
			this._miExit.Text = "E&xit";
			this._miExit.Click += new System.EventHandler(this._miExit_Click);
			// 
			// _miHelp
			// 
			this._miHelp.Index = 1;
			this._miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._miAbout});
			this._miHelp.Text = "&Help";
			// 
			// _miAbout
			// 
			this._miAbout.Index = 0;
			this._miAbout.Text = "&About...";
			this._miAbout.Click += new System.EventHandler(this._miAbout_Click);
			// 
			// _cmReport
			// 
			this._cmReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this._miReportExpand,
																					  this._miReportCollapse,
																					  this._miSeparator3,
																					  this._cmiReportPrint,
																					  this._cmiReportPrintPreview,
																					  this._miSeparator4,
																					  this._cmiExportToCSV,
																					  miHighlightSeparator,
																					  this._cmiHighlightValues});
			this._cmReport.Popup += new System.EventHandler(this._cmReport_Popup);
			// 
			// _miReportExpand
			// 
			this._miReportExpand.Index = 0;
			this._miReportExpand.Text = "Expand";
			// 
			// _miReportCollapse
			// 
			this._miReportCollapse.Index = 1;
			this._miReportCollapse.Text = "Collapse";
			// 
			// _miSeparator3
			// 
			this._miSeparator3.Index = 2;
			this._miSeparator3.Text = "-";
			// 
			// _cmiReportPrint
			// 
			this._cmiReportPrint.Index = 3;
			this._cmiReportPrint.Text = "&Print";
			this._cmiReportPrint.Click += new System.EventHandler(this._miPrint_Click);
			// 
			// _cmiReportPrintPreview
			// 
			this._cmiReportPrintPreview.Index = 4;
			this._cmiReportPrintPreview.Text = "&Print Preview...";
			this._cmiReportPrintPreview.Click += new System.EventHandler(this._miPrintPreview_Click);
			// 
			// _miSeparator4
			// 
			this._miSeparator4.Index = 5;
			this._miSeparator4.Text = "-";
			// 
			// _cmiExportToCSV
			// 
			this._cmiExportToCSV.Index = 6;
			this._cmiExportToCSV.Text = "Export to CSV...";
			this._cmiExportToCSV.Click += new System.EventHandler(this._miExportToCsv_Click);
			// 
			// _cmiHighlightValues
			// 
			this._cmiHighlightValues.Index = 8;
			this._cmiHighlightValues.Text = "Highlight Values";
			this._cmiHighlightValues.Click += new System.EventHandler(this._cmiHighlightValues_Click);
			// 
			// _cmGraph
			// 
			this._cmGraph.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this._cmiGraphPrint,
																					 this._cmiGraphPrintPreview});
			// 
			// _cmiGraphPrint
			// 
			this._cmiGraphPrint.Index = 0;
			this._cmiGraphPrint.Text = "&Print";
			this._cmiGraphPrint.Click += new System.EventHandler(this._miPrint_Click);
			// 
			// _cmiGraphPrintPreview
			// 
			this._cmiGraphPrintPreview.Index = 1;
			this._cmiGraphPrintPreview.Text = "&Print Preview...";
			this._cmiGraphPrintPreview.Click += new System.EventHandler(this._miPrintPreview_Click);
			// 
			// Reader
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(742, 495);
			this.Controls.Add(this._tvTree);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this._mainMenu;
			this.Name = "Reader";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EZfeed4W Reader";
			this.Load += new System.EventHandler(this.Reader_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reader_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Entry point; if another instance is already running it forwards the first command-line
		/// argument to it and exits instead of opening a second window.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// see if the process (EZFeed4WReader) is already running.
			// If so...send the filename to it and then exit.
			Process[] processes = Process.GetProcessesByName(PRODUCT_NAME);
			// GetProcessesByName counts this process too, so more than one match means another
			// copy is already running.
			if (processes.Length > 1)
			{
				string[] args = Environment.GetCommandLineArgs();
				if (args.Length > 1)
				{
					string sPathAndFilename = args[1];
					bool bError = false;
					try
					{
						// bError is set before the extension test and cleared only after a
						// successful send, so a file without a supported extension falls through
						// to the message in the finally block.
						bError = true;
						if (sPathAndFilename.ToUpper().IndexOf(".EZG") > 0 || sPathAndFilename.ToUpper().IndexOf(".EZR") > 0 || sPathAndFilename.ToUpper().IndexOf(".EZZ") > 0)
						{
							ProcessChannel pc = new ProcessChannel(PROCESS_CHANNEL_SIZE, PRODUCT_NAME, PROCESS_CHANNEL_MAX_BYTES_PER_ENTRY);
							pc.Send(sPathAndFilename);
							pc.Dispose();
							bError = false;
						}
					}
					catch (Exception eMaster)
					{
						MessageBox.Show(String.Format("Unable to copy or place file in proper location.  File will not be loaded!  Exception: {0}", eMaster.Message));
						// Cleared after the exception message so the finally block does not show a
						// second error.
						bError = false;
					}
					finally
					{
						if (bError) MessageBox.Show("Unable to copy or place file in proper location.  File will not be loaded!");
					}
				}
				// The second instance always exits here, with or without an argument.
				return;
			}
			System.Windows.Forms.Application.Run(new Reader());
		}

		/// <summary>
		/// Stores a file given on the command line into the data folder first, so the tree built
		/// next contains it and SelectFile can find and show it.
		/// </summary>
		private void Reader_Load(object sender, System.EventArgs e)
		{
			string[] args = Environment.GetCommandLineArgs();
			if (args.Length > 1)
			{
				string sPathAndFilename = args[1];
				_sSelectedFilename = StoreFile(sPathAndFilename);
			}
			LoadTree();
			SelectFile(_sSelectedFilename);
		}

		/// <summary>
		/// Loads the file only if a leaf node with exactly this path is found in the tree; an empty
		/// name does nothing.
		/// </summary>
		private void SelectFile(string selectedFilename)
		{
			// now select the file (if avail)
			if (selectedFilename.Length > 0)
			{
				bool bFound = false;
				SelectTreeNode(null, selectedFilename, ref bFound);
				if (bFound) 
				{
					LoadFile(selectedFilename);
				}
			}
		}

		/// <summary>
		/// Brings an incoming file into the data folder and returns the path to select, or the
		/// current selection if nothing newer was found, or empty on failure. A path already under
		/// the data folder is returned unchanged. A .EZZ file is unzipped into the folder; a .EZG
		/// or .EZR file is copied.
		/// </summary>
		string StoreFile(string sCompleteFilename)
		{
			// Starts from the current selection so a successful unzip that finds no report/graph
			// files leaves the selection as it was.
			string sNewSelectedFilename = _sSelectedFilename;
			bool bError = false;
			try
			{
				// make sure it's not already in the data folder
				if (sCompleteFilename.ToUpper().IndexOf(_sDataPath.ToUpper()) != 0)
				{
					// Assumed to fail until one of the successful branches clears it; a wrong
					// extension, no file name after the last slash, or a missing source file all
					// leave it set and end in the finally message with an empty result.
					bError = true;
					if (sCompleteFilename.ToUpper().IndexOf(".EZG") > 0 || sCompleteFilename.ToUpper().IndexOf(".EZR") > 0 || sCompleteFilename.ToUpper().IndexOf(".EZZ") > 0)
					{
						string sDestPathAndFilename = "";
						// Either separator counts; for "D:\in\Farm_A.ezg" cut points at the last
						// backslash and the name taken is "Farm_A.ezg".
						int cut = sCompleteFilename.LastIndexOfAny(new char[] { '\\', '/' });
						// Needs a backslash (or slash) with at least one character after it, or there is no
						// file name to copy to.
						if (cut >= 0 && cut+1 < sCompleteFilename.Length)
						{
							string sFilename = sCompleteFilename.Substring(cut+1, sCompleteFilename.Length - cut - 1);	// like "abc.ezg"
							// underscores in the filename are stored as spaces
							sFilename = sFilename.Replace('_', ' ');
							// Continuing the example, the name becomes "Farm A.ezg" and the
							// destination is the data folder plus that name.
							sDestPathAndFilename = _sDataPath + sFilename;
							if (!Directory.Exists(_sDataPath)) Directory.CreateDirectory(_sDataPath);
							// only continue if the source file exists
							if (File.Exists(sCompleteFilename))
							{
								// We expect report/graph files to be zipped.
								if (sCompleteFilename.ToUpper().IndexOf(".EZZ") > 0)
								{
									// Unzip failures are reported here without clearing bError, so
									// the outer finally then also reports that the file will not
									// be loaded.
									try
									{
										XceedZip zip;
										zip = new XceedZip();

										// Set the Zip license
										zip.License("<XCEED_ZIP_LICENSE_KEY>");

										// Unzip the file specified in the ZipFilename property to the folder specified in the UnzipToFolder property
										zip.SpanMultipleDisks = xcdDiskSpanning.xcdSpanAutoDetect;
										zip.ZipFilename = sCompleteFilename;
										// Files are extracted flat into the data folder, replacing
										// existing files, because paths are not preserved and no
										// skip rule is enabled.
										zip.UnzipToFolder = _sDataPath;
										zip.ProcessSubfolders = true;
										zip.SfxExistingFileBehavior = xcdSfxExistingFileBehavior.xcdSfxOverwriteIfOlder;
										zip.PreservePaths = false;
										zip.SkipIfExisting = false;
										zip.SkipIfNotExisting = false;
										zip.SkipIfOlderDate = false;
										zip.SkipIfOlderVersion = false;
										zip.EncryptionPassword = "<ZIP_ENCRYPTION_PASSWORD>";

										// Unzip the Files
										xcdError unzip_error = zip.Unzip();
										// Check whether an error occurred and show a message if that is the case.
										if (unzip_error != xcdError.xcdNoError)
										{
											string unzip_errDescription = zip.GetErrorDescription(xcdValueType.xcdErrorValue, (int) unzip_error);
											MessageBox.Show(String.Format("Error extracting data from file.  Error: {0}", unzip_errDescription), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										}

										// Find which of these files was the most recent created...make that the one to load
										DateTime dateCreated = DateTime.MinValue;
										string sPathAndFilenameToLoad = "";
										string[] files1 = System.IO.Directory.GetFiles(_sDataPath, "*.EZR");
										string[] files2 = System.IO.Directory.GetFiles(_sDataPath, "*.EZG");
										string[] files = new string[files1.Length + files2.Length];
										files1.CopyTo(files, 0);
										files2.CopyTo(files, files1.Length);
										for (int i = 0; i < files.Length; i++)
										{
											string filename = files[i];
											DateTime dtCreated = System.IO.File.GetCreationTime(filename);
											if (dtCreated > dateCreated)
											{
												sPathAndFilenameToLoad = filename;
												dateCreated = dtCreated;
											}
										}
										if (sPathAndFilenameToLoad.Length > 0) sNewSelectedFilename = sPathAndFilenameToLoad;
										// Reached even when Unzip returned an error code; that
										// case is reported by the message above and the
										// newest-file scan still runs.
										bError = false;
									}
									catch (Exception zipErr)
									{
										MessageBox.Show(String.Format("Error unzipping report/graph file(s).  Exception: {0}.", zipErr.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
								}
								else
								{
									// Any existing copy is removed before copying so the
									// destination gets the incoming file's contents.
									if (File.Exists(sDestPathAndFilename)) File.Delete(sDestPathAndFilename);
									File.Copy(sCompleteFilename, sDestPathAndFilename, true);
									sNewSelectedFilename = sDestPathAndFilename;
									bError = false;
								}
							}
						}
					}
				}
				else
				{
					// The file is already in the data folder, so it is selected in place without
					// copying.
					sNewSelectedFilename = sCompleteFilename;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Unable to copy or place file in proper location.  File will not be loaded!  Exception: {0}", e.Message));
				// Cleared so the finally block does not show a second message; the empty result
				// means nothing gets selected.
				bError = false;
				sNewSelectedFilename = "";
			}
			finally
			{
				if (bError) 
				{
					MessageBox.Show("Unable to copy or place file in proper location.  File will not be loaded!");
					sNewSelectedFilename = "";
				}
			}
			return sNewSelectedFilename;
		}

		/// <summary>
		/// Shows one report or graph file in the display panel, replacing what was there. The
		/// filename is parsed for the tab caption; the body is read as XML and the first Detail
		/// element supplies a Base64 key and IV attribute and encrypted content, which the grid or
		/// the decryption routine turns back into data.
		/// </summary>
		void LoadFile(string sPathAndFilename)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// A missing file or an unparsable name clears the display panel, so no stale
				// report or graph stays on screen.
				if (!File.Exists(sPathAndFilename))
				{
					MessageBox.Show(String.Format("File does not exist.  File: {0}", sPathAndFilename));
					_panReportGraphArea.Controls.Clear();
					return;
				}
				// Recorded before parsing, so printing and export target this file even if the
				// load later fails.
				_sSelectedFilename = sPathAndFilename;
				string stationName = "", sheetDesc = "";
				DateTime reportDateTime = DateTime.MinValue;
				bool isReport = true;
				bool bFileOk = FileSorter.ParseFilename(sPathAndFilename, out stationName, out sheetDesc, out reportDateTime, out isReport);
				if (!bFileOk)
				{
					MessageBox.Show(String.Format("Invalid filename (incorrect format).  File: {0}", sPathAndFilename));
					_panReportGraphArea.Controls.Clear();
					return;
				}
				_sotReportGraph.Text = String.Format("{0} - {1} - Created: {2}", stationName, sheetDesc, reportDateTime.ToString("G"));
				if (isReport)
				{
					_panReportGraphArea.Controls.Clear();
					// The chart hover state is reset because the old chart's series are being
					// discarded.
					_lastSeries = null;
					GridCtrl grid = new GridCtrl();
					// Grid settings for an embedded-tree report: sorting ascending, totals,
					// tooltips 650 wide, and the report context menu.
					grid.DualHeaderControl = true;  // true when grid has multiple headers (date/time), false if only one header line is wanted (date/time)
					grid.EmbeddedTreeView = true;
					grid.LabelEdit = false;
					grid.Dock = DockStyle.Fill;
					grid.Sort = true;
					grid.EmbeddedSort = EmbeddedSort.Ascending;
					grid.GridLines = true;
					grid.ContextMenu = _cmReport;
					grid.AfterExpand += new GridCtrl.EmbeddedTreeEventHandler(grid_AfterExpand);
					grid.CalculateTotals = true;
					grid.UseToolTips = true;
					grid.ToolTipWidth = 650;
					bool bOk = true;
					try
					{
						// The file is read whole into a string and parsed from a StringReader, so
						// the file handle is released before the XML is processed.
						using (FileStream fs = new FileStream(sPathAndFilename, FileMode.Open, FileAccess.Read)) 
						{  // encapsulate in a "using..." so that the sr.close call is not needed in each "return" path  (.close calls dispose.)
							StreamReader sr = new StreamReader(fs);
							string sExistingContents = sr.ReadToEnd();
							sr.Close();
							StringReader r = new StringReader(sExistingContents);
							// create an xml reader based upon the file contents
							XmlReaderSettings settings = new XmlReaderSettings();
							settings.ConformanceLevel = ConformanceLevel.Auto;
							settings.IgnoreComments = true;
							// DTDs are refused and validation is off, so the file is parsed as
							// plain XML.
							settings.ProhibitDtd = true;
							settings.ValidationType = System.Xml.ValidationType.None;
							XmlReader vr = XmlReader.Create(r, settings);
							bool bDone = false;
							// Only the first element named Detail is used; bDone stops the loop
							// right after it, and other elements are skipped.
							while(!bDone && vr.Read())
							{
								switch (vr.Name) 
								{
									case "Detail":
										bool result = false;
										string sKey = "";
										if (vr.MoveToAttribute("Key"))
										{
											sKey = vr.ReadContentAsString();
										}
										// A missing Key or IV attribute leaves an empty string,
										// which decodes to an empty byte array.
										byte[] abKey	= Convert.FromBase64String(sKey);
										string sIV = "";
										if (vr.MoveToAttribute("IV"))
										{
											sIV = vr.ReadContentAsString();
										}
										byte[] abIV	= Convert.FromBase64String(sIV);
										if (vr.MoveToElement())
										{
											string sCipherText = vr.ReadElementContentAsString();
											// The grid decrypts and loads the element text itself
											// with the given key and IV; a false result counts as
											// invalid data.
											result = grid.DeserializeFromXml(sCipherText, settings, true, abKey, abIV);
										}
										if (!result) 
										{
											MessageBox.Show("Error loading file...invalid data/format.");
											bOk = false;
										}
										bDone = true;
										break;
								}
							}
						}
					}
					catch (Exception eFS)
					{
						MessageBox.Show(String.Format("Unable to load report: {0}  Exception: {1}", sPathAndFilename, eFS.Message));
						bOk = false;
					}
					finally
					{
						// Runs even after a failure so the grid ends its update state, but the
						// grid is added to the panel only when loading succeeded.
						grid.HighlightValuesByStdDev(_cmiHighlightValues.Checked);
						grid.ResizeAllColumns(AutoSizeType.ColumnSize);
						grid.Updating = false;
						if (bOk) _panReportGraphArea.Controls.Add(grid);
					}
				}
				else
				{
					_panReportGraphArea.Controls.Clear();
					_lastSeries = null;
					Dundas.Charting.WinControl.Chart chartGraph = new Dundas.Charting.WinControl.Chart();
					chartGraph.ContextMenu = _cmGraph;
					chartGraph.Dock = DockStyle.Fill;
					// The chart is added before loading, so it stays in the panel, possibly empty,
					// if the content cannot be read.
					_panReportGraphArea.Controls.Add(chartGraph);
					using (FileStream fs = new FileStream(sPathAndFilename, FileMode.Open, FileAccess.Read)) 
					{  // encapsulate in a "using..." so that the sr.close call is not needed in each "return" path  (.close calls dispose.)
						StreamReader sr = new StreamReader(fs);
						string sExistingContents = sr.ReadToEnd();
						sr.Close();
						StringReader r = new StringReader(sExistingContents);
						// create an xml reader based upon the file contents
						XmlReaderSettings settings = new XmlReaderSettings();
						settings.ConformanceLevel = ConformanceLevel.Auto;
						settings.IgnoreComments = true;
						settings.ProhibitDtd = true;
						settings.ValidationType = System.Xml.ValidationType.None;
						XmlReader vr = XmlReader.Create(r, settings);
						bool bDone = false;
						while(!bDone && vr.Read())
						{
							switch (vr.Name) 
							{
								case "Detail":
									bool result = false;
									string sKey = "";
									if (vr.MoveToAttribute("Key"))
									{
										sKey = vr.ReadContentAsString();
									}
									byte[] abKey	= Convert.FromBase64String(sKey);
									string sIV = "";
									if (vr.MoveToAttribute("IV"))
									{
										sIV = vr.ReadContentAsString();
									}
									byte[] abIV	= Convert.FromBase64String(sIV);
									if (vr.MoveToElement())
									{
										string sCipherText = vr.ReadElementContentAsString();
										string sPlainText;
										// The decrypted text is the chart's serialized form, which
										// the chart serializer loads directly.
										RENREVIO.Encryption.Encryption.DecryptData(sCipherText, abKey, abIV, out sPlainText);
										StringReader stringReader = new StringReader(sPlainText);
										chartGraph.Serializer.Load(stringReader);
										// Hover highlighting is hooked up only after the chart
										// content has been loaded.
										chartGraph.MouseMove += new MouseEventHandler(chartGraph_MouseMove);
										result = true;
									}
									if (!result) MessageBox.Show("Error loading file...invalid data/format.");
									bDone = true;
									break;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Unable to load report/graph: {0}  Exception: {1}", sPathAndFilename, e.Message));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Rebuilds the whole tree from the .EZR and .EZG files in the data folder. It runs in two
		/// passes: it first sorts by the layout folder levels and creates the folder path for each
		/// file, remembering each leaf with its parent. It then re-sorts by the display sort order
		/// and adds the leaves in that order, so folders appear in layout order while files inside
		/// a folder follow the display order.
		/// </summary>
		void LoadTree() 
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				_tvTree.SuspendLayout();
				_tvTree.Nodes.Clear();
				if (_treeLayout != null)
				{
					string[] ezr = System.IO.Directory.GetFiles(_sDataPath, "*.EZR");
					string[] ezg = System.IO.Directory.GetFiles(_sDataPath, "*.EZG");
					// Both file types are merged into one list so they sort and nest together.
					ArrayList list = new ArrayList(ezr);
					list.AddRange(ezg);
					ArrayList sortCriteria = new ArrayList();
					ArrayList treeLayoutItems = _treeLayout.TreeLayoutFolders;
					// get the sort order
					for (int i = 0; i < treeLayoutItems.Count; i++)
					{
						LayoutFolders layoutItem = (LayoutFolders)treeLayoutItems[i];
						switch (layoutItem)
						{
							case LayoutFolders.DairyName:
								sortCriteria.Add(FileSorter.SortType.DairyName);
								break;
							case LayoutFolders.ReportGraphName:
								sortCriteria.Add(FileSorter.SortType.ReportGraphName);
								break;
							// Year, Quarter, Month, Week and Day folders all sort by the file
							// date.
							default:
								sortCriteria.Add(FileSorter.SortType.Date);
								break;
						}
					}
					FileSorter fs = new FileSorter(sortCriteria);
					// sort it based on the layout folders
					list.Sort(fs);
					GregorianCalendar gc = new GregorianCalendar();
					Hashtable dictNode = new Hashtable();
					for (int i = 0; i < list.Count; i++)
					{
						string sPathAndFilename = (string)list[i];
						string stationName = "", sheetDesc = "";
						DateTime reportDateTime = DateTime.MinValue;
						bool isReport = true;
						bool bFileOk = FileSorter.ParseFilename(sPathAndFilename, out stationName, out sheetDesc, out reportDateTime, out isReport);
						// A file whose name cannot be parsed is reported and left out of the tree;
						// the rest still load.
						if (!bFileOk) MessageBox.Show(String.Format("Invalid filename (incorrect format).  File: {0}", sPathAndFilename));
						else
						{
							TreeNode tnParent = null;
							// One folder node per layout level is created or reused for each file,
							// so a file dated in May for station A under a Station/Year/Quarter
							// layout ends up under "A" > year > "Second Quarter".
							treeLayoutItems = _treeLayout.TreeLayoutFolders;
							for (int j = 0; j < treeLayoutItems.Count; j++)
							{
								string sNodeText = "";
								LayoutFolders layoutItem = (LayoutFolders)treeLayoutItems[j];
								switch (layoutItem)
								{
									case LayoutFolders.DairyName:
										sNodeText = stationName;
										break;
									case LayoutFolders.ReportGraphName:
										sNodeText = sheetDesc;
										break;
									case LayoutFolders.Year:
										sNodeText = reportDateTime.Year.ToString();
										break;
									case LayoutFolders.Quarter:
										// Months 1 to 3 keep the default "First Quarter"; for
										// example month 8 falls in 7 to 9 and gives "Third
										// Quarter".
										sNodeText = "First Quarter";
										if (reportDateTime.Month >= 4 && reportDateTime.Month <= 6) sNodeText = "Second Quarter";
										else if (reportDateTime.Month >= 7 && reportDateTime.Month <= 9) sNodeText = "Third Quarter";
										else if (reportDateTime.Month >= 10 && reportDateTime.Month <= 12) sNodeText = "Fourth Quarter";
										break;
									case LayoutFolders.Month:
										sNodeText = reportDateTime.ToString("MMMM");
										break;
									case LayoutFolders.Week:
										// Weeks start on Sunday and week 1 is the one holding
										// January 1, so a date in the first partial week of the
										// year is "Week 1".
										int weekOfYear = gc.GetWeekOfYear(reportDateTime, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
										sNodeText = String.Format("Week {0}", weekOfYear);
										break;
									case LayoutFolders.Day:
										sNodeText = reportDateTime.Day.ToString();
										break;
								}
								TreeNode node = new TreeNode(sNodeText, FOLDER_CLOSED, FOLDER_CLOSED);
								// Folder nodes carry their LayoutFolders value as Tag, while
								// leaves carry their path string; code elsewhere tells leaves
								// apart by having no children.
								node.Tag = layoutItem;
								// Checking for an existing node with the same text makes files
								// that share a station, year and so on share one folder node.
								tnParent = AddNode(tnParent, node, true);
							}
							int imageIndex = (isReport ? REPORT : GRAPH);
							// The station name is added to the leaf text only when it is not
							// already shown as a folder level.
							bool bShowStationName = !treeLayoutItems.Contains(LayoutFolders.DairyName);
							TreeNode tnChild = new TreeNode(String.Format("{0}  {1}{2}", reportDateTime.ToShortDateString(), (bShowStationName ? stationName + " - " : ""), sheetDesc), imageIndex, imageIndex);
							tnChild.Tag = sPathAndFilename;
							// Leaves are only remembered here; they are attached in the second
							// pass so their order follows the display sort.
							if (!dictNode.ContainsKey(sPathAndFilename))
							{
								dictNode.Add(sPathAndFilename, new TreeNodeObj(tnParent, tnChild));
							}
						}
					}
					// now apply the display tree sort order to it
					sortCriteria = new ArrayList();
					// The display sort order is used as given, whereas the first pass converted
					// layout folders into sort types.
					sortCriteria.AddRange(_treeLayout.TreeSortOrder);
					fs = new FileSorter(sortCriteria);
					list.Sort(fs);
					// now add the nodes
					for (int i = 0; i < list.Count; i++)
					{
						string sPathAndFilename = (string)list[i];
						if (dictNode.ContainsKey(sPathAndFilename))
						{
							TreeNodeObj tnodeObj = (TreeNodeObj)dictNode[sPathAndFilename];
							AddNode(tnodeObj.Parent, tnodeObj.Child, false);
						}
					}
				}
				// Only reached on success; when an exception is caught, layout is not resumed.
				_tvTree.ResumeLayout();
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Unable to load report/graph tree.  Exception: {0}", e.Message));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Adds a node under the given parent, or at the root when the parent is null, and returns
		/// the node that now stands for it. With bCheckAlreadyAdded set, an existing sibling with
		/// the same text is returned instead and the new node is dropped, which is how folder nodes
		/// are shared; leaves are added without this check.
		/// </summary>
		TreeNode AddNode(TreeNode tnParent, TreeNode tnChild, bool bCheckAlreadyAdded)
		{
			if (tnParent == null)
			{
				if (bCheckAlreadyAdded)
				{
					foreach (TreeNode tn in _tvTree.Nodes)
					{
						if (tn.Text == tnChild.Text)
						{
							return tn;
						}
					}
				}
				_tvTree.Nodes.Add(tnChild);
			}
			else
			{
				if (bCheckAlreadyAdded)
				{
					foreach (TreeNode tn in tnParent.Nodes)
					{
						if (tn.Text == tnChild.Text)
						{
							return tn;
						}
					}
				}
				tnParent.Nodes.Add(tnChild);
			}
			return tnChild;
		}

		/// <summary>
		/// Expanding a grid row can reveal new cells, so highlighting is reapplied and the columns
		/// are resized to fit.
		/// </summary>
		private void grid_AfterExpand(object sender, GridEmbededTreeEventArgs e)
		{
			// ok to cast to grid and expand column widths
			if (sender != null && sender is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)sender;
				grid.HighlightValuesByStdDev(_cmiHighlightValues.Checked);
				grid.ResizeAllColumns(AutoSizeType.ColumnSize);
			}
		}
		/// <summary>
		/// Any change to the layout or sort settings rebuilds the tree from the data folder.
		/// </summary>
		private void _treeLayout_TreeLayoutChanged(object sender, EventArgs e)
		{
			LoadTree();
		}

		/// <summary>
		/// Saves the tree width to the registry, creating the key if needed, then stops the message
		/// thread, which may be blocked in Receive.
		/// </summary>
		private void Reader_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			_bClosing = true;
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(String.Format(@"SOFTWARE\LANNOLOR Computing Service\{0}", PRODUCT_NAME), true);
				if (key == null) key = Registry.LocalMachine.CreateSubKey(String.Format(@"SOFTWARE\LANNOLOR Computing Service\{0}", PRODUCT_NAME));
				if (key != null)
				{
					int treeWidth = _tvTree.Width;
					// A width below 50 is saved as the 300 default so the tree never reopens too
					// narrow to use.
					if (treeWidth < MIN_TREE_WIDTH) treeWidth = DEFAULT_TREE_WIDTH;
					key.SetValue("TreeWidth", treeWidth);
				}
				key.Close();
			}
			catch (Exception) { _sDataPath = String.Format(@"C:\{0}\Data\", PRODUCT_NAME); }
			// The thread is aborted only if it has not already finished; setting _bClosing alone
			// would not wake a blocked Receive.
			if (!_bThreadFinished) 
			{
				try
				{
					_messageThread.Abort();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Searches the tree depth first for a leaf whose Tag equals sFilename and selects it,
		/// setting bFound. It walks by first child, then next sibling, then climbs to the nearest
		/// ancestor that has a next sibling. It ends when bFound is set, when no node is left, or
		/// when the tree is empty.
		/// </summary>
		void SelectTreeNode(TreeNode tn, string sFilename, ref bool bFound)
		{
			if (bFound) return;
			// if the tn is null, then this is the first one (the "root")
			if (tn == null)
			{
				if (_tvTree.Nodes.Count > 0)
				{
					tn = _tvTree.Nodes[0]; // root node
				}
				else return;
			}
			// Only nodes with no children are compared, since folder nodes hold a LayoutFolders
			// value in Tag rather than a path.
			if (tn.Tag != null && tn.Nodes.Count == 0)
			{	// this file might be selected
				string sPathAndFilename = (string)tn.Tag;
				if (sPathAndFilename == sFilename)
				{
					bFound = true;
					_tvTree.SelectedNode = tn;
					return;
				}
			}
			// keep searching for selected file
			if (tn.Nodes.Count > 0)
			{	// search the decendants
				SelectTreeNode(tn.Nodes[0], sFilename, ref bFound);
			}
			else if (tn.NextNode != null)
			{	// this node doesn't have decendants...search it's sibling
				SelectTreeNode(tn.NextNode, sFilename, ref bFound);
			}
			else
			{	// push node up to parent and then search sibling
				// Climbs past every ancestor that is the last of its siblings; if the climb
				// reaches the root level with no next sibling, the search ends unfound.
				while (tn.Parent != null && tn.Parent.NextNode == null)
				{
					tn = tn.Parent;
				}
				if (tn.Parent != null && tn.Parent.NextNode != null)
				{	// search sibling of parent
					SelectTreeNode(tn.Parent.NextNode, sFilename, ref bFound);
				}
				// nothing found!
			}
		}

		/// <summary>
		/// Shows the About dialog modally.
		/// </summary>
		private void _miAbout_Click(object sender, System.EventArgs e)
		{
			AboutBox ab = new AboutBox();
			ab.ShowDialog();
		}

		private void _miExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Rebuilds the tree menu each time it opens. The Expand and Collapse submenus get one
		/// entry per current layout level. Leaf-only actions (delete, print, export) are enabled
		/// only when a leaf is selected, and folder deletion only when they are not.
		/// </summary>
		private void _cmTree_Popup(object sender, System.EventArgs e)
		{
			if (_treeLayout != null)
			{
				_miTreeExpand.MenuItems.Clear();
				_miTreeCollapse.MenuItems.Clear();
				ArrayList layoutItems = _treeLayout.TreeLayoutFolders;
				// add a menu item for each layout folder name
				for (int i = 0; i < layoutItems.Count; i++)
				{
					LayoutFolders layoutName = (LayoutFolders)layoutItems[i];
					// The entry text is the enum name, which the click handlers parse back to find
					// the level.
					_miTreeExpand.MenuItems.Add(layoutName.ToString(), new EventHandler(OnClickExpand));
					_miTreeCollapse.MenuItems.Add(layoutName.ToString(), new EventHandler(OnClickCollapse));
				}
				if (_tvTree.SelectedNode != null && _tvTree.SelectedNode.Nodes.Count == 0 && _tvTree.SelectedNode.Tag != null)
				{	// if a report is loaded and selected, then enable the delete option
					string sSelectedFilename = (string)_tvTree.SelectedNode.Tag;
					// A right-click selects the node without loading it, so the selection is
					// synced here so that print, export and delete act on the right-clicked file.
					if (_sSelectedFilename != sSelectedFilename) _sSelectedFilename = sSelectedFilename;
					_miDeleteReportGraph.Enabled = true;
					_cmiPrint.Enabled = true;
					_cmiPrintPreview.Enabled = true;
					// enable export to csv
					bool bExportEnabled = false;
					// Export is offered only when a grid with rows is on display; a chart or an
					// empty grid leaves it disabled.
					if (_sSelectedFilename.Length > 0 && _panReportGraphArea.Controls.Count > 0)
					{
						Control ctrl = _panReportGraphArea.Controls[0];
						if (ctrl is GridCtrl)
						{
							GridCtrl grid = (GridCtrl)ctrl;
							bExportEnabled = grid.Items.Count > 0;
						}
					}
					_cmiExportToCsv2.Enabled = bExportEnabled;
				}
				else
				{
					_miDeleteReportGraph.Enabled = false;
					_cmiPrint.Enabled = false;
					_cmiPrintPreview.Enabled = false;
					_cmiExportToCsv2.Enabled = false;
				}
				// enable/disable it
				_miTreeExpand.Enabled = layoutItems.Count > 0;
				_miTreeCollapse.Enabled = layoutItems.Count > 0;
				_miDeleteFolderContents.Enabled = !_miDeleteReportGraph.Enabled;
			}
		}

		/// <summary>
		/// Expands the tree down to the chosen layout level: IndexOf plus one is the number of
		/// levels to open, so with Station/Year/Month clicking Year gives 2 and opens the station
		/// and year folders, making month folders visible.
		/// </summary>
		void OnClickExpand(object sender, EventArgs args)
		{
			try
			{
				if (sender != null && sender is MenuItem)
				{
					MenuItem currMenuItem = (MenuItem)sender;
					LayoutFolders currLayoutItem = (LayoutFolders)Enum.Parse(typeof(LayoutFolders), currMenuItem.Text, true);
					if (_treeLayout != null)
					{
						int indexLevel = _treeLayout.TreeLayoutFolders.IndexOf(currLayoutItem)+1;
						ExpandTree(null, true, indexLevel, 0);
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Error expanding tree nodes.  Exception: {0}", e.Message));
			}
		}

		/// <summary>
		/// Collapses every node at the chosen layout level and deeper; with Station/Year/Month,
		/// clicking Year gives 1, so year and month folders close while station folders stay open.
		/// </summary>
		void OnClickCollapse(object sender, EventArgs args)
		{
			try
			{
				if (sender != null && sender is MenuItem)
				{
					MenuItem currMenuItem = (MenuItem)sender;
					LayoutFolders currLayoutItem = (LayoutFolders)Enum.Parse(typeof(LayoutFolders), currMenuItem.Text, true);
					if (_treeLayout != null)
					{
						int indexLevel = _treeLayout.TreeLayoutFolders.IndexOf(currLayoutItem);
						ExpandTree(null, false, indexLevel, 0);
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Error expanding tree nodes.  Exception: {0}", e.Message));
			}
		}
		/// <summary>
		/// Walks the tree in the same depth-first order as SelectTreeNode, tracking depth in
		/// iCurrentLevel (0 for root nodes). Expanding opens each node above iDestLevel and skips
		/// the subtrees below it; collapsing visits every node and closes those at depth iDestLevel
		/// or more.
		/// </summary>
		void ExpandTree(TreeNode tn, bool bExpand, int iDestLevel, int iCurrentLevel)
		{
			// Once expansion reaches the target depth, that subtree is not entered; the walk
			// climbs to the next unvisited ancestor sibling, lowering the depth by one per level
			// climbed.
			if (bExpand && iCurrentLevel >= iDestLevel)
			{
				while (tn.Parent != null && tn.Parent.NextNode == null)
				{
					tn = tn.Parent;
					iCurrentLevel--;
				}
				if (tn.Parent != null && tn.Parent.NextNode != null)
				{	// search sibling of parent
					// The parent's sibling is one level above the parent's children, hence the
					// extra decrement.
					iCurrentLevel--;
					ExpandTree(tn.Parent.NextNode, bExpand, iDestLevel, iCurrentLevel);
				}
				return;
			}

			// if the tn is null, then this is the first one (the "root")

			if (tn == null && _tvTree.Nodes.Count > 0)
			{
				tn = _tvTree.Nodes[0]; // root node
			}
			if (tn == null) return;
			if (bExpand) tn.Expand();
			else if (iCurrentLevel >= iDestLevel) tn.Collapse();
			if (tn.Nodes.Count > 0)
			{	// search the decendants
				// Depth increases by one when moving to the first child.
				ExpandTree(tn.Nodes[0], bExpand, iDestLevel, ++iCurrentLevel);
			}
			else if (tn.NextNode != null)
			{	// this node doesn't have decendants...search it's sibling
				ExpandTree(tn.NextNode, bExpand, iDestLevel, iCurrentLevel);
			}
			else
			{	// push node up to parent and then search sibling
				while (tn.Parent != null && tn.Parent.NextNode == null)
				{
					tn = tn.Parent;
					iCurrentLevel--;
				}
				if (tn.Parent != null && tn.Parent.NextNode != null)
				{	// search sibling of parent
					iCurrentLevel--;
					ExpandTree(tn.Parent.NextNode, bExpand, iDestLevel, iCurrentLevel);
				}
			}
		}

		/// <summary>
		/// Selecting a leaf loads its file; selecting a folder does nothing.
		/// </summary>
		private void _tvTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (e.Node != null && e.Node.Nodes.Count == 0 && e.Node.Tag != null && e.Node.Tag is string)
			{
				string sPathAndFilename = (string)e.Node.Tag;
				LoadFile(sPathAndFilename);
			}
		}

		/// <summary>
		/// Rebuilds the report menu each time it opens, with one Expand and one Collapse entry per
		/// embedded grid level, taken from the first MaxLevelEmbedded column headers.
		/// </summary>
		private void _cmReport_Popup(object sender, System.EventArgs e)
		{
			_miReportExpand.MenuItems.Clear();
			_miReportCollapse.MenuItems.Clear();
			int iMaxEmbeddedLevel = 0;
			if (_cmReport.SourceControl != null && _cmReport.SourceControl is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)_cmReport.SourceControl;
				// get the max embedded level
				iMaxEmbeddedLevel = grid.MaxLevelEmbedded;
				// now get the column names
				for (int j = 0; j < grid.Columns.Count; j++)
				{
					if (j >= iMaxEmbeddedLevel) break;	// don't add anything past the last embedded level (= the total line and beyond)
					GridColumnHeader header = grid.Columns[j];
					string sName = header.Text;
					// For grids with multiple header lines, every entry is labelled "Date Range"
					// instead of the column text.
					if (grid.MultipleHeaders) sName = "Date Range";
					// add a menu item for each embedded level
					_miReportExpand.MenuItems.Add(sName, new EventHandler(OnClickExpandReport));
					_miReportCollapse.MenuItems.Add(sName, new EventHandler(OnClickCollapseReport));
				}
			}
			// enable/disable it
			_miReportExpand.Enabled = iMaxEmbeddedLevel > 0;
			_miReportCollapse.Enabled = iMaxEmbeddedLevel > 0;
		}

		/// <summary>
		/// The clicked entry's position in the submenu is used as the embedded level, since entries
		/// were added one per level in order.
		/// </summary>
		void OnClickExpandReport(object sender, EventArgs args)
		{
			try
			{
				if (sender != null && sender is MenuItem)
				{
					MenuItem currMenuItem = (MenuItem)sender;
					int iReportLevel = currMenuItem.Index;
					if (_cmReport.SourceControl != null && _cmReport.SourceControl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)_cmReport.SourceControl;
						ExpandReport(grid, true, iReportLevel);
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Error expanding tree nodes.  Exception: {0}", e.Message));
			}
		}

		void OnClickCollapseReport(object sender, EventArgs args)
		{
			try
			{
				if (sender != null && sender is MenuItem)
				{
					MenuItem currMenuItem = (MenuItem)sender;
					int iReportLevel = currMenuItem.Index;
					if (_cmReport.SourceControl != null && _cmReport.SourceControl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)_cmReport.SourceControl;
						ExpandReport(grid, false, iReportLevel);
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(String.Format("Error expanding tree nodes.  Exception: {0}", e.Message));
			}
		}

		/// <summary>
		/// Applies expand or collapse to every grid row that has embedded rows: expanding opens
		/// rows at level iLevel and above, and collapsing closes rows at iLevel and deeper.
		/// </summary>
		void ExpandReport(GridCtrl grid, bool bExpand, int iLevel)
		{
			ArrayList items = grid.GetAllItems();
			foreach (GridViewItem item in items)
			{
				// only bother with embedded grids
				if (item.EmbeddedItems.Count > 0 && item.GridCtrl != null)
				{
					if (bExpand && item.LevelEmbedded <= iLevel)
					{
						item.Expand();
					}
					else if (!bExpand && item.LevelEmbedded >= iLevel)
					{
						item.Collapse();
					}
				}
			}
		}

		/// <summary>
		/// Deletes the selected file after confirmation, along with a file of the same name with
		/// ".XML" appended if one exists. It then updates the tree locally when the selected node
		/// matches, or rebuilds it otherwise.
		/// </summary>
		private void _miDeleteReportGraph_Click(object sender, System.EventArgs e)
		{
			string stationName, sheetDesc;
			DateTime reportDateTime;
			bool isReport;
			bool bFileOk = FileSorter.ParseFilename(_sSelectedFilename, out stationName, out sheetDesc, out reportDateTime, out isReport);
			// If the name cannot be parsed, the prompt uses a generic description.
			if (!bFileOk)sheetDesc= "the selected report/graph";
			if (MessageBox.Show(String.Format("Are you sure you want to delete {0}?", sheetDesc), "Delete Report/Graph", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					if (File.Exists(_sSelectedFilename))
					{
						File.Delete(_sSelectedFilename);
						string filenameXml = _sSelectedFilename + ".XML";
						if (File.Exists(filenameXml)) File.Delete(filenameXml);
						// now remove the tree node
						TreeNode selectedNode = _tvTree.SelectedNode;
						if (selectedNode != null && selectedNode.Nodes.Count == 0 && selectedNode.Tag != null)
						{	// if a report is loaded and selected, then continue
							string sSelectedFile = (string)selectedNode.Tag;
							if (_sSelectedFilename == sSelectedFile) 
							{
								// now search up the tree and...
								// if parent has only one child...delete parent
								// if parent has more than one child...don't touch parent
								TreeNode tnode2Delete = selectedNode;
								// Climbs while the parent has this as its only child, so emptied
								// folders go too; for a leaf that is the only child of its month
								// folder, which is the only child of its year folder, the year
								// folder is removed.
								while (tnode2Delete.Parent != null && tnode2Delete.Parent.Nodes.Count == 1)
								{
									tnode2Delete = tnode2Delete.Parent;
								}
								tnode2Delete.Remove();
							}
							else LoadTree();
						}
						else LoadTree();
					}
				}
				catch (Exception er)
				{
					MessageBox.Show(String.Format("Unable to delete file: {0}  Exception: {1}", _sSelectedFilename, er.Message));
				}
			}
		}

		/// <summary>
		/// Right-clicking selects the node under the cursor so the context menu acts on it; this
		/// does not load the file, because AfterSelect only loads leaves.
		/// </summary>
		private void _tvTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{	// select which node got right-clicked
				TreeNode tn = _tvTree.GetNodeAt(e.X, e.Y);
				if (tn != null) _tvTree.SelectedNode = tn;
			}
		}

		/// <summary>
		/// Highlights the series under the mouse with a solid fill and a 2-wide border, restoring
		/// the previously highlighted series to a top-to-bottom gradient and a 1-wide border first.
		/// </summary>
		private void chartGraph_MouseMove(object sender, MouseEventArgs e)
		{
			if (sender != null && sender is Dundas.Charting.WinControl.Chart)
			{
				Dundas.Charting.WinControl.Chart chart = (Dundas.Charting.WinControl.Chart)sender;
				Dundas.Charting.WinControl.HitTestResult hit = chart.HitTest(e.X, e.Y);
				if (_lastSeries != null)
				{
					_lastSeries.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
					_lastSeries.BorderWidth = 1;
				}
				if (hit.ChartElementType == ChartElementType.DataPoint || hit.ChartElementType == ChartElementType.DataPointLabel)
				{
					hit.Series.BackGradientType = Dundas.Charting.WinControl.GradientType.None;	// solid fill
					hit.Series.BorderWidth = 2;
				}
				// Stored even when the hit is not a data point, so the next move restores that
				// series too.
				_lastSeries = hit.Series;
			}
		}

		/// <summary>
		/// Swaps the folder icon between open and closed as nodes expand and collapse.
		/// </summary>
		private void _tvTree_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = FOLDER_OPEN;
			e.Node.SelectedImageIndex = FOLDER_OPEN;
		}

		private void _tvTree_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = FOLDER_CLOSED;
			e.Node.SelectedImageIndex = FOLDER_CLOSED;
		}

		/// <summary>
		/// Prints whichever control the display panel holds, grid or chart, titled with the
		/// selected file; the panel holds at most one such control because it is cleared before
		/// each load.
		/// </summary>
		private void _miPrint_Click(object sender, System.EventArgs e)
		{
			if (_sSelectedFilename.Length > 0 && _panReportGraphArea.Controls.Count > 0)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					Control ctrl = _panReportGraphArea.Controls[0];
					if (ctrl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)ctrl;
						Printing p = new Printing(_sSelectedFilename, grid);
						p.Print();
					}
					else if (ctrl is Dundas.Charting.WinControl.Chart)
					{
						Dundas.Charting.WinControl.Chart chart = (Dundas.Charting.WinControl.Chart)ctrl;
						Printing p = new Printing(_sSelectedFilename, chart);
						p.Print();
					}
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Same control dispatch as printing, but opens a preview instead.
		/// </summary>
		private void _miPrintPreview_Click(object sender, System.EventArgs e)
		{
			if (_sSelectedFilename.Length > 0 && _panReportGraphArea.Controls.Count > 0)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					Control ctrl = _panReportGraphArea.Controls[0];
					if (ctrl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)ctrl;
						Printing p = new Printing(_sSelectedFilename, grid);
						p.PrintPreview();
					}
					else if (ctrl is Dundas.Charting.WinControl.Chart)
					{
						Dundas.Charting.WinControl.Chart chart = (Dundas.Charting.WinControl.Chart)ctrl;
						Printing p = new Printing(_sSelectedFilename, chart);
						p.PrintPreview();
					}
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Print is enabled whenever a file is selected, even if nothing is displayed; CSV export
		/// requires a displayed grid with rows.
		/// </summary>
		private void _miFile_Popup(object sender, EventArgs e)
		{
			bool bEnablePrint = false;
			bool bEnableExportToCsv = false;
			if (_sSelectedFilename.Length > 0)
			{
				bEnablePrint = true;
				if (_panReportGraphArea.Controls.Count > 0)
				{
					Control ctrl = _panReportGraphArea.Controls[0];
					if (ctrl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)ctrl;
						bEnableExportToCsv = grid.Items.Count > 0;
					}
				}
			}
			_miPrint.Enabled = (bEnablePrint);
			_miPrintPreview.Enabled = (bEnablePrint);
			_miExportToCsv.Enabled = (bEnableExportToCsv);
		}

		/// <summary>
		/// Background loop that receives filenames from other instances until the form closes. Each
		/// name is queued under the lock and a one-shot timer is started that calls back after 500
		/// milliseconds to hand it to the UI thread. Errors from a single receive are ignored so
		/// the loop keeps running, and _bThreadFinished is set however the thread ends.
		/// </summary>
		private void GetMessages()
		{
			try
			{
				ProcessChannel pc = new ProcessChannel(PROCESS_CHANNEL_SIZE, PRODUCT_NAME, PROCESS_CHANNEL_MAX_BYTES_PER_ENTRY);
				try
				{
					while (!_bClosing)
					{
						try
						{
							string sMessage = (string)pc.Receive();
							Monitor.Enter(_messages);
							try
							{
								_messages.Enqueue(sMessage);
								// One timer per received name, so every queued name gets its own
								// MessageWaiting call.
								System.Threading.Timer timer1 = new System.Threading.Timer(new TimerCallback(TimerProc), sMessage, PROCESS_CHANNEL_MAX_BYTES_PER_ENTRY, Timeout.Infinite);
							}
							finally
							{
								Monitor.Exit(_messages);
							}
						}
						catch (Exception)
						{
						}
					}
				}
				finally
				{
					if (pc != null) pc.Dispose();
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				_bThreadFinished = true;
			}
		}

		/// <summary>
		/// Runs on a thread-pool timer thread, so it marshals to the UI thread with Invoke before
		/// any control is touched.
		/// </summary>
		void TimerProc(object state)
		{
			this.Invoke(new EventHandler(MessageWaiting));
		}

		/// <summary>
		/// Runs on the UI thread; takes one name from the queue and stores it into the data folder.
		/// The tree is rebuilt and the file selected only when the queue is empty afterwards, so a
		/// burst of incoming files causes one rebuild.
		/// </summary>
		void MessageWaiting(object sender, EventArgs args)
		{
			bool bMoreWaiting = false;
			string sMessage = "";
			Monitor.Enter(_messages);
			try
			{
				if (_messages.Count > 0) 
				{
					sMessage = _messages.Dequeue();
					bMoreWaiting = _messages.Count > 0;
				}
			}
			finally
			{
				Monitor.Exit(_messages);
			}
			// An empty queue, for example when the name was already handled, leaves sMessage empty
			// and nothing happens.
			if (sMessage.Length > 0)
			{
				_sSelectedFilename = StoreFile(sMessage);
				if (!bMoreWaiting)
				{
					LoadTree();
					SelectFile(_sSelectedFilename);
				}
			}
		}

		/// <summary>
		/// Toggles standard-deviation highlighting and applies it to the grid that opened the menu;
		/// LoadFile and grid expansion read the same check state, so it carries over to later
		/// reports.
		/// </summary>
		private void _cmiHighlightValues_Click(object sender, System.EventArgs e)
		{
			_cmiHighlightValues.Checked = !_cmiHighlightValues.Checked;
			if (_cmReport.SourceControl != null && _cmReport.SourceControl is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)_cmReport.SourceControl;
				grid.HighlightValuesByStdDev(_cmiHighlightValues.Checked);
			}
			
		}

		/// <summary>
		/// Collects every leaf under the selected node, asks for confirmation with their count,
		/// deletes each existing file, and reports failures together. The tree is then rebuilt from
		/// the data folder even if some deletions failed.
		/// </summary>
		private void _miDeleteFolderContents_Click(object sender, System.EventArgs e)
		{
			if (this._tvTree.SelectedNode != null)
			{
				List<string> reportsAndGraphs = new List<string>();
				GetChildReportsAndGraphs(this._tvTree.SelectedNode, reportsAndGraphs);

				DialogResult dr = MessageBox.Show(String.Format("Are you sure you want to delete the {1} reports/graphs contained underneath the folder '{0}'?", this._tvTree.SelectedNode.Text, reportsAndGraphs.Count), "Delete Folder Contents",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (dr == DialogResult.Yes)
				{
					StringBuilder errs = new StringBuilder();
					for (int i = 0; i < reportsAndGraphs.Count; i++)
					{
						string reportOrGraph = reportsAndGraphs[i];
						try
						{
							if (File.Exists(reportOrGraph)) File.Delete(reportOrGraph);
						}
						catch (Exception e2)
						{
							errs.AppendLine(String.Format("Unable to delete file '{0}'...Exception: {1}", reportOrGraph, e2.ToString()));
						}
					}
					if (errs.Length > 0)
					{
						MessageBox.Show(errs.ToString(), "Error(s)", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}


					// Refresh tree
					this.LoadTree();
				}
			}
			else
			{
				MessageBox.Show("Please select a folder first.", "Delete Folder Contents", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Recursively adds the path of every leaf under treeNode, children first; a leaf passed in
		/// directly adds itself.
		/// </summary>
		private void GetChildReportsAndGraphs(TreeNode treeNode, List<string> reportsAndGraphs)
		{
			if (treeNode != null)
			{
				foreach (TreeNode tn in treeNode.Nodes)
				{
					this.GetChildReportsAndGraphs(tn, reportsAndGraphs);
				}
				if (treeNode.Nodes.Count == 0 && treeNode.Tag != null)
				{
					string reportOrGraph = (string)treeNode.Tag;
					reportsAndGraphs.Add(reportOrGraph);
				}
			}
		}

		/// <summary>
		/// Opens the export dialog for the displayed grid, with a default name that keeps the
		/// selected file's folder and name but ends in ".csv", for example "C:\Data\x.EZR" becomes
		/// "C:\Data\x.csv".
		/// </summary>
		private void ExportToCsv()
		{
			if (_sSelectedFilename.Length > 0 && _panReportGraphArea.Controls.Count > 0)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					Control ctrl = _panReportGraphArea.Controls[0];
					if (ctrl is GridCtrl)
					{
						GridCtrl grid = (GridCtrl)ctrl;
						if (grid != null)
						{
							Export exporter = new Export(grid);
							exporter.Owner = this;
							exporter.Filename = Path.Combine(Path.GetDirectoryName(this._sSelectedFilename), Path.GetFileNameWithoutExtension(this._sSelectedFilename)) + ".csv";
							exporter.ShowDialog();
						}
					}
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Shared by the File menu, tree menu and report menu export entries.
		/// </summary>
		private void _miExportToCsv_Click(object sender, EventArgs e)
		{
			this.ExportToCsv();
		}
	}
}

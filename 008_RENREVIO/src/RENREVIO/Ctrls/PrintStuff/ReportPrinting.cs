using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using RENREVIO.Ctrls.CustGridCtrl;
using CustomControls.BaseClasses;
using CustomControls.ApplicationBlocks;
using CustomControls.Editors;
using CustomControls.HelperClasses;
using ColumnStyle = CustomControls.ApplicationBlocks.ColumnStyle;
using LANNOLOR.Base.Elements;



namespace RENREVIO.Ctrls.PrintStuff
{
	#region ReportPrinting Component
	/// <summary>
	/// Component that prints and previews a tabular report built from a data source, with report and page headers and footers.
	/// </summary>
	public class ReportPrinting	: System.ComponentModel.Component, System.ComponentModel.ISupportInitialize, CustomControls.Editors.IDataSourcesProvider
	{
		#region members

		#region variable declaration
		/// <summary>
		/// Engines that drive the printing and painting of the report.
		/// </summary>
		PrintEngine		_printEngine = new PrintEngine();
		PaintEngine		_paintEngine = new PaintEngine();

		DataView		_dataView;

		/// <summary>
		/// Designer should update this member.  It is the base of the report's data iteration, and should be a <see cref="System.Data.DataView"/>.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="_oDataSource"]/*'/>
		object				_oDataSource;
		PrintCommand[]		_pcHeaders;

		private PageSettings		_pageSettings = new PageSettings();
		private		PageSetupCustom		_pageSetupCustom;
		private float				_fScaleApplied = 1.0f;
		#endregion variable declaration

		#region properties
		/// <summary>
		///	The datasource that drives the iteration of the report.
		/// </summary>
		/// <value>
		///		The datasource that drives the iteration of the report.
		/// </value>
		/// <remarks>
		/// Object type should be System.Data.DataView, System.Windows.Forms.[ListBox,ComboBox,DataGrid,GridCtrl], 
		/// System.Data.DataTable
		///
		/// </remarks>
		[Editor(typeof(CustomControls.Editors.ReportDataSourceEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Data")]
		public object DataSource
		{
			// Resets the print engine before anything else, so paint state from the previous
			// source is not reused with the new one.
			set
			{
				//Reset the printEngine for data reset
				if(_printEngine!=null)
					_printEngine.ResetPaintEngine();

				//Save datasource for later load
				_oDataSource = value;

				// Reads back through the getter, which now returns the value just stored.
				_dataView = GetDataView(DataSource);
				if(_dataView != null)
				{
					// Column styles are kept when the new view has the same table name, so widths
					// and fonts set by the user survive a rebind to the same schema. When no view
					// is found, the paint engine and table style keep their previous source.
					if(!(value is GridCtrl) && (TableStyle.Table != null) && (TableStyle.Table.TableName != _dataView.Table.TableName))
					{
						// Only clear them if table schema changes
						TableStyle.ColumnStyles.Clear();
					}
					TableStyle.Table = _dataView!=null ? _dataView.Table:null;

					_paintEngine.DataSource = _dataView;
					_paintEngine.Tag = value;
				}
			}
			get
			{
				return _oDataSource;
			}
		}
		/// <summary>
		/// Collection of PrintCommands that make up the report header.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportHeader"]/*'/>
		[Category("Headers & Footers")]
		[Editor(typeof(PrintElementCollEdit), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PrintElement ReportHeader
		{
			get
			{
				return _printEngine.ReportHeader;
			}
		}
		/// <summary>
		/// Collection of PrintCommands that make up the report footer.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportFooter"]/*'/>
		[Category("Headers & Footers")]
		[Editor(typeof(PrintElementCollEdit), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PrintElement ReportFooter
		{
			get
			{
				return _printEngine.ReportFooter;
			}
		}
		/// <summary>
		/// Collection of PrintCommands that are repainted for time of pagination, i.e. once per page.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="PageHeader"]/*'/>
		[Category("Headers & Footers")]
		[Editor(typeof(PrintElementCollEdit), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PrintElement PageHeader
		{
			get
			{
				return _printEngine.PageHeader;
			}
		}
		/// <summary>
		/// Collection of PrintCommands that are repainted for time of pagination, i.e. once per page.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="PageFooter"]/*'/>
		[Category("Headers & Footers")]
		[Editor(typeof(PrintElementCollEdit), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PrintElement PageFooter
		{
			get
			{
				return _printEngine.PageFooter;
			}
		}
		/// <summary>
		/// PrintElements correlation with the table style elements for printing.  That is, PrintElements are usually data bound
		/// and the TableStyle describes the display characteristics of those bindings.
		/// </summary>
		/// <value>
		///		<see cref="CustomControls.ApplicationBlocks.TableStyle"/> containing extra "print" display characteristics for the datasource contents.
		/// </value>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="TableSyle"]/*'/>
		[Category("Report Body")]
		[Editor(typeof(TableStyleTypeEditor), typeof(UITypeEditor))]
		public TableStyle TableStyle
		{
			set
			{
				_paintEngine.TableStyle = value;
				_paintEngine.TableStyle.Table = _dataView!=null ? _dataView.Table:null;;
			}
			get
			{
				return _paintEngine.TableStyle;
			}
		}
		
		/// <summary>
		/// Page settings for printing engine.
		/// </summary>
		/// <value>
		///		<see cref="System.Drawing.Printing.PageSettings"/> to indicate how page should be setup when printing.
		/// </value>
		public PageSettings PageSettings
		{
			set
			{
				_pageSettings = value; 
				_printEngine.PageSettings = _pageSettings;	
				if(_pageSettings is CustomPageSettings)
					TranslateSettings();
			}
			get
			{
				return _pageSettings;
			}
		}

		/// <summary>
		/// Used to provide the user any datasource with a root node, a DataSet or a DataView.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="DataSources"]/*'/>
		[Browsable(false)]
		public SNode[] DataSources
		{
			get
			{
				return GetDataSources();
			}
		}


		/// <summary>
		/// Property accessor for the <see cref="PageSetupCustom"/> object used to setup the application pagination.
		/// </summary>
		[Browsable(false)]
		public PageSetupCustom PageSetupCustom
		{
			set
			{
				_pageSetupCustom = value;

				if(_pageSetupCustom != null)
					PageSettings = _pageSetupCustom.PageSettings;

			}
			get
			{
				return _pageSetupCustom;
			}
		}


		#endregion properties



		#endregion members


		#region construction & destruction stuff

		/// <summary>
		/// Called to create instance of ReportPrinting component.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportPrinting.ctor"]/*'/>
		public ReportPrinting()
		{
			// _dataView is still null here, so the paint engine starts without data until
			// DataSource or EndInit supplies it.
			_paintEngine.DataSource = _dataView;
			_printEngine.Client = _paintEngine;
			// Assigns the field directly rather than the property, so TranslateSettings does not
			// run during construction; line 257 hands the settings to the engine instead.
			_pageSettings = new CustomPageSettings();
			((CustomPageSettings)PageSettings).GridLines = true;
			((CustomPageSettings)PageSettings).AltGridLines = false;
			((CustomPageSettings)PageSettings).Margins = new Margins(50,75,50,50);
			((CustomPageSettings)PageSettings).PrintNonVisibleColumns = false;
			((CustomPageSettings)PageSettings).ResizeColumns = false;
			((CustomPageSettings)PageSettings).RptColHeadings = false;
			((CustomPageSettings)PageSettings).UseAltColumnText = false;
			_printEngine.PageSettings = PageSettings;
			TableStyle.Table = _dataView!=null ? _dataView.Table:null;
		}
		/// <summary>
		/// Used to bring the database object in sync with presentation form.  Called before InitializeComponent.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportPrinting.BeginInit"]/*'/>
		public void BeginInit()
		{
		}
		/// <summary>
		/// Used to bring the database object in sync with presentation form.  Called after InitializeComponent.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportPrinting.EndInit_"]/*'/>
		public void EndInit()
		{
			// Builds the view only if the DataSource setter has not already done so during
			// InitializeComponent. TableStyle.EndInit runs in either case.
			if(_dataView==null)
			{
				_dataView = GetDataView(DataSource);
				if(_dataView != null)
				{
					TableStyle.Table = _dataView!=null ? _dataView.Table:null;
					_paintEngine.DataSource = _dataView;
				}
			}

			TableStyle.EndInit();
		}


		#endregion construction & destruction stuff

		
		#region interface implementation


		#region public methods

		/// <summary>
		/// Creates the PrintPreviewDialog from and configures it to PrintEngine settings.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportPrinting.ShowPrintPreviewDialog_b"]/*'/>
		public void ShowPrintPreviewDialog(bool bDefault)
		{
			// Copies each setting into the engine one by one, so the engine's own
			// DefaultPageSettings object stays in place and only its values change.
			_printEngine.DefaultPageSettings.Color = PageSettings.Color;
			_printEngine.DefaultPageSettings.Landscape = PageSettings.Landscape;
			_printEngine.DefaultPageSettings.Margins = PageSettings.Margins;
			_printEngine.DefaultPageSettings.PaperSize = PageSettings.PaperSize;
			_printEngine.DefaultPageSettings.PrinterResolution = PageSettings.PrinterResolution;
			_printEngine.DefaultPageSettings.PrinterSettings = PageSettings.PrinterSettings;
			_printEngine.PrinterSettings = PageSettings.PrinterSettings;
			if(bDefault)
			{
				PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
				ppd.Document = _printEngine;
				ppd.ShowDialog();
			}
			else
			{
				CustomPrintPreview customPreview;
				if(PageSettings is CustomPageSettings)
				{
					PageSetupCustom c = new PageSetupCustom();
					c.PageSettings = PageSettings as CustomPageSettings;
					c.Document = _printEngine;
					customPreview = new CustomPrintPreview(c);
					// The preview already holds c, so this flag still reaches the dialog after
					// construction.
					c.OptionsHeaderFooter = false;
				}
				else
				{
					customPreview = new CustomPrintPreview();
				}
				
				customPreview.PageSetupHidden += new EventHandler(this.OnPageSetupHidden);
				customPreview.Document = _printEngine;
				customPreview.ShowDialog();
			}
		}
		/// <summary>
		/// See <see cref="ShowPrintPreviewDialog(bool)"/>.
		/// </summary>
		public void ShowPrintPreviewDialog()
		{
			ShowPrintPreviewDialog(true);
		}

		/// <summary>
		/// Creates the PageSetupDialog from and configures it to PrintEngine settings.
		/// </summary>
		public void ShowPageSetupDialog()
		{
			ShowPageSetupDialog(true);
		}
		/// <summary>
		/// Creates the PageSetupDialog from and configures it to PrintEngine settings.
		/// </summary>
		/// <include file='CustomControls.CustomCtrlLib.Xml' path='Class_Defs/Class[@name="ReportPrinting"]/Class_Members/Class_Member[@name="ReportPrinting.ShowPageSetupDialog(bool)"]/*'/>
		public void ShowPageSetupDialog(bool bDefault)
		{
			if(bDefault)
			{
				PageSetupDialog psd = new System.Windows.Forms.PageSetupDialog();
				psd.Document = _printEngine;
				psd.ShowDialog();
			}
			else
			{
				PageSetupCustom psc = new PageSetupCustom();
				psc.PageSettings = _pageSettings as CustomPageSettings;
				psc.Document = _printEngine;
				psc.OptionsHeaderFooter = false;
				if(DialogResult.OK == psc.ShowDialog())
				{
					if(psc.DisplayPrint)
					{
						ShowPrintDialog();
					}
					else if(psc.DisplayPrintPreview)
					{
						ShowPrintPreviewDialog(false);
					}
				}
			}
		}

		/// <summary>
		/// Creates the PrintDialog from and configures it to PrintEngine settings.
		/// </summary>
		public void ShowPrintDialog()
		{
			PrintDialog p = new System.Windows.Forms.PrintDialog();
			p.Document = _printEngine;
			p.AllowSomePages = true;
			if(DialogResult.OK ==p.ShowDialog())
			{
				PageSettings.PrinterSettings = _printEngine.PrinterSettings;
				Print();
				// Puts the range back to all pages after printing, so a page range picked in this
				// dialog does not carry over to the next print.
				_printEngine.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
			}
		}

		/// <summary>
		/// Creates the Table Style Editor form to edit table-style element sizes and fonts.  Saves code from creating temporary variable and
		/// creating instance for customer should he or she need to modify table style characteristics using the editor.
		/// </summary>
		public void ShowTableStyleDialog()
		{
			TableStyleEditor tse = new CustomControls.Editors.TableStyleEditor(TableStyle);
			tse.ShowDialog();
		}

		/// <summary>
		/// Creates the Report Header Editor form.
		/// </summary>
		public void ShowReportHeaderDialog()
		{
			PrintElementCollEditForm frm = new CustomControls.HelperClasses.PrintElementCollEditForm();
			frm.Collection = ReportHeader;
			frm.Show();
		}
		/// <summary>
		/// Creates the Report Footer Editor form.
		/// </summary>
		public void ShowReportFooterDialog()
		{
			PrintElementCollEditForm frm = new CustomControls.HelperClasses.PrintElementCollEditForm();
			frm.Collection = ReportFooter;
			frm.Show();
		}
		/// <summary>
		/// Creates the Page Header Editor form.
		/// </summary>
		public void ShowPageHeaderDialog()
		{
			PrintElementCollEditForm frm = new CustomControls.HelperClasses.PrintElementCollEditForm();
			frm.Collection = PageHeader;
			frm.Show();
		}
		/// <summary>
		/// Creates the Page Footer Editor form.
		/// </summary>
		public void ShowPageFooterDialog()
		{
			PrintElementCollEditForm frm = new CustomControls.HelperClasses.PrintElementCollEditForm();
			frm.Collection = PageFooter;
			frm.Show();
		}

		/// <summary>
		/// Starts the reporting printing engine to prepare for printing the reports.
		/// </summary>
		public void Print()
		{
			_printEngine.DefaultPageSettings.Color = PageSettings.Color;
			_printEngine.DefaultPageSettings.Landscape = PageSettings.Landscape;
			_printEngine.DefaultPageSettings.Margins = PageSettings.Margins;
			_printEngine.DefaultPageSettings.PaperSize = PageSettings.PaperSize;
			_printEngine.DefaultPageSettings.PrinterResolution = PageSettings.PrinterResolution;
			_printEngine.DefaultPageSettings.PrinterSettings = PageSettings.PrinterSettings;
			_printEngine.PrinterSettings = PageSettings.PrinterSettings;
			
			_printEngine.Print();
		}

		/// <summary>
		/// Public accessor for external objects needing the dataview of the report.  For instance, Report Automation support
		/// needs to Filter the dataview to return specific records.
		/// </summary>
		/// <param name="dataSource">Indicate via ReportDatasource editor which dataview to return for Data Source Editor initialization.</param>
		/// <returns>The DataView behind the data source, or null if none can be found.</returns>
		public DataView GetDataView(object dataSource)
		{
			DataView		dataView = null;
			// Order matters: a control implementing IReportSource is handled by that interface
			// before its concrete control type is tested. For ComboBox, ListBox and DataGrid, a
			// view is returned only when the bound list is a DataView; any other source gives
			// null.
			if(dataSource is IReportSource)
			{
				dataView = ((IReportSource)dataSource).GetSource();
			}
			else if(dataSource is DataView)
			{
				dataView = (DataView)dataSource;
			}
			else if(dataSource is DataTable)
			{
				dataView = ((DataTable)dataSource).DefaultView;
			}
			else if((dataSource is ComboBox) && (((ComboBox)dataSource).DataSource!=null) 
				&& ((ComboBox)dataSource).BindingContext != null)
			{
				ComboBox combo = (ComboBox)dataSource;
				CurrencyManager currManager = (CurrencyManager)combo.BindingContext[combo.DataSource];
				if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
				{
					dataView = (DataView)currManager.List;
				}
			}
			else if((dataSource is ListBox) && (((ListBox)dataSource).DataSource!=null) 
				&& ((ListBox)dataSource).BindingContext != null)
			{
				ListBox list = (ListBox)dataSource;
				CurrencyManager currManager = (CurrencyManager)list.BindingContext[list.DataSource];
				if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
				{
					dataView = (DataView)currManager.List;
				}
			}
			else if((dataSource is DataGrid) && (((DataGrid)dataSource).DataSource!=null) 
				&& ((DataGrid)dataSource).BindingContext != null)
			{
				DataGrid dg = (DataGrid)dataSource;
				CurrencyManager currManager = (CurrencyManager)dg.BindingContext[dg.DataSource];
				if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
				{
					dataView = (DataView)currManager.List;
				}
			}
			else if(dataSource is GridCtrl)
			{
				// Unlike the other branches, this one rebuilds TableStyle.MultiHeaders and
				// ColumnStyles and fills a new DataTable copied from the grid's items.
				GridCtrl ctrl = (GridCtrl)dataSource;
				TableStyle.MultiHeaders.Clear();
				CustomPageSettings cps = PageSettings as CustomPageSettings;

				//Setup Multiple Headers
				#region Setup Headers
				if(ctrl.DualHeaderControl)
				{
					ColumnStyle colStyle = null;
					ArrayList headerCols = new ArrayList();
					string prevText = "";
					int numCols = 0;
					foreach(GridColumnHeader gch in ctrl.DualHeaders)
					{
						// Headers with empty text are never merged; only adjacent headers with the
						// same non-empty text become one wider header.
						if(cps == null || cps.PrintNonVisibleColumns || gch.IsColumnVisible)
						{
							//If the headers occur next to each other and match, then
							//	merge
							if(gch.Text != "" && gch.Text == prevText && colStyle != null)
							{
								foreach(GridColumnHeader child in ctrl.GetDualHdrChildren(gch))
								{
									if(child.IsColumnVisible || cps == null || cps.PrintNonVisibleColumns)
									{
										colStyle.NumColsToSpan++;
									}
								}
							}
							//Create new ColStyle object
							else
							{
								prevText = gch.Text;
								ColumnStyle headerStyle = new ColumnStyle();
								// The index prefix keeps names unique when two columns share the
								// same text, which the DataTable column names below require. For
								// example, index 3 with text "Total" gives "&3&Total".
								string colName = string.Format("&{0}&{1}", gch.Index, gch.Text);
								headerStyle.Width = gch.Width;
								headerStyle.Font = ctrl.Font;
								headerStyle.HeaderText = colName;
								headerStyle.MappingName = colName;
								headerStyle.Alignment = gch.TextAlignment;
								headerStyle.Level = 1;
								// The span counts only children that will be printed; a header
								// whose children are all skipped is dropped at line 557.
								headerStyle.NumColsToSpan = 0;
								ArrayList children = ctrl.GetDualHdrChildren(gch);
								foreach(GridColumnHeader child in children)
								{
									if(child.IsColumnVisible ||
										(!child.IsColumnVisible && (cps == null || cps.PrintNonVisibleColumns)))
									{
										headerStyle.NumColsToSpan++;
									}
								}
								if(headerStyle.NumColsToSpan != 0)
								{
									// numCols counts every child, printed or not, so the lock test
									// compares against the grid's own column count.
									numCols += children.Count;

									headerStyle.gridHeader = gch;
									colStyle = headerStyle;
									if(cps != null)
									{
										if((ctrl.LockFirstColumn || ctrl.LockAllColumnsContainingEmbedd) &&
											cps.RptColHeadings &&
											numCols <= ctrl.GetColumnsLocked)
										{
											headerStyle.ColumnLocked = true;
											_paintEngine.RptAbleMultiCols.Add(headerStyle);
										}
									}

									headerCols.Add(headerStyle);
								}
							}
						}
					}
					TableStyle.MultiHeaders.Add(1, headerCols);
				}
				else if(ctrl.MultipleHeaders)
				{
					int numCols = 0;
					int hdrNumLevel = 1;
					foreach(MultiHeaderCollection mhc in ctrl.MultiHeaders)
					{
						// The last MultiHeaders level never becomes a header row; only the levels
						// before it do.
						if(hdrNumLevel != ctrl.MultiHeaders.Count)
						{
							ArrayList headerCols = new ArrayList();
							foreach(GridColumnHeader gch in mhc)
							{
								if(cps == null || cps.PrintNonVisibleColumns || gch.IsColumnVisible)
								{
									ColumnStyle headerStyle = new ColumnStyle();
									string colName = string.Format("&{0}&{1}", gch.Index, gch.Text);
									headerStyle.Width = gch.Width;
									headerStyle.Font = ctrl.Font;
									headerStyle.HeaderText = colName;
									headerStyle.MappingName = colName;
									headerStyle.Alignment = gch.TextAlignment;
									headerStyle.Level = 1;
									headerStyle.NumColsToSpan = 0;
									GetNumColsToSpanForMultiHeaders(cps, gch, headerStyle);
									if(headerStyle.NumColsToSpan != 0)
									{
										numCols += gch.Children.Count;
										headerStyle.gridHeader = gch;
										if(cps != null)
										{
											if((ctrl.LockFirstColumn || ctrl.LockAllColumnsContainingEmbedd) &&
												cps.RptColHeadings &&
												numCols <= ctrl.GetColumnsLocked)
											{
												headerStyle.ColumnLocked = true;
												_paintEngine.RptAbleMultiCols.Add(headerStyle);
											}
										}
										headerCols.Add(headerStyle);
									}
								}
							}
							if(headerCols.Count > 0)
							{
								// Levels with no printable header are skipped without using a key,
								// so keys run 1, 2, 3 with no gaps.
								TableStyle.MultiHeaders.Add(hdrNumLevel++, headerCols);
							}
						}
					}
				}
				#endregion

				//Setup column headers
				TableStyle.ColumnStyles.Clear();
				DataTable dt = new DataTable();
				// colArray maps display position to column index; the header loop and the row loop
				// must walk it in the same order so values land under the right heading.
				int[] colArray = ctrl.ColumnArray(ctrl.GetColOrder(true,false));
				for(int i=0;i<colArray.Length;i++)
				{
					GridColumnHeader gch = ctrl.Columns[colArray[i]];
					if(cps == null || cps.PrintNonVisibleColumns || gch.IsColumnVisible)
					{
						ColumnStyle colStyle = new ColumnStyle();
						string colName = string.Format("&{0}&{1}", gch.Index, gch.Text);
						colStyle.Width = gch.Width;
						colStyle.Font = ctrl.Font;
						colStyle.HeaderText = colName;
						colStyle.MappingName = colName;
						colStyle.Alignment = gch.TextAlignment;
						colStyle.gridHeader = gch;
						if(cps != null)
						{
							// Compares the column index, not the display position, with the locked
							// count.
							if(cps.RptColHeadings && colArray[i]<ctrl.GetColumnsLocked)
							{
								_paintEngine.RptAbleCols.Add(colStyle);
								colStyle.ColumnLocked = true;
							}
						}
						TableStyle.ColumnStyles.Add(colStyle);
						dt.Columns.Add(colName);
					}
				}

				//Populate contents
				foreach(GridViewItem gvi in ctrl.Items)
				{
					// Each row has one slot per printed column; hidden columns are skipped here
					// with the same test as the header loop, so index stays aligned with
					// dt.Columns.
					object[] row = new object[dt.Columns.Count];
					int index = 0;
					for(int i=0;i<gvi.SubItemCount;i++)
					{
						if(i >= colArray.Length)
						{
							break;
						}
						GridSubItem sub = null;
						if(colArray[i] < gvi.SubItemCount)
						{
							sub = gvi.SubItems[colArray[i]];
						}

						if(cps != null)
						{
							GridColumnHeader gch = ctrl.Columns[colArray[i]];
							if(!cps.PrintNonVisibleColumns && !gch.IsColumnVisible)
							{
								continue;
							}
						}

						string text = "";
						if(sub!=null)
							text = sub.Text;

						//Support for embedded treeviews and the +/- bubbles.
						//Only show embedded controls on "embedded" column
						if(ctrl.EmbeddedTreeView && gvi.ContainsEmbeddedItems &&
							i==gvi.LevelEmbedded)
						{
							if(gvi.IsExpanded)
							{
								text = text.Insert(0," - ");
							}
							else
							{
								text = text.Insert(0," + ");
							}
						}
						//Have to do single column, because we fill the text from the grid itself
						else if(ctrl.SingleColumnTreeView && gvi.ContainsEmbeddedItems &&
							i==0)
						{
							if(gvi.IsExpanded)
							{
								text = text.Insert(0," - ");
							}
							else
							{
								text = text.Insert(0," + ");
							}
						}

						if(ctrl.SingleColumnTreeView && i == 0)
						{
							// Indents the first column three spaces per embedded level. For
							// example, level 2 gives six leading spaces.
							for(int j=0;j<gvi.LevelEmbedded;j++)
							{
								text = text.Insert(0,"   ");
							}
						}

						//Support for checkboxes
						if(sub != null && sub.IsCheckBox && sub.IsChecked)
						{
							//Magic constant - PrintEngine draws a check mark when it sees
							//	this string.  Not very clean, but it works.
							text = "&CHECKED&";
						}
						// Guards against more values than printed columns.
						if(index < row.Length)
						{
							row[index++] = text;
						}
					}
					dt.Rows.Add(row);
				}

				dataView = dt.DefaultView;

			}

			return dataView;
		}

		/// <summary>
		/// Counts only leaf descendants that will be printed. For example, a header with child A
		/// (leaves x and y) and child B (a leaf) spans 3 columns.
		/// </summary>
		private static void GetNumColsToSpanForMultiHeaders(CustomPageSettings cps,GridColumnHeader gch,ColumnStyle cs)
		{
			foreach(GridColumnHeader child in gch.Children)
			{
				GetNumColsToSpanForMultiHeaders(cps,child,cs);
			}
			if(gch.Children.Count == 0)
			{
				if(gch.IsColumnVisible ||
					(!gch.IsColumnVisible && (cps == null || cps.PrintNonVisibleColumns)))
				{
					cs.NumColsToSpan++;
				}
			}
		}

		/// <summary>
		///	Manipulates the datasource and print engine objects to produce optimal print and preview results.  Should be called before printing or previewing
		///	if there have been changes made in output resolution, visual element characteristics, table characteristics or datasources.
		/// </summary>
		public void TranslateSettings()
		{
			// Needs CustomPageSettings and a data source; otherwise nothing is scaled.
			if(_pageSettings == null || !(_pageSettings is CustomPageSettings) || _oDataSource == null)
			{
				return;
			}
			CustomPageSettings cps = (CustomPageSettings)_pageSettings;
			_printEngine.DefaultPageSettings = _pageSettings;
			
			int nRowHeight	= TableStyle.RowHeight;
			float fScalePercentage = 1.0f;

			// Scales the current widths, fonts and row height in place. They already hold the
			// percentage of the last call, so only the change from it is applied: 80% applied
			// twice leaves 80% of the starting width. A grid source rebuilds its column styles
			// unscaled on each rebind, so those take the whole percentage.
			if(cps.Scaling == 0 && cps.ScalePercentage != 100)
			{
				fScalePercentage = cps.ScalePercentage*0.01f;
				float fScaleBy = fScalePercentage / _fScaleApplied;
				float fColScaleBy = (_oDataSource is GridCtrl) ? fScalePercentage : fScaleBy;
				_fScaleApplied = fScalePercentage;

				if(TableStyle.MultiHeaders.Count>0)
				{
					ArrayList keys = new ArrayList(TableStyle.MultiHeaders.Keys);
					for(int i=0;i<keys.Count;i++)
					{
						ArrayList headers = (ArrayList)TableStyle.MultiHeaders[(int)keys[i]];
						foreach(ColumnStyle cs in headers)
						{
							cs.Width = Convert.ToInt32(Math.Ceiling(cs.Width * fColScaleBy));
							float fEleFontSize = cs.Font.Size*fColScaleBy;
							cs.Font = new Font(cs.Font.FontFamily,fEleFontSize, cs.Font.Style, cs.Font.Unit, cs.Font.GdiCharSet, cs.Font.GdiVerticalFont);
						}
					}
				}
				foreach(ColumnStyle cs in TableStyle.ColumnStyles)
				{
					cs.Width = Convert.ToInt32(Math.Ceiling(cs.Width * fColScaleBy));
					float fEleFontSize = cs.Font.Size*fColScaleBy;
					cs.Font = new Font(cs.Font.FontFamily,fEleFontSize, cs.Font.Style, cs.Font.Unit, cs.Font.GdiCharSet, cs.Font.GdiVerticalFont);
				}

				TableStyle.RowHeight = Convert.ToInt32(Math.Ceiling(TableStyle.RowHeight * fScaleBy));
				nRowHeight = TableStyle.RowHeight;
			}
			//Calculate sizes that will proportionally (within a % range because of AVG character width, and font element size) 
			//	fit on the report.
			else if(cps.Scaling == Scaling.FitTo && _oDataSource != null)
			{
				int nPagesWide = cps.PagesWide;
				int nPagesTall = cps.PagesTall;
				PaperSize ps = cps.PaperSize;
				int nWidth = ps.Width - cps.Margins.Left - cps.Margins.Right;
				int nHeight = ps.Height - cps.Margins.Top - cps.Margins.Bottom;
				// PaperSize gives portrait dimensions, so landscape swaps width and height before
				// the margins are taken off.
				if(cps.Landscape)
				{
					nWidth = ps.Height - cps.Margins.Left - cps.Margins.Right;
					nHeight = ps.Width - cps.Margins.Top - cps.Margins.Bottom;
				}
				
				//Subtract Title/Descriptions and footers from overall height
				for(int i=0;i<PageHeader.Count;i++)
				{
					PrintCommand pc = PageHeader[i];
					if(pc is TextCommand)
					{
						nHeight -= ((TextCommand)pc).Font.Height;
					}
				}
				for(int i=0;i<PageFooter.Count;i++)
				{
					PrintCommand pc = PageFooter[i];
					if(pc is TextCommand)
					{
						nHeight -= ((TextCommand)pc).Font.Height;
					}
				}

				int nWidthMax = nWidth*nPagesWide;
				int nHeightMax = nHeight*nPagesTall;

				int nTotalTableWidth = 0;
				int nColsLocked = 0;
				foreach(ColumnStyle cs in TableStyle.ColumnStyles)
				{
					nTotalTableWidth += cs.Width;
					if(cps.RptColHeadings && cs.ColumnLocked)
					{
						nColsLocked += cs.Width;
					}
				}
				// Locked columns repeat on every page after the first, so their width is added
				// once per extra page. For example, a 1000 wide table with 100 locked on 3 pages
				// wide counts as 1000 + 2*100 = 1200.
				nTotalTableWidth += (cps.PagesWide-1)*nColsLocked;
				// First estimate of the scale. For example, 700 usable per page on 2 pages gives
				// 1400 / 1200 = 1.1667.
				fScalePercentage = (nTotalTableWidth>0)?(nWidthMax/(float)nTotalTableWidth):0f;
				int nRemainedTableWidth = 0;
				int nTmpTableWidth = 0;
				int nPageBreaks = 0;
				int nRepeatedColsLockedWidth = 0;
				if(cps.RptColHeadings)
				{
					nRepeatedColsLockedWidth = Convert.ToInt32(
						Math.Ceiling(nColsLocked * fScalePercentage));
				}
				// Simulates breaking columns across pages. When a column overflows, i-- places
				// that same column first on the next page, which begins with the repeated locked
				// width. The space left empty at each page end is summed in nRemainedTableWidth.
				// The loop always ends, because breaks stop once nPageBreaks reaches PagesWide.
				for(int i=0;i<TableStyle.ColumnStyles.Count;i++)
				{
					ColumnStyle cs = TableStyle.ColumnStyles[i];
					int nWidthFinal = Convert.ToInt32(Math.Ceiling(cs.Width * fScalePercentage));

					nTmpTableWidth += nWidthFinal;
					if(nTmpTableWidth > nWidth && nPageBreaks < cps.PagesWide)
					{
						nRemainedTableWidth += nWidth - (nTmpTableWidth - nWidthFinal);

						i--;
						nTmpTableWidth = 0;
						nPageBreaks++;

						//Add in overhead for col headers repeating
						nTmpTableWidth += nRepeatedColsLockedWidth;
					}
				}
				// Turns the wasted page-end space back into unscaled units and adds it to the
				// table width. The second scale is then slightly smaller, and columns no longer
				// need to be split. For example, 60 wasted at scale 1.2 adds 50.
				int nExtraWidth = (fScalePercentage>0)?
					(Convert.ToInt32(Math.Ceiling(nRemainedTableWidth / fScalePercentage))):0;
				//Don't want to reduce width contraints in determining scale percentage, as this
				//	doesn't allow factoring for the impressions indicated in the datasource.
				//Instead, we want the element size the minute fraction larger to ensure value of
				//	print stays relevant to datasource constraints
				nTotalTableWidth += nExtraWidth;
				fScalePercentage = (nTotalTableWidth>0)?(nWidthMax/(float)nTotalTableWidth):0f;
				for(int i=0;i<TableStyle.ColumnStyles.Count;i++)
				{
					ColumnStyle cs = TableStyle.ColumnStyles[i];
					// Floors widths and font sizes so the scaled columns never round up past the
					// page width. Fonts end on whole sizes.
					int nWidthFinal = (int)Math.Floor(cs.Width * fScalePercentage);
					cs.Width = nWidthFinal;
					float fEleFontSize = cs.Font.Size*fScalePercentage;
					fEleFontSize = (float)Math.Floor(fEleFontSize);
					cs.Font = new Font(cs.Font.FontFamily,fEleFontSize, cs.Font.Style, cs.Font.Unit, cs.Font.GdiCharSet, cs.Font.GdiVerticalFont);
				}
				if(TableStyle.MultiHeaders.Count>0)
				{
					ArrayList keys = new ArrayList(TableStyle.MultiHeaders.Keys);
					for(int i=0;i<keys.Count;i++)
					{
						ArrayList headers = (ArrayList)TableStyle.MultiHeaders[(int)keys[i]];
						foreach(ColumnStyle cs in headers)
						{
							// For a GridCtrl source these header widths are recomputed later from
							// the column widths they span.
							cs.Width = Convert.ToInt32(Math.Ceiling(cs.Width * fScalePercentage));
							float fEleFontSize = cs.Font.Size*fScalePercentage;
							cs.Font = new Font(cs.Font.FontFamily,fEleFontSize, cs.Font.Style, cs.Font.Unit, cs.Font.GdiCharSet, cs.Font.GdiVerticalFont);
						}
					}
				}

				//Reset pagewide, etc. headers
				int nNumHdrRowsPerPg = 2 + TableStyle.MultiHeaders.Count;
				if(!cps.ColHeadings)
					nNumHdrRowsPerPg = 1;
				// For example, 100 data rows, PagesTall 2 and one header level give 100 + 2*3 =
				// 106 rows; 2000 of usable height then gives 2000/106 = 18.87, floored to 18.
				int nNumRowsTotDoc = TableStyle.Table.Rows.Count + 
					cps.PagesTall * nNumHdrRowsPerPg ;
				float nRowHeightF = (nNumRowsTotDoc>0)?nHeightMax/(float)nNumRowsTotDoc:0f;
				
				TableStyle.RowHeight = (int)Math.Floor(nRowHeightF);
				nRowHeight = TableStyle.RowHeight;
			}

			// The cast through int keeps the heading font at a whole size.
			float fFontSize = (int)Math.Floor(cps.Font.Size * fScalePercentage);
			
			//Get original datasource so that we can range control our calculations
			if(_oDataSource != null && _oDataSource is GridCtrl)
			{
				GridCtrl orgDataSource = (GridCtrl)_oDataSource;
				
				Font hdrFont = new Font(orgDataSource.Font.FontFamily, fFontSize, orgDataSource.Font.Style);
			
				TableStyle.GridLineColor = Color.Black;
				TableStyle.HGridLine = cps.GridLines;
				TableStyle.VGridLine = cps.GridLines;
				if(!cps.AltGridLines)
				{
					TableStyle.AlternatingBackColor = System.Drawing.Color.White;
				}
				else
				{
					TableStyle.AlternatingBackColor = Color.WhiteSmoke;
				}
				
				//Find if we currently have a ColHeader, then remove it.  If cols headings = true, then add it.
				for(int i=0;i<PageHeader.Count;i++)
				{
					PrintCommand pc = PageHeader[i];
					if(pc is ColumnsHeaderCommand)
					{
						PageHeader.Remove(pc);
						i--;
					}
				}
				if(cps.ColHeadings)
				{
					PageHeader.AddRange(new PrintCommand[]{new ColumnsHeaderCommand(Color.LightGray,
						Color.Black, Color.Black, hdrFont, nRowHeight, DataGridLineStyle.Solid)});
				}
				//We want to do this after the resizing of columns for the multiline headers.
				if(cps.ResizeColumns)
				{
					foreach(ColumnStyle ss in TableStyle.ColumnStyles)
					{
						orgDataSource.ResizeColumn(ss.gridHeader,AutoSizeType.AutoSizeByItem);
						orgDataSource.ResizeColumnHeader(orgDataSource.DefaultGraphics,ss.gridHeader,ss.gridHeader.Index);
						ss.Width = ss.gridHeader.Width;
						orgDataSource.ResizeColumn(ss.gridHeader,AutoSizeType.AutoSizeByLargest);
					}
				}

				//Pagewide calcs for Multiline Headers, ColumnStyles must be set (pagewide) already
				if(TableStyle.MultiHeaders.Count>0)
				{
					ArrayList keys = new ArrayList(TableStyle.MultiHeaders.Keys);
					for(int i=0;i<keys.Count;i++)
					{
						ArrayList headers = TableStyle.MultiHeaders[keys[i]] as ArrayList;
						int nPos = 0;
						if(headers!=null)
						{
							foreach(ColumnStyle mch in headers)
							{
								mch.Width = 0;
								for(int j=0;j<mch.NumColsToSpan;j++)
								{
									mch.Width += TableStyle.ColumnStyles[nPos++].Width;
								}
							}
						}
					}
				}
			}

			// Prints from FirstPageNumber to the last page; Int32.MaxValue stands for no upper
			// limit.
			if(cps.FirstPageNumber > 1)
			{
				_printEngine.PrinterSettings.FromPage = cps.FirstPageNumber;
				_printEngine.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
				_printEngine.PrinterSettings.ToPage = System.Int32.MaxValue;
			}

		}


		#endregion public methods

		#region private methods

		/// <summary>
		/// Removes the commands added by the previous call, by reference, before adding new ones,
		/// so calling again does not stack header rows. Without column styles it falls back to
		/// Arial 10.
		/// </summary>
		private void SetupHeadings()
		{
			Font f = null;
			int rh = TableStyle.RowHeight;
			if(TableStyle.ColumnStyles != null && TableStyle.ColumnStyles.Count > 0)
			{
				f = TableStyle.ColumnStyles[0].Font;
			}
			else
			{
				f = new Font("Arial",10.0f,FontStyle.Regular);
			}

			if(_pcHeaders != null)
			{
				for(int i=0;i<_pcHeaders.Length;i++)
				{
					PrintCommand pc = _pcHeaders[i];
					PageHeader.Remove(pc);
				}
			}
			_pcHeaders = new PrintCommand[] { 
				new ColumnsHeaderCommand(Color.LightGray, Color.Black,
				Color.Black, f, rh, DataGridLineStyle.Solid)};
			PageHeader.AddRange(_pcHeaders);

		}

		/// <summary>
		/// Rewrites the page and date tokens in place and returns the date format to use: "g" for
		/// date and time, "d" for date, "t" for time. The combined token is replaced first so the
		/// single tokens do not split it. When several kinds occur, the last match decides.
		/// </summary>
		private string TranslateInfo(ref string sInfo)
		{
			sInfo = sInfo.Replace("&[Page]","[PgNum]");
			sInfo = sInfo.Replace("&[Pages]","[TotalPgs]");

			string timestamp = sInfo;
			string timestamptype="";

			sInfo = sInfo.Replace("&[Date] &[Time]","[Date]");
			if(timestamp != sInfo)
			{
				timestamptype = "g";
			}
			timestamp = sInfo;
			sInfo = sInfo.Replace("&[Date]","[Date]");
			if(timestamp != sInfo)
			{
				timestamptype = "d";
			}
			timestamp = sInfo;
			sInfo = sInfo.Replace("&[Time]","[Date]");
			if(timestamp != sInfo)
			{
				timestamptype = "t";
			}

			return timestamptype;
		}

		/// <summary>
		/// Any value other than Left or Center maps to Far.
		/// </summary>
		private StringAlignment ConvertAlignment(HorizontalAlignment ha)
		{
			if(ha == HorizontalAlignment.Left)
			{
				return StringAlignment.Near;
			}
			else if(ha == HorizontalAlignment.Center)
			{
				return StringAlignment.Center;
			}
			else //HorizontalAlignment.Right
			{
				return StringAlignment.Far;
			}
		}
		
		/// <summary>
		/// Called by <see cref="DataSources"/> to return a Control Collection
		/// </summary>
		/// <param name="nodes">List array of Reportable Controls</param>
		/// <param name="ctrls">Control Collection to iterate through</param>
		/// <returns>List array of Reportable Controls</returns>
		private	ArrayList AddSources(ArrayList nodes,Control.ControlCollection ctrls)
		{
			// Descends only into controls that matched no source type. A GridCtrl is always
			// listed, bound or not; IReportSource controls are listed only when GetSource returns
			// a view.
			foreach(Control ctrl in ctrls)
			{
				if(ctrl is IReportSource)
				{
					if(((IReportSource)ctrl).GetSource() != null)
					{
						nodes.Add(new SNode(ctrl.Name,ctrl));
					}
				}
				else if(ctrl is ComboBox)
				{
					ComboBox combo = (ComboBox)ctrl;
					if(combo.DataSource!=null && combo.BindingContext != null)
					{
						CurrencyManager currManager = (CurrencyManager)combo.BindingContext[combo.DataSource];
						if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
						{
							nodes.Add(new SNode(combo.Name,combo));
						}
					}
				}
				else if(ctrl is ListBox)
				{
					ListBox combo = (ListBox)ctrl;
					if(combo.DataSource!=null && combo.BindingContext != null)
					{
						CurrencyManager currManager = (CurrencyManager)combo.BindingContext[combo.DataSource];
						if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
						{
							nodes.Add(new SNode(combo.Name,combo));
						}
					}
				}
				else if(ctrl is DataGrid)
				{
					DataGrid dg = (DataGrid)ctrl;
					if(dg.DataSource!=null && dg.BindingContext != null)
					{
						CurrencyManager currManager = (CurrencyManager)dg.BindingContext[dg.DataSource];
						if((currManager!=null) && (currManager.List!=null) && (currManager.List is DataView))
						{
							nodes.Add(new SNode(dg.Name,dg));
						}
					}
				}
				else if(ctrl is GridCtrl)
				{
					GridCtrl gc = (GridCtrl)ctrl;
					nodes.Add(new SNode(gc.Name,gc));
				}
				else if(ctrl.Controls.Count>0)
				{
					AddSources(nodes,ctrl.Controls);
				}
			}
			return nodes;
		}
		/// <summary>
		/// Returns null outside design mode. In the designer it lists the container's DataViews and
		/// DataSets, then reportable controls on the first referenced Form.
		/// </summary>
		private SNode[] GetDataSources()
		{
			ArrayList nodes = new ArrayList();
			if(DesignMode)
			{
				IEnumerator enm = this.Container.Components.GetEnumerator();
				while(enm.MoveNext())
				{
					IComponent c = (IComponent)enm.Current;
					if(c is DataView)
						nodes.Add(new SNode(((DataView)c).Table.TableName,c));
					else if(c is DataSet)
					{
						SNode node = new SNode(((DataSet)c).DataSetName,null);
						foreach(DataTable dt in ((DataSet)c).Tables)
							node.Nodes.Add(new SNode(dt.TableName,dt));
						nodes.Add(node);
					}
				}

				IReferenceService refService =
					(IReferenceService)GetService(typeof(IReferenceService));
				if(refService != null)
				{
					Form f = (Form)refService.GetReferences(typeof(Form))[0];
					if(f != null)
					{
						AddSources(nodes,f.Controls);
					}
				}
				

				
				SNode[] rslt = new SNode[nodes.Count];
				rslt = (SNode[])nodes.ToArray(typeof(SNode));
				return rslt;
			}
			return null;
		}


		private void OnPageSetupHidden(object sender, EventArgs e) 
		{
			if (sender!=null && sender is CustomPrintPreview)
			{
				CustomPrintPreview dlgPreview = (CustomPrintPreview)sender;
				if(dlgPreview.Document != null)
				{
					dlgPreview.Document.DefaultPageSettings.Color = PageSettings.Color;
					dlgPreview.Document.DefaultPageSettings.Landscape = PageSettings.Landscape;
					dlgPreview.Document.DefaultPageSettings.Margins = PageSettings.Margins;
					dlgPreview.Document.DefaultPageSettings.PaperSize = PageSettings.PaperSize;
					dlgPreview.Document.DefaultPageSettings.PrinterResolution = PageSettings.PrinterResolution;
					dlgPreview.Document.DefaultPageSettings.PrinterSettings = PageSettings.PrinterSettings;
				}
				//Re-sync data with new PrintDoc
				TableStyle ts = TableStyle;
				DataSource = DataSource;
				TableStyle = ts;
				PageSettings = PageSettings;
			}
		}


		#endregion private methods


		#endregion 

	} 
	#endregion ReportPrinting Component

}

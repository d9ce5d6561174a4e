using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using RENREVIO.Ctrls.PrintClasses;
using RENREVIO.Ctrls;

namespace RENREVIO.Ctrls.CustGridCtrl {

	/// <summary>
	/// Allows the user to print the contents of a GridCtrl.
	/// The constructor takes the printer settings from the print dialog.
	/// Each object defines print job parameters.  An object may only define one table to
	/// print.
	/// </summary>
	public class GenericPrint {
		private PrintJob	_printJob;
		private float		_fEmSize;

		/// <summary>
		/// Creates the PrintJob that will eventually hold a possible multipage print job
		/// of a GridCtrl control.  It takes the Printer Settings from the print dialog.
		/// </summary>
		/// <param name="ps"></param>
		public GenericPrint(PrinterSettings ps) {
			// The PrintJob is created before the printer settings are assigned to its
			// PrintDocument, so the settings exist for every page added later.
			_printJob = new PrintJob();
			_printJob.PrintDocument.PrinterSettings = ps;
		}

		/// <summary>
		/// Creates the PrintJob
		/// </summary>
		/// <param name="ps"></param>
		/// <param name="grid"></param>
		public GenericPrint(PrinterSettings ps, GridCtrl grid, string title) {
			_printJob = new PrintJob();
			_printJob.PrintDocument.PrinterSettings = ps;
			this.AddGrid(grid, title);
		}


		/// <summary>
		/// Get/Set for specifying a user supplied Em size for the cell text.
		/// </summary>
		public float EmSize{get{return _fEmSize;}set{_fEmSize = value;}}
		
		/// <summary>
		/// Adds a new page holding the grid to the print job.
		/// </summary>
		public void AddGrid(GridCtrl grid, string title) {
			//if the total width of the headers is greater than 640 then we should use
			//landscaping
			int iColsWidth = 0;
			#region set column size
			// Unlike the static overload, this sum also counts hidden columns, so hidden widths
			// can trigger landscape here.
			foreach (GridColumnHeader x in grid.Columns){iColsWidth += x.Width;}

			Page p = new Page();
			p.Mode = Mode.Grid;
			// 640 is the width threshold above which the page turns landscape.
			if (iColsWidth > 640) {
				p.Landscape = true;
			}
			
			#region Footer info
			PageFooter pf = new PageFooter();
			pf.RightFooter	= "Page #PAGE"; //#PAGE gets replaced with the page #
			// Builds a bold copy of the default 8 point footer font.
			pf.RightFooterFont = new Font(pf.RightFooterFont, FontStyle.Bold);
			p.AddFooter(pf);
			#endregion


			// Uses the EmSize property; 0 means keep the grid's own font size.
			AddGrid(p, grid, this._fEmSize, title);
			this._printJob.AddPage(p);
			#endregion
		}
		/// <summary>
		/// overload that takes no title
		/// </summary>
		/// <param name="page"></param>
		/// <param name="grid"></param>
		public static void AddGrid(Page page, GridCtrl grid) {
			AddGrid(page, grid, 0.0f, "");
		}

		/// <summary>
		/// overload without fontsize parameter
		/// </summary>
		/// <param name="page"></param>
		/// <param name="grid"></param>
		/// <param name="title"></param>
		public static void AddGrid(Page page, GridCtrl grid, string title) {
			AddGrid(page, grid, 0.0f, title);
		}

		/// <summary>
		/// overload without title
		/// </summary>
		/// <param name="page"></param>
		/// <param name="grid"></param>
		/// <param name="fEmSize"></param>
		public static void AddGrid(Page page, GridCtrl grid, float fEmSize) {
			AddGrid(page, grid, fEmSize, "");
		}

		/// <summary>
		/// This static method takes a Page object and a GridCtrl object and creates
		/// a table on the page from the grid information.  Use this method to add a table
		/// to a print job that needs other data printed besides the grid contents
		/// </summary>
		/// <param name="page"></param>
		/// <param name="grid"></param>
		/// <param name="fEmSize">Can specify text size to print</param>
		/// <param name="title">title</param>
		/// 
		public static void AddGrid(Page page, GridCtrl grid, float fEmSize, string title) {	
			Font checkBoxFont = null;

			Font baseFont,cellFont;
			baseFont = grid.Font;
			// A positive fEmSize replaces only the size, keeping the grid font's family and style;
			// zero or less uses the grid font unchanged.
			if (fEmSize>0) {
				cellFont = new Font(grid.Font.FontFamily,fEmSize, grid.Font.Style);
			} else {
				cellFont = grid.Font;
			}


			int iColsWidth = 0;
			#region set column size
			foreach (GridColumnHeader x in grid.Columns) {
				// Only visible columns count toward the landscape decision.
				if (x.IsColumnVisible == true) 
					iColsWidth += x.Width;
			}

			page.Mode = Mode.Grid;
			if (iColsWidth > 640) {
				page.Landscape = true;
			}

			#endregion


			#region create table and grab everything from the grid ctrl
			Table t = new Table(title);
			t.SizeF			= new SizeF(page.Width,page.Height);
			t.Gridlines		= grid.GridLines;
			t.AlternatingHorzLines	= (int)grid.AlternatingHorzLines;

			#region column headers
			//count the number of columns to print
			int iColCount = 0;

			//create a specialized column order property that is used to create
			//the table and that is recognized in the event routines
			//this has to occur at the top because we use it also in evaluating the
			//items in our overall routine to add the ittems

			//we calculate the iColCount from this string(see below)
			string sCOrder = grid.GetColOrder(false,false);

			// iOrderArr holds grid column indices in print order, and its length sets how many
			// columns each row gets.
			int[] iOrderArr = grid.ColumnArray(sCOrder);

			// One TColumn instance is filled and added for every column, so AddColumn must copy
			// its values.
			TColumn tc = new TColumn();
			tc.HorizontalAlignment = HorizontalAlignment.Center;

			float ffactor;

			//if there is an E.O. set defined then the fonts have different sizes
			//assume that the fEmSize is the requested font of the entire table
			//the factor is the ratio of the table font to the smallest font in the table
			//we are going to multiple the column widths by that factor since things print
			//smaller than they really are
			
#region calculate global factor
			
			if (fEmSize > 0) {
				// Column widths scale with the font, e.g. a 100 wide column at fEmSize 12 from a
				// 10 point grid font prints 120 wide.
				if (grid.Font.Size > 0)
					ffactor = fEmSize/grid.Font.Size;
				else
					ffactor = 1.0f;
			} else {
				ffactor = 1.0f;
			}
			int k;
			GridColumnHeader g;
			for (int i = 0; i < iOrderArr.Length; i++){
				k = iOrderArr[i];
				g = grid.Columns[k];
				tc.Heading1		= g.Text;
				tc.Width	= Convert.ToInt32(Convert.ToDouble(g.Width)*ffactor);

				tc.HeadingBackgroundColor = SystemColors.Control;
				tc.Font = cellFont;
				tc.HeadingFont = cellFont;
				t.AddColumn(tc);
			}
			iColCount = iOrderArr.Length;
#endregion

#region headers
			// Each heading spans its group's visible children, e.g. three visible children
			// starting at column 2 span columns 2 to 4; groups with no visible child are skipped.
			if (grid.DualHeaderControl) {
				t.MultilineHeadings = true;
				int iCurIndex = 0;
				// The same THeading object is reused for every group, so AddHeading must copy it.
				THeading th = new THeading();
				th.HorizontalAlignment = HorizontalAlignment.Center;
				bool bCont = false;
				int iMaxCount;
				foreach (GridColumnHeader g1 in grid.DualHeaders) {
					int iCnt = 0;
					ArrayList a1 = grid.GetDualHdrChildren(g1);
					foreach (GridColumnHeader g2 in a1) {
						if (g2.IsColumnVisible == true) iCnt++;
					}
					th.Text = g1.Text;
					th.BeginningColumnIndex = iCurIndex;
					if (iCnt > 0) {
						iMaxCount = iCnt-1;
						th.EndingColumnIndex = iCurIndex+iMaxCount;
						// Once a heading reaches the last printed column, no further groups are
						// added.
						if (th.EndingColumnIndex == iColCount - 1)
							bCont = true;
						th.BackgroundColor = SystemColors.Control;
						th.Font = cellFont;
						t.AddHeading(th);
						iCurIndex += iCnt;
						if (bCont==true) break;
					}
				}
			} else if (grid.MultipleHeaders) {
				t.MultilineHeadings = true;
				int iCurIndex = 0;
				THeading th = new THeading();
				th.HorizontalAlignment = HorizontalAlignment.Center;
				bool bCont = false;
				int iMaxCount;
				foreach (MultiHeaderCollection a1 in grid.MultiHeaders) {
					// Each MultiHeaders row is walked from column 0 again.
					iCurIndex = 0;
					bCont = false;
					foreach (GridColumnHeader g1 in a1) {
						int iCnt = 0;
						foreach (GridColumnHeader g2 in g1.Children) {
							if (g2.IsColumnVisible == true) iCnt++;
						}
						th.Text = g1.Text;
						th.BeginningColumnIndex = iCurIndex;
						if (iCnt > 0) {
							iMaxCount = iCnt-1;
							th.EndingColumnIndex = iCurIndex+iMaxCount;
							if (th.EndingColumnIndex == iColCount - 1)
								bCont = true;
							th.BackgroundColor = SystemColors.Control;
							th.Font = cellFont;
							t.AddHeading(th);
							iCurIndex += iCnt;
							if (bCont==true) break;
						}
					}
				}
			}
#endregion
			#endregion

			#region add Items
			int w;
			TCell[] sa;
			int ColumnIndex, CIndex;
			string s0;
			foreach (GridViewItem x in grid.Items) {
				sa = new TCell[iColCount];
				w = 0;
				CIndex = 0;
				for (; w < sa.Length; w++) {
				
					CIndex = iOrderArr[w];
				
					s0 = "";
					// Rows with fewer subitems than the column index print an empty cell.
					if (CIndex < x.SubItems.SubItem_Count) {

						s0 = string.Empty;
						if (CIndex<x.SubItems.SubItem_Count) {s0 = x.SubItems[CIndex].Text;}

						if (grid.HideZeroValues) {
							// With HideZeroValues, text made only of $, %, . and 0 prints blank,
							// e.g. "$0.00" or "0%".
							string s0compare = s0.Replace("$","");
							s0compare = s0compare.Replace("%","");
							s0compare = s0compare.Replace(".","");
							s0compare = s0compare.Replace("0","");
							if (s0compare.Length == 0) s0 = "";
						}
					}


					sa[w] = new TCell(s0);

					if (CIndex<x.SubItems.SubItem_Count && x.SubItems[CIndex].IsCheckBox) {
						if (checkBoxFont==null) {
							// The Marlett font is created once, at the first cell's font size plus
							// 2, and shared by all checkbox cells; "a" draws a check, empty draws
							// nothing.
							checkBoxFont = new Font("Marlett", sa[w].Font.Size+2);
						}
						sa[w].Font = checkBoxFont;
						if (x.SubItems[CIndex].IsChecked) {
							sa[w].Text = "a";
						} else {
							sa[w].Text = "";
						}
					}

					if (grid.EmbeddedTreeView && x.ContainsEmbeddedItems) {
						// Only the column at the row's embedded level gets the expand marker.
						if (w == x.LevelEmbedded) {
							if (x.IsExpanded) {
								sa[w].Text = sa[w].Text.Insert(0," -  ");
							} else {
								sa[w].Text = sa[w].Text.Insert(0," +  ");
							}
						}
					}

					if (CIndex<x.SubItems.SubItem_Count) {
						#region borders
						BorderSettings bSettings = x.SubItems[CIndex].BorderSettings;
						// Only the pen width of each border side is carried over, not its colour
						// or style.
						if (bSettings.TopInfo != null) {
							sa[w].BorderTop = bSettings.TopInfo.BorderPen.Width; 
						} 
						if (bSettings.BottomInfo != null) {
							sa[w].BorderBottom = bSettings.BottomInfo.BorderPen.Width; 
						}

						if (bSettings.LeftInfo != null) {
							sa[w].BorderLeft = bSettings.LeftInfo.BorderPen.Width; 
						}

						if (bSettings.RightInfo != null) {
							sa[w].BorderRight = bSettings.RightInfo.BorderPen.Width; 
						}
						#endregion
						
						sa[w].BackgroundColor = x.SubItems[CIndex].BackColor;
						sa[w].TextColor = x.SubItems[CIndex].TextColor;
					
						if (!x.SubItems[CIndex].IsCheckBox) {
							// A new cell font is built only when the subitem font differs from the
							// last one seen, so rows with the same font share one Font object.
							if (baseFont != x.SubItems[CIndex].Font) {
								baseFont = x.SubItems[CIndex].Font;
								if (fEmSize>0) {
									cellFont = new Font(x.SubItems[CIndex].Font.FontFamily,fEmSize, x.SubItems[CIndex].Font.Style);
								} else {
									cellFont = x.SubItems[CIndex].Font;
								}
							}

							sa[w].Font = cellFont;
						}

						// Alignment comes from the grid column, not the subitem.
						sa[w].HorizontalAlignment = grid.Columns[CIndex].TextAlignment;	
					}

				}
				t.AddItem(new TItem(sa));
			}
			#endregion
			

			page.AddTable(t);
			#endregion
		}

		/// <summary>
		/// Performs the PrintJob.PrintPreview in the classes
		/// </summary>
		public void PrintPreview() {
			_printJob.PrintPreview();
		}
	
		/// <summary>
		/// Performs the PrintJob.Print in the classes
		/// </summary>
		public void Print() {
			_printJob.Print();
		}
	}
}

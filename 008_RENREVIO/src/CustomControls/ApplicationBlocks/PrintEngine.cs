using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using CustomControls.BaseClasses;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// One printed page: the piece of the client's virtual rectangle it shows and its place in
	/// the page grid (Row down, Column across, both zero-based).
	/// </summary>
	public class PaginationPage
	{
		private int _row;
		private int _column;
		private Rectangle _clientRectangle;

		public PaginationPage(int row, int column, Rectangle clientRectangle)
		{
			_row = row;
			_column = column;
			_clientRectangle = clientRectangle;
		}

		public int Row { get { return _row; } }
		public int Column { get { return _column; } }
		public Rectangle ClientRectangle { get { return _clientRectangle; } }
	}

	/// <summary>
	/// Splits a client's virtual rectangle into pages, row by row and across each row.
	/// </summary>
	public class PaginationEngine
	{
		private ArrayList _pages = new ArrayList();

		public ArrayList Pages
		{
			get { return _pages; }
		}

		/// <summary>
		/// firstHeight is the body height on the pages of the first row, height on the others.
		/// A client with no rows still gets one row of pages.
		/// </summary>
		public void Paginate(IPaginationClient client, int width, int firstHeight, int height)
		{
			_pages.Clear();
			Rectangle virt = client.ClientVirtualRectangle;
			int y = 0, row = 0;
			do
			{
				int h = Math.Max(1, row == 0 ? firstHeight : height);
				int x = 0, col = 0, rowBottom = y;
				do
				{
					Rectangle r = client.GetPageRectangle(new Rectangle(x, y, width, h));
					_pages.Add(new PaginationPage(row, col, r));
					rowBottom = Math.Max(rowBottom, r.Bottom);
					if (r.Width <= 0)
						break;
					x = r.Right;
					col++;
				} while (x < virt.Width);
				if (rowBottom <= y)
					break;
				y = rowBottom;
				row++;
			} while (y < virt.Height);
		}
	}

	/// <summary>
	/// A PrintDocument that prints a report: the report header on the first page, the page
	/// header and footer on every page, the client's table in between, and the report footer
	/// after the table on the last page.
	/// </summary>
	public class PrintEngine : PrintDocument
	{
		private PrintElement _reportHeader;
		private PrintElement _reportFooter;
		private PrintElement _pageHeader;
		private PrintElement _pageFooter;
		private IPrintableClient _client;
		private PaginationEngine _pagEngine = new PaginationEngine();
		private PaginationPage _currentPage;
		private int _nPageIndex;
		private int _nLastPageIndex;

		public PrintEngine()
		{
			_reportHeader = new PrintElement(this);
			_reportFooter = new PrintElement(this);
			_pageHeader = new PrintElement(this);
			_pageFooter = new PrintElement(this);
		}

		public PrintElement ReportHeader { get { return _reportHeader; } }
		public PrintElement ReportFooter { get { return _reportFooter; } }
		public PrintElement PageHeader { get { return _pageHeader; } }
		public PrintElement PageFooter { get { return _pageFooter; } }

		public IPrintableClient Client
		{
			get { return _client; }
			set { _client = value; }
		}

		public PageSettings PageSettings
		{
			get { return DefaultPageSettings; }
			set { DefaultPageSettings = value; }
		}

		/// <summary>
		/// The pages of the current print run.
		/// </summary>
		public PaginationEngine PagEngine
		{
			get { return _pagEngine; }
		}

		/// <summary>
		/// The page being printed; null outside a print run.
		/// </summary>
		public PaginationPage CurrentPage
		{
			get { return _currentPage; }
		}

		/// <summary>
		/// Drops the pages of the last run and lets the client lay itself out again.
		/// </summary>
		public void ResetPaintEngine()
		{
			_pagEngine.Pages.Clear();
			_currentPage = null;
			if (_client != null)
				_client.ResetInitialization();
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			_currentPage = null;
			_pagEngine.Pages.Clear();
			if (_client != null)
			{
				_client.ResetInitialization();
				Rectangle mb = MarginBoundsOf(DefaultPageSettings);
				using (Bitmap bmp = new Bitmap(1, 1))
				using (Graphics g = Graphics.FromImage(bmp))
				{
					int common = mb.Height - _pageHeader.GetHeight(g, mb.Width) - _pageFooter.GetHeight(g, mb.Width);
					int first = common - _reportHeader.GetHeight(g, mb.Width);
					_pagEngine.Paginate(_client, mb.Width, first, common);
				}
			}
			else
			{
				_pagEngine.Pages.Add(new PaginationPage(0, 0, Rectangle.Empty));
			}

			_nPageIndex = 0;
			_nLastPageIndex = _pagEngine.Pages.Count - 1;
			if (PrinterSettings.PrintRange == PrintRange.SomePages)
			{
				_nPageIndex = Math.Max(0, PrinterSettings.FromPage - 1);
				_nLastPageIndex = Math.Min(_nLastPageIndex, PrinterSettings.ToPage - 1);
			}
		}

		private static Rectangle MarginBoundsOf(PageSettings ps)
		{
			Rectangle b = ps.Bounds;
			Margins m = ps.Margins;
			return new Rectangle(b.Left + m.Left, b.Top + m.Top, b.Width - m.Left - m.Right, b.Height - m.Top - m.Bottom);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (_nPageIndex > _nLastPageIndex)
			{
				e.HasMorePages = false;
				return;
			}
			_currentPage = (PaginationPage)_pagEngine.Pages[_nPageIndex];
			Graphics g = e.Graphics;
			Rectangle mb = e.MarginBounds;
			int y = mb.Top;

			if (_currentPage.Row == 0)
				y = _reportHeader.Draw(g, new Point(mb.Left, y), mb.Width);
			y = _pageHeader.Draw(g, new Point(mb.Left, y), mb.Width);

			if (_client != null && _currentPage.ClientRectangle.Width > 0 && _currentPage.ClientRectangle.Height > 0)
			{
				using (Bitmap bmp = _client.GetGridBitmap(_currentPage.ClientRectangle))
				{
					g.DrawImage(bmp, mb.Left, y, bmp.Width, bmp.Height);
					y += bmp.Height;
				}
			}

			bool bLastRow = true;
			for (int i = _nPageIndex + 1; i < _pagEngine.Pages.Count; i++)
				if (((PaginationPage)_pagEngine.Pages[i]).Row != _currentPage.Row)
					bLastRow = false;
			if (bLastRow)
				_reportFooter.Draw(g, new Point(mb.Left, y), mb.Width);

			int footerHeight = _pageFooter.GetHeight(g, mb.Width);
			_pageFooter.Draw(g, new Point(mb.Left, mb.Bottom - footerHeight), mb.Width);

			_nPageIndex++;
			e.HasMorePages = _nPageIndex <= _nLastPageIndex;
		}

		protected override void OnEndPrint(PrintEventArgs e)
		{
			base.OnEndPrint(e);
			_currentPage = null;
		}
	}
}

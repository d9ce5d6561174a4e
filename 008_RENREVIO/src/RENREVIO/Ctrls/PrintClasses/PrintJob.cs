/*
 * Lays out and prints a list of pages through a PrintDocument. AddPage stores the pages. Print or
 * PrintPreview clears all progress flags, and then the document raises PrintPage once per sheet.
 * OnPagePrint takes the first page not yet marked Printed, draws its headings and footers, then
 * places tables, graphs and text in the space left, either at each item's own location (Grid mode)
 * or one below the other. When an item does not fit, the page and the item stay unprinted, a table
 * records the row where it stopped, and HasMorePages makes the next call resume there. Progress
 * lives in the Printed flags, the tables' row indexes and the sheet counter, and ResetPrint clears
 * all of them once the last sheet is done.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// PrintJob class. Holds the pages to print and draws them on the
	/// associated PrintDocument.
	/// </summary>
	public class PrintJob
	{
		/// <summary>
		/// Pages to print, in order; each entry is a new Page built by AddPage from the caller's
		/// page. OnPagePrint walks this list and ResetPrint clears its flags.
		/// </summary>
		ArrayList _pages;
		/// <summary>
		/// Document whose PrintPage event drives OnPagePrint; both Initialize and the PrintDocument
		/// setter attach the handler.
		/// </summary>
		PrintDocument _pd;

		/// <summary>
		/// Number of sheets started in the current run, minus one: -1 before the first PrintPage
		/// call and 0 while the first sheet is drawn. A page that spans several sheets raises it
		/// once per sheet, so #PAGE gives the sheet number.
		/// </summary>
		public int _iPagesDone;
		/// <summary>
		/// Where the next flowing graph or text item goes on the current sheet; each placed item
		/// moves it to 30 units below its own bottom.
		/// </summary>
		PointF _NextLocation;
		/// <summary>
		/// One black pen reused for every border; its width is set to 1, 3, 5, 7 or 9 just before
		/// each border is drawn.
		/// </summary>
		Pen _penBorder = new Pen(Color.Black, 3);

		#region Constructors

		/// <summary>
		/// Creates a new print job.
		/// </summary>
		public PrintJob( )
		{
			Initialize( );
		}
		
		/// <summary>
		/// Initializes the PrintJob, setting up the ArrayList, defaults,
		/// and the PrintPage event handler.
		/// </summary>
		private void Initialize( )
		{
			_pages    = new ArrayList( );
			_pd       = new PrintDocument( );
			// Starts at -1 so the first PrintPage call raises it to 0 and prints page number 1.
			_iPagesDone = -1;
			_NextLocation = new Point(0,0);

			// All drawing happens in OnPagePrint, which runs only through this event.
			_pd.PrintPage += new PrintPageEventHandler(OnPagePrint);

			// Defaults of 50 on each side, in hundredths of an inch, and portrait, until AddPage
			// takes the first page's values.
			_pd.DefaultPageSettings.Margins = new Margins(50,50,50,50);
			_pd.DefaultPageSettings.Landscape = false;
		}

		#endregion


		#region Public Properties

		/// <summary>
		/// Get/Sets the PrintDocument associated with this PrintJob.
		/// </summary>
		public PrintDocument PrintDocument
		{
			get
			{
				return _pd;
			}
			set
			{
				_pd = value;
				// The new document gets the same handler, so printing or previewing it drives
				// OnPagePrint; the handler is added on every set.
				_pd.PrintPage += new PrintPageEventHandler(OnPagePrint);
			}
		}

		#endregion




		#region Public methods


		/// <summary>
		/// Adds a Page to this printjob object.
		/// </summary>
		/// <param name="page">The Page object to add to this printjob</param>

		public void AddPage( Page page )
		{
			// Only the first page sets the document defaults, which the first sheet uses. The
			// margins and orientation of each later page are copied into the page settings by
			// OnPagePrint just before that page's sheet.
			if( _pages.Count == 0 )
			{
				_pd.DefaultPageSettings.Margins = page.Margins;
				_pd.DefaultPageSettings.Landscape = page.Landscape;
			}
			// A new Page is built from the argument and stored, so the list holds that object
			// rather than the caller's.
			_pages.Add( new Page(page) );
		}


	
		#endregion






		#region Event/Delegate methods


		/// <summary>
		/// Handles the PrintDocument's PrintPage event.
		/// </summary>
		/// <param name="sender">PrintDocument object raising this event.</param>
		/// <param name="args">The associated PrintPageEventArgs.</param>

		private void OnPagePrint( object sender, PrintPageEventArgs args )
		{
			// Created by the first table drawn on this sheet, then recoloured or resized for each
			// later table.
			Pen gridPen = null;
			// One brush serves all fills and text; its colour is changed only when the next colour
			// differs.
			SolidBrush brush = new SolidBrush(Color.Black);

			// Assumes this is the last sheet; only a break inside an item or more pages left in
			// the list set it back to true.
			args.HasMorePages = false;
			// Only the first page not yet printed is handled; both outcomes at the end of the body
			// break out of this loop, so each call draws one sheet.
			foreach( Page p in _pages )
			{
				if( p.Printed == false )
				{
					// Example: on the first call _iPagesDone goes from -1 to 0 and status is 1; a
					// page that needs a second sheet gets status 2 on the next call.
					_iPagesDone++;
					int status = _iPagesDone + 1;

					RectangleF printArea;
					// In landscape the paper size is still given in portrait terms, so its height
					// becomes the width. Example: paper 850 by 1100 with margins of 50 gives an
					// area 1000 wide and 750 high at (50, 50).
					if( args.PageSettings.Landscape )
					{
						printArea = new RectangleF(
							args.PageSettings.Margins.Left,
							args.PageSettings.Margins.Top,
							args.PageSettings.PaperSize.Height - args.PageSettings.Margins.Left - args.PageSettings.Margins.Right,
							args.PageSettings.PaperSize.Width - args.PageSettings.Margins.Top - args.PageSettings.Margins.Bottom
							);

						// The margins are clamped so nothing is placed outside the part of the
						// paper the printer can reach. Mono reports no printable area (an empty
						// rectangle); the width and height then stay as the margins give them.
						if( printArea.X < args.PageSettings.PrintableArea.Y )
							printArea.X = args.PageSettings.PrintableArea.Y;
						if( printArea.Y < args.PageSettings.PrintableArea.X )
							printArea.Y = args.PageSettings.PrintableArea.X;
						// PrintableArea is measured in portrait terms too, so its height caps the
						// width and its width caps the height, matching the swapped X and Y checks
						// above.
						if( printArea.Width > args.PageSettings.PrintableArea.Height && !args.PageSettings.PrintableArea.IsEmpty )
							printArea.Width = args.PageSettings.PrintableArea.Height;
						if( printArea.Height > args.PageSettings.PrintableArea.Width && !args.PageSettings.PrintableArea.IsEmpty )
							printArea.Height = args.PageSettings.PrintableArea.Width;
					}
					else
					{
						// Portrait: paper width less the side margins, paper height less top and
						// bottom. Example: 850 by 1100 with margins of 50 gives (50, 50, 750,
						// 1000).
						printArea = new RectangleF(
							args.PageSettings.Margins.Left,
							args.PageSettings.Margins.Top,
							args.PageSettings.PaperSize.Width - args.PageSettings.Margins.Left - args.PageSettings.Margins.Right,
							args.PageSettings.PaperSize.Height - args.PageSettings.Margins.Top - args.PageSettings.Margins.Bottom
							);
						// Same clamping against the printable area, without swapping axes.
						if( printArea.X < args.PageSettings.PrintableArea.X )
							printArea.X = args.PageSettings.PrintableArea.X;
						if( printArea.Y < args.PageSettings.PrintableArea.Y )
							printArea.Y = args.PageSettings.PrintableArea.Y;
						if( printArea.Width > args.PageSettings.PrintableArea.Width && !args.PageSettings.PrintableArea.IsEmpty )
							printArea.Width = args.PageSettings.PrintableArea.Width;
						if( printArea.Height > args.PageSettings.PrintableArea.Height && !args.PageSettings.PrintableArea.IsEmpty )
							printArea.Height = args.PageSettings.PrintableArea.Height;

					}

					_NextLocation = new Point(0, 0);
					// Set once any heading is drawn, so the 15-unit gap below the headings is
					// added only then.
					bool ShouldPause = false;
					foreach( PageHeading ph in p.Headings )
					{
						//Replace #PAGE in the heading with the page number
						string heading = ph.Heading.Replace("#PAGE", status.ToString());

						// Measured with the print area as the layout limit, so long text wraps
						// inside it and the measured height grows.
						SizeF headingSize = args.Graphics.MeasureString(heading, ph.Font, printArea.Size);

						// Left alignment keeps this box at the area's left edge; the switch below
						// replaces it only for Center and Right.
						RectangleF newPrintArea = new RectangleF(printArea.X, printArea.Y, 
							Convert.ToInt32( headingSize.Width + 1 ),
							Convert.ToInt32( headingSize.Height ) );

						switch( ph.Align )
						{
							case HorizontalAlignment.Center:
								// Example: an area 750 wide and a heading 200 wide give an offset
								// of 275 from the left edge.
								newPrintArea = new RectangleF(printArea.X + Convert.ToInt32( printArea.Width / 2.0f - headingSize.Width / 2.0f ),
									printArea.Y, 
									Convert.ToInt32( headingSize.Width + 1 ),
									Convert.ToInt32( headingSize.Height ) );
								break;
							case HorizontalAlignment.Right:
								newPrintArea = new RectangleF(printArea.Right - Convert.ToInt32( headingSize.Width + 1 ),
									printArea.Y, 
									Convert.ToInt32( headingSize.Width + 1 ),
									Convert.ToInt32( headingSize.Height ) );
								break;
							case HorizontalAlignment.Left:

								break;
						}

						if( ph.Color != brush.Color ) brush.Color = ph.Color;

						args.Graphics.DrawString(heading, ph.Font, brush, newPrintArea );

						// Each heading takes its height off the top of the area, so headings stack
						// downward and everything after them starts below.
						printArea.Y += Convert.ToInt32( headingSize.Height );
						printArea.Height -= Convert.ToInt32( headingSize.Height );

						ShouldPause = true;
					}

					//Adjust to provide a little white space below the heading
					if( ShouldPause )
					{
						printArea.Y += 15;
						printArea.Height -= 15;
					}
					// Reused to record whether any footer was drawn.
					ShouldPause = false;

					#region PageFooter
					// Footers are anchored to the current bottom of the area. Each footer takes
					// its tallest part off the height, so a second footer sits above the first.
					foreach( PageFooter pf in p.Footers )
					{
						SizeF largestSize = new SizeF(0, 0);

						string lfootprep = pf.LeftFooter.Replace("#PAGE", status.ToString() );
						SizeF lfootsizeprep;
						// Left footer: measured, then drawn in a box at the area's bottom-left.
						lfootsizeprep = args.Graphics.MeasureString(lfootprep, pf.LeftFooterFont, printArea.Size);
						RectangleF lfootboxprep = new RectangleF(printArea.Left, 
							printArea.Bottom - Convert.ToInt32( lfootsizeprep.Height ),
							Convert.ToInt32( lfootsizeprep.Width + 1 ),
							Convert.ToInt32( lfootsizeprep.Height ) );
						if( pf.LeftFooterColor != brush.Color ) brush.Color = pf.LeftFooterColor;
						args.Graphics.DrawString( lfootprep, pf.LeftFooterFont, brush, lfootboxprep ); 
						// An image is drawn at the same corner over the text, and its size then
						// replaces the text size in the height calculation.
						if( pf.LeftImage != null )
						{
							lfootsizeprep = pf.LeftImage.Size;
							lfootboxprep = new RectangleF(printArea.Left, 
								printArea.Bottom - Convert.ToInt32( lfootsizeprep.Height ),
								Convert.ToInt32( lfootsizeprep.Width + 1 ),
								Convert.ToInt32( lfootsizeprep.Height ) );
							args.Graphics.DrawImage( pf.LeftImage, lfootboxprep );
						}

						// largestSize collects the widest and tallest of the three parts; only its
						// height is used, to shrink the area.
						largestSize = lfootsizeprep;

						string centerfootprep = pf.CenterFooter.Replace("#PAGE", status.ToString() );
						SizeF centerfootsizeprep;
						// The center footer box starts halfway across the area, less half its own
						// width.
						centerfootsizeprep = args.Graphics.MeasureString(centerfootprep, pf.CenterFooterFont, printArea.Size);
						RectangleF centerfootboxprep = new RectangleF(
							printArea.Left + Convert.ToInt32( printArea.Width / 2.0f - centerfootsizeprep.Width / 2.0f ), 
							printArea.Bottom - Convert.ToInt32( centerfootsizeprep.Height ),
							Convert.ToInt32( centerfootsizeprep.Width + 1 ),
							Convert.ToInt32( centerfootsizeprep.Height )
							);
						if( pf.CenterFooterColor != brush.Color ) brush.Color = pf.CenterFooterColor;
						args.Graphics.DrawString( centerfootprep, pf.CenterFooterFont, brush, centerfootboxprep ); 
						if( pf.CenterImage != null )
						{
							centerfootsizeprep = pf.CenterImage.Size;
							centerfootboxprep = new RectangleF(
								printArea.Left + Convert.ToInt32( printArea.Width / 2.0f - centerfootsizeprep.Width / 2.0f ), 
								printArea.Bottom - Convert.ToInt32( centerfootsizeprep.Height ),
								Convert.ToInt32( centerfootsizeprep.Width + 1 ),
								Convert.ToInt32( centerfootsizeprep.Height )
								);
							args.Graphics.DrawImage( pf.CenterImage, centerfootboxprep );
						}

						if( centerfootsizeprep.Width > largestSize.Width ) largestSize.Width = centerfootsizeprep.Width;
						if( centerfootsizeprep.Height > largestSize.Height ) largestSize.Height = centerfootsizeprep.Height;

						string rfootprep = pf.RightFooter.Replace("#PAGE", status.ToString() );
						SizeF rfootsizeprep;
						// The right footer box ends at the area's right edge.
						rfootsizeprep = args.Graphics.MeasureString(rfootprep, pf.RightFooterFont, printArea.Size);
						RectangleF rfootboxprep = new RectangleF(printArea.Right - Convert.ToInt32( rfootsizeprep.Width + 1 ), 
							printArea.Bottom - Convert.ToInt32( rfootsizeprep.Height ),
							Convert.ToInt32( rfootsizeprep.Width + 1 ),
							Convert.ToInt32( rfootsizeprep.Height ) );
						if( pf.RightFooterColor != brush.Color ) brush.Color = pf.RightFooterColor;
						args.Graphics.DrawString( rfootprep, pf.RightFooterFont, brush, rfootboxprep ); 
						if( pf.RightImage != null )
						{
							rfootsizeprep = pf.RightImage.Size;
							rfootboxprep = new RectangleF(printArea.Right - Convert.ToInt32( rfootsizeprep.Width + 1 ), 
								printArea.Bottom - Convert.ToInt32( rfootsizeprep.Height ),
								Convert.ToInt32( rfootsizeprep.Width + 1 ),
								Convert.ToInt32( rfootsizeprep.Height ) );
							args.Graphics.DrawImage( pf.RightImage, rfootboxprep );
						}
						if( rfootsizeprep.Width > largestSize.Width ) largestSize.Width = rfootsizeprep.Width;
						if( rfootsizeprep.Height > largestSize.Height ) largestSize.Height = rfootsizeprep.Height;

						// Example: left text 14 high, a center image 40 high and right text 14
						// high take 40 units off the bottom of the area.
						printArea.Height -= Convert.ToInt32( largestSize.Height );

						ShouldPause = true;
					}

					//Adjust to provide a little white space above the footer
					if( ShouldPause )
					{
						printArea.Height -= 15;
					}
					#endregion

					// Flowing items start at the top-left of the space left after headings and
					// footers.
					_NextLocation.X = printArea.X;
					_NextLocation.Y = printArea.Y;
					// Items already marked Printed are skipped, so an item that ended an earlier
					// sheet of this page is resumed and the items before it are not drawn again.
					foreach( PageItem c in p.Items )
					{
						if( c.Printed == false ) 
						{
							#region Table Printing Code
							if( c.Type == PageItem.ItemType.Table )
							{
								// A table draws its spanning headings, then each column's heading
								// and rows, column by column. It can stop partway and keep the
								// first row not drawn in LastItemIndex.
								Table t = (Table)c.Item;
								int totalItems = t.Items.Count;

								int numItemsToPrint;
								// Rows still to print start at LastItemIndex, the first row not
								// yet drawn by an earlier sheet of this table.
								numItemsToPrint = totalItems - t.LastItemIndex;
								// A multiline heading counts as one more row of space.
								if( t.MultilineHeadings )
									numItemsToPrint++;

								RectangleF drawArea = new RectangleF(0,0,0,0);
								// Unlike graphs and text, a table is placed at its Location inside
								// the area in both modes. Outside Grid mode its height is
								// estimated as 20 per remaining row plus 40; for example, 12 rows
								// left give 280.
								if( p.Mode == Mode.Grid )
								{
									drawArea.X = printArea.Left + t.Location.X;
									drawArea.Y = printArea.Top + t.Location.Y;
									drawArea.Width = t.Width;
									drawArea.Height = t.Height;
								}
								else
								{
									drawArea.X = printArea.Left + t.Location.X;
									drawArea.Y = printArea.Top + t.Location.Y;
									drawArea.Width = t.Width;
									drawArea.Height = numItemsToPrint * 20 + 40;
								}

								// The fixed or estimated size is cut back to the area's bottom and
								// right edges.
								if( drawArea.Bottom > printArea.Bottom )
									drawArea.Height = printArea.Bottom - drawArea.Top;
								if( drawArea.Right > printArea.Right )
									drawArea.Width = printArea.Right - drawArea.Left;

								float fWidth = 0f;
								foreach(TColumn tc1 in t.Columns)
								{
									fWidth += tc1.Width;
								}
								// Scale factor that shrinks all columns to the area's width.
								// Example: an area 750 wide and columns totalling 1000 give 0.75.
								double widtheval = Convert.ToDouble( printArea.Width ) / Convert.ToDouble( fWidth );

								// The draw area is widened to the unscaled column total when it is
								// narrower, even after the cut to the right edge above.
								if( drawArea.Width < fWidth )
									drawArea.Width = fWidth;

								// Capped at 1 so columns that already fit are never enlarged. With
								// no columns the sum is 0, a positive width divides to infinity,
								// and the cap turns that into 1 as well.
								if( widtheval > 1 )
									widtheval = 1;

								// The title is drawn at the top of the draw area, and the rest of
								// the table moves down by the title font's height.
								if( t.Title != null )
								{
									if( t.TitleColor != brush.Color ) brush.Color = t.TitleColor;
									args.Graphics.DrawString( t.Title, t.TitleFont, brush, drawArea );
									
									//Move below the title
									drawArea.Y += t.TitleFont.Height;
									drawArea.Height -= t.TitleFont.Height;
								}

								// Inset of 1 to 4 for Thin to ExtraWide and 0 otherwise, ExtraThin
								// included. It is taken off every side so the border drawn later
								// stays outside the cells.
								int breadth = 0;
								switch( t.Border )
								{
									case Border.Thin:
										breadth = 1;
										break;
									case Border.Medium:
										breadth = 2;
										break;
									case Border.Wide:
										breadth = 3;
										break;
									case Border.ExtraWide:
										breadth = 4;
										break;
									default:
										breadth = 0;
										break;
								}
								drawArea.X += breadth;
								drawArea.Y += breadth;
								drawArea.Width -= ( breadth * 2 );
								drawArea.Height -= ( breadth * 2 );

								// Height of the spanning heading row; column headings go this far
								// below the draw area's top, and it stays 0 when there are no
								// spanning headings.
								float heightCumulative = 0;

								// Each spanning heading covers columns BeginningColumnIndex to
								// EndingColumnIndex inclusive. Its left edge comes from the first
								// column and its width is the sum of their scaled, rounded widths;
								// for example, a factor of 0.75 and columns 200 and 300 wide give
								// 150 + 225 = 375.
								foreach(THeading th in t.ColumnHeadings )
								{
									PointF loc = new PointF(0,0);
									float size = 0;
									for(int i=th.BeginningColumnIndex; i<=th.EndingColumnIndex; i++ )
									{
										TColumn tc2 = (TColumn)t.Columns[i];
										if( i == th.BeginningColumnIndex )
											loc = new PointF( tc2.Location.X, tc2.Location.Y );

										size += Convert.ToInt32( Convert.ToDouble( tc2.Width ) * widtheval );
										// Overwritten on each pass, so the last column in the span
										// sets the heading height.
										heightCumulative = tc2.HeadingHeight;
									}

									

									RectangleF headingArea = new RectangleF(drawArea.Left + Convert.ToInt32( Convert.ToDouble( loc.X ) * widtheval ), 
										drawArea.Top, 
										size, 
										drawArea.Height );
									// The pen is shared by all tables on this sheet and takes this
									// table's gridline colour and width.
									if( gridPen == null )
									{
										gridPen = new Pen( t.GridlineColor, t.GridlineWidth) ;
									}
									else
									{
										if( gridPen.Color != t.GridlineColor )
											gridPen.Color = t.GridlineColor;
										if( gridPen.Width != t.GridlineWidth )
											gridPen.Width = t.GridlineWidth;
									}
									if( th.BackgroundColor != brush.Color ) brush.Color = th.BackgroundColor;
									// The fill and the optional outline use the heading height,
									// not the draw area's height.
									args.Graphics.FillRectangle( brush, headingArea.X, headingArea.Y, size, heightCumulative );
									if( t.Gridlines )
									{
										args.Graphics.DrawLine( gridPen, headingArea.Location, new PointF(headingArea.Left, headingArea.Top + heightCumulative ) );
										args.Graphics.DrawLine( gridPen, new PointF(headingArea.Right, headingArea.Top), new PointF(headingArea.Right, headingArea.Top + heightCumulative ) );
										args.Graphics.DrawLine( gridPen, headingArea.Location, new PointF(headingArea.Right, headingArea.Top ) );
										args.Graphics.DrawLine( gridPen, headingArea.Left, headingArea.Top + heightCumulative, headingArea.Right, headingArea.Top + heightCumulative );
									}

									// Font size is scaled by the same factor as the columns, so
									// the text shrinks with them.
									Font f = new Font( th.Font.FontFamily, (float)( th.Font.Size * widtheval ), th.Font.Style );
									SizeF stringsize = args.Graphics.MeasureString( th.Text, f, headingArea.Size );
									RectangleF newHeadingArea = headingArea;
									switch( th.HorizontalAlignment )
									{
										case HorizontalAlignment.Center:
									newHeadingArea = new RectangleF(headingArea.Left + Convert.ToInt32( headingArea.Width / 2.0f - stringsize.Width / 2.0f ),
										headingArea.Top, 
										Convert.ToInt32( stringsize.Width + 1 ),
										Convert.ToInt32( stringsize.Height ) );
											break;
										case HorizontalAlignment.Right:
									newHeadingArea = new RectangleF(headingArea.Right - Convert.ToInt32( stringsize.Width + 1 ),
										headingArea.Top, 
										Convert.ToInt32( stringsize.Width + 1 ),
										Convert.ToInt32( stringsize.Height ) );
											break;
										case HorizontalAlignment.Left:

											break;
									}
									// If the aligned box would stick out of the heading area, the
									// whole area is used instead, which amounts to left alignment.
									if( !headingArea.Contains( newHeadingArea ) )
										newHeadingArea = headingArea;

									newHeadingArea.Height = heightCumulative;

									// Spanning headings are always written in black.
									if( brush.Color != Color.Black ) brush.Color = Color.Black;
									args.Graphics.DrawString( th.Text, f, brush, newHeadingArea );
								}

								// Row height until the first cell is measured; it then becomes the
								// first column's first cell font height plus 2 and is used by
								// every column.
								int nextColumnHeight = 10;
								float loopWidth;
								// Columns are drawn one at a time, each with its heading and then
								// all its rows from FirstItemIndex down, so the table is filled
								// column by column.
								for(int j=0; j<t.Columns.Count; j++)
								{
									TColumn tc3 = (TColumn)t.Columns[j];
									// Column position and width use the same factor as the
									// headings.
									loopWidth = Convert.ToInt32( Convert.ToDouble( tc3.Width ) * widtheval );
									RectangleF colArea = new RectangleF(
										drawArea.Left + Convert.ToInt32( Convert.ToDouble( tc3.Location.X ) * widtheval ),
										drawArea.Top + heightCumulative, loopWidth, drawArea.Height);

									// A column that starts beyond the right edge ends the column
									// loop; one that crosses the edge is narrowed to fit.
									if( colArea.Left >= drawArea.Right ) 
										break;

									if( colArea.Right > drawArea.Right )
									{
										loopWidth = drawArea.Right - colArea.Left;
										colArea.Width = loopWidth;
									}

									if( gridPen == null )
									{
										gridPen = new Pen( t.GridlineColor, t.GridlineWidth) ;
									}
									else 
									{
										if( gridPen.Color != t.GridlineColor )
											gridPen.Color = t.GridlineColor;
										if( gridPen.Width != t.GridlineWidth )
											gridPen.Width = t.GridlineWidth;
									}
									if( tc3.HeadingBackgroundColor != brush.Color ) brush.Color = tc3.HeadingBackgroundColor;
									args.Graphics.FillRectangle( brush, colArea.X, colArea.Y, loopWidth, tc3.HeadingHeight );
									if( t.Gridlines )
									{
										args.Graphics.DrawLine( gridPen, colArea.Location, new PointF(colArea.Left, colArea.Top + tc3.HeadingHeight ) );
										args.Graphics.DrawLine( gridPen, new PointF(colArea.Right, colArea.Top), new PointF(colArea.Right, colArea.Top + tc3.HeadingHeight ) );
										args.Graphics.DrawLine( gridPen, colArea.Location, new PointF(colArea.Right, colArea.Top ) );
										args.Graphics.DrawLine( gridPen, colArea.Left, colArea.Top + tc3.HeadingHeight, colArea.Right, colArea.Top + tc3.HeadingHeight );
									}

									Font f = new Font( tc3.HeadingFont.FontFamily, (float)( tc3.HeadingFont.Size * widtheval ), tc3.HeadingFont.Style );
									SizeF stringsize = args.Graphics.MeasureString( tc3.Heading1, f, colArea.Size );
									RectangleF newColArea = colArea;
									switch( tc3.HeadingHorizontalAlignment )
									{
										case HorizontalAlignment.Center:
											newColArea = new RectangleF(
												colArea.Left + Convert.ToInt32( colArea.Width / 2.0f - stringsize.Width / 2.0f ),
												colArea.Top, 
												Convert.ToInt32( stringsize.Width + 1 ),
												Convert.ToInt32( stringsize.Height ) );
											break;
										case HorizontalAlignment.Right:
											newColArea = new RectangleF(
												colArea.Right - Convert.ToInt32( stringsize.Width + 1 ),
												colArea.Top, 
												Convert.ToInt32( stringsize.Width + 1 ),
												Convert.ToInt32( stringsize.Height ) );
											break;
										case HorizontalAlignment.Left:

											break;
									}
									// Falls back to the full column area when the aligned box does
									// not fit inside it.
									if( !colArea.Contains( newColArea ) )
										newColArea = colArea;
									newColArea.Height = stringsize.Height;

									if( tc3.HeadingTextColor != brush.Color ) brush.Color = tc3.HeadingTextColor;
									args.Graphics.DrawString( tc3.Heading1, f, brush, newColArea );


									// Second heading line: drawn one heading height below the
									// first, with its own fill and outline. Afterwards colArea is
									// moved down by that height so the rows start below it.
									if( t.MultilineHeadings )
										if( t.ExtraLineOnMulti )
										{
											stringsize = args.Graphics.MeasureString( tc3.Heading2, f, colArea.Size );
											newColArea = colArea;
											
											if( tc3.HeadingBackgroundColor != brush.Color ) brush.Color = tc3.HeadingBackgroundColor;
											args.Graphics.FillRectangle( brush, colArea.X, colArea.Y + tc3.HeadingHeight, loopWidth, tc3.HeadingHeight );
											RectangleF moreDimensions = new RectangleF( colArea.X, colArea.Y + tc3.HeadingHeight, colArea.Width, colArea.Height );
											newColArea = new RectangleF( colArea.X, colArea.Y + 5, colArea.Width, colArea.Height );
											if( t.Gridlines )
											{
												args.Graphics.DrawLine( gridPen, moreDimensions.Location, new PointF(moreDimensions.Left, moreDimensions.Top + tc3.HeadingHeight ) );
												args.Graphics.DrawLine( gridPen, new PointF(moreDimensions.Right, moreDimensions.Top), new PointF(moreDimensions.Right, moreDimensions.Top + tc3.HeadingHeight ) );
												args.Graphics.DrawLine( gridPen, moreDimensions.Location, new PointF(moreDimensions.Right, moreDimensions.Top ) );
												args.Graphics.DrawLine( gridPen, moreDimensions.Left, moreDimensions.Top + tc3.HeadingHeight, moreDimensions.Right, moreDimensions.Top + tc3.HeadingHeight );
											}

											switch( tc3.HeadingHorizontalAlignment )
											{
												case HorizontalAlignment.Center:
													newColArea = new RectangleF(
														colArea.Left + Convert.ToInt32( colArea.Width / 2.0f - stringsize.Width / 2.0f ),
														colArea.Top + 3, 
														Convert.ToInt32( stringsize.Width + 1 ),
														Convert.ToInt32( stringsize.Height ) );
													break;
												case HorizontalAlignment.Right:
													newColArea = new RectangleF(
														colArea.Right - Convert.ToInt32( stringsize.Width + 1 ),
														colArea.Top + 3, 
														Convert.ToInt32( stringsize.Width + 1 ),
														Convert.ToInt32( stringsize.Height ) );
													break;
												case HorizontalAlignment.Left:

													break;
											}
											if( !colArea.Contains( newColArea ) )
												newColArea = colArea;
											newColArea.Height = stringsize.Height;
											if( tc3.HeadingTextColor != brush.Color ) brush.Color = tc3.HeadingTextColor;
											// Heading2 is placed one font height below the top of
											// the aligned box.
											args.Graphics.DrawString( tc3.Heading2, f, brush, new RectangleF(newColArea.Left, newColArea.Top + f.Height, loopWidth, f.Height) );
											colArea = moreDimensions;
										}
									

									// These counters restart for each column, so every column
									// shades and spaces the same rows.
									bool ShouldAlternate = false;
									int location = 0;
									int maxNumLinesCovered = 0;

									// A sheet break found in an earlier column of this table has
									// already set HasMorePages; later columns then keep the same
									// FirstItemIndex so all columns cover the same rows. Otherwise
									// rows start where the previous sheet stopped.
									if( !args.HasMorePages )
									{
										t.FirstItemIndex = t.LastItemIndex;
									}

									int iRowCount = 1;
									RectangleF lastRowRectangle = new RectangleF(0,0,0,0);
									// Rows with no cells are skipped without advancing location,
									// so they take no space.
									for(int k = t.FirstItemIndex; k<t.Items.Count; k++)
									{
										TItem ti = (TItem)t.Items[k];
										if( ti.SubItems.Count != 0 )
										{
											TCell tcell = (TCell)ti.SubItems[j];
											Font fcell = new Font( tcell.Font.FontFamily, (float)(tcell.Font.Size * widtheval), tcell.Font.Style );
											// Example: a cell font 15 high after scaling gives
											// rows 17 high in every column.
											if( j == 0 && k == t.FirstItemIndex )
												nextColumnHeight = fcell.Height + 2;

											// Row top is the column top plus the heading height
											// plus location rows; for example, row height 17,
											// heading 20 and location 3 give colArea.Y + 71. A
											// positive item Height replaces the row height.
											RectangleF cellRectangle = new RectangleF(colArea.X + ti.Location.X, colArea.Y + tc3.HeadingHeight + nextColumnHeight * location, loopWidth, nextColumnHeight );
											if( ti.Height > 0 )
											{
												cellRectangle = new RectangleF(colArea.X + ti.Location.X, colArea.Y + tc3.HeadingHeight + ti.Height * location, loopWidth, ti.Height );
											}
											// A row reaching the draw area's bottom ends the sheet
											// in Grid mode, or in PageBreaks mode when the draw
											// area ends one unit above the print area's bottom.
											// LastItemIndex then keeps this row, so the next sheet
											// starts with it; in any other case the row is drawn
											// anyway.
											if(cellRectangle.Bottom >= drawArea.Bottom)
											{
												if( ( p.Mode == Mode.Grid ) || ( p.Mode == Mode.PageBreaks && drawArea.Bottom + 1 == printArea.Bottom ) )
												{
													args.HasMorePages = true;
													t.LastItemIndex = k;

													//Draw line at bottom
													args.Graphics.DrawLine( gridPen, cellRectangle.Left, lastRowRectangle.Bottom, cellRectangle.Right, lastRowRectangle.Bottom );
													break;
												}
											}

											stringsize = args.Graphics.MeasureString( tcell.Text, fcell, cellRectangle.Size );
											RectangleF newCellRectangle = cellRectangle;
											// Shading: with AlternateColors = N, the row after
											// each multiple of N is filled, counting from 0.
											// Example: N = 2 fills rows 1, 3, 5, and N = 3 fills
											// rows 1, 4, 7.
											if( t.AlternateColors > 0 )
											{
												if( ShouldAlternate )
												{
													if( t.AlternatingColor != brush.Color ) brush.Color = t.AlternatingColor;
													args.Graphics.FillRectangle( brush, cellRectangle.X, cellRectangle.Y, loopWidth, cellRectangle.Height );
													ShouldAlternate = false;
												}

												if( Decimal.Remainder( maxNumLinesCovered, t.AlternateColors ) == 0 )
													ShouldAlternate = !ShouldAlternate;

												maxNumLinesCovered++;
											}

											// A cell's own background, unless it is Color.Empty,
											// is painted after the alternating fill and covers it.
											if( tcell.BackgroundColor != Color.Empty )
											{
												if( tcell.BackgroundColor != brush.Color ) brush.Color = tcell.BackgroundColor;
												args.Graphics.FillRectangle( brush, cellRectangle.X, cellRectangle.Y, loopWidth, cellRectangle.Height );
											}
												
											// A top line goes on the first row and then every
											// AlternatingHorzLines rows, since iRowCount cycles
											// from 1 to that value. The table's last item gets a
											// bottom line, and every cell gets left and right
											// lines. Example: a value of 2 puts top lines on rows
											// 0, 2, 4, and 1 puts one on each row.
											if( t.Gridlines )
											{
												if( iRowCount == 1 )
													args.Graphics.DrawLine( gridPen, cellRectangle.Location, new PointF(cellRectangle.Right, cellRectangle.Top ) );

												if( k == t.Items.Count - 1 )
													args.Graphics.DrawLine( gridPen, new PointF(cellRectangle.Left, cellRectangle.Bottom), new PointF(cellRectangle.Right, cellRectangle.Bottom) );

												if( iRowCount == t.AlternatingHorzLines )
													iRowCount = 1;
												else
													iRowCount++;

												args.Graphics.DrawLine( gridPen, cellRectangle.Location, new PointF(cellRectangle.Left, cellRectangle.Bottom)  );
												args.Graphics.DrawLine( gridPen, cellRectangle.Right, cellRectangle.Top, cellRectangle.Right, cellRectangle.Bottom  );
											}

											// Per-cell borders use the grid pen whether or not
											// gridlines are on.
											if( tcell.BorderTop > 0 )
											{
												args.Graphics.DrawLine( gridPen, new PointF(cellRectangle.Left, cellRectangle.Top), new PointF(cellRectangle.Right, cellRectangle.Top) );
											}
												
											if( tcell.BorderBottom > 0 )
											{
												args.Graphics.DrawLine( gridPen, new PointF(cellRectangle.Left, cellRectangle.Bottom), new PointF(cellRectangle.Right, cellRectangle.Bottom) );
											}

											if( tcell.BorderLeft > 0 )
											{
												args.Graphics.DrawLine( gridPen, new PointF(cellRectangle.Left, cellRectangle.Top), new PointF(cellRectangle.Left, cellRectangle.Bottom) );
											}

											if( tcell.BorderRight > 0 )
											{
												args.Graphics.DrawLine( gridPen, new PointF(cellRectangle.Right, cellRectangle.Top), new PointF(cellRectangle.Right, cellRectangle.Bottom) );
											}

											switch( tcell.HorizontalAlignment )
											{
												case HorizontalAlignment.Center:
													newCellRectangle = new RectangleF(
													cellRectangle.Left + Convert.ToInt32( cellRectangle.Width / 2.0f - stringsize.Width / 2.0f ),
													cellRectangle.Top, 
													Convert.ToInt32( stringsize.Width + 1 ),
													cellRectangle.Height );
													break;
												case HorizontalAlignment.Right:
													newCellRectangle = new RectangleF(
													cellRectangle.Right - Convert.ToInt32( stringsize.Width + 1 ),
													cellRectangle.Top, 
													Convert.ToInt32( stringsize.Width + 1 ),
													cellRectangle.Height );
													break;
												case HorizontalAlignment.Left:

													break;
											}
											// An aligned box that overflows the cell is only cut
											// down to the cell's width and height; its position is
											// kept.
											if( !cellRectangle.Contains( newCellRectangle ) )
											{
												if( newCellRectangle.Height > cellRectangle.Height )
													newCellRectangle.Height = cellRectangle.Height;
												if( newCellRectangle.Width > cellRectangle.Width )
													newCellRectangle.Width = cellRectangle.Width;
											}

											// Taller fixed rows center the text vertically,
											// checked against the unscaled font height but offset
											// by the scaled one. Example: a row 30 high and a
											// scaled font 14 high move the text down 8.
											if( ti.Height > 0 )
											{
												if( ti.Height > tcell.Font.Height )
												{
													int iCenter  = Convert.ToInt32( ( ti.Height - fcell.Height ) / 2.0f );
													newCellRectangle.Y = newCellRectangle.Top + iCenter;
												}
											}

											if( tcell.TextColor != brush.Color ) brush.Color = tcell.TextColor;
											args.Graphics.DrawString( tcell.Text, fcell, brush, newCellRectangle );
											
											// A row flagged PageBreak ends the sheet after itself;
											// LastItemIndex = k + 1 makes the next sheet start
											// with the following row.
											if( ti.PageBreak )
											{
												if( t.Gridlines )
												{
													args.Graphics.DrawLine( gridPen, cellRectangle.Left, cellRectangle.Bottom, cellRectangle.Right, cellRectangle.Bottom) ;
												}

												args.HasMorePages = true;
												t.LastItemIndex = k+1;
												break;
											}
											// Kept for the closing line at a sheet break and for
											// moving the area below the table.
											lastRowRectangle = new RectangleF(cellRectangle.X, cellRectangle.Y, cellRectangle.Width, cellRectangle.Height );
											location++;
										}
									}

									
									
									// Keeps the area's bottom edge and moves its top to 30 below
									// the top of the last row drawn. Later Grid items and the page
									// border use this area.
									printArea = new RectangleF(printArea.Left, lastRowRectangle.Top + 30, 
										printArea.Width, printArea.Bottom - lastRowRectangle.Top - 30);
								}

								// Border around the draw area: the pen is 1, 3, 5, 7 or 9 wide for
								// ExtraThin to ExtraWide, and the rectangle is pushed out by the
								// matching inset.
								switch( t.Border )
								{
									case Border.ExtraThin:
									{
										if( _penBorder.Width != 1f ) _penBorder.Width = 1f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
									case Border.Thin:
									{
										if( _penBorder.Width != 3f ) _penBorder.Width = 3f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.Left - 1, drawArea.Top - 1, drawArea.Width + 1, drawArea.Height + 1 );
									}
										break;
									case Border.Medium:
									{
										if( _penBorder.Width != 5f ) _penBorder.Width = 5f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.Left - 2, drawArea.Top - 2, drawArea.Width + 2, drawArea.Height + 2 );
									}
										break;
									case Border.Wide:
									{
										if( _penBorder.Width != 7f ) _penBorder.Width = 7f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.Left - 3, drawArea.Top - 3, drawArea.Width + 3, drawArea.Height + 3 );
									}
										break;
									case Border.ExtraWide:
									{
										if( _penBorder.Width != 9f ) _penBorder.Width = 9f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.Left - 4, drawArea.Top - 4, drawArea.Width + 4, drawArea.Height + 4 );
									}
										break;
								}
								// A table that stopped early stays unprinted and ends this page's
								// item loop, so the next sheet resumes it at LastItemIndex.
								if( args.HasMorePages )
									break;

								c.Printed = true;
								// Later flowing items go 30 below the table.
								_NextLocation.X = drawArea.Left;
								_NextLocation.Y = drawArea.Bottom + 30;

							}
							#endregion
							else if( c.Type == PageItem.ItemType.Graph )
							{
								// A graph is drawn as an image, at its own location in Grid mode
								// and at the flow position otherwise.
								Graph g = (Graph)c.Item;
								RectangleF drawArea = new RectangleF(0,0,0,0);
								if( p.Mode == Mode.Grid )
								{
									drawArea.X = printArea.Left + g.Location.X;
									drawArea.Y = printArea.Top + g.Location.Y;
									drawArea.Width = g.Width;
									drawArea.Height = g.Height;
								}
								else
								{
									drawArea.X = _NextLocation.X;
									drawArea.Y = _NextLocation.Y;
									drawArea.Width = g.Width;
									drawArea.Height = g.Height;
								}

								// A graph that does not fit below the bottom ends the sheet and is
								// drawn whole on the next one, unless nothing was placed on this
								// sheet yet; then it is cut at the bottom.
								if( drawArea.Bottom > printArea.Bottom && _NextLocation.Y > printArea.Top )
								{
									args.HasMorePages = true;
									_NextLocation.X = printArea.Left;
									_NextLocation.Y = printArea.Top;
									break;
								}
								if( drawArea.Bottom > printArea.Bottom )
									drawArea.Height = printArea.Bottom - drawArea.Top;

								if( drawArea.Right > printArea.Right )
									drawArea.Width = printArea.Right - drawArea.Left;

								// The inset equals the border pen width (1, 3, 5, 7 or 9), and the
								// border is drawn on the same inset rectangle as the image.
								int breadth = 0;
								switch( g.Border )
								{
									case Border.ExtraThin:
										breadth = 1;
										break;
									case Border.Thin:
										breadth = 3;
										break;
									case Border.Medium:
										breadth = 5;
										break;
									case Border.Wide:
										breadth = 7;
										break;
									case Border.ExtraWide:
										breadth = 9;
										break;
									default:
										breadth = 0;
										break;
								}
								drawArea.X += breadth;
								drawArea.Y += breadth;
								drawArea.Width -= ( breadth * 2 );
								drawArea.Height -= ( breadth * 2 );

								// If the image fails to draw, its message is shown and the rest of
								// the sheet still prints.
								try
								{
								args.Graphics.DrawImage( g.Image, drawArea );
								}
								catch(System.Exception exc)
								{
									System.Windows.Forms.MessageBox.Show(exc.Message);
								}

								switch( g.Border )
								{
									case Border.ExtraThin:
									{
										if( _penBorder.Width != 1f ) _penBorder.Width = 1f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
									case Border.Thin:
									{
										if( _penBorder.Width != 3f ) _penBorder.Width = 3f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
									case Border.Medium:
									{
										if( _penBorder.Width != 5f ) _penBorder.Width = 5f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
									case Border.Wide:
									{
										if( _penBorder.Width != 7f ) _penBorder.Width = 7f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
									case Border.ExtraWide:
									{
										if( _penBorder.Width != 9f ) _penBorder.Width = 9f;
										args.Graphics.DrawRectangle( _penBorder, drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
									}
										break;
								}

								if( args.HasMorePages )
									break;

								c.Printed = true;
								_NextLocation.X = drawArea.Left;
								_NextLocation.Y = drawArea.Bottom + 30;

							}
							else if( c.Type == PageItem.ItemType.Text )
							{
								// A text item is drawn into a box of its Width and Height, placed
								// the same way as a graph.
								Text t = (Text)c.Item;
								RectangleF drawArea = new RectangleF(0,0,0,0);
								if( p.Mode == Mode.Grid )
								{
									drawArea.X = printArea.Left + t.Location.X;
									drawArea.Y = printArea.Top + t.Location.Y;
									drawArea.Width = t.Width;
									drawArea.Height = t.Height;
								}
								else
								{
									drawArea.X = _NextLocation.X;
									drawArea.Y = _NextLocation.Y;
									drawArea.Width = t.Width;
									drawArea.Height = t.Height;
								}

								// Text that does not fit likewise moves whole to the next sheet,
								// or is cut at the bottom when nothing was placed on this sheet yet.
								if( drawArea.Bottom > printArea.Bottom && _NextLocation.Y > printArea.Top )
								{
									args.HasMorePages = true;
									_NextLocation.X = printArea.Left;
									_NextLocation.Y = printArea.Top;
									break;
								}
								if( drawArea.Bottom > printArea.Bottom )
									drawArea.Height = printArea.Bottom - drawArea.Top;

								if( drawArea.Right > printArea.Right )
									drawArea.Width = printArea.Right - drawArea.Left;

								// Text is drawn where the fit check placed it, at the item's own
								// location in Grid mode.
								RectangleF customDrawArea = new RectangleF( drawArea.X, drawArea.Y, drawArea.Width, drawArea.Height );
								// Drawn with the shared brush, in whatever colour it last
								// received.
								args.Graphics.DrawString( t.CustomText, t.CustomFont, brush, customDrawArea );

								if( args.HasMorePages )
									break;

								c.Printed = true;
								_NextLocation.X = drawArea.Left;
								_NextLocation.Y = drawArea.Bottom + 30;

							}
						}
					}

					// Page border around what is left of the print area after headings and
					// footers, and after any table has moved its top.
					switch( p.Border )
					{
						case Border.ExtraThin:
						{
							if( _penBorder.Width != 1f ) _penBorder.Width = 1f;
							args.Graphics.DrawRectangle( _penBorder, printArea.X, printArea.Y, printArea.Width, printArea.Height );
						}
							break;
						case Border.Thin:
						{
							if( _penBorder.Width != 3f ) _penBorder.Width = 3f;
							args.Graphics.DrawRectangle( _penBorder, printArea.X, printArea.Y, printArea.Width, printArea.Height );
						}
							break;
						case Border.Medium:
						{
							if( _penBorder.Width != 5f ) _penBorder.Width = 5f;
							args.Graphics.DrawRectangle( _penBorder, printArea.X, printArea.Y, printArea.Width, printArea.Height );
						}
							break;
						case Border.Wide:
						{
							if( _penBorder.Width != 7f ) _penBorder.Width = 7f;
							args.Graphics.DrawRectangle( _penBorder, printArea.X, printArea.Y, printArea.Width, printArea.Height );
						}
							break;
						case Border.ExtraWide:
						{
							if( _penBorder.Width != 9f ) _penBorder.Width = 9f;
							args.Graphics.DrawRectangle( _penBorder, printArea.X, printArea.Y, printArea.Width, printArea.Height );
						}
							break;
					}

					// The logo uses its own location and size, not offsets from the print area.
					if( p.Logo != null )
					{
						args.Graphics.DrawImage( p.Logo.Image, 
							new RectangleF(p.Logo.Location, p.Logo.Size) );
					}
					
					// An item broke off: the page stays unprinted and is resumed on the next call.
					if( args.HasMorePages )
					{
						p.Printed = false;
						break;
					}
					else
					{
						// Page done: more sheets follow if another page comes after it in the
						// list.
						p.Printed = true;
						int next = _pages.IndexOf(p);
						if( next < _pages.Count -1 )
							args.HasMorePages = true;

						int nextIndex = _pages.IndexOf(p);
						if( nextIndex < _pages.Count - 1 )
						{
							// The next page's margins and orientation go into the page settings,
							// so the next PrintPage call lays out its sheet with them.
							Page nextPage = (Page)_pages[nextIndex + 1];
							args.PageSettings.Margins = nextPage.Margins;
							args.PageSettings.Landscape = nextPage.Landscape;
						}
						break;
					}
					
				}
			}
			
			// After the last sheet all progress is cleared, so the job can be printed or previewed
			// again.
			if( args.HasMorePages == false )
				ResetPrint();
		}


		/// <summary>
		/// Resets _iPagesDone and sets Printed to false for all added pages and their items
		/// of this print job, to allow the PrintJob to print multiple times.
		/// </summary>
		private void ResetPrint()
		{
			// Every page and item is marked unprinted and every table restarts at row 0.
			foreach( Page p in _pages )
			{
				p.Printed = false;

				foreach( PageItem c in p.Items )
				{
					c.Printed = false;
					if( c.Type == PageItem.ItemType.Table )
					{
						((Table)c.Item).FirstItemIndex = 0;
						((Table)c.Item).LastItemIndex = 0;
					}
				}
			}
			_iPagesDone = -1;
		}
		
		#endregion

		/// <summary>
		/// Clears progress left by an earlier run, then shows the document in a preview dialog,
		/// maximized when asked; the dialog raises PrintPage to render the sheets.
		/// </summary>
		public void PrintPreview( bool bMaximized )
		{
			ResetPrint();

			
			PrintPreviewDialog po = new PrintPreviewDialog();
			if( bMaximized )
				po.WindowState = FormWindowState.Maximized;
			po.Document = _pd;
			po.ShowDialog();
		}

		public void PrintPreview()
		{
			ResetPrint();

			PrintPreviewDialog po = new PrintPreviewDialog();
			po.Document = _pd;
			po.ShowDialog();
		}

		public void Print()
		{
			// Clears progress first so every page prints from the start; Print then raises
			// PrintPage once per sheet until HasMorePages stays false.
			ResetPrint();

			_pd.Print();
		}
	}

}

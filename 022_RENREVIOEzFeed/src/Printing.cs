/*
 * Prints or previews either a grid report or a chart under a heading built from name parts that
 * FileSorter.ParseFilename pulls out of the given file path. Each constructor fixes the mode and
 * the object to print, and Print and PrintPreview switch on that mode. Page setup is restored from
 * an XML file named after the report or graph file, and only the preview paths save it back.
 * Reports get their header and footer as text commands handed to ReportPrinting. Charts get theirs
 * drawn by hand in the PrintPage handler, and the chart is then painted into the space left over.
 * Exceptions are caught and shown in a message box, not rethrown.
 */
using System;
using CustomControls.ApplicationBlocks;
using RENREVIO.Ctrls.CustGridCtrl;
using Dundas.Charting.WinControl;
using CustomControls.BaseClasses;
using System.Drawing;
using RENREVIO.Ctrls.PrintStuff;
using System.Drawing.Printing;
    using RENREVIO.EzFeed.EzUtility;
namespace RENREVIO.EzFeed
{
    namespace Reader
    {
        public class Printing
        {
            private ReportBuilder _reportBuilder;
            /// <summary>
            /// Page-setup file path: the report or graph file name with ".XML" appended. Print,
            /// PrintPreview and the graph page handler all read settings through it.
            /// </summary>
            private string _sPageSetupXML;
            /// <summary>
            /// Set once by the constructor. It decides which branch Print and PrintPreview take, so
            /// only the matching grid or chart field is ever read.
            /// </summary>
            private ReportGraphTypes _type;

            /// <summary>
            /// Each constructor sets only one of these two fields; the other stays null for the
            /// life of the object.
            /// </summary>
            private GridCtrl _grid;
            private Chart _chart;

            /// <summary>
            /// These three header values are filled only by ParseFilename in the constructors. They
            /// are printed in both the report header and the hand-drawn chart header.
            /// </summary>
            private string _sDairyName;
            private string _sReportGraphName;
            private DateTime _dtCreated;

            public Printing(string sReportGraphFile,GridCtrl grid)
            {
                _reportBuilder = new ReportBuilder();
                _sPageSetupXML = sReportGraphFile + ".XML";
                _type = ReportGraphTypes.REPORT;
                _grid = grid;
                // The starting value is overwritten by the out argument, and the parsed flag is
                // not read anywhere in this class.
                bool bIgnore = true;
                FileSorter.ParseFilename(sReportGraphFile, out _sDairyName, out _sReportGraphName, out _dtCreated, out bIgnore);

            }

            public Printing(string sReportGraphFile, Chart chart)
            {
                _reportBuilder = new ReportBuilder();
                _sPageSetupXML = sReportGraphFile + ".XML";
                _type = ReportGraphTypes.GRAPH;
                _chart = chart;
                bool bIgnore = false;
                FileSorter.ParseFilename(sReportGraphFile, out _sDairyName, out _sReportGraphName, out _dtCreated, out bIgnore);

            }

            public void Print()
            {
                try
                {
                    switch (_type)
                    {
                        case ReportGraphTypes.REPORT:
                            // A null grid makes Print a silent no-op.
                            if (_grid != null)
                            {
                                ReportPrinting reportPrinting = SetupReportForPrintng();
                                PageSetupCustom pageSetupCustom = new PageSetupCustom(_sPageSetupXML);
                                pageSetupCustom.RestoreSettings();
                                // Reports turn OptionsGrid on while the graph branches turn it
                                // off; header/footer options are off in both because this class
                                // supplies its own header and footer.
                                pageSetupCustom.OptionsGrid = true;
                                pageSetupCustom.OptionsHeaderFooter = false;
                                reportPrinting.PageSetupCustom = pageSetupCustom;
                                reportPrinting.Print();
                            }
                            break;
                        case ReportGraphTypes.GRAPH:
                            if (_chart != null)
                            {
                                PageSetupCustom pageSetupCustom = new PageSetupCustom(_sPageSetupXML);
                                pageSetupCustom.RestoreSettings();
                                pageSetupCustom.OptionsGrid = false;
                                pageSetupCustom.OptionsHeaderFooter = false;
                                // A new PrintDocument is created on every call, so exactly one
                                // PrintPage handler is attached. Reusing the old document would
                                // add the handler again and draw each page more than once.
                                _chart.Printing.PrintDocument = new PrintDocument();
                                _chart.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(OnPagePrintGraph);
                                // Each restored page setting is copied onto the new document's
                                // defaults one property at a time, so the chart prints with the
                                // saved paper, margins, orientation and printer.
                                _chart.Printing.PrintDocument.DefaultPageSettings.Color = pageSetupCustom.PageSettings.Color;
                                _chart.Printing.PrintDocument.DefaultPageSettings.Landscape = pageSetupCustom.PageSettings.Landscape;
                                _chart.Printing.PrintDocument.DefaultPageSettings.Margins = pageSetupCustom.PageSettings.Margins;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PaperSize = pageSetupCustom.PageSettings.PaperSize;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterResolution = pageSetupCustom.PageSettings.PrinterResolution;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterSettings = pageSetupCustom.PageSettings.PrinterSettings;
                                // Printing runs through the PrintDocument set above, so
                                // OnPagePrintGraph draws each page. Print does not call
                                // SaveSettings, so stored settings stay unchanged.
                                _chart.Printing.Print(false);
                            }
                            break;
                    }
                    
                }
                catch(Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Exception: {0}",exc.ToString()));
                }
            }

            
            [EZMethodInfo("Previewing print for report/graph")]
            public void PrintPreview()
            {
                try
                {
                    switch (_type)
                    {
                        case ReportGraphTypes.REPORT:
                            if (_grid != null)
                            {
                                ReportPrinting reportPrinting = SetupReportForPrintng();
                                PageSetupCustom pageSetupCustom = new PageSetupCustom(_sPageSetupXML);
                                pageSetupCustom.RestoreSettings();
                                pageSetupCustom.OptionsGrid = true;
                                pageSetupCustom.OptionsHeaderFooter = false;
                                reportPrinting.PageSetupCustom = pageSetupCustom;
                                // The preview dialog is modal, so the settings are saved only
                                // after the user closes it.
                                reportPrinting.ShowPrintPreviewDialog(false);

                                // Whatever pageSetupCustom holds after the preview is written back
                                // to the XML file, so the next Print or PrintPreview restores it.
                                pageSetupCustom.SaveSettings();
                            }
                            break;
                        case ReportGraphTypes.GRAPH:
                            if (_chart != null)
                            {
                                PageSetupCustom pageSetupCustom = new PageSetupCustom(_sPageSetupXML);
                                pageSetupCustom.RestoreSettings();
                                pageSetupCustom.OptionsGrid = false;
                                pageSetupCustom.OptionsHeaderFooter = false;
                                _chart.Printing.PrintDocument = new PrintDocument();
                                _chart.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(OnPagePrintGraph);
                                _chart.Printing.PrintDocument.DefaultPageSettings.Color = pageSetupCustom.PageSettings.Color;
                                _chart.Printing.PrintDocument.DefaultPageSettings.Landscape = pageSetupCustom.PageSettings.Landscape;
                                _chart.Printing.PrintDocument.DefaultPageSettings.Margins = pageSetupCustom.PageSettings.Margins;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PaperSize = pageSetupCustom.PageSettings.PaperSize;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterResolution = pageSetupCustom.PageSettings.PrinterResolution;
                                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterSettings = pageSetupCustom.PageSettings.PrinterSettings;
                                // The preview is given the same page setup and the chart's
                                // document, so the pages it shows come from OnPagePrintGraph as
                                // well.
                                CustomPrintPreview printPreview = new CustomPrintPreview(pageSetupCustom);
                                printPreview.Document = _chart.Printing.PrintDocument;
                                printPreview.ShowDialog();
                                pageSetupCustom.SaveSettings();
                            }
                            break;
                    }

                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Exception: {0}", exc.ToString()));
                }
                
            }

            /// <summary>
            /// Builds a ReportPrinting with a two-row header and a one-row footer and binds it to
            /// the grid. Row one is the centred bold title. Row two holds dairy name on the left,
            /// report name in the centre and creation date on the right in a single command. On an
            /// exception it shows a message and still returns the partly built object, and callers
            /// go on to print it.
            /// </summary>
            private ReportPrinting SetupReportForPrintng()
            {
                //Create a printable object.
                ReportPrinting reportPrinting = new ReportPrinting();
                try
                {
                    //Add commands to the printable content.
                    string sText = "EZfeed for Windows - Reader";
                    Font font = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
                    TextCommand command = new TextCommand(font, Color.White, Color.Black);
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    // Ellipsis trimming applies only to this title row. The later formats set
                    // alignment alone.
                    command.AddTextCommand(new TextCommandInfo(StringAlignment.Center, format, sText));
                    reportPrinting.PageHeader.Add(command);

                    sText = _sDairyName;
                    font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point);
                    command = new TextCommand(font, Color.White, Color.Black);
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Near;
                    // Three texts are added to this one command with near, centre and far
                    // alignment, so they share a single header row.
                    command.AddTextCommand(new TextCommandInfo(StringAlignment.Near, format, sText));

                    sText = _sReportGraphName;
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    command.AddTextCommand(new TextCommandInfo(StringAlignment.Center, format, sText));

                    sText = String.Format("Date created: {0}", _dtCreated.ToString("MM/dd/yy"));
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Far;
                    command.AddTextCommand(new TextCommandInfo(StringAlignment.Far, format, sText));
 
                    reportPrinting.PageHeader.Add(command);                    
                    font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);

                    TextCommand textCommand = new TextCommand(font, Color.White, Color.Black);

                    // The bracketed tokens are passed to ReportPrinting as written. The chart page
                    // handler instead draws a fixed "Page 1 of 1".
                    sText = "Page [PgNum] of [TotalPgs]";
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    textCommand.AddTextCommand(new TextCommandInfo(StringAlignment.Center, format, sText));

                    // The timestamp is taken when the report is set up, in the current culture's
                    // general format, not at the moment each page prints.
                    sText = String.Format("Printed on: {0}", DateTime.Now.ToString("G"));
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Far;
                    textCommand.AddTextCommand(new TextCommandInfo(StringAlignment.Far, format, sText));
                    reportPrinting.PageFooter.Add(textCommand);
                    //Set the datasource to a DataSource that is set up to provide data.
                    reportPrinting.DataSource = _grid;

                    //Set the printable object to translate the current settings of the PageSetup control.
                    reportPrinting.TranslateSettings();
                }
                catch(Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Exception: {0}", exc.ToString()));
                }
                return reportPrinting;
            }

            /// <summary>
            /// Draws one chart page. It first works out the printable area from paper size minus
            /// margins, then draws the header rows from the top, the footer at the bottom, and
            /// finally paints the chart into what remains. In landscape the paper width and height
            /// are swapped. Example: paper 850 by 1100 with 100 margins all round gives a 900 by
            /// 650 area starting at (100, 100).
            /// </summary>
            private void OnPagePrintGraph(object sender, PrintPageEventArgs e)
            {
                try
                {
                    // Both branches below replace this starting value, so the clip bounds never
                    // reach the drawing.
                    RectangleF bounds = e.Graphics.ClipBounds;
                    if (e.PageSettings.Landscape)
                    {
                        bounds = new RectangleF(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top,
                            e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right,
                            e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom);
                    }
                    else
                    {
                        bounds = new RectangleF(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top,
                            e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right,
                            e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom);
                    }
                    string sText = "EZfeed for Windows - Reader";
                    Font font = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    // Centring: X = left + half the width − half the text width. With X 100, width
                    // 900 and text width 300, the title starts at 100 + 450 − 150 = 400.
                    RectangleF headerRect = new RectangleF(bounds.X +(bounds.Width/2-textSize.Width/2),bounds.Y, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);

                    // The top edge moves down by the title height and the height shrinks by the
                    // same amount, so the next row starts just below the title.
                    float fY = textSize.Height;
                    bounds.Y = bounds.Y + fY;
                    bounds.Height = bounds.Height - fY;

                    sText = _sDairyName;
                    font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point);
                    textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    // The dairy name is left-aligned on the second row. The report name and date
                    // reuse the same bounds.Y, so all three sit on one line.
                    headerRect = new RectangleF(bounds.X, bounds.Y, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);

                    sText = _sReportGraphName;
                    textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    headerRect = new RectangleF(bounds.X + (bounds.Width / 2 - textSize.Width / 2), bounds.Y, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);

                    // Only the report name's height is used to advance past the second row. A
                    // taller dairy name or date line could overlap the chart.
                    fY = textSize.Height;

                    sText = String.Format("Date created: {0}", _dtCreated.ToString("MM/dd/yy"));
                    textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    // Right-aligned by starting the text one text width in from bounds.Right.
                    headerRect = new RectangleF(bounds.Right - textSize.Width, bounds.Y, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);

                    bounds.Y = bounds.Y + fY;
                    bounds.Height = bounds.Height - fY;

                    font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);

                    sText = "Page 1 of 1";
                    textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    // The footer is anchored to bounds.Bottom, the bottom margin, not to the
                    // moving top edge.
                    headerRect = new RectangleF(bounds.X + (bounds.Width / 2 - textSize.Width / 2), bounds.Bottom - textSize.Height, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);
                    // The page-number height is kept so the chart area can be cut short enough to
                    // leave the footer clear.
                    fY = textSize.Height;

                    sText = String.Format("Printed on: {0}", DateTime.Now.ToString("G"));
                    textSize = e.Graphics.MeasureString(sText, font, bounds.Size);
                    headerRect = new RectangleF(bounds.Right - textSize.Width, bounds.Bottom - textSize.Height, textSize.Width, textSize.Height);
                    e.Graphics.DrawString(sText, font, Brushes.Black, headerRect);

                    // Only the height shrinks here. The top stays below the header, so the chart
                    // fills the band between header and footer.
                    bounds.Height = bounds.Height - fY;
                    // Rectangle.Truncate drops the fractional parts of the float bounds, for
                    // example 649.6 becomes 649.
                    _chart.Printing.PrintPaint(e.Graphics, Rectangle.Truncate(bounds));
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Exception: {0}", exc.ToString()));
                }
            }
        }
    }
}

/*
 * Exercises the printing and print-preview code against grids and data tables, sending pages to a
 * PreviewPrintController so nothing reaches a printer and the results can be counted or measured.
 * Several tests reach private fields and handlers by reflection to swap a print controller or to
 * press a toolbar button. Dialog tests go through RunModal, which arms a one-shot timer before the
 * blocking show call so the checks run inside the modal loop and then close every open form.
 * Page-setup tests round-trip settings through a temp file and through a byte array.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CustomControls.ApplicationBlocks;
using CustomControls.BaseClasses;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.PrintClasses;
using RENREVIO.Ctrls.PrintStuff;
using Xunit;

namespace Enterprise.Tests
{
    // Printing needs a printer queue (stubs/PreviewPrinter/setup.sh) under Mono.
    [Collection("P008 WinForms")]
    public class P008PrintTests
    {
        /// <summary>
        /// Starts from MakeGrid's grid, which the first test counts as five rows, and adds 115
        /// more, giving 120 in all; for example i = 3 adds "103" with a sub-item of 3 * 0.5.
        /// </summary>
        static GridCtrl BigGrid()
        {
            GridCtrl grid = P008GridTests.MakeGrid();
            for (int i = 0; i < 115; i++)
                grid.Items.Add((100 + i).ToString()).SubItems.Add((i * 0.5).ToString());
            return grid;
        }

        // Runs a modal dialog; after it has drawn, hands the open forms to check and closes them.
        internal static void RunModal(Action show, Action<Form> check)
        {
            // Only System.Windows.Forms among the imports has a Timer, so this one ticks through
            // the UI message loop. The modal dialog pumps that loop while show blocks, and
            // starting the timer before show is what lets the tick run at all.
            Timer t = new Timer();
            t.Interval = 1500;
            t.Tick += delegate
            {
                // Stopping first makes the checks and closes run once, even if closing forms pumps
                // messages again.
                t.Stop();
                // Closing a form removes it from OpenForms, so the loop walks a copy rather than
                // the live collection.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    check(f);
                    f.Close();
                }
            };
            t.Start();
            show();
        }

        [Fact]
        public void GenericPrintPreviewsTheGridsRows()
        {
            GenericPrint gp = new GenericPrint(new PrinterSettings(), P008GridTests.MakeGrid(), "Herd");
            // The private print job is fetched so its document can print into preview images
            // instead of to a printer.
            PrintJob job = (PrintJob)typeof(GenericPrint).GetField("_printJob", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gp);
            PreviewPrintController preview = new PreviewPrintController();
            job.PrintDocument.PrintController = preview;
            gp.Print();
            PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
            Assert.Single(pages);
            // Counts the bands of lines holding dark ink, top to bottom.
            Bitmap page = (Bitmap)pages[0].Image;
            int bands = 0;
            bool inked = false;
            // Scans every horizontal line of the rendered page, stopping a line's scan at its
            // first dark pixel.
            for (int y = 0; y < page.Height; y++)
            {
                bool ink = false;
                for (int x = 0; x < page.Width && !ink; x++)
                    ink = page.GetPixel(x, y).GetBrightness() < 0.5f;
                if (ink && !inked)
                    bands++;
                inked = ink;
            }
            // the title, the column headings, the grid's five rows and the page footer
            Assert.Equal(8, bands);
        }

        [Fact]
        public void ReportBuilderPreviewPaginatesGrid()
        {
            ReportBuilder rb = new ReportBuilder();
            rb.BuildCustomReport(BigGrid(), "Milk", true, "Dairy");
            int pages = 0;
            RunModal(delegate { rb.ShowPrintPreviewDialog(false); }, delegate(Form f)
            {
                CustomPrintPreview cpp = f as CustomPrintPreview;
                if (cpp != null)
                    pages = ((PrintEngine)cpp.Document).PagEngine.Pages.Count;
            });
            // 120 rows of 20 on a Letter page less headers and footers
            Assert.Equal(3, pages);
        }

        [Fact]
        public void SetupOpensPageSetupOfAPreviewMadeWithoutOne()
        {
            CustomPrintPreview cpp = new CustomPrintPreview();
            cpp.Document = new PrintDocument();
            ToolBarButton setup = (ToolBarButton)typeof(CustomPrintPreview).GetField("_toolSetup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cpp);
            MethodInfo click = typeof(CustomPrintPreview).GetMethod("_toolbar_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance);
            bool shown = false;
            // The private click handler is called with a null sender and the private setup button,
            // as a press of that button would.
            RunModal(delegate { click.Invoke(cpp, new object[] { null, new ToolBarButtonClickEventArgs(setup) }); }, delegate(Form f)
            {
                if (f is PageSetupCustom)
                    shown = true;
            });
            Assert.True(shown);
        }

        [Fact]
        public void PageSetupCustomSavesAndReadsSettings()
        {
            string file = Path.Combine(Path.GetTempPath(), "p008_pagesetup.xml");
            // Removes any file left from an earlier run, so the first save writes fresh settings.
            File.Delete(file);
            PageSetupCustom psc = new PageSetupCustom(file);
            psc.PageSettings.Landscape = true;
            psc.PageSettings.Margins = new Margins(10, 20, 30, 40);
            psc.PageSettings.PagesWide = 2;
            psc.SaveSettings();

            CustomPageSettings saved = PageSetupCustom.GetSavedSettings(file);
            Assert.True(saved.Landscape);
            Assert.Equal(30, saved.Margins.Top);
            Assert.Equal(2, saved.PagesWide);
            PageSetupCustom back = new PageSetupCustom(file);
            back.RestoreSettings();
            Assert.Equal(40, back.PageSettings.Margins.Bottom);
            // A path with no saved file yields null rather than default settings.
            Assert.Null(PageSetupCustom.GetSavedSettings(file + ".none"));
        }

        [Fact]
        public void PageSetupKeepsFitToPagesOfAssignedSettings()
        {
            // as 015 stores a report's page setup: settings assigned, then written as bytes
            CustomPageSettings cps = new CustomPageSettings();
            cps.Scaling = Scaling.FitTo;
            cps.PagesWide = 2;
            cps.PagesTall = 3;
            PageSetupCustom psc = new PageSetupCustom();
            psc.PageSettings = cps;
            // Round-trips the assigned settings through a byte array into a new PageSetupCustom,
            // so the FitTo scaling and page counts must survive serialization.
            CustomPageSettings back = new PageSetupCustom(psc.SeralizeToByteArray(false)).PageSettings;
            Assert.Equal(Scaling.FitTo, back.Scaling);
            Assert.Equal(2, back.PagesWide);
            Assert.Equal(3, back.PagesTall);
        }

        // Closing page setup in the preview again keeps a percentage scale as it was, for a table and for a grid.
        [Fact]
        public void PercentageScaleStaysOverRepeatedPageSetups()
        {
            MethodInfo hidden = typeof(ReportPrinting).GetMethod("OnPageSetupHidden", BindingFlags.NonPublic | BindingFlags.Instance);
            DataTable table = new DataTable("Milk");
            table.Columns.Add("Cow");
            table.Rows.Add("1");
            foreach (object source in new object[] { table, P008GridTests.MakeGrid() })
            {
                ReportPrinting rp = new ReportPrinting();
                ((CustomPageSettings)rp.PageSettings).ScalePercentage = 80;
                rp.DataSource = source;
                if (source == table)
                    rp.TableStyle.ColumnStyles.Add(new CustomControls.ApplicationBlocks.ColumnStyle { MappingName = "Cow", Width = 100 });
                int width = rp.TableStyle.ColumnStyles[0].Width;
                // Runs the page-setup-hidden handler twice with fresh previews; each run must
                // apply the scale to the unscaled width, not to the last result.
                for (int i = 0; i < 2; i++)
                    hidden.Invoke(rp, new object[] { new CustomPrintPreview(), EventArgs.Empty });
                // With width 100 this expects 80, the ceiling of 100 * 0.8, and not 64, which
                // scaling twice would give.
                Assert.Equal((int)Math.Ceiling(width * 0.8f), rp.TableStyle.ColumnStyles[0].Width);
                Assert.Equal(16, rp.TableStyle.RowHeight);
            }
        }

        [Fact]
        public void MultiHeaderRowsEachStartAtTheFirstColumn()
        {
            // three header rows: Herd over AM and PM, over one Milk column each
            GridCtrl grid = P008GridTests.NewGrid();
            grid.MultipleHeaders = true;
            string[][] rows = { new string[] { "Herd" }, new string[] { "AM", "PM" }, new string[] { "Milk", "Milk" } };
            foreach (string[] row in rows)
            {
                MultiHeaderCollection mhc = new MultiHeaderCollection();
                foreach (string text in row)
                {
                    GridColumnHeader gch = new GridColumnHeader(text, 80, HorizontalAlignment.Center, false);
                    // The one-entry top row spans both columns; entries in rows with two texts
                    // span one each.
                    gch.NumberColumnsToSpan = row.Length == 1 ? 2 : 1;
                    mhc.Add(gch);
                }
                grid.MultiHeaders.Add(mhc);
            }
            grid.Items.Add("30").SubItems.Add("28");
            Page page = new Page();
            // Builds the page's table from the grid, turning its multi-header rows into column
            // headings with column ranges.
            GenericPrint.AddGrid(page, grid, "Herd");
            string spans = "";
            foreach (THeading th in ((Table)((PageItem)page.Items[0]).Item).ColumnHeadings)
                spans += th.Text + " " + th.BeginningColumnIndex + "-" + th.EndingColumnIndex + ";";
            // Each row's first heading must begin at column 0. The expected string lists only
            // Herd, AM and PM.
            Assert.Equal("Herd 0-1;AM 0-0;PM 1-1;", spans);
        }

        [Fact]
        public void PagesLeaveRoomForMultiHeaderRows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Cow");
            // Two hundred one-column rows are more than one page holds, so the first page's body
            // is filled.
            for (int i = 0; i < 200; i++)
                table.Rows.Add(i.ToString());
            PaintEngine paint = new PaintEngine();
            paint.DataSource = table.DefaultView;
            paint.TableStyle.Table = table;
            paint.ResetInitialization();
            CustomControls.ApplicationBlocks.ColumnStyle herd = new CustomControls.ApplicationBlocks.ColumnStyle(paint.TableStyle);
            herd.HeaderText = "Herd";
            herd.Width = 100;
            // Adds one multi-header entry holding the single Herd style, 100 wide.
            paint.TableStyle.MultiHeaders.Add(1, new ArrayList(new object[] { herd }));
            PrintEngine pe = new PrintEngine();
            pe.Client = paint;
            // the column headings, 20 high, and one multi-header row above them
            pe.PageHeader.Add(new ColumnsHeaderCommand(Color.LightGray, Color.Black, Color.Black, new Font("Arial", 10), 20, DataGridLineStyle.Solid));
            pe.PrintController = new PreviewPrintController();
            pe.Print();
            Margins m = pe.DefaultPageSettings.Margins;
            // The printable height is the page bounds less the top and bottom margins; a Letter
            // page, 1100 high, with margins of 100 leaves 900.
            int printable = pe.DefaultPageSettings.Bounds.Height - m.Top - m.Bottom;
            int body = ((PaginationPage)pe.PagEngine.Pages[0]).ClientRectangle.Height;
            // The 40 allows 20 for the column headings and 20 for the multi-header row. The first
            // page's body must fit in the space left, so with 900 printable it may be at most 860.
            Assert.True(40 + body <= printable, (40 + body) + " > " + printable);
        }
    }
}

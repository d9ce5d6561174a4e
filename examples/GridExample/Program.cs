// Example caller of RENREVIO (008): a window holding a filled grid in a slide-out tab, with a
// print preview of the grid and an export of it to CSV.
// Run: xvfb-run -a mono GridExample.exe   (or plain mono with a display; printing needs a printer
// queue, see stubs/PreviewPrinter/setup.sh)
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls.ApplicationBlocks;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.SlideOutWindows;

namespace GridExample
{
	class Program
	{
		[STAThread]
		static void Main()
		{
			GridCtrl grid = new GridCtrl();
			grid.Size = new Size(420, 300);
			grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
			grid.Columns.Add("Pen", 80, HorizontalAlignment.Left);
			grid.Columns.Add("Milk", 90, HorizontalAlignment.Right, ColumnTypes.Double);
			Random rnd = new Random(8);
			for (int i = 1; i <= 60; i++)
			{
				GridViewItem gvi = grid.Items.Add((1000 + i).ToString());
				gvi.SubItems.Add("Pen " + (i % 4 + 1));
				gvi.SubItems.Add((25 + rnd.Next(200) / 10.0).ToString("0.0"));
			}

			Form form = new Form();
			form.Text = "RENREVIO grid example";
			form.Size = new Size(700, 480);

			ToolStrip tools = new ToolStrip();
			tools.Items.Add("Print Preview", null, delegate
			{
				ReportBuilder rb = new ReportBuilder();
				rb.BuildCustomReport(grid, "Milk by cow", true, "Example Dairy");
				rb.ShowPrintPreviewDialog(false);
			});
			tools.Items.Add("Export CSV", null, delegate
			{
				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.Filter = "CSV files (*.csv)|*.csv";
					if (dlg.ShowDialog(form) == DialogResult.OK)
						grid.ExportToCSV(dlg.FileName, false, true);
				}
			});

			SlideOutBar bar = new SlideOutBar();
			bar.Dock = DockStyle.Left;
			SlideOutTab tab = new SlideOutTab(grid, "Milk");
			bar.Tabs.Add(tab);
			form.Controls.Add(bar);
			form.Controls.Add(tools);
			tab.SlideOutDialog.Pinned = true;
			form.Shown += delegate { tab.SlideOutDialog.SlideOut(); };

			Application.Run(form);
		}
	}
}

/*
 * Lays out a grid report and then previews it. BuildCustomReport replaces the held ReportPrinting
 * on every call, so ShowPrintPreviewDialog previews the most recent build, or the initial empty
 * instance if no build has run. The page header gets two text parts, the farm name at the near
 * edge and the report name centred.
 */
using System;
using System.Drawing;
using CustomControls.BaseClasses;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.PrintStuff;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// Builds a printable report of a grid: a header line with the farm name and the report name,
	/// the grid as the body, and (when asked) a footer with page numbers and the print time.
	/// </summary>
	public class ReportBuilder
	{
		private ReportPrinting _reportPrinting = new ReportPrinting();

		public void BuildCustomReport(GridCtrl grid, string sReportName, bool bFooter, string sDairyName)
		{
			_reportPrinting = new ReportPrinting();

			Font font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point);
			TextCommand command = new TextCommand(font, Color.White, Color.Black);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Near;
			// A null farm or report name becomes empty text rather than being passed on as null.
			command.AddTextCommand(new TextCommandInfo(StringAlignment.Near, format, sDairyName ?? ""));
			format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			command.AddTextCommand(new TextCommandInfo(StringAlignment.Center, format, sReportName ?? ""));
			_reportPrinting.PageHeader.Add(command);

			if (bFooter)
			{
				TextCommand footer = new TextCommand(new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point), Color.White, Color.Black);
				format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				footer.AddTextCommand(new TextCommandInfo(StringAlignment.Center, format, "Page [PgNum] of [TotalPgs]"));
				format = new StringFormat();
				format.Alignment = StringAlignment.Far;
				// The time is formatted here, when the report is built, so a preview opened later
				// still shows the build time, not the print time.
				footer.AddTextCommand(new TextCommandInfo(StringAlignment.Far, format, String.Format("Printed on: {0}", DateTime.Now.ToString("G"))));
				_reportPrinting.PageFooter.Add(footer);
			}

			_reportPrinting.DataSource = grid;
			_reportPrinting.TranslateSettings();
		}

		public void ShowPrintPreviewDialog(bool bDefault)
		{
			_reportPrinting.ShowPrintPreviewDialog(bDefault);
		}
	}
}

// RENREVIO.Common's main jobs: the milk and meat withholding of a cow under two drug treatments,
// and a report definition stored in lannolor250c.cw and built into its report/page/field tree.
// Usage: CommonExample.exe [folder for the report database]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.Database;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;

namespace CommonExample
{
	class Program
	{
		/// <summary>
		/// Scheduled and start dates are the same day. The drug name comes from the condition, such
		/// as "MASTITIS drug", so the longest-withholding names printed later show which stage set
		/// each date.
		/// </summary>
		static DrugStage Stage(string cond, string freq, int treatments, int milkDays, int meatDays, DateTime start)
		{
			var ds = new DrugStage { Condition = cond, InvName = cond + " drug", Route = "IM", Dose = "10cc", Freq = freq,
				TotalNoTreatments = treatments, StoppedAfterTreatmentNumber = -1, whMilk = milkDays, whMeat = meatDays };
			ds.DateScheduled = start;
			ds.dtStart = start;
			return ds;
		}

		static void Main(string[] args)
		{
			DateTime today = DateTime.Today;
			// A mastitis stage starting today with 3 milk and 10 meat days, and a metritis stage
			// starting tomorrow with 5 milk and 2 meat days.
			var agg = new DrugStageAggregate(new List<DrugStage> {
				Stage("MASTITIS", "B", 4, 3, 10, today), Stage("METRITIS", "E", 3, 5, 2, today.AddDays(1)) });
			agg.DetermineAggregateWithholding("", "", DateTime.MaxValue, DateTime.MaxValue, 0);
			Console.WriteLine("Milk OK to ship {0:yyyy-MM-dd} ({1}), meat OK to ship {2:yyyy-MM-dd} ({3})",
				agg.MilkOkToShip, agg.DrugWithLongestMilkWH, agg.MeatOkToShip, agg.DrugWithLongestMeatWH);

			string dir = args.Length > 0 ? args[0] : Path.GetTempPath();
			string path = Path.Combine(dir, "lannolor250c.cw");
			var f = new ReportDbFile();
			f.Open(path);
			ReportDb rdb = null;
			// Records link by "type,name": this type-4 report points to the type-5 page PAGE1,
			// which lists three type-7 fields, each written below.
			f.PutRec(4, "HERD SUMMARY", "5,PAGE1", 0, 0, ref rdb);
			f.PutRec(5, "PAGE1", "7,Herd;7,Ctl;7,Calvdte", 0, 0, ref rdb);
			foreach (string field in new[] { "Herd", "Ctl", "Calvdte" })
				f.PutRec(7, field, "", 0, 0, ref rdb);
			// Closed before DReport reads the file back by its path.
			f.Close();

			// The report file's path is passed in obArray.
			var obArray = new ArrayList { path, new ResolveDate() };
			var herds = new ArrayList();
			rdb = new ReportDb();
			var report = new DReport("HERD SUMMARY", ref rdb, 7, ref herds, ref obArray, false);
			Console.WriteLine("Report {0} ({1})", report._sRefName, path);
			// Walks the tree two levels deep: the pages in the report's _ObList, then the fields
			// in each page's _ObList.
			foreach (DImageBase page in report._ObList)
			{
				Console.WriteLine("  {0} {1}", page.GetType().Name, page._sRefName);
				foreach (DImageBase member in page._ObList)
					Console.WriteLine("    {0} {1}", member.GetType().Name, member._sRefName);
			}
		}
	}
}

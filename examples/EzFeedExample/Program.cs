// Opens (creating) a feed database through 015's EzDB, sets up a ration, a pen and its two daily
// feedings, and prints the pen's summary for the day.
// Usage: mono EzFeedExample.exe [database folder]
using System;
using System.Collections;
using System.IO;
using RENREVIO.EzFeed.EzUtility;

namespace EzFeedExample
{
    class Program
    {
        /// <summary>
        /// Any code but Successful throws, so the first failing step ends the run and the finally
        /// block still closes the database.
        /// </summary>
        static void Check(EZRC rc, string what)
        {
            if (rc != EZRC.Successful)
                throw new Exception(what + " failed: " + rc);
        }

        static void Main(string[] args)
        {
            string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "EzFeedExample");
            // Creating the folder does nothing when it already exists, so a rerun with the same
            // folder is fine.
            Directory.CreateDirectory(dir);
            EzDB db = new EzDB(Path.Combine(dir, "EzFile.ezw"), Environment.MachineName, false);
            db.Errors.SupressErrors = true;
            // The day starts at 06:00. The summary calls take its date only, while HistPenData.Get
            // also gets the hour.
            DateTime day = DateTime.Today.AddHours(6);
            try
            {
                // A new database holds the ID-0 "(none)" records; the rations' default mixer first.
                MixerData mixer;
                Check(MixerData.AddMixer(db, day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer), "Mixer");
                RtnData rtn;
                PenTgtData pen;
                IngrData corn, hay;
                Check(IngrData.AddIngr(db, day, "Corn silage", "CSIL", 0.35, 0, out corn), "Ingredient");
                Check(IngrData.AddIngr(db, day, "Alfalfa hay", "HAY", 0.90, 0, out hay), "Ingredient");
                Check(RtnData.AddRtn(db, day, "Lactating", RationType.Mix, out rtn), "Ration");
                Check(RtnIngrData.AddRtnIngr(db, day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 14.0), "Ration ingredient");
                Check(RtnIngrData.AddRtnIngr(db, day, RationType.Mix, rtn.RtnID, hay.IngrID, 1, 9.0), "Ration ingredient");
                Check(PenTgtData.AddPen(db, day, "High group", "HIGH", 120, 0, out pen), "Pen");
                FdngData am, pm;
                Check(FdngData.AddFdng(db, day, "AM", out am), "Feeding");
                Check(FdngData.AddFdng(db, day, "PM", out pm), "Feeding");
                // The AM and PM targets, 14 and 9, add to 23, the same total as the ration's 14 of
                // corn silage plus 9 of hay.
                Check(PenFdngTgtData.AddPenFdng(db, day, pen.PenID, am.FdngID, 14.0, rtn.RtnID), "AM target");
                Check(PenFdngTgtData.AddPenFdng(db, day, pen.PenID, pm.FdngID, 9.0, rtn.RtnID), "PM target");

                CurrentRecs.ClearAll(db);
                HistSmry.PreBuild(db, new ArrayList { EzDataValues.Pen_DmFedActWRfslPerHdDailyAvg });
                HistPenSmry smry = new HistPenSmry(db);
                Check(smry.Get(day.Date, day.Date, db, day.Date, day.Date, day.Date, day.Date, null, null,
                    new ArrayList { pen.PenID }, new ArrayList(), null, null, null, null, ActInfoTrimType.None, new ArrayList()), "Pen summary");
                HistPenData hpd;
                Check(HistPenData.Get(day.Date, day.Date, db, day, pen.PenID, false, false, out hpd), "Pen history");
                Console.WriteLine("{0} on {1:d}: {2} head, {3} feedings, DM target {4:F2} lbs/hd/day",
                    hpd.Name, day, hpd.Count, hpd.PenFdngDatas.Count, smry.DmFedTgt_wRfsl_PerHdDailyAvg);
            }
            finally
            {
                db.Close();
            }
        }
    }
}

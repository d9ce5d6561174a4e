/*
 * Tests that write feed records through the record classes or raw structs and read them back as
 * history objects, daily summaries and CSV exports, checking the totals. SetUpFedPen builds a pen
 * of 100 head fed one all-corn ration in an AM and a PM feeding. It stores that pen in the pen
 * field, which PutLoad and the assertions read, so SetUpFedPen must run before PutLoad. Most tests
 * call ClearCaches after writing and before reading back. One test changes the static
 * HistSmry._reqInfoAttrib setting and restores it in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Giving IngredientTests the same collection name puts both classes in one xUnit collection,
    /// so their tests do not run in parallel against the shared database.
    /// </summary>
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class HistoryTests : EzDBTestBase
    {
        /// <summary>
        /// Set by SetUpFedPen. PutLoad and the tests read its PenID, so it is only valid after
        /// SetUpFedPen has run.
        /// </summary>
        private PenTgtData pen;

        /// <summary>
        /// Builds the feeding setup most tests share: corn at 80 % DM in ration "Lact 1", and a
        /// 100-head pen fed that ration at 12 and 8 per head. The per-head targets are dry matter,
        /// so the pen's day is 20 × 100 = 2000 DM lbs, or 2000 / 0.80 = 2500 lbs as fed, which is
        /// the target asserted in IngredientLoadAndRationSummaries.
        /// </summary>
        private void SetUpFedPen()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day, "Corn", "CRN", 0.80, 0, out corn));
            RtnData rtn;
            Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
            Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 20.0));
            // The head count of 100 is the divisor behind every per-head figure asserted below,
            // such as 2400 / 100 = 24.
            Ok(PenTgtData.AddPen(Db, Day, "Pen 1", "P1", 100, 0, out pen));
            FdngData am, pm;
            Ok(FdngData.AddFdng(Db, Day, "AM", out am));
            Ok(FdngData.AddFdng(Db, Day, "PM", out pm));
            // The two feeding targets sum to 12 + 8 = 20, the per-head total asserted by
            // HistPenData and PenSummary.
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, am.FdngID, 12.0, rtn.RtnID));
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, pm.FdngID, 8.0, rtn.RtnID));
            ClearCaches();
        }

        // A ration ingredient's change is shown against the version before it, with that version's time.
        [Fact]
        public void RationIngredientChange_IsShownAgainstThePreviousVersionAndItsTime()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day, "Corn", "CRN", 0.88, 0, out corn));
            RtnData rtn;
            Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
            Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 12.5));
            sRtnIngr first = new sRtnIngr { rtnID = rtn.RtnID, ingrID = corn.IngrID };
            // Reading one hour after Day returns the version written at Day and fills
            // first.dateTime from the stored record, which is the time the assertion expects as
            // OldRecDateTime.
            Ok(Db.GetRtnIngr(Day.AddHours(1), ref first));
            // The later version is a clone, so it keeps the ration and ingredient keys and differs
            // only in its time.
            sRtnIngr next = (sRtnIngr)first.Clone();
            next.dateTime = Day.AddDays(1).Ticks * -1;   // a later version as stored
            short len;
            byte[] rec = next.GetByteArray(out len);
            RecChangeData change;
            Ok(RecChangeData.Constructor(Db, rec, len, false, out change));
            Ok(change.GetExtendedData());
            // The change record's old time must come from the earlier stored version, not from the
            // version held in rec.
            Assert.Equal(new DateTime(first.dateTime), change.OldRecDateTime);
        }

        // A ration added for later today has a load target that is not current yet; the day's load history is still built.
        [Fact]
        public void LoadHistory_WithARationAddedForLaterToday_IsBuilt()
        {
            SetUpFedPen();
            RtnData later;
            // The ration's time is half an hour after the real clock, not relative to Day, so its
            // target is still in the future when the history is asked for at DateTime.Now.
            Ok(RtnData.AddRtn(Db, DateTime.Now.AddMinutes(30), "Lact 2", RationType.Mix, out later));
            ClearCaches();
            ArrayList unloads;
            // The range runs from yesterday to tomorrow. The test passes as long as Get succeeds;
            // the unload list itself is not checked.
            Ok(HistUnldingActData.Get(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), Db, DateTime.Now, pen.PenID, out unloads));
        }

        [Fact]
        public void HistPenData_HoldsTheDaysCountAndFeedingTargets()
        {
            SetUpFedPen();
            HistPenData hpd;
            // Asked at 10:00 on Day, inside the two days around it, so the pen and both feedings
            // are in force.
            Ok(HistPenData.Get(Day.AddDays(-1), Day.AddDays(1), Db, Day.AddHours(10), pen.PenID, false, false, out hpd));
            Assert.Equal(100, hpd.Count);
            Assert.Equal(2, hpd.PenFdngDatas.Count);
            Assert.Equal(20.0, hpd.DmFedTgtPerHdTtl, 6);
            // No refusal was recorded, so the refusal data stays null.
            Assert.Null(hpd.PfdRfsl);
            // Before the pen existed there is nothing to report.
            Assert.NotEqual(EZRC.Successful, HistPenData.Get(Day.AddDays(-3), Day, Db, Day.AddDays(-2), pen.PenID, false, false, out hpd));
        }

        [Fact]
        public void PenSummary_AveragesTheTargetPerHead()
        {
            SetUpFedPen();
            // The summary value is built ahead with PreBuild before the summary object reads it.
            Ok(HistSmry.PreBuild(Db, new ArrayList { EzDataValues.Pen_DmFedActWRfslPerHdDailyAvg }));
            HistPenSmry smry = new HistPenSmry(Db);
            ArrayList pens = new ArrayList { pen.PenID };
            Ok(smry.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, Day.Date, Day.Date, null, null, pens, new ArrayList(), null, null, null, null, ActInfoTrimType.None, new ArrayList()));
            // One day of targets at 12 + 8 DM lbs per head gives a daily average of 20.
            Assert.Equal(20.0, smry.DmFedTgt_wRfsl_PerHdDailyAvg, 6);
        }
    
        // 2400 of the 2450 lbs of corn loaded are unloaded into the pen.
        private void PutLoad()
        {
            IngrData corn;
            // Corn is read back by ID 1 because it is the first ingredient SetUpFedPen adds after
            // the ID-0 "(none)" one.
            Ok(IngrData.Constructor(Db, Day, 1, out corn));
            PutLoad(Day.AddHours(1), 1, corn.IngrID, pen.PenID, 2400);
        }

        [Fact]
        public void LoadActuals_AreReadBackAsTheDaysLoadHistory()
        {
            SetUpFedPen();
            PutLoad();
            ClearCaches();
            ArrayList loads;
            // Reading the same day as start, end and both reference dates limits the result to
            // Day's loads.
            Ok(HistLoadActData.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, false, out loads));
            // Besides the load made, the day's pen feedings no target load covered show as one "other" load.
            Assert.Equal(2, loads.Count);
            // After the loop lad is the Completed load, and any load that is not Completed has
            // been checked to be Other.
            HistLoadActData lad = null;
            foreach (HistLoadActData l in loads)
                if (l.ActLoadStatus == ActLoadStatus.Completed) lad = l;
                else Assert.Equal(ActLoadStatus.Other, l.ActLoadStatus);
            Assert.Equal("Load 1", lad.Name);
            Assert.Single(lad.HistLdingActDatas);
            Assert.Single(lad.HistUnldingActDatas);
            // A load marked deleted is not read back.
            sLoadAct gone = new sLoadAct { date = Day.Date.Ticks, loadID = 2, dateTime = Day.AddHours(2).Ticks, name = "Load 2", deletedFlag = 1 };
            Ok(Db.PutLoadAct(ref gone));
            sLoadAct back;
            Assert.Equal(EZRC.RequestNotSuccessful, Db.GetLoadAct(Day.AddHours(2), 2, out back));
        }

        [Fact]
        public void DailySummaries_AreBuiltAndExportedToCsv()
        {
            SetUpFedPen();
            PutLoad();
            ClearCaches();
            Ok(EzSmry.CreateEzSmrys(Db, Day.Date, Day.Date, new List<EzDataValues> { EzDataValues.Ingr_AsFedActUsageWAvgPerHd },
                new List<EzDataValues> { EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg }, new List<EzDataValues> { EzDataValues.Rtn_BaseDmperc }, null));
            // Dir must hold no "BuildingSmrysFor*" file after the build.
            Assert.Empty(Directory.GetFiles(Dir, "BuildingSmrysFor*"));   // no error log: the missing max load size is not an error
            DateTime oldest, newest;
            long count;
            // The export writes into Dir. The count must be positive and the oldest date Day.Date,
            // the only day built.
            Ok(EzSmry.ExportToCsv(Db, Dir, "Smry", out oldest, out newest, out count));
            Assert.True(count > 0);
            Assert.Equal(Day.Date, oldest);
            // 2400 lbs unloaded to 100 head: 24 lbs a head, for each pen group the pen is in.
            Assert.Contains(File.ReadAllLines(Path.Combine(Dir, "EzSmry-DataValues.csv")),
                l => l.StartsWith("0," + (int)EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg + ",") && l.EndsWith(",24"));
            Assert.Contains(File.ReadAllLines(Path.Combine(Dir, "EzSmry-DataValues.csv")),            // ration 1 at 80 % DM
                l => l.StartsWith("0," + (int)EzDataValues.Rtn_BaseDmperc + ",") && l.EndsWith(",1,0.8"));
            Assert.Contains("Lact 1", File.ReadAllText(Path.Combine(Dir, "EzSmry-Descriptors=Rtn.csv")));
        }

        // A new user's first pen, ration and ingredient on a fresh database (EzDB writes the ID-0 "(none)" ones) and a day's
        // feeding: the pen and its feed are in the pen's history and in the daily summary.
        [Fact]
        public void FreshDatabase_FirstPenAndItsFeed_AreInThePensHistoryAndTheDailySummary()
        {
            SetUpFedPen();
            PutLoad();
            ClearCaches();
            HistPenData hpd;
            // Unlike the other HistPenData.Get calls, this one passes true as the first flag, and
            // the feedings then carry the actual as-fed per head.
            Ok(HistPenData.Get(Day.Date, Day.Date, Db, Day.AddHours(10), pen.PenID, true, false, out hpd));
            Assert.Equal("Pen 1", hpd.Name);
            Assert.Contains(hpd.PenFdngDatas.ToArray(), f => ((HistPenFdngData)f).AsFedActPerHd == 24);   // 2400 lbs to 100 head
            Ok(EzSmry.CreateEzSmrys(Db, Day.Date, Day.Date, new List<EzDataValues> { EzDataValues.Ingr_AsFedActUsageWAvgPerHd },
                new List<EzDataValues> { EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg }, new List<EzDataValues>(), null));
            DateTime oldest, newest;
            long count;
            Ok(EzSmry.ExportToCsv(Db, Dir, "Smry", out oldest, out newest, out count));
            string[] values = File.ReadAllLines(Path.Combine(Dir, "EzSmry-DataValues.csv"));
            // The all-pens group's object ID is the PenClassification.AllPens value added to
            // int.MinValue, and the check compares it with the CSV's fourth field as text.
            string allPens = (int.MinValue + (int)PenClassification.AllPens).ToString();
            Assert.Contains(values, l => l.StartsWith("0," + (int)EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg + ",") && l.Split(',')[3] == allPens && l.EndsWith(",24"));
            // The row ends with ingredient 1, a 0 field and 24 as-fed lbs per head.
            Assert.Contains(values, l => l.StartsWith("0," + (int)EzDataValues.Ingr_AsFedActUsageWAvgPerHd + ",") && l.EndsWith(",1,0,24"));  // ingredient 1
            Assert.Contains(File.ReadAllLines(Path.Combine(Dir, "EzSmry-Descriptors=Ingr.csv")), l => l.EndsWith(",Corn"));
        }

        [Fact]
        public void DailySummaryRecs_OfADayRange_AreListedAlthoughTheNextDayHasOne()
        {
            // Three daily values for pen group 1: 20 on Day, 21 on Day+1 and 22 on Day+2.
            for (int d = 0; d < 3; d++)
            {
                sEzSmry rec = new sEzSmry { ezDataValueID = 5, objType = (byte)EzSmryObjType.PenGroup, objID = 1, date = Day.Date.AddDays(d).Ticks, dataValue = 20 + d };
                Ok(Db.PutEzSmry(ref rec));
            }
            List<sEzSmry> recs;
            // The range Day to Day+1 returns 21 then 20, newest first, and leaves out Day+2's 22.
            Ok(Db.GetEzSmryRecs(5, EzSmryObjType.PenGroup, 1, EzSmryObjType.NA, 0, EzSmryDateRangeType.Daily, Day.Date, Day.Date.AddDays(1), out recs));
            Assert.Equal(new[] { 21.0, 20.0 }, recs.ConvertAll(r => r.dataValue).ToArray());
        }

        [Fact]
        public void IngredientLoadAndRationSummaries_TotalTheDaysLoad()
        {
            SetUpFedPen();
            PutLoad();
            ClearCaches();
            Ok(HistSmry.PreBuild(Db, new ArrayList { EzDataValues.Ingr_AsFedActUsageWAvgPerHd, EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg, EzDataValues.Rtn_BaseDmperc }));
            // The ID 1 entries stand for corn and ration "Lact 1", the first of each written after
            // the ID-0 records.
            ArrayList none = new ArrayList(), ingrs = new ArrayList { 1 }, pens = new ArrayList { pen.PenID }, rtns = new ArrayList { 1 };
            HistIngrSmry ingr = new HistIngrSmry(Db);
            Ok(ingr.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, Day.Date, Day.Date, ingrs, null, null, null, null, null, null, null, ActInfoTrimType.None, none));
            HistLoadSmry load = new HistLoadSmry(Db);
            Ok(load.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, Day.Date, Day.Date, none, none, pens, none, none, none, none, none, ActInfoTrimType.None, none));
            HistRtnSmry rtn = new HistRtnSmry(Db);
            Ok(rtn.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, Day.Date, Day.Date, none, none, pens, none, rtns, none, none, none, ActInfoTrimType.None, none));
            // Loading counts the 2450 lbs that went into the mixer, and all of it is one loading
            // action.
            Assert.Equal(2450, load.Lding_AsFedAct_Units, 6);   // loaded
            Assert.Equal(1, load.Lding_NumActions);
            // The ration's usage is what reached the pen, 2400, while its target is 20 DM lbs ×
            // 100 head / 0.80 = 2500 as fed.
            Assert.Equal(2400, rtn.UsageAsFedActUnits, 6);      // unloaded into the pen
            Assert.Equal(2500, rtn.UsageAsFedTgtUnits, 6);
            Assert.Equal(0.80, rtn.BaseDmPerc, 6);              // the ration is all corn
            Assert.Equal(2400, ingr.UsageAsFedActUnits, 6);     // the corn that reached the pen
        }
    
        // An edit of a loading that nobody else changed is saved under IfNoConflicts.
        [Fact]
        public void LoadingEdit_NobodyElseChanged_IsSavedIfNoConflicts()
        {
            SetUpFedPen();
            PutLoad();
            ClearCaches();
            ArrayList loads;
            Ok(HistLoadActData.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, false, out loads));
            HistLoadActData lad = null;
            foreach (HistLoadActData l in loads)
                if (l.ActLoadStatus == ActLoadStatus.Completed) lad = l;
            HistLdingActData lding = (HistLdingActData)Assert.Single(lad.HistLdingActDatas);
            // Only the feeder ID changes. No other writer touches the loading, so IfNoConflicts
            // must save it.
            lding.FeederID = 7;
            Ok(lding.UpdateDb(UpdateRec.IfNoConflicts));
        }

        // An ingredient with a dry matter record but no comparative one (written before comparative dry matter existed).
        [Fact]
        public void IngredientHistoryWithDm_OfAnIngredientWithoutComparativeDm_IsFound()
        {
            // The ingredient and its DM are written as raw structs, and no comparative DM record
            // is written.
            sIngr ingr = new sIngr { ingrID = 1, dateTime = Day.Date.Ticks, name = "Corn", shortName = "CRN" };
            Ok(Db.PutIngredient(ref ingr));
            sIngrDm dm = new sIngrDm { ingrID = 1, dateTime = Day.Date.Ticks, dataValue = 0.8 };
            Ok(Db.PutIngredientDryMatter(ref dm, false, false));
            ClearCaches();
            HistIngrData hid;
            Ok(HistIngrData.Get(Day.Date, Day.Date, Db, Day.AddHours(10), 1, true, false, out hid));
            // The history is read at 10:00 on Day, after both records' time of midnight.
            Assert.Equal(0.8, hid.DmPerc, 6);
        }

        // A completed making of the premix (its load ID is its ration ID negated) from 1000 lbs of corn at 80 % DM.
        private void PutPremixMade(DateTime start, PreData premix, int cornID)
        {
            long ticks = start.Ticks;
            // The load runs 20 minutes from start and is stored as a completed premix load under
            // the premix's negated ration ID, on start's date.
            sLoadAct load = new sLoadAct { date = start.Date.Ticks, loadID = premix.RtnID * -1, type = (byte)LoadType.Premix, dateTime = ticks, name = premix.Name, status = (byte)ActLoadStatus.Completed, startTime = ticks, endTime = ticks + TimeSpan.TicksPerMinute * 20 };
            Ok(Db.PutLoadAct(ref load));
            // 1000 lbs of corn are both target and actual. At corn's 80 % DM that is 800 DM lbs
            // per making.
            Ok(Db.PutLdingAct(new sLdingAct { date = start.Date.Ticks, loadID = load.loadID, ingrID = cornID, dateTime = ticks, actLoadedTgt = 1000, actLoadedAct = 1000, status = (byte)ActLoadStatus.Completed }, false, false));
        }

        // Two premixes made, only one with a dry matter of its own to re-cost it at: the target subset holds that one's
        // dry matter alone, not the whole made premix's.
        [Fact]
        public void PremixMadeAtTargetDm_HoldsOnlyTheDryMatterOfTheBatchesReCosted()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day.Date, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day.Date, "Corn", "CRN", 0.80, 0, out corn));
            PreData mixA, mixB;
            Ok(PreData.AddPre(Db, Day.Date, "Mix A", "MXA", RationType.PreMix, out mixA));
            Ok(PreData.AddPre(Db, Day.Date, "Mix B", "MXB", RationType.PreMix, out mixB));   // its dry matter stays 0
            // The dry matter record belongs to Mix A's ingredient, so Mix A has its own 0.8 DM and
            // Mix B has none.
            sIngrDm dm = new sIngrDm { ingrID = mixA.IngrID, dateTime = Day.Date.Ticks, dataValue = 0.8 };
            Ok(Db.PutIngredientDryMatter(ref dm, false, false));
            PutPremixMade(Day.AddHours(1), mixA, corn.IngrID);
            PutPremixMade(Day.AddHours(2), mixB, corn.IngrID);
            ClearCaches();
            // ReqInfoDetail is a static setting that all HistSmry objects share. It is saved here
            // so the finally block can put it back for later tests in the collection.
            RequiredInfoDetail before = HistSmry._reqInfoAttrib.ReqInfoDetail;
            // Premix-making info together with target DM and cost info is what fills the
            // MixedPremixMade_AtTgtDm fields asserted below.
            HistSmry._reqInfoAttrib.ReqInfoDetail = RequiredInfoDetail.PremixMakingInfo | RequiredInfoDetail.UseTgtDmAndCostInfo;
            try
            {
                HistIngrSmry smry = new HistIngrSmry(Db);
                ArrayList none = new ArrayList();
                Ok(smry.Get(Day.Date, Day.Date, Db, Day.Date, Day.Date, Day.Date, Day.Date, new ArrayList { mixA.IngrID, mixB.IngrID }, null, null, null, null, null, null, null, ActInfoTrimType.None, none));
                // Two makings of 800 DM lbs each give 1600.
                Assert.Equal(1600, smry.MixedPremixMade_DmFedActUnits, 6);                 // both makings
                Assert.Equal(1000, smry.MixedPremixMade_AtTgtDmAndCost_AsFedActUnits, 6);  // Mix A's 800 DM lbs at 80 %
                // Only Mix A's making counts here: 1000 as fed × 0.8 = 800 DM, and 800 / 1000
                // gives the weighted DM of 0.8.
                Assert.Equal(800, smry.MixedPremixMade_AtTgtDmAndCost_DmFedActUnits, 6);
                Assert.Equal(0.8, smry.MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg, 6);
            }
            finally
            {
                HistSmry._reqInfoAttrib.ReqInfoDetail = before;
            }
        }
    }
}

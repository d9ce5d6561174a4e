using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class FeedingTests : EzDBTestBase
    {
        private RtnData rtn;
        private PenTgtData pen;
        private FdngData fdng;

        private void SetUpRationPenAndFeeding()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day, "Corn", "CRN", 0.88, 0, out corn));
            Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
            Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 20.0));
            Ok(PenTgtData.AddPen(Db, Day, "Pen 1", "P1", 100, 0, out pen));
            Ok(FdngData.AddFdng(Db, Day, "AM", out fdng));
        }

        [Fact]
        public void PenFeedingTarget_IsAddedToThePenAndServedByALoad()
        {
            SetUpRationPenAndFeeding();
            PenFdngTgtData pftd;
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, fdng.FdngID, 20.0, rtn.RtnID, out pftd));
            LoadTgtData load;
            Ok(LoadTgtData.AddLoadTgt(Db, Day, "Load 1", out load));
            string msg;
            UnldingTgtData unld;
            Ok(load.AddUnload(Day, pftd, 0, out msg, out unld));

            ClearCaches();
            sPenFdngTgtAmt amt = new sPenFdngTgtAmt { penID = pen.PenID, fdngID = fdng.FdngID, subFdngID = pftd.SubFdngID };
            Ok(Db.GetPenFdngTgtAmt(Day.AddHours(1), ref amt));
            Assert.Equal(20.0, amt.dmPerHd);
            ArrayList recs;
            Ok(LoadTgtRec.GetAllLoadTgtRecs(Db, Day.AddHours(1), out recs));
            LoadTgtRec rec = (LoadTgtRec)Assert.Single(recs);
            ArrayList unlds;
            Ok(rec.GetUnldTgts(Db, Day.AddHours(1), out unlds));
            UnldingTgtRec utr = (UnldingTgtRec)Assert.Single(unlds);
            Assert.Equal(pen.PenID, utr.PenID);
        }
    
        [Fact]
        public void FeedingScenario_HoldsItsPenFeedings()
        {
            SetUpRationPenAndFeeding();
            PenFdngTgtData pftd;
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, fdng.FdngID, 20.0, rtn.RtnID, out pftd));
            FdngScenData scen;
            Ok(FdngScenData.AddFdngScen(Db, Day, "Hot weather", out scen));
            Ok(scen.AddFSPenFdng(Day, fdng.FdngID, pftd.SubFdngID, pen.PenID, rtn.RtnID));
            Ok(scen.AddFSPenFdng(Day.AddMinutes(30), fdng.FdngID, pftd.SubFdngID, pen.PenID, rtn.RtnID)); // set again: still one setting
            Assert.Single(scen.FSPenFdngDatas);
            ClearCaches();
            FdngScenData back;
            Ok(FdngScenData.Constructor(Db, Day.AddHours(1), scen.FdngScenID, out back));
            Assert.Single(back.FSPenFdngDatas);
        }

        [Fact]
        public void FeedingsLastActive_GiveTheNewestVersionOfEachFeeding()
        {
            Ok(FdngData.AddFdng(Db, Day, "AM", out fdng));
            sFdng renamed = (sFdng)fdng.SFdng.Clone();
            renamed.name = "Morning";
            renamed.dateTime = Day.AddDays(1).Ticks;
            Ok(Db.PutFeeding(ref renamed));
            System.Collections.Generic.List<sFdng> last;
            Ok(Db.GetFdngRecs_LastActive(Day, out last));
            Assert.Equal("Morning", Assert.Single(last, f => f.fdngID == fdng.FdngID).name);
        }

        [Fact]
        public void FlexRation_NamesItsFeeding()
        {
            SetUpRationPenAndFeeding();
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, fdng.FdngID, 20.0, rtn.RtnID));
            ClearCaches();
            FlexRtnData flex;
            Ok(FlexRtnData.GetFlexRtn(Db, Day.AddHours(1), rtn.RtnID, fdng.FdngID, out flex));
            Assert.Equal("AM", flex.FdngName);
        }

        // Always saves over another writer's change: the load is renamed and the other writer's field is kept.
        [Fact]
        public void LoadSavedWithAlways_AfterAnotherWriterSavedIt_IsRenamed()
        {
            SetUpRationPenAndFeeding();
            LoadTgtData load;
            Ok(LoadTgtData.AddLoadTgt(Db, Day, "Load 1", out load));
            sLoadTgt other = new sLoadTgt { loadID = load.LoadID };
            Ok(Db.GetLoadTgt(Day, ref other));
            other.name2 = "L1";
            other.dateTime = Day.AddHours(1).Ticks;
            Ok(Db.PutLoadTgt(ref other));
            load.Name = "Load A";
            Ok(load.UpdateDb(Day.AddHours(2), UpdateRec.Always));
            sLoadTgt back = new sLoadTgt { loadID = load.LoadID };
            Ok(Db.GetLoadTgt(Day.AddHours(3), ref back));
            Assert.Equal("Load A", back.name);
            Assert.Equal("L1", back.name2);
        }
    }
}

/*
 * Tests that ration lists, load lists, bunk profiles, herd programs and feeding scenarios written
 * through the feed database are read back. Records are added dated on the base class's Day and
 * read at Day plus one hour, so the read time falls after each record's own date-time. Two tests
 * call ClearCaches between writing and reading, so their reads go through the stored records
 * rather than the objects the add calls returned.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection name one after another, never in parallel,
    /// which keeps this class off the database while InventoryTests or MobileSyncTests use it.
    /// </summary>
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class ListTests : EzDBTestBase
    {
        [Fact]
        public void RationAndLoadLists_KeepTheirItems()
        {
            RtnListData rtnList;
            // The list gets one item of each definition type shown, so the count of 2 read back
            // covers both kinds.
            Ok(RtnListData.AddRtnList(Db, Day, "Milk rations", out rtnList));
            Ok(rtnList.AddRtnListItem(Day, 0, RLIDefType.Rtn, 3, 0));
            Ok(rtnList.AddRtnListItem(Day, 1, RLIDefType.AllRtns, 0, 0));
            LoadListData loadList;
            Ok(LoadListData.AddLoadList(Db, Day, "Morning", out loadList));
            Ok(loadList.AddLoadListItem(Day, 0, CombListItemDefType.MixLoad, 2, 0));

            ClearCaches();
            RtnListData rl;
            // Reading one hour after Day finds records whose date-time is Day itself.
            Ok(RtnListData.Constructor(Db, Day.AddHours(1), rtnList.RtnListID, out rl));
            Assert.Equal(2, rl.RtnListItemDatas.Count);
            ArrayList items = new ArrayList();
            // The load list items are read straight from the database rather than through
            // LoadListData.
            Ok(Db.GetLoadListItems(Day.AddHours(1), loadList.LoadListID, ref items));
            Assert.Single(items);
        }

        [Fact]
        public void BunkProfileAndHerdProgram_AreStored()
        {
            BunkProfileData bp;
            Ok(BunkProfileData.AddBunkProfile(Db, Day, "Standard", out bp));
            ClearCaches();
            BunkProfileData bpBack;
            Ok(BunkProfileData.Constructor(Db, Day.AddHours(1), bp.BunkProfileID, out bpBack));
            Assert.Equal("Standard", bpBack.Name);
            ArrayList bps = new ArrayList();
            Ok(Db.GetBunkProfiles(Day.AddHours(1), ref bps));
            // The listed profile keeps the date-time it was added with (Day.Ticks), not the read
            // time.
            Assert.Contains(bps.ToArray(), o => ((sBunkProfile)o).bunkProfileID == bp.BunkProfileID && ((sBunkProfile)o).dateTime == Day.Ticks);

            // A herd program has no add helper: its id and date-time are set here before
            // PutHerdProgram.
            sHerdProgram hp = new sHerdProgram { herdProgID = 1, dateTime = Day.Ticks, name = "Herd A", path = "/data" };
            Ok(Db.PutHerdProgram(ref hp));
            ArrayList progs = new ArrayList();
            Ok(Db.GetHerdPrograms(Day.AddHours(1), ref progs));
            // Assert.Single requires this to be the only herd program visible at the read time.
            sHerdProgram prog = (sHerdProgram)Assert.Single(progs);
            Assert.Equal("Herd A", prog.name);
            Assert.Equal(Day.Ticks, prog.dateTime);
        }

        [Fact]
        public void PremixLoadListItem_KeepsItsPremix()
        {
            LoadListData loadList;
            Ok(LoadListData.AddLoadList(Db, Day, "Premixes", out loadList));
            // A premix item is given the negative id -12, and the check confirms that sign is
            // stored unchanged.
            Ok(loadList.AddLoadListItem(Day, 0, CombListItemDefType.PreMix, -12, 0));
            ArrayList items = new ArrayList();
            Ok(Db.GetLoadListItems(Day.AddHours(1), loadList.LoadListID, ref items));
            Assert.Equal(-12, ((sLoadListItem)Assert.Single(items)).itemID);
        }

        // The current feeding scenarios, over all dates or a range, are the stored scenarios.
        [Fact]
        public void CurrentFeedingScenarios_AreTheStoredScenarios()
        {
            sFdngScen scen = new sFdngScen { fdngScnrID = 1, dateTime = Day.Ticks, name = "Winter" };
            Ok(Db.PutFdngScen(ref scen));
            ArrayList all;
            // The list is untyped, so each entry is checked for its type before its id is read.
            Ok(CurrentRecs.GetCurrentFdngScenRecs(Db, out all));
            Assert.Contains(all.ToArray(), o => o is sFdngScen && ((sFdngScen)o).fdngScnrID == 1);
            ArrayList inRange;
            Ok(CurrentRecs.GetCurrentFdngScenRecs(Db, Day, Day.AddDays(1), false, out inRange));
            Assert.Contains(inRange.ToArray(), o => o is sFdngScen && ((sFdngScen)o).fdngScnrID == 1);
        }
    }
}

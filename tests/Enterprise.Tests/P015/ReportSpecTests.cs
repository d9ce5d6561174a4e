/*
 * Checks that report and graph specs, filters and tree layouts are stored in the feed database and
 * read back as expected. Each test works through the shared Db from EzDBTestBase and passes most
 * return codes to Ok. Two tests have a second writer change a row between a read and a save. They
 * show that the save keeps the other writer's change. They also show that only the intended row is
 * written.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class ReportSpecTests : EzDBTestBase
    {
        [Fact]
        public void CustomReport_IsStoredAndCopiedUnderANewID()
        {
            ReportGraphSpecData spec, copy;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Pen intake", ReportGraphTypes.Report, out spec));
            Ok(ReportGraphSpecData.CopyReportGraph(Db, spec.ReportGraphID, true, true, "Pen intake (copy)", out copy));
            Assert.NotEqual(spec.ReportGraphID, copy.ReportGraphID);

            // Clearing the caches makes GetAllReportGraphSpecs read from the database, not the
            // objects just made, so the assertion proves that both rows were stored.
            ClearCaches();
            ArrayList all;
            Ok(ReportGraphSpecData.GetAllReportGraphSpecs(Db, true, false, out all));
            // The list holds ReportGraphSpecData objects, so each item is cast to read its Name.
            // The original is expected before the copy.
            Assert.Equal(new[] { "Pen intake", "Pen intake (copy)" }, Array.ConvertAll(all.ToArray(), o => ((ReportGraphSpecData)o).Name));
        }

        // Another user changes the grouping after this report was read; saving a new name keeps their grouping.
        [Fact]
        public void Report_SavedAfterAnotherUsersEdit_KeepsBothChanges()
        {
            ReportSpecData rsd;
            // The report is added with grouping "2". The other writer then reads the same row by
            // ReportID into a raw record and changes its grouping to "5" before rsd is saved.
            Ok(ReportSpecData.AddReport(Db, new byte[0], "Pen report", (byte)ReportGraphSubTypes.Pen, "1", "2", out rsd));
            sReportRec other = new sReportRec { ReportID = rsd.ReportID };
            Ok(Db.GetReportSpec(ref other));
            other.Grouping = "5";
            Ok(Db.PutReport(ref other));

            rsd.Name = "Pen intake";
            // UpdateRec.Always saves although the row changed after rsd was read. The assertions
            // show that only the changed Name is written, not rsd's stale grouping.
            Ok(rsd.UpdateDb(UpdateRec.Always));
            sReportRec back = new sReportRec { ReportID = rsd.ReportID };
            Ok(Db.GetReportSpec(ref back));
            // Record strings come back padded to their fixed width, so trailing NULs and spaces
            // are trimmed before each comparison.
            Assert.Equal("Pen intake", back.Name.TrimEnd('\0', ' '));
            Assert.Equal("5", back.Grouping.TrimEnd('\0', ' '));
        }

        // Month to date runs through today, so with yesterday chosen as well the report still ends today.
        [Fact]
        public void BasicDates_YesterdayAndMonthToDate_EndToday()
        {
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Pen intake", ReportGraphTypes.Report, out spec));
            spec.BasicDatesCollection = new ArrayList { ReportGraphBasicDates.OneDayAgo, ReportGraphBasicDates.CurrentMTD };
            // Only the date part is compared, so any time of day in EndingDate does not matter.
            Assert.Equal(DateTime.Today, spec.EndingDate.Date);
        }

        [Fact]
        public void ReportFilters_OfOneTypeAreReadBackBySequenceNumber()
        {
            // Both filters share ReportID 5 and record type 3 and differ only in SeqNum. Reading
            // SeqNum 1 must therefore return "7", not "1,2".
            sFilterRec first = new sFilterRec { ReportID = 5, EzFeedRecType = 3, SeqNum = 0, RecIDs = "1,2" };
            Ok(Db.PutFilter(ref first));
            sFilterRec second = new sFilterRec { ReportID = 5, EzFeedRecType = 3, SeqNum = 1, RecIDs = "7" };
            Ok(Db.PutFilter(ref second));
            FilterData filter;
            // 5, 3 and 1 match the second filter's ReportID, EzFeedRecType and SeqNum.
            Ok(FilterData.Constructor(Db, 5, 3, 1, out filter));
            Assert.Equal("7", filter.RecIDs.TrimEnd('\0', ' '));
        }

        [Fact]
        public void TreeLayouts_KeepTheLastSavedLayout()
        {
            // Two custom layouts are saved in turn and only the second is expected back, so a save
            // replaces the stored layout. The standard layout is kept apart and is not touched by
            // the custom saves.
            Ok(Db.UpdateCustomTreeLayout(new sCustomTreeLayout { treeLayout = "<tree><node id=\"1\"/></tree>" }));
            Ok(Db.UpdateCustomTreeLayout(new sCustomTreeLayout { treeLayout = "<tree><node id=\"2\"/></tree>" }));
            Ok(Db.UpdateStandardTreeLayout(new sStandardTreeLayout { treeLayout = "<tree/>" }));
            sCustomTreeLayout custom = new sCustomTreeLayout();
            Ok(Db.GetCustomTreeLayout(ref custom));
            Assert.Equal("<tree><node id=\"2\"/></tree>", custom.treeLayout.TrimEnd('\0', ' '));
            sStandardTreeLayout standard = new sStandardTreeLayout();
            Ok(Db.GetStandardTreeLayout(ref standard));
            Assert.Equal("<tree/>", standard.treeLayout.TrimEnd('\0', ' '));
        }
    
        // Another user's change to a graph filter is kept; an edit nobody else changed is saved to the filter's own row.
        [Fact]
        public void GraphFilterEdit_KeepsAnotherUsersChange_AndIsSavedToItsOwnRow()
        {
            sGraphFilterRec first = new sGraphFilterRec { GraphID = 5, EzFeedRecType = 3, SeqNum = 0, RecIDs = "1,2" };
            Ok(Db.PutGraphFilter(ref first));
            sGraphFilterRec second = new sGraphFilterRec { GraphID = 5, EzFeedRecType = 3, SeqNum = 1, RecIDs = "7" };
            Ok(Db.PutGraphFilter(ref second));
            // read fetches the row stored for a SeqNum, so each check sees the database, not the
            // in-memory mine.
            Func<short, sGraphFilterRec> read = seq => { sGraphFilterRec r = new sGraphFilterRec { GraphID = 5, EzFeedRecType = 3, SeqNum = seq }; Ok(Db.GetGraphFilter(ref r)); return r; };
            GraphFilterData mine;
            // mine is built from the stored SeqNum 1 row. theirs then overwrites that row with "8"
            // before mine is saved.
            Ok(GraphFilterData.Constructor(Db, read(1), out mine));
            sGraphFilterRec theirs = new sGraphFilterRec { GraphID = 5, EzFeedRecType = 3, SeqNum = 1, RecIDs = "8" };
            Ok(Db.PutGraphFilter(ref theirs));
            mine.RecIDs = "9";
            // With UpdateRec.No the edit to "9" is not written and the row keeps "8". This call's
            // return code is not checked.
            mine.UpdateDb(UpdateRec.No);
            Assert.Equal("8", read(1).RecIDs.TrimEnd('\0', ' '));

            // Rebuilt from the current row, mine no longer conflicts, so IfNoConflicts writes "9".
            Ok(GraphFilterData.Constructor(Db, read(1), out mine));
            mine.RecIDs = "9";
            Ok(mine.UpdateDb(UpdateRec.IfNoConflicts));
            Assert.Equal("9", read(1).RecIDs.TrimEnd('\0', ' '));
            // SeqNum 0 still holds "1,2", so the save touched only the SeqNum 1 row.
            Assert.Equal("1,2", read(0).RecIDs.TrimEnd('\0', ' '));
        }
    }
}

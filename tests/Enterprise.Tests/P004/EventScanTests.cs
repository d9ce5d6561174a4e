/*
 * Feeds hand-built health records to EventScan and checks three things: which records its
 * tab-separated selection lines pick inside a date window, which event types and dates come out,
 * and that GetCloseupStrings leaves its report file free to be reopened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using Xunit;

namespace Enterprise.Tests
{
    // Health events picked by the committed selections of an event scan.
    public class EventScanTests
    {
        static Health H(int date, string ev)
        {
            var h = new Health();
            h.Initialize();
            h.date = date; h.sEvent = ev;
            return h;
        }

        [Fact]
        public void SelectedHealthEventsAreDatedAndTyped()
        {
            IDB4Record[] recs = { H(100, "MAST LF"), H(150, "KETO"), H(160, "KETOSIS"), H(300, "MAST RR") };
            IDB4Record[] selected = null;
            var events = new List<DatedEvent>();
            // Each line holds name, mnemonic, argument and match, separated by tabs. With dates
            // 100 to 200, "Contains MAST" picks MAST LF on 100 and "Equal to KETO" picks KETO on
            // 150 but not KETOSIS on 160, which gives the expected 2.
            string sel = "Mastitis\tMAST\tMAST\tContains\t\nKetosis\tKETO\tKETO\tEqual to\t";
            Assert.Equal(2, new EventScan().SelHealthArray(ref recs, ref selected, 100, 200, sel, ref events, true));
            Assert.Equal(new[] { DatedEvent.EventType.Mastitis, DatedEvent.EventType.Ketosis }, new[] { events[0].Type, events[1].Type });
            Assert.Equal(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(150L), events[1].DateTimeX);

            events.Clear();
            // Over 0 to 999, MAST RR on 300 joins, giving MAST LF, KETO and MAST RR. With the last
            // argument false, the first event is expected as Mastitis2 rather than Mastitis.
            new EventScan().SelHealthArray(ref recs, ref selected, 0, 999, sel, ref events, false);
            Assert.Equal(DatedEvent.EventType.Mastitis2, events[0].Type);
            Assert.Equal(3, events.Count);
        }

        // Each line of a transition scan looks within its own window after calving: a 60-day mastitis or metritis line
        // after a 30-day line still finds a case on day 50.
        [Fact]
        public void TransitionScanLinesEachKeepTheirOwnWindow()
        {
            // The records are not in date order (metritis on 145 follows mastitis on 150). The
            // expected types follow the scan lines and the array, not the dates: ketosis falls on
            // day 20 after calving, metritis on day 45 and mastitis on day 50.
            IDB4Record[] health = { H(120, "KETO"), H(150, "MAST LF"), H(145, "METR") }, udf = null, selected = null;
            var cow = new Master();
            cow.calvdte = 100;
            string restrict = "";
            int beg = 100, end = 5000, recs = 0;
            var events = new List<DatedEvent>();
            string[] scan = { "Ketosis\tKETO\tKETO\tEqual to\tHealth", "Mastitis\tMAST\tMAST\tContains\tHealth", "Metritis\tMETR\tMETR\tEqual to\tHealth" };
            new EventScan().ScanForTransistionEvents(cow, scan, false, 0, ref health, ref udf, ref restrict, ref beg, ref end, 0,
                ref events, ref selected, ref recs);
            Assert.Equal(new[] { DatedEvent.EventType.Ketosis, DatedEvent.EventType.Mastitis, DatedEvent.EventType.Metritis }, events.ConvertAll(e => e.Type).ToArray());
        }

        [Fact]
        public void CloseupStringsLeaveTheReportFileClosed()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p010_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            string closeup = "";
            Assert.Equal("", new EventScan().GetCloseupStrings(ref closeup, dir, "", "1"));
            // Opening the file exclusively succeeds only if nothing still holds it open,
            // GetCloseupStrings included.
            var db = new DB4 { DatabaseName = dir + "lannolor251c.cw" };
            Assert.Equal(DB4RC.OK, db.OpenExclusive(""));
            db.Close();
        }
    }
}

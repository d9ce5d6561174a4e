/*
 * Tests the feed database's daily-entry records through EzDB. Each test gets its own database
 * folder from EzDBTestBase, and Ok asserts success with the error list shown. Most tests save a
 * record with a Put call, then get it back by a time at or after the saved one, showing that a
 * lookup returns the latest entry at or before that time. Others cover the stamping of a manure
 * score added on a past day, a continuous response saved twice at one time, a milk price change
 * reaching every covered day, failures once the database is closed, and bulk tank tickets merging.
 */
using System;
using System.Collections.Generic;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class DailyEntryTests : EzDBTestBase
    {
        [Fact]
        public void RefusalAppetiteAndManure_AreTheLatestEntryOfThePen()
        {
            sRfslLeft rfsl = new sRfslLeft { penID = 4, dateTime = Day.Ticks, asfedPerHd = 1.5, perHdFlag = 1 };
            Ok(Db.PutRfslLeft(ref rfsl));
            sAppetiteAdj adj = new sAppetiteAdj { penID = 4, dateTime = Day.Ticks, appetiteAdj = 0.02 };
            Ok(Db.PutAppetiteAdj(ref adj));
            sManureScore ms = new sManureScore { penID = 4, dateTime = Day.Ticks, manureScore = 3 };
            Ok(Db.PutManureScore(ref ms));

            sRfslLeft r = new sRfslLeft { penID = 4 };
            // Asking five hours after the save still returns the entry saved at Day.
            Ok(Db.GetRfslLeft(Day.AddHours(5), ref r));
            Assert.Equal(1.5, r.asfedPerHd);
            sAppetiteAdj a = new sAppetiteAdj { penID = 4 };
            Ok(Db.GetAppetiteAdj(Day.AddHours(5), ref a));
            Assert.Equal(0.02, a.appetiteAdj);
            sManureScore m = new sManureScore { penID = 4 };
            Ok(Db.GetManureScore(Day.AddHours(5), ref m));
            Assert.Equal(3, (int)m.manureScore);
            // Nothing was entered for the pen before that day.
            sRfslLeft none = new sRfslLeft { penID = 4 };
            // A day earlier there is no entry at or before the requested time, so the lookup does
            // not succeed.
            Assert.NotEqual(EZRC.Successful, Db.GetRfslLeft(Day.AddDays(-1), ref none));
        }

        // A score added on a past working day is stamped at the start of that day's last 1000 ticks when the pen's
        // latest score is older.
        [Fact]
        public void ManureScore_AddedOnAPastDayAfterAnOlderScore_IsStampedNearTheEndOfThatDay()
        {
            PenTgtData pen;
            // Adds a new pen and returns it as a PenTgtData, whose AddManureScore is called below.
            Ok(PenTgtData.AddPen(Db, Day, "Fresh cows", "FRSH", 120, 0, out pen));
            sManureScore ms = new sManureScore { penID = pen.PenID, dateTime = Day.Ticks, manureScore = 3 };
            Ok(Db.PutManureScore(ref ms));
            // The score saved above at 08:00 is older, so the new score takes the late stamp.
            // Trace: midnight after Day, minus 1001 ticks.
            Ok(pen.AddManureScore(3.5, out ms));
            Assert.Equal(Day.Date.AddDays(1).AddTicks(-1001).Ticks, ms.dateTime);
        }

        [Fact]
        public void Weather_IsListedByDay()
        {
            // Weather is stored under the day's midnight, and the dictionary below is keyed by
            // that date.
            sDailyWeather w = new sDailyWeather { date = Day.Date.Ticks, highTemperature = 81, lowTemperature = 55 };
            Ok(Db.PutDailyWeather(w));
            Dictionary<DateTime, sDailyWeather> byDay;
            // A window of three days either side contains exactly the one stored day.
            Ok(Db.GetDailyWeather(Day.Date.AddDays(-3), Day.Date.AddDays(3), out byDay));
            Assert.Single(byDay);
            Assert.Equal(81, byDay[Day.Date].highTemperature);
        }

        [Fact]
        public void StartOfDayNoteAndUser_AreReadBack()
        {
            sStartOfDay sod = new sStartOfDay { dateTime = Day.Ticks, startOfDay = 240 };
            Ok(Db.PutStartOfDay(ref sod));
            sStartOfDay sodBack;
            // Asked one hour after the start-of-day entry was saved.
            Ok(Db.GetStartOfDay(Day.AddHours(1), out sodBack));
            Assert.Equal(240, (int)sodBack.startOfDay);

            sNote note = new sNote { dateTime = Day.Ticks, noteText = "Bunk 3 wet" };
            Ok(Db.PutNote(ref note));
            sNote noteBack;
            Ok(Db.GetNote(Day, out noteBack));
            Assert.Equal("Bunk 3 wet", noteBack.noteText);

            sUser user = new sUser { userIDKey = 7, dateTime = Day.Ticks, name = "Feeder Joe", feederFlag = 1 };
            Ok(Db.PutUser(ref user));
            sUser userBack;
            // Asked a day after the save, for user ID 7.
            Ok(Db.GetUser(Day.AddDays(1), 7, out userBack));
            Assert.Equal("Feeder Joe", userBack.name);
            Ok(Db.GetUser(Day, 7, out userBack));    // asked at the very time it was saved
            Assert.Equal(Day.Ticks, userBack.dateTime);
        }

        [Fact]
        public void ContinuousResponse_SavedAgainAtTheSameTime_KeepsTheNewWeight()
        {
            sContResponse cr = new sContResponse { dateTime = Day.Ticks, mixerID = 1, gross = 1000 };
            Ok(Db.PutContResponse(ref cr, true, false));
            cr = new sContResponse { dateTime = Day.Ticks, mixerID = 1, gross = 1200 };
            // The second save has the same time and mixer as the first.
            Ok(Db.PutContResponse(ref cr, true, false));
            List<sContResponse> crs;
            Ok(Db.GetContResponses(Day.AddMinutes(-1), Day.AddMinutes(1), int.MinValue, 1, int.MinValue, out crs, false));
            // Single shows the second save replaced the first rather than adding a row; its gross
            // of 1200 is kept.
            Assert.Equal(1200, Assert.Single(crs).gross);
        }

        [Fact]
        public void MilkPrice_AppliesFromItsDateOn()
        {
            sMilkPrice price = new sMilkPrice { penGroupID = 2, date = Day.Date.Ticks, unitCost = 18.25 };
            // The price is dated at Day's midnight.
            Ok(Db.PutMilkPrice(ref price));
            sMilkPrice later;
            // Asked ten days later, the price still applies.
            Ok(Db.GetMilkPrice(Day.AddDays(10), 2, out later));
            Assert.Equal(18.25, later.unitCost);
        }

        // A cost changed through one day reaches every day the price covers; a save that fails is reported, and a new
        // price that is not saved changes no day.
        [Fact]
        public void MilkPriceData_CostChangeReachesEveryDayAndAFailedSaveIsReported()
        {
            sMilkPrice price = new sMilkPrice { penGroupID = 2, date = Day.Date.Ticks, unitCost = 18.25 };
            Ok(Db.PutMilkPrice(ref price));
            DateTime end = Day.Date.AddDays(5);
            MilkPriceData first, later;
            Ok(MilkPriceData.Get(Day.Date, end, Db, Day, 2, out first));
            // The cost is changed through the price got for Day.
            Ok(first.Update_UnitCost(19.5));
            // Reading for Day + 3 shows the change reached a later day of the same price.
            Ok(MilkPriceData.Get(Day.Date, end, Db, Day.AddDays(3), 2, out later));
            Assert.Equal(19.5, later.UnitCost);

            Db.Close();
            // With the database closed, creating a price fails.
            Assert.Equal(EZRC.RequestNotSuccessful, MilkPriceData.New(Db, 2, Day.AddDays(1), 20));
            Ok(MilkPriceData.Get(Day.Date, end, Db, Day.AddDays(3), 2, out later));
            // The unsaved price of 20 from Day + 1 changed nothing for Day + 3.
            Assert.Equal(19.5, later.UnitCost);
            // An update through the same object also fails once the database is closed.
            Assert.Equal(EZRC.RequestNotSuccessful, first.Update_UnitCost(21));
        }

        [Fact]
        public void BulkTankImport_UpdatesTheTicketsRecordAndDatesTheLastImport()
        {
            sBulkTankImport settings = new sBulkTankImport { penGroupID = 2, brokerID = 9, importType = 1 };
            Ok(Db.PutBulkTankImportSettings(settings));
            List<sBulkTankImport> all;
            Ok(Db.GetBulkTankImportSettings(2, out all));
            Assert.Equal(9, Assert.Single(all).brokerID);

            // The first report for ticket 1234, at 06:00 on Day, carries the weights.
            sBulkMilkWt wt = new sBulkMilkWt { penGroupID = 2, date = Day.AddHours(6).Ticks, brokerTicketNum = 1234, brokerWeight = 40000, milkWeight = 40000 };
            Ok(Db.PutBulkTankBrokerMilkWt(wt));
            // The broker's later report for the same ticket adds the components to that record.
            wt = new sBulkMilkWt { penGroupID = 2, date = Day.AddDays(1).Ticks, brokerTicketNum = 1234, brokerWeight = 40100, butterfat = 3.9, somaticCellCount = 150 };
            Ok(Db.PutBulkTankBrokerMilkWt(wt));
            List<sBulkMilkWt> recs;
            Ok(Db.GetBulkMilkWtRecs_All(Day.Date.AddDays(-1), Day.Date.AddDays(3), out recs));
            // The two reports merged into one record: the milk weight of 40000 from the first and
            // the butterfat of 3.9 from the second.
            sBulkMilkWt rec = Assert.Single(recs);
            Assert.Equal(40000, rec.milkWeight);
            Assert.Equal(3.9, rec.butterfat);
            DateTime last;
            Ok(Db.GetLastBulkTankBrokerMilkWtDate(2, out last));
            // The last import date is Day's date, the date of the first report's record, not the
            // later report's next-day date.
            Assert.Equal(Day.Date, last);
        }
    }
}

/*
 * Checks the drug-tracking helpers. DrugStageAggregate combines treatment stages into the dates
 * milk and meat may ship and the drug responsible for each. Other tests cover per-day treatment
 * records and the text form of a stage definition. Stage builds each stage with a fixed route and
 * dose, plus the given condition, frequency code, treatment count and withholding days, dated from
 * the given start.
 */
using System;
using System.Collections.Generic;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;
using Xunit;

namespace Enterprise.Tests
{
    // Drug tracking - treatment schedules and milk/meat withholding.
    public class DrugTrackingTests
    {
        static readonly DateTime Day = new DateTime(2020, 3, 1);

        static DrugStage Stage(string cond, string freq, int n, int milk, int meat, DateTime start)
        {
            var ds = new DrugStage { Condition = cond, InvName = "Rx" + cond, Route = "IM", Dose = "10cc",
                Freq = freq, TotalNoTreatments = n, StoppedAfterTreatmentNumber = -1, whMilk = milk, whMeat = meat };
            ds.DateScheduled = start;
            ds.dtStart = start;
            return ds;
        }

        [Fact]
        public void AggregateWithholdingTakesTheLongestStage()
        {
            // Twice a day x4 from day 1: 2 days + 1 for the split last day; every other day x3 from
            // day 2: 5 days.
            var agg = new DrugStageAggregate(new List<DrugStage> { Stage("MAST", "B", 4, 3, 10, Day), Stage("METR", "E", 3, 5, 2, Day.AddDays(1)) });
            agg.DetermineAggregateWithholding("", "", DateTime.MaxValue, DateTime.MaxValue, 0);
            // Milk: METR starts a day later, spans 5 days and withholds 5 more, giving Day+11.
            // That beats MAST's 3 + 3, which gives Day+6.
            Assert.Equal(Day.AddDays(1 + 5 + 5), agg.MilkOkToShip);
            Assert.Equal("METR", agg.DrugWithLongestMilkWH);
            // Meat: MAST's 3 days plus 10 give Day+13, later than METR's 1 + 5 + 2, which gives
            // Day+8.
            Assert.Equal(Day.AddDays(3 + 10), agg.MeatOkToShip);
            Assert.Equal("MAST", agg.DrugWithLongestMeatWH);
            // worked out again, e.g. with new calving data
            agg.DetermineAggregateWithholding("", "", DateTime.MaxValue, DateTime.MaxValue, 0);
            Assert.Equal(new object[] { Day.AddDays(11), "METR" }, new object[] { agg.MilkOkToShip, agg.DrugWithLongestMilkWH });
        }

        [Fact]
        public void DryTreatmentHoldsMilkUntilCalvingPlusWithholding()
        {
            var early = Stage("DRY", "S", 1, 4, 0, Day);
            // The calving date in the third argument is measured against this 30-day lead time.
            early.DryLeadTime = 30;
            var agg = new DrugStageAggregate(new List<DrugStage> { early });
            // Calving on Day+20 falls 10 days inside the 30-day lead time. Milk then ships after
            // the lead time plus 4 withholding days, Day+34, with an early-calving note.
            agg.DetermineAggregateWithholding("", "", Day.AddDays(20), DateTime.MaxValue, 60);
            Assert.Equal(Day.AddDays(30 + 4), agg.MilkOkToShip);
            Assert.StartsWith("Dry Trt. Clvd Early 10 days", agg.MilkOkToShipNote);
            // With no meat withholding, MeatOkToShip stays DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, agg.MeatOkToShip);

            var normal = Stage("DRY", "S", 1, 4, 0, Day);
            normal.DryLeadTime = 30;
            agg = new DrugStageAggregate(new List<DrugStage> { normal });
            // Calving on Day+45 is past the lead time, so milk ships 4 days after calving, on
            // Day+49.
            agg.DetermineAggregateWithholding("", "", Day.AddDays(45), DateTime.MaxValue, 60);
            Assert.Equal(Day.AddDays(45 + 4), agg.MilkOkToShip);
            Assert.Equal("Dry Treat. Normal", agg.MilkOkToShipNote);
        }

        [Fact]
        public void DryTreatmentAfterCalvingWithNoDueDateIsNoted()
        {
            var dry = Stage("DRY", "S", 1, 4, 0, Day);
            dry.DryLeadTime = 30;
            var agg = new DrugStageAggregate(new List<DrugStage> { dry });
            // Calving 10 days before the treatment is noted as No Due Date.
            agg.DetermineAggregateWithholding("", "", Day.AddDays(-10), DateTime.MaxValue, 60);
            Assert.Equal("No Due Date", agg.MilkOkToShipNote);
        }

        [Fact]
        public void TreatmentRecordsAreListedPerDay()
        {
            var r = new DrugRoutine { Name = "R1" };
            r.Stages.Add(Stage("MAST", "D", 2, 3, 10, Day));
            // Frequency D with two treatments gives one key per day: Day and Day+1.
            Dictionary<DateTime, List<string>> recs = new DrugTrackUtilities().GetDrugTreatmentRecords("MAST", "P1", Day, new List<DrugRoutine> { r }, "");
            Assert.Equal(new[] { Day, Day.AddDays(1) }, new List<DateTime>(recs.Keys).ToArray());
            // Each record starts with two backslashes, then condition:protocol.routine, then the
            // dose and route in braces.
            Assert.StartsWith("\\\\MAST:P1.R1{10cc,IM", recs[Day][0]);
        }

        [Fact]
        public void DryTreatmentWithoutMilkWithholdingIsReadBackAsWritten()
        {
            var dry = Stage("DRY", "S", 1, 0, 0, Day);
            dry.Protocol = "P1"; dry.RxName = "R1"; dry.DryLeadTime = 30;
            System.Text.StringBuilder sb;
            dry.FormatDefinitionRecord2(out sb, Day);
            // The lead time is written even when there is no milk withholding. Parsing the text
            // back with the same date restores it, and both milk withholding values stay 0.
            Assert.Contains(",30C,", sb.ToString());
            var back = new DrugStage(sb.ToString(), Day);
            Assert.Equal(new[] { 30, 0, 0 }, new[] { back.DryLeadTime, back.whMilk, back.DrugWitholding.DrugWMilk });
        }
    }
}

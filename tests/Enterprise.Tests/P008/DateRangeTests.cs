/*
 * Checks how calendar date ranges and single dates are resolved, and how the summary picker keeps
 * and rebuilds its settings. Ranges follow calendar periods but are cut at the requested beginning
 * and end. Every ending falls at 23:59:59 of its day.
 */
using System;
using System.Linq;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.Ctrls.DateRangePicker.DateRanges;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Tests in the same named collection do not run in parallel with each other.
    /// </summary>
    [Collection("P008 WinForms")]
    public class P008DateRangeTests
    {
        static readonly TimeSpan LastSecond = new TimeSpan(23, 59, 59);

        [Fact]
        public void RangesFollowCalendarPeriodsCutAtTheEnds()
        {
            // 1 Jan 2026 is a Thursday: weeks run Sunday to Saturday
            DateRangeCollection weeks = DateResolverEx.ResolveDateRanges(new DateTime(2026, 1, 1), new DateTime(2026, 1, 20, 15, 0, 0), DateType.Weekly, 1);
            // The weeks are 1 to 3, 4 to 10, 11 to 17 and 18 to 20 January.
            Assert.Equal(4, weeks.Count);
            Assert.Equal(new DateTime(2026, 1, 3) + LastSecond, weeks[0].Ending);
            Assert.Equal(new DateTime(2026, 1, 4), weeks[1].Beginning);
            // The last ending moves from 15:00 to the last second of that day.
            Assert.Equal(new DateTime(2026, 1, 20) + LastSecond, weeks[3].Ending);

            // Two-month periods line up as February to March, April to May and June. The first
            // range is cut to begin on 15 February and the last to end on 10 June.
            DateRangeCollection months = DateResolverEx.ResolveDateRanges(new DateTime(2026, 2, 15), new DateTime(2026, 6, 10), DateType.Months, 2);
            Assert.Equal(new[] { "2/15-3/31", "4/1-5/31", "6/1-6/10" },
                new[] { months[0], months[1], months[2] }.Select(r => r.Beginning.ToString("M/d") + "-" + r.Ending.ToString("M/d")));
            Assert.Equal(3, months.Count);
            // Extends covers the whole span as one range.
            Assert.Single(DateResolverEx.ResolveDateRanges(new DateTime(2026, 2, 15), new DateTime(2026, 6, 10), DateType.Extends, 1));
        }

        [Fact]
        public void DatesResolveFromAGivenDay()
        {
            DateTime from = new DateTime(2026, 3, 15, 10, 0, 0);
            // One half year back from March 2026 is July to December 2025, and StartOfPeriod gives
            // its first day.
            Assert.Equal(new DateTime(2025, 7, 1), DateResolverEx.ResolveDate(DateType.HalfYear, 1, DateAdjType.StartOfPeriod, false, from));
            // EndOfPeriod with the flag set gives the last day of that period at 23:59:59.
            Assert.Equal(new DateTime(2025, 12, 31) + LastSecond, DateResolverEx.ResolveDate(DateType.HalfYear, 1, DateAdjType.EndOfPeriod, true, from));
            // Yesterday goes back one day and also drops the time of day.
            Assert.Equal(new DateTime(2026, 3, 14), DateResolverEx.ResolveDate(DateType.Yesterday, 0, DateAdjType.None, false, from));
            // All gives DateTime.MinValue, and here the date to resolve from is left out.
            Assert.Equal(DateTime.MinValue, DateResolverEx.ResolveDate(DateType.All, 3, DateAdjType.Current, false));
        }

        [Fact]
        public void SummaryPickerKeepsItsStateAndCutsItsSpan()
        {
            DateSummaryPicker picker = new DateSummaryPicker();
            int changes = 0;
            picker.DateSummaryChanged += (t, v) => changes++;
            picker.BeginningDateEx.DateType = DateType.Fixed;
            picker.BeginningDateEx.DateValue = new DateTime(2026, 1, 10).Ticks;
            picker.EndingDateEx.DateType = DateType.Fixed;
            picker.EndingDateEx.DateValue = new DateTime(2026, 3, 20).Ticks;
            picker.SummaryType = DateType.Months;
            picker.SummaryValue = 1;
            picker.SingleObservation = true;
            // Across all six settings above, exactly one DateSummaryChanged is expected.
            Assert.Equal(1, changes);

            DateSummaryPicker copy = new DateSummaryPicker();
            copy.Deserialize(picker.Serialize());
            // After the round trip, Months with a value of 1 reads back as Month.
            Assert.Equal(DateType.Month, copy.SummaryType);
            Assert.True(copy.SingleObservation);
            DateRangeCollection ranges = copy.SummaryDateRanges;
            // Monthly ranges from 10 January to 20 March give January, February and March, cut at
            // both ends.
            Assert.Equal(3, ranges.Count);
            Assert.Equal(new DateTime(2026, 1, 10), ranges[0].Beginning);
            Assert.Equal(new DateTime(2026, 3, 20) + LastSecond, ranges[2].Ending);
            // A range whose beginning and ending fall on the same day prints as just the short
            // date.
            Assert.Equal(new DateTime(2026, 3, 20).ToShortDateString(), new DateRange(copy.EndingDate.Date, copy.EndingDate).ToString());
        }
    }
}

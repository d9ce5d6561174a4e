/*
 * Exercises settings and helpers in RENREVIO.Common: INI reads and writes through IniFile, the
 * dpw.ini reader LastAccess, milk calculations, whole-day date numbers and named date rules. Tests
 * that touch files work in a per-instance temporary directory, which the constructor creates and
 * Dispose deletes with its contents. xUnit makes a new instance for each test, so no two tests
 * share files.
 */
using System;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.DateRoutine;
using Xunit;

namespace Enterprise.Tests
{
    // Settings from dpw.ini (through the kernel32 INI stand-in) and the small rules.
    public class CommonSettingsTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004s_" + Guid.NewGuid().ToString("N"));

        public CommonSettingsTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void IniFileWritesAndReadsValues()
        {
            string path = Path.Combine(_dir, "t.ini");
            var ini = new IniFile(path);
            ini.IniWriteValue("Last Access", "Herd", "12345678");
            ini.IniWriteValue("Last Access", "Herd", "23456789");
            ini.IniWriteValue("udf", "01", "Lameness");
            // A new IniFile on the same path reads what the first one wrote. The upper-case
            // section and lower-case key still match, so lookup ignores case, and the second write
            // has replaced the first value.
            Assert.Equal("23456789", new IniFile(path).IniReadValue("LAST ACCESS", "herd", "x"));
            // An absent key returns the given default.
            Assert.Equal("x", ini.IniReadValue("udf", "02", "x"));
            // Counting '[' shows the file holds only two sections, so rewriting Herd did not add
            // another one.
            Assert.Equal(2, File.ReadAllText(path).Split('[').Length - 1);
        }

        [Fact]
        public void LastAccessReadsDpwIni()
        {
            string path = Path.Combine(_dir, "dpw.ini");
            File.WriteAllText(path, "[Last Access]\r\nPath=C:\\Dhiplus\\Data\\\r\nHerd = 31415926\r\n" +
                "[Herd]\r\nset crpath=..\\Reports\r\nlogstrings=udf3\r\n[udf]\r\n07=Body score\r\nDisplay Udf21=yes\r\n" +
                "[MISC]\r\nSire Inventory=4\r\nleave input open=No\r\n");
            var la = new LastAccess();
            la.GetLastAccessData(path);
            // Spaces around '=' do not stop the herd number from parsing.
            Assert.Equal(31415926, la.HerdNumber);
            // set crpath is resolved against the Path value: C:\Dhiplus\Data\ combined with
            // ..\Reports gives C:\Dhiplus\Reports.
            Assert.Equal("C:\\Dhiplus\\Reports", la.CrPath);
            // logstrings=udf3 becomes option value 3, and the udf key 07 lands at index 7.
            Assert.Equal((StrLogOpt)3, la.StrLogOption);
            Assert.Equal("Body score", la.UdfTitles[7]);
            Assert.Equal(4, la.SireInventory);
            Assert.True(la.LeaveInputOpen);
            Assert.Equal("c:\\Dhiplus\\Exports", la.ExportsPath);
        }

        [Fact]
        public void MilkCalculations()
        {
            Assert.Equal(54.39, CommonMethods.CalcECM(500, 40, 32), 2);
            // Worked: 4.184*40 + 2.229*60 - 25.58 = 275.52; times 500, divided by 314.5 and by 10,
            // this gives about 43.80.
            Assert.Equal(500 * (4.184 * 40 + 2.229 * 60 - 25.58) / 314.5 / 10.0, CommonMethods.CalcECM(500, 40, 60), 6);
            // FCM takes 40 as 0.04 in its second term: (215.9 + 324.676) / 10 gives about 54.06.
            Assert.Equal((0.4318 * 500 + 16.2338 * 0.04 * 500) / 10.0, CommonMethods.CalcFCM(500, 40), 6);
            Assert.Equal(3.0, CommonMethods.CalcSCS(100), 2);
            // A count of 5 scores 0, and converting the score for 100 back to a count gives 100
            // again.
            Assert.Equal(0, CommonMethods.CalcSCS(5));
            Assert.Equal(100, CommonMethods.CalcSCC(CommonMethods.CalcSCS(100)));
        }

        [Fact]
        public void DayCountsFrom1800()
        {
            // Day 1 is 1800-12-29 and the time of day is dropped. DateTime.MinValue and 0 convert
            // into each other.
            Assert.Equal(1, Dates.DateTimeToInt(new DateTime(1800, 12, 29, 17, 0, 0)));
            Assert.Equal(0, Dates.DateTimeToInt(DateTime.MinValue));
            Assert.Equal(DateTime.MinValue, Dates.ConvertToDateTime(0L));
            // Worked: day 0 is 1800-12-28, 4 days before 1801-01-01. The 169 years to 1970 add
            // 61685 days plus 41 leap days (1900 is not a leap year), so 1970-01-01 is 61730 and
            // the next day is 61731.
            Assert.Equal(new DateTime(1970, 1, 2), Dates.ConvertToDateTime(61731L));
            int day = Dates.DateTimeToInt(new DateTime(2020, 3, 1));
            // Each format accepts its text with or without separators and gives the same day; the
            // two-digit year 20 is read as 2020.
            Assert.Equal(day, Dates.ConvertTextToInt((int)Dates.DATE_FMT.MMDDYY, "03/01/20"));
            Assert.Equal(day, Dates.ConvertTextToInt((int)Dates.DATE_FMT.MMDDYY, "030120"));
            Assert.Equal(day, Dates.ConvertTextToInt((int)Dates.DATE_FMT.YYMMDD, "200301"));
            Assert.Equal(day, Dates.ConvertTextToInt((int)Dates.DATE_FMT.YYMMDD, "20/03/01"));
            // A fractional day number adds that fraction of a day, so .5 is noon.
            Assert.Equal(new DateTime(1970, 1, 2, 12, 0, 0), Dates.ConvertToDateTime(61731.5));
            Assert.Equal("03/01/2020", Dates.ConvertIntToText((int)Dates.DATE_FMT.MMslashDDslashYYYY, day));
            Assert.Equal("2020-03-01", Dates.ConvertIntToText((int)Dates.DATE_FMT.YYYYdashMMdashDD, day));
        }

        [Fact]
        public void DateRulesRunFromTheEarlierDate()
        {
            var d = new Dates();
            DateTime r = new DateTime(2020, 7, 15), from = DateTime.MinValue, to = DateTime.MinValue;
            // "1 Year Prior" sets from to one year before the reference date and to to the
            // reference date itself.
            d.PerformRule("1 Year Prior", r, ref from, ref to);
            Assert.Equal(new[] { r.AddYears(-1), r }, new[] { from, to });
            // For 2020-07-15, FOQ1P starts at 2020-04-01, and SetReference returns that start date
            // on its own.
            d.PerformRule("FOQ1P", r, ref from, ref to);
            Assert.Equal(new[] { new DateTime(2020, 4, 1), r }, new[] { from, to });
            Assert.Equal(new DateTime(2020, 4, 1), d.SetReference("FOQ1P", r));
        }
    }
}

/*
 * Converts between calendar dates and integer day numbers, formats them as text, and works out
 * date ranges relative to a reference date. The int conversions count days from 1800-12-28:
 * DateTimeToInt and ConvertTextToInt go from dates to numbers and ConvertIntToText goes back. The
 * long and double conversions add the number less 61730 as days to 1970-01-01. The XL3 helpers
 * split six-digit numbers into fields with years in 2000–2099. PerformRule turns a rule code or
 * its long name into a From/To range around a given date, and SetReference moves a single date by
 * a similar code, in some cases starting from the current date instead of the one passed in.
 */
namespace RENREVIO.Common.DateRoutine 
{
    using System;
    using System.IO;
    using System.Globalization;

    public class Dates
    {
        /// <summary>
        /// Values are the Style numbers the text methods compare against; not every value is
        /// handled by each method.
        /// </summary>
        public enum DATE_FMT
        {
            YYMMDD = 1, MMDDYY = 2, YYYYMMDD = 3, MMDDYYYY = 4,
            YYslashMMslashDD = 11, MMslashDDslashYY = 12, YYYYslashMMslashDD = 13,
                MMslashDDslashYYYY= 14, YYdashMMdashDD = 21,
                MMdashDDdashYY = 22, YYYYdashMMdashDD = 23, MMdashDDdashYYYY = 24,MMdashDD = 25
        }

		#region File Rule
        /// <summary>
        /// Whole days from 1800-12-28 to dt, with DateTime.MinValue mapped to 0. A time of day is
        /// dropped because Days truncates, so 1801-01-01 18:00 gives 4.
        /// </summary>
        public static int DateTimeToInt(DateTime dt)
        {
            if (dt == DateTime.MinValue) return 0;
            DateTime compareDate = new DateTime(1800, 12, 28);
            return (dt.Subtract(compareDate).Days);
        }

        /// <summary>
        /// Parses a date in MMDDYY or YYMMDD order, either as three slash-separated parts or as six
        /// digits, and returns days from 1800-12-28. "20" is put in front of the year part, so
        /// "03/15/24" in MMDDYY gives 2024-03-15. Non-numeric parts throw FormatException and
        /// impossible dates throw ArgumentOutOfRangeException.
        /// </summary>
        public static int ConvertTextToInt(int Style, string sDate)
        {
            # region Detail

            DateTime DateCompare = new DateTime(1800, 12, 28, 0, 0, 0);
            // Fallback: any other style or input shape leaves today's date and time here, so the
            // result is today's day number rather than an error.
            DateTime CurrentDate = DateTime.Now;

            string[] Dates = sDate.Split('/');

            if (Dates.GetLength(0) == 3)
            {
                if (Style == (int)DATE_FMT.MMDDYY)
                {
                    string stringMonth = Dates[0];
                    string stringDay = Dates[1];
                    string stringYear = "20" + Dates[2];

                    CurrentDate = new DateTime(Convert.ToInt32(stringYear),
                        Convert.ToInt32(stringMonth), Convert.ToInt32(stringDay),0,0,0,0);
                }
                else if (Style == (int)DATE_FMT.YYMMDD)
                {
                    string stringMonth = Dates[1];
                    string stringDay = Dates[2];
                    string stringYear = "20" + Dates[0];

                    CurrentDate = new DateTime(Convert.ToInt32(stringYear),
                        Convert.ToInt32(stringMonth), Convert.ToInt32(stringDay), 0, 0, 0, 0);
                }
            }

            else if (sDate.Length == 6 && Style == (int)DATE_FMT.MMDDYY)
            {
                string stringMonth = sDate.Substring(0, 2);
                string stringDay = sDate.Substring(2, 2);
                string stringYear = "20" + sDate.Substring(4, 2);

                CurrentDate = new DateTime(Convert.ToInt32(stringYear),
                    Convert.ToInt32(stringMonth), Convert.ToInt32(stringDay), 0, 0, 0, 0);

            }
            else if (sDate.Length == 6 && Style == (int)DATE_FMT.YYMMDD)
            {
                string stringMonth = sDate.Substring(2, 2);
                string stringDay = sDate.Substring(4, 2);
                string stringYear = "20" + sDate.Substring(0, 2);

                CurrentDate = new DateTime(Convert.ToInt32(stringYear),
                    Convert.ToInt32(stringMonth), Convert.ToInt32(stringDay), 0, 0, 0, 0);
            }

            

            // Diff.Days truncates, so the fallback's time of day does not change the count.
            TimeSpan Diff = CurrentDate - DateCompare;
            return (Diff.Days);

            #endregion
        }

        /// <summary>
        /// Adds iDate days to 1800-12-28 and formats by Style; unmatched styles, such as 25
        /// (MMdashDD), return an empty string. In these custom formats '/' is replaced by the
        /// current culture's date separator, while '-' is written literally. Example: iDate 4 with
        /// YYYYMMDD gives "18010101".
        /// </summary>
        public static string ConvertIntToText(int Style, int iDate)
        {
            # region Detail

            DateTime DateCompare = new DateTime(1800, 12, 28, 0, 0, 0);
            DateCompare = DateCompare.AddDays(iDate);
            string sDate;

            if (Style == (int)DATE_FMT.YYMMDD) sDate = DateCompare.ToString("yyMMdd");
            else if (Style == (int)DATE_FMT.MMDDYY) sDate = DateCompare.ToString("MMddyy");
            else if (Style == (int)DATE_FMT.MMslashDDslashYY) sDate = DateCompare.ToString("MM/dd/yy");
            else if (Style == (int)DATE_FMT.YYYYMMDD) sDate = DateCompare.ToString("yyyyMMdd");
            else if (Style == (int)DATE_FMT.YYslashMMslashDD) sDate = DateCompare.ToString("yy/MM/dd");
            else if (Style == (int)DATE_FMT.YYYYslashMMslashDD) sDate = DateCompare.ToString("yyyy/MM/dd");
            else if (Style == (int)DATE_FMT.MMslashDDslashYYYY) sDate = DateCompare.ToString("MM/dd/yyyy");
            else if (Style == (int)DATE_FMT.YYslashMMslashDD) sDate = DateCompare.ToString("yy/MM/dd");
            else if (Style == (int)DATE_FMT.MMslashDDslashYY) sDate = DateCompare.ToString("MM/dd/yy");
            else if (Style == (int)DATE_FMT.YYdashMMdashDD) sDate = DateCompare.ToString("yy-MM-dd");
            else if (Style == (int)DATE_FMT.YYYYdashMMdashDD) sDate = DateCompare.ToString("yyyy-MM-dd");
            else if (Style == (int)DATE_FMT.MMdashDDdashYYYY) sDate = DateCompare.ToString("MM-dd-yyyy");
            else if (Style == (int)DATE_FMT.YYdashMMdashDD) sDate = DateCompare.ToString("yy-MM-dd");
            else if (Style == (int)DATE_FMT.MMdashDDdashYY) sDate = DateCompare.ToString("MM-dd-yy");
            else sDate = "";

            return (sDate);

            #endregion
        }
        /// <summary>
        /// Zero means no date and returns DateTime.MinValue; otherwise lDate less 61730 is added as
        /// days to 1970-01-01, so 61731 gives 1970-01-02 and values below 61730 give earlier dates.
        /// </summary>
        public static DateTime ConvertToDateTime(long lDate)
        {
            DateTime Compare = new DateTime(1970, 1, 1, 0, 0, 0);

            if (lDate == 0) return DateTime.MinValue;

            double Days = lDate - 61730;

            return (Compare.AddDays(Days));
        }

		/// <summary>
		/// Same arithmetic as ConvertToDateTime(long), but 0 gives null instead of
		/// DateTime.MinValue.
		/// </summary>
		public static DateTime? ConvertToDateTimeNullable(long lDate)
		{
			DateTime Compare = new DateTime(1970, 1, 1, 0, 0, 0);

			if (lDate == 0) return null;

			double Days = lDate - 61730;

			return (new DateTime(1970, 1, 1, 0, 0, 0).AddDays(Days));
		}

        /// <summary>
        /// The whole part is the day number as in the long overload and the fraction becomes
        /// milliseconds, so 61730.5 gives 1970-01-01 12:00. There is no zero check, so 0 gives a
        /// date 61730 days before 1970.
        /// </summary>
        public static DateTime ConvertToDateTime(double dDate)
        {
            DateTime Compare = new DateTime(1970, 1, 1, 0, 0, 0);

            long Ticks = (int)dDate;
            double Days = Ticks - 61730;

            // Fraction of a day times 86,400,000 milliseconds, truncated to whole milliseconds by
            // the int cast.
            int Milli = (int)((dDate - Ticks) * TimeSpan.FromDays(1).TotalMilliseconds);

            Compare = Compare.AddDays(Days);
            return (Compare.AddMilliseconds(Milli));
        }
        /// <summary>
        /// Same day arithmetic as ConvertToDateTime(long) but without the zero check; only YYMMDD,
        /// MMDDYY and MMslashDDslashYYYY are formatted, and other styles give an empty string.
        /// </summary>
        public static string ConvertToText(int Style,long lDate)
        {
            # region Detail

            DateTime Compare = new DateTime(1970, 1, 1, 0, 0, 0);

            double Days = lDate - 61730;
            Compare = Compare.AddDays(Days);
            string sDate;

            if (Style == (int)DATE_FMT.YYMMDD) sDate = Compare.ToString("yyMMdd");
            else if (Style == (int)DATE_FMT.MMDDYY) sDate = Compare.ToString("MMddyy");
            else if (Style == (int)DATE_FMT.MMslashDDslashYYYY) sDate = Compare.ToString("MM/dd/yyyy");
            else sDate = "";

            return (sDate);

            #endregion
        }

        /// <summary>
        /// Reads a six-digit number laid out month, day, year. The local named day holds the last
        /// two digits plus 2000 and is passed as the year, the top two digits are the month, and
        /// the middle two, held in year, are passed as the day, so 31524 gives 2024-03-15.
        /// </summary>
        public static DateTime XL3_mmddyyToDate(int date)
        {
            int day = date % 100 + 2000;
            int month = (date / 10000) % 100;
            int year = (date / 100) % 100;

            return new DateTime(day,month, year);         
        }

        /// <summary>
        /// Splits year, month and day from a six-digit number with the year in 2000–2099: 240315
        /// gives 2024-03-15, and invalid parts throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime XL3_yymmddToDate(int date)
        {
            int year = (date / 10000) % 100 + 2000;
            int month = (date / 100) % 100;
            int day = date % 100;

            return new DateTime(year, month, day); 
        }
        #endregion

        # region Relative To Today's date

        /// <summary>
        /// Sets From and To to a window around RefDate for the given code or long name; Prior rules
        /// end at RefDate and After rules start there. An unknown rule leaves From and To as they
        /// were, and RefDate's time of day is kept. "2YA" shares the 2MA case and so spans two
        /// months.
        /// </summary>
        public void PerformRule(string Rule, DateTime RefDate, ref DateTime From, ref DateTime To)
        {
            # region Detail

            switch (Rule)
            {
                case "2DP":
                case "2 Days Prior": From = RefDate.AddDays(-2); To = RefDate; break;

                case "1DP":
                case "1 Day Prior": From = RefDate.AddDays(-1); To = RefDate; break;

                case "2DA":
                case "2 Days After": From = RefDate; To = RefDate.AddDays(2); break;

                case "1DA":
                case "1 Day After": From = RefDate; To = RefDate.AddDays(1); break;

                case "1WP":
                case "1 Week Prior": From = RefDate.AddDays(-7); To = RefDate; break;

                case "1WA":
                case "1 Weeks After": From = RefDate; To = RefDate.AddDays(7); break;

                case "2WP":
                case "2 Weeks Prior": From = RefDate.AddDays(-14); To = RefDate; break;

                case "2WA":
                case "2 Weeks After": To = RefDate.AddDays(14); From = RefDate; break;

                case "3WP":
                case "3 Week Prior": From = RefDate.AddDays(-21); To = RefDate; break;

                case "3WA":
                case "3 Weeks After": To = RefDate.AddDays(21); From = RefDate; break;

                case "1MP":
                // AddMonths clamps to the last day of the target month, so 1MP from 31 March gives
                // 28 or 29 February.
                case "1 Month Prior": From = RefDate.AddMonths(-1); To = RefDate; break;

                case "2MP":
                case "2 Months Prior": From = RefDate.AddMonths(-2); To = RefDate; break;

                case "1MA":
                case "1 Month After": To = RefDate.AddMonths(1); From = RefDate; break;

                case "2YA":
                case "2MA":
                case "2 Months After": To = RefDate.AddMonths(2); From = RefDate; break;

                case "SD":
                case "SameDay": From = RefDate;; To = RefDate; break;

                case "1QA":
                case "1 Quarter After": From = RefDate; To = RefDate.AddMonths(3); break;

                case "1QP":
                case "1 Quarter Prior": From = RefDate.AddMonths(-3); To = RefDate; break;

                case "1YA":
                case "1 Year After": From = RefDate; To = RefDate.AddYears(1); break;

                case "1YP":
                case "1 Year Prior": From = RefDate.AddYears(-1); To = RefDate; break;

                case "FOY":
                case "First of Year": From = new DateTime(RefDate.Year, 1, 1); To = RefDate; break;

                // Both ends are set to the first of the previous month, giving a single-day
                // window; assigning RefDate here only changes the local copy, since it is not
                // passed by ref.
                case "FOM1P":
                case "First of Last Month":
                    DateTime d = RefDate;
                    DateTime newDate = new DateTime(d.Year, d.Month, 1).AddMonths(-1);
                    RefDate = newDate;                
                    To = RefDate; From = newDate;
                    break;

                case "FOQ":
                case "First of Quarter":
                    d = RefDate;                    
                    // Quarter index 0–3: May gives (5-1)/3 = 1, so From is 1 April.
                    int m = (d.Month - 1) / 3;
                    newDate = new DateTime(d.Year, m * 3 + 1, 1);
                    To = RefDate; From = newDate;
                    break;

                case "FOQ1P":
                case "First of Pior Quarter":
                    d = RefDate;
                    int currYear = d.Year;
                    int monthInQuarter = (d.Month - 1) / 3;
                    // In the first quarter the index wraps to the prior year's fourth quarter:
                    // January gives 0, then 4 with the year reduced, then 3, so From is 1 October
                    // of the previous year; May gives 1, then 0, so From is 1 January.
                    if (monthInQuarter == 0)
                    {
                        monthInQuarter = 4;
                        currYear--;
                    }
                    monthInQuarter--;

                    newDate = new DateTime(currYear, monthInQuarter * 3 + 1, 1);
                    To = RefDate; From = newDate;
                    break;

                case "FOY1P":
                case "First of Prior Year":
                    d = RefDate;
                    newDate = new DateTime(d.Year - 1,1,1);
                    To = RefDate; From = newDate;
                    break;

                case "FOM1YP":
                case "First of Month 1 Year Prior":
                    d = RefDate;
                    // Keeps the month and uses day 1, so 29 February cannot occur; 15 February
                    // 2024 gives From 1 February 2023.
                    newDate = new DateTime(d.Year-1, d.Month, 1);
                    To = RefDate; From = newDate;
                    break;

                case "FOM2YP":
                case "First of Month 2 Years Prior":
                    d = RefDate;
                    newDate = new DateTime(d.Year-2, d.Month, 1);
                    To = RefDate; From = newDate;
                    break;


            }
            #endregion
        }

        /// <summary>
        /// Moves back to the current culture's first day of the week at midnight; with Monday
        /// first, a Sunday goes back (0-1+7)%7 = 6 days.
        /// </summary>
        private static DateTime StartOfWeek(DateTime d)
        {
            int diff = ((int)d.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
            return d.Date.AddDays(-diff);
        }

        /// <summary>
        /// Returns dtRef moved by the code. FOW, FOW1P, FOM, FOM1P and FOY1P start from
        /// DateTime.Now and ignore dtRef, while the other codes work from dtRef; unknown codes
        /// return dtRef unchanged.
        /// </summary>
        public DateTime SetReference(string Ref, DateTime dtRef)
        {
            # region Detail

            switch (Ref)
            {
                case "FOW":
                // StartOfWeek strips the time, so this result is at midnight, whereas the offset
                // cases below keep dtRef's time of day.
                case "First of Week": dtRef = StartOfWeek(DateTime.Now); break;
                case "FOW1P":
                case "First of Last Week": dtRef = StartOfWeek(DateTime.Now).AddDays(-7); break;
                case "FOM":
                case "First of Month":
                    DateTime d = DateTime.Now;
                    DateTime newDate = new DateTime(d.Year, d.Month, 1);
                    dtRef = newDate;
                    break;
                case "FOM1P":
				case "First of Last Month":
                    d = DateTime.Now;
                    newDate = new DateTime(d.Year, d.Month, 1).AddMonths(-1);
                    dtRef = newDate;
                    break;

                case "FOQ":
                case "First of Quarter":
                    d = dtRef;
                    int m = (d.Month - 1) / 3;
                    newDate = new DateTime(d.Year, m * 3 + 1, 1);
                    dtRef = newDate;
                    break;

                case "FOQ1P":
                case "First of Pior Quarter":
                    d = dtRef;
                    int currYear = d.Year;
                    // Same quarter wrap as in PerformRule: a date in January to March gives 1
                    // October of the previous year.
                    int monthInQuarter = (d.Month - 1) / 3;
                    if (monthInQuarter == 0)
                    {
                        monthInQuarter = 4;
                        currYear--;
                    }
                    monthInQuarter--;

                    newDate = new DateTime(currYear, monthInQuarter * 3 + 1, 1);
                    dtRef = newDate;
                    break;


                case "FOY1P":
				case "First of Prior Year":
                    d = DateTime.Now;
                    newDate = new DateTime(d.Year - 1, 1, 1);
                    dtRef = newDate;
                    break;

                case "FOY":
                case "First of Year":
                    d = dtRef;
                    newDate = new DateTime(d.Year, 1, 1);
                    dtRef = newDate;
                    break;

                case "FOM1YP":
                case "First of Month 1 Year Prior":
                    d = dtRef;
                    newDate = new DateTime(d.Year - 1, d.Month, 1);
                    dtRef = newDate;
                    break;

                case "FOM2YP":
                case "First of Month 2 Years Prior":
                    d = dtRef;
                    newDate = new DateTime(d.Year - 2, d.Month, 1);
                    dtRef = newDate;
                    break;

                    


                case "2DP":
                case "2 Days Prior": dtRef = dtRef.AddDays(-2); break;

                case "1DP":
                case "1 Day Prior": dtRef = dtRef.AddDays(-1); break;

                case "2DA":
                case "2 Days After": dtRef = dtRef.AddDays(2); break;

                case "1DA":
                case "1 Day After": dtRef = dtRef.AddDays(1); break;

                case "1WP":
                case "1 Week Prior": dtRef = dtRef.AddDays(-7); break;

                case "1WA":
                case "1 Weeks After": dtRef = dtRef.AddDays(7); break;

                case "2WP":
                case "2 Weeks Prior": dtRef = dtRef.AddDays(-14); break;

                case "2WA":
                case "2 Weeks After": dtRef = dtRef.AddDays(14); break;

                case "3WP":
                case "3 Week Prior": dtRef = dtRef.AddDays(-21); break;

                case "3WA":
                case "3 Weeks After": dtRef = dtRef.AddDays(21); break;

                case "1MP":
                case "1 Month Prior": dtRef = dtRef.AddMonths(-1); break;

                case "2MP":
                case "2 Months Prior": dtRef = dtRef.AddMonths(-2); break;

                case "1MA":
                case "1 Month After": dtRef = dtRef.AddMonths(1); break;

                case "2MA":
                case "2 Months After": dtRef = dtRef.AddMonths(2); break;

                case "SD":
                case "SameDay": dtRef = dtRef; break;

                case "1QA":
                case "1 Quarter After": dtRef = dtRef.AddMonths(3); break;

                case "1QP":
                case "1 Quarter Prior": dtRef = dtRef.AddMonths(-3); break;

                case "1YA":
                case "1 Year After": dtRef = dtRef.AddYears(1); break;

                case "1YP":
                case "1 Year Prior": dtRef = dtRef.AddYears(-1); break;


            }
            return (dtRef);

            #endregion
        }
        #endregion
    }
}

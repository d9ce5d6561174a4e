/*
 * Converts between DateTime values and day counts taken from 28 December 1800, and formats those
 * counts as text. Day 0 is that base date and day 1 is 29 December 1800. Each method builds the
 * base date again and adds or subtracts whole days, so converting to a count drops the time of
 * day.
 */
namespace RENREVIO.Common.Dpw.Upd
{
    using System;
    using System.Globalization;
    using LANNOLOR.DB4CLR;

    public class DateMethods
    {
        private DateMethods() {}

        /// <summary>
        /// TimeSpan.Days truncates toward zero, so 29 December 1800 at 15:00 gives 1. Dates before
        /// the base give negative counts.
        /// </summary>
        public static int DateTimeToCla(DateTime dt)
        {
            var base1 = new DateTime(1800, 0x0c, 0x1c);
            return dt.Subtract(base1).Days;
        }

        /// <summary>
        /// Uses the invariant culture, so 1 becomes "12-29-00". Day 0 is printed as a real date
        /// here. A count too large for TimeSpan or DateTime throws, and the catch then returns an
        /// empty string.
        /// </summary>
        public static string FormatClaDate(int Date)
        {
            try
            {
                string str;
                var time = new DateTime(1800, 0x0c, 0x1c);
                var span = new TimeSpan(Date, 0, 0, 0);
                time = time.Add(span);
                str = time.ToString("MM-dd-yy", DateTimeFormatInfo.InvariantInfo);
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string FormatDate(int ClaDate, int Format)
        {
            try
            {
                string str;
                var str2 = "          ";
                // A count of 0 means no date and keeps the ten-space placeholder.
                if (ClaDate != 0)
                {
                    var time = new DateTime(1800, 0x0c, 0x1c);
                    var span = new TimeSpan(ClaDate, 0, 0, 0);
                    time = time.Add(span);
                    // Format 0 gives the current culture's short date. Any other value gives the
                    // invariant "ddMMMyy", so 1 becomes "29Dec00".
                    if (Format == 0)
                    {
                        str2 = time.Date.ToShortDateString();
                    }
                    else
                    {
                        str2 = time.ToString("ddMMMyy", DateTimeFormatInfo.InvariantInfo);
                    }
                }
                str = str2;
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static DateTime ClaToDateTime(int ClaDate)
        {
            try
            {
                // 0 maps to DateTime.MinValue, the same value an out-of-range count returns
                // through the catch.
                if (ClaDate == 0)
                {
                    return DateTime.MinValue;
                }

                var time = new DateTime(1800, 0x0c, 0x1c);
                var span = new TimeSpan(ClaDate, 0, 0, 0);
                time = time.Add(span);
                return time;
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Uses the same Format rule as the int overload but has no empty-date case. Both branches
        /// replace the ten-space initial value.
        /// </summary>
        public static string FormatDate(DateTime dtDate, int Format)
        {
            var str = "          ";
            if (Format == 0)
            {
                str = dtDate.ToShortDateString();
            }
            else
            {
                str = dtDate.ToString("ddMMMyy", DateTimeFormatInfo.InvariantInfo);
            }
            return str;
        }
    }
}

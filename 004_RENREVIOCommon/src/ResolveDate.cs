/*
 * Turns relative phrases such as "3 Years Prior" or "Current" into start and end dates counted
 * back from the present moment, and writes both back as text. Callers set _sBeg and _sEnd, then
 * call ResolveBothDates. It trims both phrases, runs GetBothDates on them, and returns 1 if either
 * date stayed before 1960, otherwise 0.
 */
using System;

namespace RENREVIO.Common
{
    public class ResolveDate
    {
        public DateTime _dateTime1;
        public DateTime _dateTime2;
        public string _sReference;
        public string _sBeg;
        public string _sEnd;

        public ResolveDate()
        {

        }

        public int ResolveBothDates()
        {
            DateTime DA = new DateTime(1, 1, 1, 1, 1, 1, 1);
            if (_sReference == "Today")
                DA = DateTime.Now;
            else
                DA = DateTime.Now;

            // _sBeg and _sEnd must be set before this call, because Trim on a null field throws.
            _sEnd = _sEnd.Trim();
            _sBeg = _sBeg.Trim();
            GetBothDates(DA, ref _sBeg, out _dateTime1, ref _sEnd, out _dateTime2);

            // A phrase that cannot be parsed keeps the default year 70, so it fails here. For
            // example, a start of "Current" is not handled for starts, so it keeps year 70 and the
            // method returns 1.
            if (_dateTime1.Year < 1960 || _dateTime2.Year < 1960)
                return (1);
            else
                return (0);
        }

        public void GetBothDates(DateTime DateTimeSeed, ref string sStartDateTime, out DateTime StartDateTime, ref string sEndDateTime, out DateTime EndDateTime)
        {
            // Year 70 marks an unresolved phrase, and ResolveBothDates treats any year before 1960
            // as failure.
            StartDateTime = new DateTime(70, 1, 1, 0, 0, 0);
            EndDateTime = new DateTime(70, 1, 1, 0, 0, 0);

            DateTimeSeed = DateTime.Now;

            // The index of the first capital letter in a phrase marks where its leading count
            // ends.
            string Format = "ABCDEFGHIJKLMNPQRSTUVWXYZ";

            char[] Format_c = Format.ToCharArray();

            int Hit = sEndDateTime.IndexOfAny(Format_c, 0);

            int Multiple = -1;
            int Multiple1 = -1;

            // A prefix that is not a number, such as "x3 Prior", leaves the default date. A
            // phrase that starts with a letter gives an empty prefix, which does the same. A phrase
            // with no capital letter leaves the count at -1 and the default date.
            Hit = sStartDateTime.IndexOfAny(Format_c, 0);

            if (Hit > -1 && !int.TryParse(sStartDateTime.Substring(0, Hit), out Multiple))
                Multiple = -1;

            // For example, in "3 Weeks Prior" the first capital is at index 2. The prefix "3 "
            // parses to 3, and Week turns it into 3 * -7 = -21 days.
            if (Multiple > 0 && sStartDateTime.IndexOf("Prior", 0) > -1)
            {
                // Units are tested in this order, so a phrase naming several units uses the first
                // match. "Days" must be plural, so "1 Day Prior" matches no unit and keeps the
                // default date.
                if (sStartDateTime.IndexOf("Year", 0) > -1)
                {
                    Multiple *= -1;
                    StartDateTime = DateTimeSeed.AddYears(Multiple);
                }
                else if (sStartDateTime.IndexOf("Month", 0) > -1)
                {
                    Multiple *= -1;
                    StartDateTime = DateTimeSeed.AddMonths(Multiple);
                }
                else if (sStartDateTime.IndexOf("Week", 0) > -1)
                {
                    Multiple *= (-7);
                    StartDateTime = DateTimeSeed.AddDays(Multiple);
                }
                else if (sStartDateTime.IndexOf("Days", 0) > -1)
                {
                    Multiple *= -1;
                    StartDateTime = DateTimeSeed.AddDays(Multiple);
                }

            }

            // Only the end phrase accepts "Current", and it must match exactly after trimming. It
            // yields the seed time itself.
            if (sEndDateTime == "Current")
            {
                EndDateTime = DateTimeSeed;
            }
            else
            {
                Hit = sEndDateTime.IndexOfAny(Format_c, 0);

                // The end phrase follows the same parsing rules as the start phrase.
                if (Hit > -1 && !int.TryParse(sEndDateTime.Substring(0, Hit), out Multiple1))
                    Multiple1 = -1;

                if (Multiple1 > 0 && sEndDateTime.IndexOf("Prior", 0) > -1)
                {
                    if (sEndDateTime.IndexOf("Year", 0) > -1)
                    {
                        Multiple1 *= -1;
                        EndDateTime = DateTimeSeed.AddYears(Multiple1);
                    }
                    else if (sEndDateTime.IndexOf("Month", 0) > -1)
                    {
                        Multiple1 *= -1;
                        EndDateTime = DateTimeSeed.AddMonths(Multiple1);
                    }
                    else if (sEndDateTime.IndexOf("Week", 0) > -1)
                    {
                        Multiple1 *= (-7);
                        EndDateTime = DateTimeSeed.AddDays(Multiple1);
                    }
                    else if (sEndDateTime.IndexOf("Days", 0) > -1)
                    {
                        Multiple1 *= -1;
                        EndDateTime = DateTimeSeed.AddDays(Multiple1);
                    }

                }
            }
            // Both ref strings are overwritten with year, month and day joined by hyphens, without
            // zero padding.
            sStartDateTime = String.Format("{0}-{1}-{2}", StartDateTime.Year, StartDateTime.Month, StartDateTime.Day);
            sEndDateTime = String.Format("{0}-{1}-{2}", EndDateTime.Year, EndDateTime.Month, EndDateTime.Day);
        }
    }
}

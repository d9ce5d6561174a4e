using System;

namespace RENREVIO.Ctrls.DateRangePicker
{
	/// <summary>
	/// Turns a date choice into a date: a fixed date (value = ticks), today, or a number of days,
	/// weeks, months, quarters or years back from today. CalendarBegin/CalendarEnd move the date
	/// to the first/last day of its calendar week (Sunday to Saturday), month, quarter or year;
	/// bEndOfDay gives the last second of the day instead of midnight.
	/// </summary>
	public class DateResolverEx
	{
		public static DateTime ResolveDate(DateType dateType, long lValue, DateAdjType adjType, bool bEndOfDay)
		{
			return ResolveDate(dateType, lValue, adjType, bEndOfDay, DateTime.Today);
		}

		/// <summary>
		/// As above, counting back from dtFrom instead of from today.
		/// </summary>
		public static DateTime ResolveDate(DateType dateType, long lValue, DateAdjType adjType, bool bEndOfDay, DateTime dtFrom)
		{
			DateTime dtToday = dtFrom.Date;
			DateTime dt = dtToday;
			DateTime dtBegin, dtEnd;
			int nValue = (int)lValue;

			switch (dateType)
			{
				case DateType.Date:
					dt = new DateTime(lValue).Date;
					dtBegin = dtEnd = dt;
					break;
				case DateType.Day:
					dt = dtToday.AddDays(-nValue);
					dtBegin = dtEnd = dt;
					break;
				case DateType.Week:
					dt = dtToday.AddDays(-7 * nValue);
					dtBegin = dt.AddDays(-(int)dt.DayOfWeek);
					dtEnd = dtBegin.AddDays(6);
					break;
				case DateType.Month:
					dt = dtToday.AddMonths(-nValue);
					dtBegin = new DateTime(dt.Year, dt.Month, 1);
					dtEnd = dtBegin.AddMonths(1).AddDays(-1);
					break;
				case DateType.Quarter:
					dt = dtToday.AddMonths(-3 * nValue);
					dtBegin = new DateTime(dt.Year, ((dt.Month - 1) / 3) * 3 + 1, 1);
					dtEnd = dtBegin.AddMonths(3).AddDays(-1);
					break;
				case DateType.Year:
					dt = dtToday.AddYears(-nValue);
					dtBegin = new DateTime(dt.Year, 1, 1);
					dtEnd = new DateTime(dt.Year, 12, 31);
					break;
				case DateType.HalfYear:
					dt = dtToday.AddMonths(-6 * nValue);
					dtBegin = new DateTime(dt.Year, dt.Month <= 6 ? 1 : 7, 1);
					dtEnd = dtBegin.AddMonths(6).AddDays(-1);
					break;
				case DateType.Yesterday:
					dt = dtToday.AddDays(-1);
					dtBegin = dtEnd = dt;
					break;
				case DateType.All:
					dt = DateTime.MinValue;
					dtBegin = dtEnd = dt;
					break;
				default:
					dtBegin = dtEnd = dt;
					break;
			}

			if (adjType == DateAdjType.CalendarBegin)
				dt = dtBegin;
			else if (adjType == DateAdjType.CalendarEnd)
				dt = dtEnd;

			if (bEndOfDay)
				dt = dt.AddDays(1).AddSeconds(-1);
			return dt;
		}

		/// <summary>
		/// Splits dtBegin..dtEnd (whole days) into ranges of nValue calendar periods of dateType
		/// (Sunday-to-Saturday weeks, months, quarters, half years, years), oldest first; the first
		/// and last ranges are cut at dtBegin and dtEnd. Each range ends on the last second of its
		/// last day. Types without a period (Extends, All, ...) give one range over the whole span.
		/// </summary>
		public static DateRangeCollection ResolveDateRanges(DateTime dtBegin, DateTime dtEnd, DateType dateType, int nValue)
		{
			DateRangeCollection drc = new DateRangeCollection();
			DateTime dtLast = dtEnd.Date;
			if (nValue < 1)
				nValue = 1;

			for (DateTime dtStart = dtBegin.Date; dtStart <= dtLast; )
			{
				DateTime dtNext;
				switch (dateType)
				{
					case DateType.Day:
						dtNext = dtStart.AddDays(nValue);
						break;
					case DateType.Week:
						dtNext = dtStart.AddDays(7 * nValue - (int)dtStart.DayOfWeek);
						break;
					case DateType.Month:
						dtNext = new DateTime(dtStart.Year, dtStart.Month, 1).AddMonths(nValue);
						break;
					case DateType.Quarter:
						dtNext = new DateTime(dtStart.Year, ((dtStart.Month - 1) / 3) * 3 + 1, 1).AddMonths(3 * nValue);
						break;
					case DateType.HalfYear:
						dtNext = new DateTime(dtStart.Year, dtStart.Month <= 6 ? 1 : 7, 1).AddMonths(6 * nValue);
						break;
					case DateType.Year:
						dtNext = new DateTime(dtStart.Year, 1, 1).AddYears(nValue);
						break;
					default:
						dtNext = dtLast.AddDays(1);
						break;
				}
				if (dtNext > dtLast)
					dtNext = dtLast.AddDays(1);
				drc.Add(new DateRange(dtStart, dtNext.AddSeconds(-1)));
				dtStart = dtNext;
			}
			return drc;
		}
	}
}

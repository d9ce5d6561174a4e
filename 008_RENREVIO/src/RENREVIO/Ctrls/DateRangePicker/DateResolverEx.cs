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
			DateTime dtToday = DateTime.Today;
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
	}
}

/*
 * Orders file paths by fields in their file names. Compare parses both paths with ParseFilename,
 * then walks the caller's list of SortType keys in order and returns at the first key that
 * differs. The keys are date, dairy name and report/graph name. With a null or empty list, date
 * alone is used. Running out of keys, or meeting None, makes the paths equal.
 */
using System;
using System.Collections;

namespace RENREVIO.EzFeed.Reader
{
	public class FileSorter : IComparer
	{
		/// <summary>
		/// Sort keys in priority order, read by index in Compare; may be null.
		/// </summary>
		private ArrayList _alSortTypes;

		#region SortType enum
		public enum SortType
		{
			None = -1,
			Date = 0,
			ReportGraphName = 1,
			DairyName = 2
		}
		#endregion

		public FileSorter(ArrayList alSortTypes)
		{
			_alSortTypes = alSortTypes;
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			string sx = (string)x;
			string sy = (string)y;

			string sDairyNamex = "";
			string sReportGraphNamex = "";
			DateTime dtCreatedx = DateTime.Today;
			bool bReportx = true;

			// A path that fails to parse sorts after one that parses; two such paths count as equal.
			bool bParsedx = FileSorter.ParseFilename(sx, out sDairyNamex, out sReportGraphNamex, out dtCreatedx, out bReportx);

			string sDairyNamey = "";
			string sReportGraphNamey = "";
			DateTime dtCreatedy = DateTime.Today;
			bool bReporty = true;

			bool bParsedy = FileSorter.ParseFilename(sy, out sDairyNamey, out sReportGraphNamey, out dtCreatedy, out bReporty);
			if (!bParsedx)
				return bParsedy ? 1 : 0;
			if (!bParsedy)
				return -1;

			// iSortType indexes the current key, and each tie moves it on or falls back to None,
			// which returns 0. For keys [DairyName, Date] with equal names and times, index 2 is
			// past the end, so the result is 0.
			int iSortType = 0;
			SortType st = SortType.Date;
			if(_alSortTypes != null && _alSortTypes.Count > iSortType)
				st = (SortType)_alSortTypes[iSortType];
			while(true)
			{
				switch(st)
				{
					case SortType.Date:
						if (dtCreatedx < dtCreatedy)
							return -1;
						else if (dtCreatedx > dtCreatedy)
							return 1;
						st = SortType.None;
						if(_alSortTypes != null)
							if(_alSortTypes.Count > ++iSortType)
								st = (SortType)_alSortTypes[iSortType];
						break;
					case SortType.DairyName:
						// String.Compare with two arguments is culture-sensitive and
						// case-sensitive.
						int ir = String.Compare(sDairyNamex, sDairyNamey);
						if (ir != 0)
							return ir;
						st = SortType.None;
						if (_alSortTypes != null)
							if (_alSortTypes.Count > ++iSortType)
								st = (SortType)_alSortTypes[iSortType];
						break;
					case SortType.ReportGraphName:
						int ir2 = String.Compare(sReportGraphNamex, sReportGraphNamey);
						if (ir2 != 0)
							return ir2;
						st = SortType.None;
						if (_alSortTypes != null)
							if (_alSortTypes.Count > ++iSortType)
								st = (SortType)_alSortTypes[iSortType];
						break;
					default:
						return 0;
				}
			}
		}

		#endregion

		/// <summary>
		/// Weeks start on Sunday, and week 1 is the week that contains 1 January.
		/// </summary>
		private int GetWeekOfYear(DateTime dt)
		{
			System.Globalization.GregorianCalendar gcal = new System.Globalization.GregorianCalendar();
			int iWeek = gcal.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);

			return iWeek;
		}

		/// <summary>
		/// Months 1–3 give 1, 4–6 give 2, 7–9 give 3 and 10–12 give 4.
		/// </summary>
		private int GetQuarter(DateTime dt)
		{
			int iQrt = 1;
			if(dt.Month >= 4 && dt.Month <= 6)
				iQrt = 2;
			else if(dt.Month >= 7 && dt.Month <= 9)
				iQrt = 3;
			else if(dt.Month >= 10 && dt.Month <= 12)
				iQrt = 4;

			return iQrt;
		}

		/// <summary>
		/// Expects Dairy~ReportGraph~Date Middle Time.Extension. The outs start as empty strings, a
		/// default DateTime and true, and may be only partly filled when it returns false.
		/// </summary>
		public static bool ParseFilename(string sPathAndFilename, out string sDairyName, out string sReportGraphName, out DateTime dtCreated, out bool bReport)
		{
			sDairyName = "";
			sReportGraphName = "";
			dtCreated = new DateTime();
			bReport = true;

			string sFilename = "";
			// Without a backslash (or, under Mono, a slash) the file name stays empty, so parsing returns false.
			int i_last = sPathAndFilename.LastIndexOfAny(new char[] { '\\', '/' });
			if (i_last >= 0 && i_last + 1 < sPathAndFilename.Length)
				sFilename = sPathAndFilename.Substring(i_last + 1, sPathAndFilename.Length - i_last - 1);

			// Underscores between the date, middle and time words become the spaces split on
			// below; underscores in the names also read as spaces.
			sFilename = sFilename.Replace('_', ' ');

			string[] sa1 = sFilename.Split('.');
			if (sa1.Length < 2)
				return false;

			string[] sa = sa1[0].Split('~');
			if (sa.Length < 3)
				return false;
			sDairyName = sa[0];
			sReportGraphName = sa[1];

			string sTime = sa[2];
			// Only the first 23 characters of the time field are kept.
			if (sTime.Length > 23)
				sTime = sTime.Substring(0, 23);
			string[] sad = sTime.Split(' ');
			if (sad.Length < 3)
				return false;
			// The middle word is skipped; a date or time that cannot be read makes parsing fail.
			sTime = sad[0].Replace('-', '/') + ' ' + sad[2].Replace('-', ':');
			if (!DateTime.TryParse(sTime, out dtCreated))
				return false;

			// Only the text between the first and second dot is checked, ignoring case.
			bReport = (sa1[1].ToUpper() == "EZR");

			return true;
		}
	}
}

using System;
using System.Collections;

namespace RENREVIO.Ctrls.DateRangePicker
{
	/// <summary>
	/// A span of dates, Beginning to Ending, with an optional tag (what the range stands for).
	/// </summary>
	public class DateRange
	{
		private DateTime _dtBeginning;
		private DateTime _dtEnding;
		private object _oTag;

		public DateRange(DateTime dtBeginning, DateTime dtEnding)
		{
			_dtBeginning = dtBeginning;
			_dtEnding = dtEnding;
		}

		public DateRange(DateTime dtBeginning, DateTime dtEnding, object oTag) : this(dtBeginning, dtEnding)
		{
			_oTag = oTag;
		}

		public DateTime Beginning
		{
			get { return _dtBeginning; }
			set { _dtBeginning = value; }
		}

		public DateTime Ending
		{
			get { return _dtEnding; }
			set { _dtEnding = value; }
		}

		public object Tag
		{
			get { return _oTag; }
			set { _oTag = value; }
		}

		/// <summary>
		/// "begin - end" as short dates; a range within one day shows that day only.
		/// </summary>
		public override string ToString()
		{
			if (_dtBeginning.Date == _dtEnding.Date)
				return _dtBeginning.ToShortDateString();
			return _dtBeginning.ToShortDateString() + " - " + _dtEnding.ToShortDateString();
		}
	}

	/// <summary>
	/// A list of DateRange.
	/// </summary>
	public class DateRangeCollection : CollectionBase
	{
		public DateRange this[int index]
		{
			get { return (DateRange)List[index]; }
			set { List[index] = value; }
		}

		public int Add(DateRange dr)
		{
			return List.Add(dr);
		}

		public void Insert(int index, DateRange dr)
		{
			List.Insert(index, dr);
		}
	}
}

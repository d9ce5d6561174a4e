namespace RENREVIO.Ctrls.DateRangePicker
{
	/// <summary>
	/// DateType Enumeration type.
	/// </summary>
	public enum DateType
	{
		/// <summary>
		/// Error
		/// </summary>
		Error = -1,
		/// <summary>
		/// Date
		/// </summary>
		Date = 0,
		/// <summary>
		/// Today
		/// </summary>
		Today = 1,
		/// <summary>
		/// Day 
		/// </summary>
		Day = 2,
		/// <summary>
		/// Week
		/// </summary>
		Week = 3,
		/// <summary>
		/// Month
		/// </summary>
		Month = 4,
		/// <summary>
		/// Quarter
		/// </summary>
		Quarter = 5,
		/// <summary>
		/// Year
		/// </summary>
		Year = 6,
		/// <summary>
		/// Half year (January to June, July to December)
		/// </summary>
		HalfYear = 7,
		/// <summary>
		/// One range over the whole span
		/// </summary>
		Extends = 8,
		/// <summary>
		/// Yesterday
		/// </summary>
		Yesterday = 9,
		/// <summary>
		/// All dates: the earliest date
		/// </summary>
		All = 10,
		// other spellings of the members above
		Fixed = Date,
		Absolute = Date,
		TimeOfDay = Today,
		Days = Day,
		Daily = Day,
		Weeks = Week,
		Weekly = Week,
		Months = Month,
		Quatrs = Quarter,
		Years = Year,
		LastYears = Year
	}
	/// <summary>
	/// DateAdjType enumeration type.
	/// </summary>
	public enum DateAdjType
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0,
		/// <summary>
		/// CalendarBegin
		/// </summary>
		CalendarBegin = 1,
		/// <summary>
		/// CalendarEnd
		/// </summary>
		CalendarEnd = 2,
		/// <summary>
		/// Range (a summary period: no adjustment)
		/// </summary>
		Range = 3,
		// other spellings of the members above
		Current = None,
		Begin = CalendarBegin,
		StartOfPeriod = CalendarBegin,
		LastMonth = CalendarBegin,
		End = CalendarEnd,
		EndOfPeriod = CalendarEnd,
		Both = CalendarEnd
	}
}

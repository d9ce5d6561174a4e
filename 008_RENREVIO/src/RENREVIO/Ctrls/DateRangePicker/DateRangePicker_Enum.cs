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
		Year = 6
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

	}
}

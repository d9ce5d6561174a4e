using System;

namespace LANNOLOR.DB4CLR
{
	/*
	typedef struct tagDATE {
		  short  nYear;
		  signed char  nMonth;
		  signed char  nDay;
		  signed char  nHour;
		  signed char  nMinute;
		  signed char  nSecond;
		  unsigned short  nMilli;
		} DATE_TIME, *LPDATE_TIME;
	*/
	[CLSCompliant(false)]
	public struct SDateTime
	{
		/// <summary>
		/// Field order and types follow the native DATE_TIME layout shown above, and sequential
		/// layout is required because instances are passed by pointer.
		/// </summary>
		public short nYear;
		public sbyte nMonth;
		public sbyte nDay;
		public sbyte nHour;
		public sbyte nMinute;
		public sbyte nSecond;
		public ushort nMilli;
	}
}

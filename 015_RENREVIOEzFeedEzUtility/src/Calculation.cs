using System;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
	public class Calculation
	{
		private RENREVIO.EzFeed.EzUtility.EzDB _ezDB;

		public Calculation(RENREVIO.EzFeed.EzUtility.EzDB ezDB)
		{
			_ezDB = ezDB;
		}

		public static string DoubleToPercentage(double d)
		{
			d *= 100f;
			// Every digit placeholder is optional, so 0.125 gives "12.5%" and zero gives just "%".
			return string.Format("{0:####.##}%", d);
		}

		public static double PercentageToDouble(string sPerc)
		{
			// Any failure, such as null or non-numeric text, returns 0. Parsing follows the
			// current culture, so "12.5%" gives 0.125.
			double fValue = 0.0f;
			try {
				string s = sPerc.Replace("%", "");
				fValue = Convert.ToDouble(s);
				fValue = fValue / 100f;
			}
			catch(Exception ) {
			}
			return fValue;
		}

		/// <summary>
		/// Calculates Ingredient Inventory cost in the specified inventory type
		/// </summary>
		/// <param name="inType">Inventory type  of the ingredient cost</param>
		/// <param name="outType">Out inventory type</param>
		/// <param name="inValue">Inventory Cost value</param>
		/// <param name="invOnHandLbs">Ing inv on hand</param>
		public double IngrInventoryCost(int inType, int outType, 
			double inValue, double invOnHandLbs)
		{
			double retValue = 0;
			// An unknown inType or outType leaves the result at 0.
			switch(inType) {
				case IngrInventoryType.Dollar:
					switch(outType) {
						case IngrInventoryType.Dollar:
							retValue = inValue;
							break;
						case IngrInventoryType.DolPerTon:
							retValue = inValue * EzDB.LbsPerTon;
							break;
						case IngrInventoryType.DolPerLb:
							retValue = inValue * invOnHandLbs;
							break;
					}
					break;
				case IngrInventoryType.DolPerTon:
					switch(outType) {
						case IngrInventoryType.Dollar:
							retValue = inValue / EzDB.LbsPerTon;
							break;
						case IngrInventoryType.DolPerTon:
							retValue = inValue;
							break;
						case IngrInventoryType.DolPerLb:
							double tons = invOnHandLbs / EzDB.LbsPerTon;
							retValue = tons * inValue;
							break;
					}
					break;
				case IngrInventoryType.DolPerLb:
					switch(outType) {
						case IngrInventoryType.Dollar:
							retValue = inValue / invOnHandLbs;
							break;
						case IngrInventoryType.DolPerTon:
							double tons = invOnHandLbs / EzDB.LbsPerTon;
							retValue = inValue / tons;
							break;
						case IngrInventoryType.DolPerLb:
							retValue = inValue;
							break;
					}
					break;
			}
			// Only NaN, as from 0/0 when nothing is on hand, is reset to 0. Dividing a nonzero
			// value by zero still returns infinity.
			if(Double.IsNaN(retValue)) {
				retValue = 0;
			}
			return retValue;
		}

		public static DateTime DATEToDateTime(double dateTime)
		{
			// The cast drops the fractional part, so 43831.75 lands on day 43831
			// and the time of day is lost.
			long l = (long)dateTime;
			DateTime origin = new DateTime(year:1899, month:12, day:30, hour:0, minute:0, second:0);
			origin = origin.AddDays(l);
			return origin;
		}
		public static DateTime DATEToDateTime(long date, long time)
		{
			DateTime origin = new DateTime(year:1899, month:12, day:30, hour:0, minute:0, second:0);
			DateTime dateTime = origin.AddDays(date);
			return dateTime;
		}
		public static DateTime DATEToDateTime(long date)
		{
			DateTime origin = new DateTime(year:1899, month:12, day:30, hour:0, minute:0, second:0);
			DateTime dateTime = origin.AddDays(date);
			return dateTime;
		}

		public static double DateTimeToDATE(DateTime dateTime)
		{
			// EZFeed date is a number with the whole part specifying
			//	the number of days from 30-Dec-1899
			//	the decimal part specifying the time on that day
			System.DateTime origin = new DateTime(1899, 12, 30, 0, 0, 0);
			// Noon on 31-Dec-1899 gives 1.5, and earlier dates give negative values.
			TimeSpan ts = dateTime - origin;
			return ts.TotalDays;
		}
	}

}

#region Using

using System;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// List of different column types supported by the grid
	/// </summary>
	public enum ColumnTypes
	{
		/// <summary>
		/// Values are counted from zero, so reordering changes stored numbers.
		/// </summary>
		String =0,
		Double,
		Int,
		Currency,
		DateTime,
		Percentage,
		Date,
		Time,
		TimeSpan,
		None,
		/// <summary>
		/// hours shown as a time span
		/// </summary>
		FromHours,
		/// <summary>
		/// an average shown as a whole number
		/// </summary>
		Avg_Integer,
		/// <summary>
		/// small quantities, more decimals
		/// </summary>
		VERY_SMALL,
		/// <summary>
		/// small amounts of money, more decimals
		/// </summary>
		SMALLER_CURRENCY,
		// other spellings of the members above
		Default = String,
		Text = String,
		Regular = String,
		staTxt = String,
		Content = String,
		Number = Double,
		ctNumber = Double,
		ctDecimal = Double,
		ctCost = Currency,
		CurrencyType = Currency,
		NumericMoney = Currency,
		Percent = Percentage,
		PercentType = Percentage,
		ctPercent = Percentage,
		TimeType = Time,
		TimeSpanType = TimeSpan
	}
}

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
		None
	}
}

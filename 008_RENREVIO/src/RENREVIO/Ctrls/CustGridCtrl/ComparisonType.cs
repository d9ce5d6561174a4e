#region Using

using System;
using System.ComponentModel;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Type of comparison a search can be done on
	/// </summary>
	public enum ComparisonType
	{
		/// <summary>
		/// Item in a column is greater than the value specified
		/// </summary>
		[Description("Greater than")]
		GreaterThan = 0,
		/// <summary>
		/// Item in a column is less than the value specified
		/// </summary>
		[Description("Less than")]
		LessThan,
		/// <summary>
		/// Item in a column is equal to the value specified
		/// </summary>
		[Description("Equal to")]
		EqualTo,
		/// <summary>
		/// Item in a column is not equal to the value specified
		/// </summary>
		[Description("Not equal to")]
		NotEqualTo,
		/// <summary>
		/// Item in a column contains the value specified
		/// </summary>
		[Description("Generic search")]
		GenericSearch
	}
}

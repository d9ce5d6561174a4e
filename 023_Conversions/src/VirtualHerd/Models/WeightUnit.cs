/*
 * Lists the units a weight can be expressed in.
 */
namespace Conversions.VirtualHerd.Models
{
	public enum WeightUnit
	{
		/// <summary>
		/// Zero is the enum default, so an unset value reads as None.
		/// </summary>
		None = 0,
		Kg = 1,
		Lbs = 2
	}
}

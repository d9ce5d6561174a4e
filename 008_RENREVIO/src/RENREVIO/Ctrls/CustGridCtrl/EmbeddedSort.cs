/*
 * Declares one public enumeration with nine distinct values and one alias.
 */
namespace RENREVIO.Ctrls.CustGridCtrl
{
	public enum EmbeddedSort
	{
		All,
		Items,
		EmbeddedItems,
		Group,
		None,
		Ascending,
		Sort,
		Told,
		onPressingEsc,
		/// <summary>
		/// An alias carrying None's value, so both names compare equal.
		/// </summary>
		NONE = None
	}
}

using System.ComponentModel.Design;
namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Casing rules apply to typed text; Password masks the display, and Default (0) leaves text
	/// unchanged.
	/// </summary>
	public enum ItemTextType
	{
        /// <summary>
        /// default - nothing special
        /// </summary>
		Default,
		/// <summary>
		/// forces upper case chars
		/// </summary>
		Upper_Case,
		/// <summary>
		/// forces lower case chars
		/// </summary>
		Lower_Case,
		/// <summary>
		/// enables use of passwordchars
		/// </summary>
		Password

	}
}

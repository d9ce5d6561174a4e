using System;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// which identifier to use
	/// </summary>
	public enum TempGridStateIdentifier
	{
        /// <summary>
        /// tempgridstate identifier should be identified by reference
        /// </summary>
		Reference,
		
		/// <summary>
		/// tempgridstate identifier should be identified by index
		/// </summary>
		Index,

		/// <summary>
		/// tempgridstate identifier should be indentified by SpecialIdentifier
		/// </summary>
		SpecialIdentifier,

		GridViewItem
	}
}

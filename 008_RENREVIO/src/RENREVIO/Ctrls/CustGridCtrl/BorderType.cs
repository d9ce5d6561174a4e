#region Using


#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Border type for the GridCell
	/// </summary>
	public enum BorderType
	{
		/// <summary>
		/// This is currently the only border type.
		/// </summary>
		Normal
	}
}

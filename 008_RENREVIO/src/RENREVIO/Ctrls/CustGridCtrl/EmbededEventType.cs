namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// event type
	/// </summary>
	internal enum EmbededEventType
	{
		/// <summary>
		/// Before values precede the matching After values, one pair for expand and one for
		/// collapse.
		/// </summary>
		BeforeExpand,
		AfterExpand,
		BeforeCollapse,
		AfterCollapse
	}
}

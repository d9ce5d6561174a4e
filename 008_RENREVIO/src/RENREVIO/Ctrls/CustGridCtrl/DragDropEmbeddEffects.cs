namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// The different enums denotes, which drop-effects are currently activated
	/// </summary>
	public enum DragDropEmbeddEffects
	{
		/// <summary>
		/// Explicit values fix AnyLevel as 0, the default for an unset field, so new members must
		/// not reuse 0 to 2.
		/// </summary>
		AnyLevel=0,
		SameLevel=1,
		WithinEmbeddedGrp=2,
		/// <summary>
		/// no drop into embedded rows
		/// </summary>
		EmbeddedNo=3,
		Move=4,
		Sibling=SameLevel,
		MultiSelect=5
	}
}

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Kind of an upper-level header added by GridColumnHeaderCollection.Add(string, GridColumnType, ...)
	/// </summary>
	public enum GridColumnType
	{
		Text
	}
}

namespace RENREVIO.Ctrls.CustGridCtrl
{
	public enum KeySchema
	{
		/// <summary>
		/// has to be used seperately in the code perhaps in a switch case
		/// </summary>
		Default,
		/// <summary>
		/// These schemas carry no comment here; Default alone needs its own case.
		/// </summary>
		BRALEVIO,
		FPS,
		TELLETOR,
		SQL,
		Excel,
		DATETIME,
		WINDOWS = Default
	}
}

namespace RENREVIO.CustomCtrlLibCE.Enums
{
	/// <summary>
	/// Flags of the coredll PlaySound call.
	/// </summary>
	public enum SoundFlags
	{
		SND_SYNC = 0x0000,
		SND_ASYNC = 0x0001,
		SND_NODEFAULT = 0x0002,
		SND_FILENAME = 0x00020000
	}
}

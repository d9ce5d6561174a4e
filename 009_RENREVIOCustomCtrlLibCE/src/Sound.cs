using System;
using RENREVIO.CustomCtrlLibCE.Common;
using RENREVIO.CustomCtrlLibCE.Enums;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// A wave file played through the device's PlaySound.
	/// </summary>
	public class Sound
	{
		private string _sFileName;

		public Sound(string sFileName)
		{
			_sFileName = sFileName;
		}

		/// <summary>
		/// Plays the file without waiting for it to end; returns false when it can not be played.
		/// </summary>
		public bool Play()
		{
			return NativeMethods.PlaySound(_sFileName, IntPtr.Zero, (int)(SoundFlags.SND_ASYNC | SoundFlags.SND_FILENAME)) != 0;
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace RENREVIO.CustomCtrlLibCE.Common
{
	/// <summary>
	/// coredll calls shared by the library's helper classes.
	/// </summary>
	internal class NativeMethods
	{
		[DllImport("coredll.dll", EntryPoint = "PlaySound")]
		internal static extern int PlaySound(string szSound, IntPtr hMod, int flags);
	}
}

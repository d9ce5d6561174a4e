using System;


namespace ElriZo.ScanAPI
{
	/// 
	/// Represents a window client event defined by the message type (WM_xyz) and 
	/// the w/lparam
	/// 
	internal class WindowEventArgs : System.EventArgs
	{
		internal uint msg;
		internal IntPtr wParam;
		internal IntPtr lParam;

		internal WindowEventArgs( int message, IntPtr wordParam, IntPtr longParam)
		{
			// Stored unsigned, and Scanner.OnWindowMessage switches on it against the ids 10001 to
			// 10004.
			this.msg = (uint)message;
			this.wParam = wordParam;
			this.lParam = longParam;
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace RENREVIO.Ctrls
{
	/// <summary>
	/// The user32 calls and structures used by the tracking tooltip (CustToolTip) and the grid's
	/// list-view item state mask.
	/// </summary>
	internal class NativeMethods
	{
		public const int LVIS_FOCUSED = 0x0001;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		/// <summary>
		/// The TOOLINFO structure sent with TTM_ADDTOOL and TTM_TRACKACTIVATE.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct TOOLINFO
		{
			public int size;
			public int flags;
			public IntPtr hwnd;
			public IntPtr id;
			public RECT rect;
			public IntPtr hinst;
			[MarshalAs(UnmanagedType.LPTStr)]
			public string text;
			public IntPtr param;

			public TOOLINFO(int nFlags)
			{
				this.size = Marshal.SizeOf(typeof(TOOLINFO));
				this.flags = nFlags;
				this.hwnd = IntPtr.Zero;
				this.id = IntPtr.Zero;
				this.rect = new RECT();
				this.hinst = IntPtr.Zero;
				this.text = null;
				this.param = IntPtr.Zero;
			}
		}

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr CreateWindowEx(int exstyle, string lpClassName, string lpWindowName, int dwStyle,
			int x, int y, int nWidth, int nHeight, IntPtr hwndParent, IntPtr Menu, IntPtr hInstance, IntPtr lpParam);

		[DllImport("user32.dll")]
		public static extern bool DestroyWindow(IntPtr hWnd);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, ref TOOLINFO lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		/// <summary>
		/// Packs two 16-bit values into one 32-bit lParam, low word first (x, y for TTM_TRACKPOSITION).
		/// </summary>
		public static int MakeLong(int nLoWord, int nHiWord)
		{
			return (nHiWord << 16) | (nLoWord & 0xffff);
		}
	}
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.Functions
{
	/// <summary>
	/// Small helpers shared by the print commands and their editors.
	/// </summary>
	public class General
	{
		/// <summary>
		/// Left maps to Near, Center to Center and Right to Far.
		/// </summary>
		public static StringAlignment HorAlignToStrAlign(HorizontalAlignment alignment)
		{
			switch (alignment)
			{
				case HorizontalAlignment.Center:
					return StringAlignment.Center;
				case HorizontalAlignment.Right:
					return StringAlignment.Far;
				default:
					return StringAlignment.Near;
			}
		}

		/// <summary>
		/// True while the code runs inside a forms designer.
		/// </summary>
		public static bool IsInDesignMode()
		{
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return true;
			string sProcess = Process.GetCurrentProcess().ProcessName.ToLower();
			return sProcess == "devenv";
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.SlideOutWindows
{
	/// <summary>
	/// Watches the application's mouse messages for an open SlideOutDialog: moving the mouse away
	/// from the dialog and its tab schedules a delayed slide-in, a click elsewhere slides it in.
	/// </summary>
	class MessageFilter : IMessageFilter
	{
		private SlideOutDialog _dialog;

		internal MessageFilter(SlideOutDialog dialog)
		{
			_dialog = dialog;
		}

		public bool PreFilterMessage(ref Message m)
		{
			// 512 = WM_MOUSEMOVE, 513 = WM_LBUTTONDOWN, 161 = WM_NCLBUTTONDOWN
			if (m.Msg != 512 && m.Msg != 513 && m.Msg != 161)
				return false;
			if (_dialog.IsDisposed || !_dialog.IsSlidOut || _dialog.Pinned || _dialog.IsSliding)
				return false;

			Point pt = Control.MousePosition;
			if (_dialog.RectangleToScreen(_dialog.ClientRectangle).Contains(pt))
				return false;
			SlideOutTab tab = _dialog.SlideOutTab;
			if (tab != null && tab.IsHandleCreated && tab.RectangleToScreen(tab.ClientRectangle).Contains(pt))
				return false;

			if (m.Msg == 512)
				_dialog.SlideInDelayed();
			else
				_dialog.SlideIn();
			// The message always goes on to its window.
			return false;
		}
	}
}

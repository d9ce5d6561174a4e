/*
 * Carries which row and which field are being edited, together with either the new text or the new
 * check state. Of these, only Label can be changed by a handler.
 */
using System;

namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer
{
	/// <summary>
	/// Arguments of MultiEventViewer's BeforeItemEdit and AfterItemEdit; setting Cancel vetoes the
	/// edit.
	/// </summary>
	public class MEventLabelEditEventArgs : System.ComponentModel.CancelEventArgs
	{
		private int _item;
		private int _subItem;
		private string _text = "";
		private bool _bIsChecked;

		public MEventLabelEditEventArgs(int item, int subItem, string text)
		{
			_item = item;
			_subItem = subItem;
			_text = text;
		}

		/// <summary>
		/// Used for a check box field: Label keeps the empty string from its initializer. The text
		/// constructor leaves IsChecked false.
		/// </summary>
		public MEventLabelEditEventArgs(int item, int subItem, bool bIsChecked)
		{
			_item = item;
			_subItem = subItem;
			_bIsChecked = bIsChecked;
		}

		public string Label
		{
			get { return _text; }
			set { _text = value; }
		}

		public int Item
		{
			get { return _item; }
		}

		public int SubItem
		{
			get { return _subItem; }
		}

		public bool IsChecked
		{
			get { return _bIsChecked; }
		}
	}
}

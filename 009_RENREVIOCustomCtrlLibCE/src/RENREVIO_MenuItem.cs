using System;
using System.Collections.Generic;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// One entry of a RENREVIO_Menu; an entry with MenuItems opens them as a pop-up, one without
	/// raises Click. VisualBounds is set by the menu when it paints the entry.
	/// </summary>
	public class RENREVIO_MenuItem
	{
		private string _text;
		private bool _bEnabled = true;
		private bool _bChecked;
		private bool _bSeparator;
		private object _parent;
		private Rectangle _visualBounds;
		private List<RENREVIO_MenuItem> _menuItems = new List<RENREVIO_MenuItem>();

		public event EventHandler Click;
		public event EventHandler Popup;

		public RENREVIO_MenuItem()
		{
		}

		public RENREVIO_MenuItem(string text)
		{
			_text = text;
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public bool Enabled
		{
			get { return _bEnabled; }
			set { _bEnabled = value; }
		}

		public bool Checked
		{
			get { return _bChecked; }
			set { _bChecked = value; }
		}

		public bool Separator
		{
			get { return _bSeparator; }
			set { _bSeparator = value; }
		}

		/// <summary>
		/// The menu that shows this entry; RENREVIO_Menu sets it for its top-level entries, and to
		/// the entry whose pop-up shows it for the others.
		/// </summary>
		public object Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public List<RENREVIO_MenuItem> MenuItems
		{
			get { return _menuItems; }
		}

		public Rectangle VisualBounds
		{
			get { return _visualBounds; }
			set { _visualBounds = value; }
		}

		internal void iClick()
		{
			if (_bEnabled && Click != null)
				Click(this, EventArgs.Empty);
		}

		internal void iPopup()
		{
			if (_bEnabled && Popup != null)
				Popup(this, EventArgs.Empty);
		}
	}
}

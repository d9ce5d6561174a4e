using System;
using System.Drawing;
using RENREVIO.CustomCtrlLibCE.MultiEventViewer.Collections;

namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer
{
	/// <summary>
	/// One event row of a MultiEventViewer; its fields are the SubItems. Location and Visible are
	/// set by the viewer when it paints.
	/// </summary>
	public class EventItem
	{
		private MultiEventViewer _owner;
		private EventSubItemCollection _subItems;
		private object _tag;
		private bool _bSelected;
		private bool _bVisible;
		private Rectangle _location;

		public EventItem()
		{
			_subItems = new EventSubItemCollection(this);
		}

		public EventItem(object tag) : this()
		{
			_tag = tag;
		}

		public MultiEventViewer Owner
		{
			get { return _owner; }
			internal set { _owner = value; }
		}

		public EventSubItemCollection SubItems
		{
			get { return _subItems; }
		}

		/// <summary>
		/// Position in the owner's EventItems, or -1 when the row is not in a viewer.
		/// </summary>
		public int Index
		{
			get { return _owner != null ? _owner.EventItems.IndexOf(this) : -1; }
		}

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public bool Selected
		{
			get { return _bSelected; }
			set { _bSelected = value; }
		}

		public bool Visible
		{
			get { return _bVisible; }
			set { _bVisible = value; }
		}

		public Rectangle Location
		{
			get { return _location; }
			set { _location = value; }
		}
	}
}

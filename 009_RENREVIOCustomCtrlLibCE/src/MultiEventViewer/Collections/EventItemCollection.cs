/*
 * Keeps a viewer's rows and ties each one to that viewer. Add and Insert set the row's Owner
 * before storing it through List, and Remove clears it afterwards. Each of the three then repaints
 * the viewer unless the owner is null, so a value passed to them must not be null.
 */
using System;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer.Collections
{
	/// <summary>
	/// The rows of a MultiEventViewer; rows added here get the viewer as Owner, and every change
	/// repaints it.
	/// </summary>
	public class EventItemCollection : CollectionWithEvents
	{
		private MultiEventViewer _owner;

		public EventItemCollection(MultiEventViewer owner)
		{
			_owner = owner;
		}

		public int Add(EventItem value)
		{
			value.Owner = _owner;
			int i = List.Add(value);
			if (_owner != null)
				_owner.Invalidate();
			return i;
		}

		public void Insert(int index, EventItem value)
		{
			value.Owner = _owner;
			List.Insert(index, value);
			if (_owner != null)
				_owner.Invalidate();
		}

		public void Remove(EventItem value)
		{
			List.Remove(value);
			value.Owner = null;
			if (_owner != null)
				_owner.Invalidate();
		}

		public bool Contains(EventItem value)
		{
			return List.Contains(value);
		}

		public int IndexOf(EventItem value)
		{
			// Reads InnerList directly and gives -1 for a row not held here; EventItem.Index
			// passes that result on.
			return InnerList.IndexOf(value);
		}

		public EventItem this[int index]
		{
			get { return List[index] as EventItem; }
		}
	}
}

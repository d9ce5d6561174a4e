/*
 * Keeps a ComboBoxEx's objects in an event-raising list and repaints the owner after Add, Insert,
 * Remove and Clear, skipping the repaint when the owner is null. CountZero fires after a remove
 * leaves the list empty and after every clear, even a clear of an already empty list.
 */
using System;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
	/// <summary>
	/// The items (or the selected items) of a ComboBoxEx; CountZero is raised when the collection
	/// becomes empty, and every change repaints the owner.
	/// </summary>
	public class ComboBoxObjectCollection : CollectionWithEvents
	{
		private ComboBoxEx _owner;

		public event EventHandler CountZero;

		public ComboBoxObjectCollection(ComboBoxEx owner)
		{
			_owner = owner;
		}

		public int Add(object value)
		{
			int i = List.Add(value);
			if (_owner != null)
				_owner.Invalidate();
			return i;
		}

		public void AddRange(object[] values)
		{
			// Each object goes through Add, so the owner is invalidated once per object.
			foreach (object o in values)
				Add(o);
		}

		public void Insert(int index, object value)
		{
			List.Insert(index, value);
			if (_owner != null)
				_owner.Invalidate();
		}

		public void Remove(object value)
		{
			List.Remove(value);
			if (_owner != null)
				_owner.Invalidate();
		}

		public bool Contains(object value)
		{
			return List.Contains(value);
		}

		public int IndexOf(object value)
		{
			return List.IndexOf(value);
		}

		public object this[int index]
		{
			get { return List[index]; }
			// Setting through the indexer does not repaint the owner.
			set { List[index] = value; }
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			// This runs after the base raises Removed, so Count already excludes the removed
			// object.
			base.OnRemoveComplete(index, value);
			if (Count == 0 && CountZero != null)
				CountZero(this, EventArgs.Empty);
		}

		protected override void OnClearComplete()
		{
			base.OnClearComplete();
			if (CountZero != null)
				CountZero(this, EventArgs.Empty);
			if (_owner != null)
				_owner.Invalidate();
		}
	}
}

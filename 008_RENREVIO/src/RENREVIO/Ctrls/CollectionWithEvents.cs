using System;
using System.Collections;

namespace RENREVIO.Ctrls
{
	/// <summary>
	/// A CollectionBase that raises events before and after items are inserted or removed and
	/// before and after it is cleared. Changes made through List raise them; InnerList does not.
	/// </summary>
	public class CollectionWithEvents : CollectionBase
	{
		public delegate void CollectionClearEventHandler();
		public delegate void CollectionChangeEventHandler(int index, object value);

		public event CollectionClearEventHandler Clearing;
		public event CollectionClearEventHandler Cleared;
		public event CollectionChangeEventHandler Inserting;
		public event CollectionChangeEventHandler Inserted;
		public event CollectionChangeEventHandler Removing;
		public event CollectionChangeEventHandler Removed;

		protected override void OnClear()
		{
			if (Clearing != null)
				Clearing();
		}

		protected override void OnClearComplete()
		{
			if (Cleared != null)
				Cleared();
		}

		protected override void OnInsert(int index, object value)
		{
			if (Inserting != null)
				Inserting(index, value);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (Inserted != null)
				Inserted(index, value);
		}

		protected override void OnRemove(int index, object value)
		{
			if (Removing != null)
				Removing(index, value);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (Removed != null)
				Removed(index, value);
		}
	}
}

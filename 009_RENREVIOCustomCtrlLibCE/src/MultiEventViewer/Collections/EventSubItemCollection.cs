/*
 * Holds the sub-items of one EventItem and keeps each sub-item's Parent and stored index matching
 * its list position. Add, Insert and Remove update those fields. When the item has an Owner, they
 * then call Invalidate on it. RemoveAt goes through Remove, so it gets the same bookkeeping.
 */
using System;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer.Collections
{
	public class EventSubItemCollection : CollectionWithEvents
	{
		private EventItem _owner = null;

		public EventSubItemCollection( EventItem owner )
		{
			_owner = owner;
		}
		#region object members
		public int Add(EventSubItem value)
		{
			int i = List.Add(value);

			// set this items Parent, SubItem and Index properties
			value.Parent = _owner;
			// After the append the new entry is last, so Count - 1 equals i.
			value._nIndex = this.Count - 1;

			if( _owner != null && _owner.Owner != null )
				_owner.Owner.Invalidate();

			return i;
		}

		public void RemoveAt(int index)
		{
			this.Remove( this[index] );
		}

		public void Remove(EventSubItem value)
		{
			// reset the items Parent, SubItem and Index properties
			value.Parent = null;
			// Renumbering starts from the stored index, so that index must be current. For
			// example, removing index 1 of four shifts the last two entries to positions 1 and 2,
			// and the loop rewrites their indexes.
			int idx = value._nIndex;
			value._nIndex = -1;

			List.Remove( value );

			// update the index on all the remaining items
			for( int i=idx; i<List.Count; i++ )
			{
				EventSubItem item = (EventSubItem) List[i];
				item._nIndex = i;
			}

			if( _owner != null && _owner.Owner != null )
				_owner.Owner.Invalidate();
		}

		public void Insert(int index, EventSubItem value)
		{
			value.Parent = _owner;

			List.Insert(index, value);

			// update the index on all the remaining items
			for( int i=index; i<List.Count; i++ )
			{
				EventSubItem item = (EventSubItem) List[i];
				item._nIndex = i;
			}

			if( _owner != null && _owner.Owner != null )
				_owner.Owner.Invalidate();
		}

		public bool Contains(EventSubItem value)
		{
			return List.Contains(value);
		}

		public EventSubItem this[int index] 
		{
			get 
			{ 
				return ( List[index] as EventSubItem ); 
			} 
		}

		public int IndexOf( EventSubItem value )
		{
			return InnerList.IndexOf( value );
		}
		#endregion
	}
}

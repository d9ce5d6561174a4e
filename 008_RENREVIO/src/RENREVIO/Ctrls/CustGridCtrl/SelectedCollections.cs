using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for SelectedCollections.
	/// </summary>
	public class SelectedIndexCollection : IList 
	{
		/// <summary>
		/// Read-only view of the positions of the grid's saved selected items, in saved-selection
		/// order.
		/// </summary>
		GridCtrl owner ;

		public SelectedIndexCollection(GridCtrl owner) 
		{
			this.owner = owner;
		}

		[Browsable(false)]
		public int Count 
		{
			get 
			{
				// Nothing saved counts as an empty selection rather than an error.
				if (owner.savedSelectedItems != null) 
				{
					return owner.savedSelectedItems.Length;
				}
				return 0;
			}
		}

		[Browsable(false)]
		public int this[int index] 
		{
			get 
			{
				if (index < 0 || index >= Count) 
				{
					throw new ArgumentOutOfRangeException("index");
				}
				// Once the handle exists, the position comes from a linear search of Items by
				// reference. Otherwise it comes from the item's own Index. An item not found in
				// Items also falls back to Index.
				if (owner.IsHandleCreated) 
				{
					for (int i = 0; i < owner.Items.Count; i++) 
					{
						if (owner.savedSelectedItems[index] == owner.Items[i]) 
						{
							return i;
						}
					}
				}
				return owner.savedSelectedItems[index].Index;

			}
		}

		public bool IsReadOnly 
		{
			get 
			{
				return true ;
			}
		}

		private int[] IndicesArray 
		{
			get 
			{
        int nCount = Count;

				int[] items = new int[nCount];

				if (owner.IsHandleCreated) 
				{
					// We want to return the indices in the order in which they
					// were added to the collection.
					//
					for (int i = 0; i < nCount; i++) 
					{
            // Each position is read through the grid's SelectedIndices indexer, so this view and
            // that one give the same order. A negative position throws InvalidOperationException.
            SelectedIndexCollection objects = owner.SelectedIndices ;
						int desired = objects[i];
						int actual = desired ;
						if (actual > -1) 
						{
							items[i] = actual;
						}
						else 
						{
              throw new InvalidOperationException("SelectedNotEqualActual");
						}
					}
				}
				else 
				{
					for (int i = 0; i < nCount; i++) 
					{
						items[i] = owner.savedSelectedItems[i].Index;
					}
				}
				return items;
			}
		}

		// User-callable methods
		//
		/// <summary>
		///  Determines whether the item at a particular index is selected.
		/// </summary>
		public bool Contains(int selectedIndex) 
		{
			// This checks the item's Selected flag directly, not the saved array, and an index
			// outside Items throws.
			if(owner.Items[selectedIndex].Selected)
				return true;
			return false;
		}

		/// <summary>
		///  Transfers the selected indices into a destination array.
		/// </summary>
		public void CopyTo(Array dest, int index) 
		{
			// An empty selection copies nothing, so dest is never touched.
			if(this.Count > 0)
				Array.Copy(IndicesArray, 0, dest, index, this.Count);
		}

		/// <summary>
		/// Returns an enumerator to enumerate the selected indices.
		/// </summary>
		public IEnumerator GetEnumerator() 
		{
			int[] items = IndicesArray;
			if (items != null) 
			{
				return items.GetEnumerator();
			}
			return new int[0].GetEnumerator();
		}

		/// <summary>
		/// Specifies the index of the first occurrence in the collection that
		///  matches the specified integer.
		/// </summary>
		public int IndexOf(int selectedIndex) 
		{
			int[] items = IndicesArray;
			for (int i = 0; i < items.Length; i++) 
			{
				if (items[i] == selectedIndex) 
				{
					return i;
				}
			}
			return -1;
		}

        #region IList Members

        /// <summary>
        /// The collection is read-only, so every mutating IList member throws
        /// NotSupportedException.
        /// </summary>
        int IList.Add(object value)
        {
          throw new NotSupportedException();
        }

        void IList.Clear()
        {
          throw new NotSupportedException();
        }

        bool IList.Contains(object selectedIndex)
        {
          // A boxed value that is not an int throws InvalidCastException on the cast.
          int ncheck = (int)selectedIndex;

          return Contains(ncheck);
        }

        int IList.IndexOf(object selectedIndex)
        {
          int ncheck = (int)selectedIndex;
          return IndexOf(ncheck);
        }

        void IList.Insert(int index, object value)
        {
          throw new NotSupportedException();
        }

        void IList.Remove(object value)
        {
          throw new NotSupportedException();
        }

        void IList.RemoveAt(int index)
        {
          throw new NotSupportedException();
        }

        object IList.this[int index]
        {
          get
          {
            return this[index];
          }
          set
          {
            throw new NotSupportedException();
          }
        }

        bool IList.IsFixedSize
        {
          get { return true; }
        }

        #endregion

        #region ICollection Members

        bool ICollection.IsSynchronized
        {
          get { return false; }
        }

        object ICollection.SyncRoot
        {
          get { return this; }
        }

        #endregion

    }


	/// <summary>
	///    <para>Encapsulates a collection of selected items in a <see cref='GridCtrl'/> control.</para>
	/// </summary>
	public class SelectedGridItemCollection : IList
	{
		/// <summary>
		/// Read-only view of the grid's saved selected items, kept in their saved order.
		/// </summary>
		GridCtrl owner ;
		
		/// <summary>
		/// Initializes a new instance of the <see cref='SelectedGridItemCollection'/> class and assigns it to the 
		/// owning grid.
		/// </summary>
		public SelectedGridItemCollection(GridCtrl owner) 
		{
			this.owner = owner;
		}

		[Browsable(false)]
		public int Count 
		{
			get 
			{
				if (owner.savedSelectedItems != null) 
				{
					return owner.savedSelectedItems.Length;
				}
				return 0;
			}
		}

		/// <summary>
		/// Specifies whether the collection is read only.
		/// </summary>
		public bool IsReadOnly 
		{
			get 
			{
				return true ;
			}
		}

		/// <summary>
		///  Gets the selected item with the specified index from the <see cref='SelectedGridItemCollection'/>.
		/// </summary>
		public GridViewItem this[int index] 
		{
			get 
			{
				if (index < 0 || index >= Count) 
				{
					throw new ArgumentOutOfRangeException("index");
				}
				return owner.savedSelectedItems[index];

			}
		}

		// IList implementation
		// We have to have this also for COM interop.  IList allows people
		// to think of changing values in the SelectedObjectCollection when they
		// should not.  Our solution is to throw NotSupportedException.
		//
		private GridViewItem[] SelectedItemArray 
		{
			// Returns a copy, so callers that clear or enumerate are unaffected if the saved array
			// changes while they run.
			get 
			{
				if (owner.savedSelectedItems != null) 
				{
					var items = new GridViewItem[owner.savedSelectedItems.Length];

					Array.Copy(owner.savedSelectedItems, items, owner.savedSelectedItems.Length);
					return items;
				}
				return new GridViewItem[0];
			}
		}

		/// <summary>
		/// Removes all the items from the <see cref='SelectedGridItemCollection'/>.
		/// </summary>
		public virtual void Clear() 
		{
			// Iterating over the copy lets each Selected = false update the saved selection
			// without disturbing the loop.
			foreach( GridViewItem item in SelectedItemArray )
			{
				item.Selected = false;
			}
		}

    public bool Contains(GridViewItem item) 
		{
			return IndexOf(item) != -1;
		}

		/// <summary>
		///  Transfers objects from this <see cref='SelectedGridItemCollection'/> into a destination
		///  array.
		/// </summary>
		public virtual void CopyTo(Array dest, int index) 
		{
			if(this.Count > 0)
				Array.Copy(SelectedItemArray, 0, dest, index, this.Count);
		}

		/// <summary>
		/// Returns an enumerator to enumerate the <see cref='SelectedGridItemCollection'/>.
		/// </summary>
		public virtual IEnumerator GetEnumerator() 
		{
			GridViewItem[] items = SelectedItemArray;
			if (items != null) 
			{
				return items.GetEnumerator();
			}
			return new GridViewItem[0].GetEnumerator();
		}

		/// <summary>
		/// Specifies the index of an item in the collection.
		/// </summary>
		public int IndexOf(GridViewItem item) 
		{
			GridViewItem[] items = SelectedItemArray;
			for (int i = 0; i < items.Length; i++) 
			{
				// Matching is by reference, so an equal but distinct item is not found.
				if (items[i] == item) 
				{
					return i;
				}
			}
			return -1;
		}

		// 
		// IList implementation
		//
		int IList.Add(object value) 
		{
			throw new NotSupportedException();
		}

		bool IList.Contains(object item) 
		{
			// A value that is not a GridViewItem, null included, is simply treated as absent.
			return (item is GridViewItem) ? Contains((GridViewItem) item) : false;
		}

		int IList.IndexOf(object item) 
		{
			return (item is GridViewItem) ? IndexOf((GridViewItem) item) : -1;
		}

		void IList.Insert(int index, object value) 
		{
			throw new NotSupportedException();
		}

		void IList.Remove(object value) 
		{
			throw new NotSupportedException();
		}

		void IList.RemoveAt(int index) 
		{
			throw new NotSupportedException();
		}

		bool ICollection.IsSynchronized 
		{
			get 
			{
				return false;
			}
		}

		object ICollection.SyncRoot 
		{
			get 
			{
				return this;
			}
		}

		bool IList.IsFixedSize 
		{
			get 
			{
				return true ;
			}
		}

		object IList.this[int index] 
		{
			get 
			{
				return this[index];
			}
			set 
			{
				throw new NotSupportedException();
			}
		}
	}
}

using System;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.ItemViewer
{
	/// <summary>
	/// The collection of items.
	/// </summary>
	public class ItemsCollection : CollectionWithEvents
	{
		private ItemViewer _owner = null;

		/// <summary>
		/// The constructor.
		/// </summary>
		public ItemsCollection(ItemViewer owner)
			: base()
		{
			_owner = owner;
		}

		/// <summary>
		/// Add a new item to the list.
		/// </summary>
		public Int32 Add(Item value)
		{
			// The item is linked to this collection's owner before it is stored. SetItemLength is
			// only called when there is an owner.
			value.Owner = _owner;
			if (_owner != null)
			{
				// set the length of row
				_owner.Invalidate();
				value.SetItemLength();
			}
			return List.Add(value);
		}

		/// <summary>
		/// Add a new item to the list.
		/// </summary>
		public Int32 Add(string Text)
		{
			Item item = new Item(Text);
			return Add(item);
		}

		/// <summary>
		/// Add a new item to the list.
		/// </summary>
		public Int32 Add(string Text, object tag)
		{
			Item item = new Item(Text, tag);
			return Add(item);
		}

		/// <summary>
		/// Add an array of string as an item to the list.
		/// </summary>
		public void AddItem(String[] sItems)
		{
			// The first string becomes the item text and the rest become subitems. An empty array
			// throws on index 0.
			Item item = new Item(sItems[0]); ;
			item.Owner = _owner;
			List.Add(item);
			for (int i = 1; i < sItems.Length; i++)
			{
				// The item is already in the list, so subitems added here appear through the same
				// reference.
				item.SubItems.Add(new SubItem(item, sItems[i]));
			}
			if (_owner != null)
			{
				_owner.Invalidate();
			}
		}

		/// <summary>
		/// Add an array of string with arry of tag to the list.
		/// </summary>
		public void AddItem(String[] sItems, object[] tags)
		{
			// tags is indexed alongside sItems and must have at least as many entries.
			Item item = new Item(sItems[0], tags[0]); ;
			item.Owner = _owner;
			List.Add(item);
			for (int i = 1; i < sItems.Length; i++)
			{
				item.SubItems.Add(new SubItem(item, sItems[i], tags[i]));
			}
		}

		/// <summary>
		/// Remove an item from lsit.
		/// </summary>
		public void Remove(Item value)
		{
			if (_owner != null)
			{
				_owner.Invalidate();
			}
			// The owner is cleared so the removed item is no longer linked to this viewer.
			value.Owner = null;
			List.Remove(value);
		}

		/// <summary>
		/// Insert an item to the specific position.
		/// </summary>
		public void Insert(int index, Item value)
		{
			if (_owner != null)
			{
				_owner.Invalidate();
			}
			value.Owner = _owner;
            List.Insert(index, value);
		}

		/// <summary>
		/// Check if the item is in the list.
		/// </summary>
		public Boolean Contains(Item value)
		{
			return List.Contains(value);
		}

		/// <summary>
		/// The indexer.
		/// </summary>
		public Item this[Int32 index]
		{
			// The as cast yields null, not an exception, for an element that is not an Item.
			get { return List[index] as Item; }
		}

		/// <summary>
		/// Return the index of the item.
		/// </summary>
		public Int32 IndexOf(Item value)
		{
			return InnerList.IndexOf(value);
		}
	}
}

using System;
using System.Drawing;

namespace RENREVIO.Ctrls.ItemViewer
{
	/// <summary>
	/// One row of the ItemViewer: its first subitem holds the item's own text.
	/// </summary>
	public class Item
	{
		SubItemsCollection _subItems;
		ItemViewer _owner;
		int _nLength;

		public Item(string sText) : this(sText, null)
		{
		}

		public Item(string sText, object tag)
		{
			_subItems = new SubItemsCollection(this);
			_subItems.Add(new SubItem(this, sText, tag));
		}

		public ItemViewer Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		public SubItemsCollection SubItems
		{
			get { return _subItems; }
		}

		public string Text
		{
			get { return _subItems[0].Text; }
			set { _subItems[0].Text = value; }
		}

		public object Tag
		{
			get { return _subItems[0].Tag; }
			set { _subItems[0].Tag = value; }
		}

		/// <summary>
		/// The length of the row: the sum of the subitem widths for Down (subitems side by side),
		/// the widest subitem for Right (subitems one under the other).
		/// </summary>
		public int Length
		{
			get { return _nLength; }
		}

		/// <summary>
		/// Measures the subitems with the owner's font and stores the row length.
		/// </summary>
		public void SetItemLength()
		{
			if (_owner == null)
				return;
			_nLength = 0;
			using (Graphics g = _owner.CreateGraphics())
			{
				foreach (SubItem si in _subItems)
				{
					int w = (int)Math.Ceiling(g.MeasureString(si.Text ?? "", _owner.Font).Width) + _owner.ItemSpacing;
					si.Width = w;
					if (_owner.Direction == Direction.Down)
						_nLength += w;
					else
						_nLength = Math.Max(_nLength, w);
				}
			}
		}
	}

	public class SubItem
	{
		Item _owner;
		string _sText;
		object _tag;
		int _nWidth = 30;

		public SubItem(Item owner, string text) : this(owner, text, null)
		{
		}

		public SubItem(Item owner, string text, object tag)
		{
			_owner = owner;
			_sText = text;
			_tag = tag;
		}

		public Item Parent
		{
			get { return _owner; }
		}

		public string Text
		{
			get { return _sText; }
			set { _sText = value; }
		}

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public int Width
		{
			get { return _nWidth; }
			set { _nWidth = value; }
		}
	}

	public class SubItemsCollection : CollectionWithEvents
	{
		Item _owner;

		public SubItemsCollection(Item owner)
		{
			_owner = owner;
		}

		public int Add(SubItem value)
		{
			return List.Add(value);
		}

		public void Remove(SubItem value)
		{
			List.Remove(value);
		}

		public SubItem this[int index]
		{
			get { return List[index] as SubItem; }
		}

		public int IndexOf(SubItem value)
		{
			return InnerList.IndexOf(value);
		}
	}
}

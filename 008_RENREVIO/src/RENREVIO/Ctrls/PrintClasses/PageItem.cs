/*
 * Wraps one object placed on a page, tags it with its kind, and records whether it has been
 * printed.
 */
using System;

namespace RENREVIO.Ctrls.PrintClasses {
	/// <summary>
	/// Summary description for PageItem.
	/// </summary>
	public class PageItem {
		public enum ItemType {Table, Graph, Group, Text};

		#region vars
		private object _item;
		private ItemType _type;
		private bool _printed;
		#endregion

		#region add items
		public PageItem(object item, ItemType type) {
			_item = item;
			_type = type;
		}
		/// <summary>
		/// Table, Graph and Text items are copied through their own copy constructors, while Group
		/// items keep the same object; Printed is not copied and starts false.
		/// </summary>
		internal PageItem(PageItem pi) {
			_type = pi.Type;
			switch (pi.Type) {
				case ItemType.Table:
				_item = new Table((Table) pi.Item); 
				break;
				case ItemType.Graph:
					_item = new Graph((Graph) pi.Item);
					break;
				case ItemType.Text:
					_item = new Text((Text) pi.Item);
					break;
				default:
					_item = pi.Item; 
					break;
			}
		}
		#endregion

		#region properties

		public ItemType Type {get{return _type;}}
		public object Item {get{return _item;}}

		/// <summary>
		/// Setting this to true on a Table item also resets the table's FirstItemIndex and
		/// LastItemIndex to 0; setting it to false only stores the flag.
		/// </summary>
		internal bool Printed {
			get{return _printed;}
			set {
				_printed = value;
				if (false==value) return;
				if (ItemType.Table == _type) {
					Table t = (Table) _item;
					t.FirstItemIndex = 0;
					t.LastItemIndex = 0;
				}
			}
		}

		#endregion

	}

	
}

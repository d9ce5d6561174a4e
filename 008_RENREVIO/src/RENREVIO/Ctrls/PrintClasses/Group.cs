/*
 * Holds an ordered list of tables and graphs, each wrapped in a GroupItem tagged with its kind,
 * plus a size that defaults to 300 by 300.
 */
namespace RENREVIO.Ctrls.PrintClasses
{
	public class Group
	{
		private System.Drawing.Size		_size;
		private System.Collections.ArrayList	_items;

		public Group()
		{
			this.Initialize();
		}

		public Group(Table table)
		{
			this.Initialize();

			_items.Add(new GroupItem(table, GroupItem.ItemType.Table));
		}

		public Group(Graph graph)
		{
			this.Initialize();

			_items.Add(new GroupItem(graph, GroupItem.ItemType.Graph));
		}

		/// <summary>
		/// Every constructor calls this first, so the list exists before any item is added.
		/// </summary>
		private void Initialize()
		{
			_items = new System.Collections.ArrayList();
			_size = new System.Drawing.Size(300, 300);
		}

		/// <summary>
		/// Returns the live list, so callers' changes alter the group directly.
		/// </summary>
		public System.Collections.ArrayList Items
		{
			get{return _items;}
		}
		public System.Drawing.Size Size
		{
			get{return _size;}
			set{_size = value;}
		}
		public int Width
		{
			get{return _size.Width;}
			// _size is a struct field, so setting Width here updates the stored size in place.
			set{_size.Width = value;}
		}
		public int Height
		{
			get{return _size.Height;}
			set{_size.Height = value;}
		}

		public void AddTable(Table t)
		{
			_items.Add(new GroupItem(t, GroupItem.ItemType.Table));
		}
		public void AddGraph(Graph g)
		{
			_items.Add(new GroupItem(g, GroupItem.ItemType.Graph));
		}
	}
}

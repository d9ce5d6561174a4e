/*
 * Edits an IList property from the property grid in a modal form. The editor hands the list to a
 * form that a subclass supplies, and the form changes the list in place, so EditValue returns the
 * same object. The form shows one TItem per item in a tree and the selected item's properties in a
 * PropertyGrid. Each add, remove and move acts on the list and then rebuilds the tree from it.
 * Subclasses steer the form through SetEditLevel, SetProperties, CreateNewItemTypes and
 * CreateInstance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CustomControls.Enumerations;

namespace CustomControls.Editors
{
	/// <summary>
	/// A collection editor for the property grid: edits the collection in the form its
	/// CreateForm makes.
	/// </summary>
	public abstract class CustomCollectionEditor : UITypeEditor
	{
		/// <summary>
		/// Called once per edit; the form is disposed after the dialog closes.
		/// </summary>
		protected abstract CustomCollectionEditorForm CreateForm();

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Values that are not an IList come back unchanged, and no form is shown.
			IList list = value as IList;
			if (list == null)
				return value;
			using (CustomCollectionEditorForm form = CreateForm())
			{
				form.Collection = list;
				// Shows the form through the property grid's editor service when one is offered,
				// otherwise as a plain modal dialog.
				IWindowsFormsEditorService svc = provider != null ? (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService)) : null;
				if (svc != null)
					svc.ShowDialog(form);
				else
					form.ShowDialog();
			}
			// The list was changed in place, so the same reference is returned whatever the dialog
			// result.
			return value;
		}
	}

	/// <summary>
	/// One entry of the editor's item tree; Value is the collection item it stands for.
	/// </summary>
	public class TItem : TreeNode
	{
		private object _value;

		public TItem(object value)
		{
			_value = value;
		}

		public object Value
		{
			get { return _value; }
		}
	}

	/// <summary>
	/// Lists a collection's items on the left and the selected item's properties on the right,
	/// with Add, Remove, Up and Down as the edit level allows.
	/// </summary>
	public class CustomCollectionEditorForm : Form
	{
		private IList _collection;
		private TreeView _tree;
		private PropertyGrid _propertyGrid;
		private Button _btnAdd;
		private Button _btnRemove;
		private Button _btnUp;
		private Button _btnDown;
		private Button _btnClose;
		/// <summary>
		/// Built anew on each Add that offers more than one type.
		/// </summary>
		private ContextMenu _addMenu;

		public CustomCollectionEditorForm()
		{
			Text = "Collection Editor";
			ClientSize = new Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			ShowInTaskbar = false;

			_tree = new TreeView();
			_tree.HideSelection = false;
			_tree.Bounds = new Rectangle(8, 8, 200, 300);
			_tree.AfterSelect += new TreeViewEventHandler(OnAfterSelect);

			_propertyGrid = new PropertyGrid();
			_propertyGrid.Bounds = new Rectangle(216, 8, 296, 300);
			_propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(OnPropertyValueChanged);

			_btnAdd = MakeButton("Add", 8, new EventHandler(OnAdd));
			_btnRemove = MakeButton("Remove", 84, new EventHandler(OnRemove));
			_btnUp = MakeButton("Up", 160, new EventHandler(OnUp));
			_btnDown = MakeButton("Down", 236, new EventHandler(OnDown));
			_btnClose = MakeButton("Close", 436, null);
			_btnClose.DialogResult = DialogResult.OK;
			AcceptButton = _btnClose;

			Controls.AddRange(new Control[] { _tree, _propertyGrid, _btnAdd, _btnRemove, _btnUp, _btnDown, _btnClose });
		}

		private Button MakeButton(string text, int x, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Bounds = new Rectangle(x, 324, 72, 24);
			if (click != null)
				b.Click += click;
			return b;
		}

		public IList Collection
		{
			get { return _collection; }
			set
			{
				_collection = value;
				// Buttons are enabled from the level: Add for FullEdit or AddOnly, Remove for
				// FullEdit or RemoveOnly, Up and Down only for FullEdit. The tree is then rebuilt
				// with nothing selected.
				EditLevel level = SetEditLevel(value);
				_btnAdd.Enabled = level == EditLevel.FullEdit || level == EditLevel.AddOnly;
				_btnRemove.Enabled = level == EditLevel.FullEdit || level == EditLevel.RemoveOnly;
				_btnUp.Enabled = _btnDown.Enabled = level == EditLevel.FullEdit;
				FillTree(null);
			}
		}

		/// <summary>
		/// Sets the text (and colour, image) of an item's tree entry.
		/// </summary>
		protected virtual void SetProperties(TItem titem, object reffObject)
		{
			titem.Text = reffObject != null ? reffObject.ToString() : "";
		}

		protected virtual EditLevel SetEditLevel(IList collection)
		{
			return EditLevel.FullEdit;
		}

		/// <summary>
		/// The types Add can create; by default the type of the collection's indexer.
		/// </summary>
		protected virtual Type[] CreateNewItemTypes()
		{
			if (_collection != null)
			{
				// Looks for a public indexer taking an int, so a strongly typed collection yields
				// its item type. A type with no such indexer falls back to object.
				PropertyInfo pi = _collection.GetType().GetProperty("Item", new Type[] { typeof(int) });
				if (pi != null)
					return new Type[] { pi.PropertyType };
			}
			return new Type[] { typeof(object) };
		}

		protected virtual object CreateInstance(Type itemType)
		{
			// The type needs a public parameterless constructor, or Activator throws.
			return Activator.CreateInstance(itemType);
		}

		private void FillTree(object select)
		{
			_tree.BeginUpdate();
			_tree.Nodes.Clear();
			if (_collection != null)
			{
				foreach (object o in _collection)
				{
					TItem ti = new TItem(o);
					SetProperties(ti, o);
					_tree.Nodes.Add(ti);
					// Matches by reference, so passing the added or moved item reselects it, which
					// raises AfterSelect and loads it into the property grid.
					if (o == select)
						_tree.SelectedNode = ti;
				}
			}
			_tree.EndUpdate();
			// With nothing selected, the grid would otherwise still show an item that may have
			// been removed, so it is cleared.
			if (_tree.SelectedNode == null)
				_propertyGrid.SelectedObject = null;
		}

		private void OnAfterSelect(object sender, TreeViewEventArgs e)
		{
			TItem ti = e.Node as TItem;
			_propertyGrid.SelectedObject = ti != null ? ti.Value : null;
		}

		private void OnPropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			TItem ti = _tree.SelectedNode as TItem;
			// Refreshes the entry's text after an edit, since that text may come from the changed
			// property.
			if (ti != null)
				SetProperties(ti, ti.Value);
		}

		private void OnAdd(object sender, EventArgs e)
		{
			Type[] types = CreateNewItemTypes();
			// A single type is added at once; several types are offered in a menu below the Add
			// button.
			if (types.Length == 1)
			{
				AddItem(types[0]);
				return;
			}
			_addMenu = new ContextMenu();
			foreach (Type t in types)
			{
				// Copied into a local per iteration so each menu item's delegate keeps its own
				// type.
				Type type = t;
				_addMenu.MenuItems.Add(t.Name, delegate { AddItem(type); });
			}
			_addMenu.Show(_btnAdd, new Point(0, _btnAdd.Height));
		}

		private void AddItem(Type type)
		{
			object o = CreateInstance(type);
			_collection.Add(o);
			FillTree(o);
		}

		private void OnRemove(object sender, EventArgs e)
		{
			TItem ti = _tree.SelectedNode as TItem;
			if (ti == null)
				return;
			// Removes the first item equal to the selected value, then rebuilds the tree with no
			// selection.
			_collection.Remove(ti.Value);
			FillTree(null);
		}

		private void OnUp(object sender, EventArgs e)
		{
			Move(-1);
		}

		private void OnDown(object sender, EventArgs e)
		{
			Move(1);
		}

		private void Move(int nOffset)
		{
			TItem ti = _tree.SelectedNode as TItem;
			if (ti == null)
				return;
			int n = _collection.IndexOf(ti.Value);
			int m = n + nOffset;
			// Ignores a move past either end, such as Up on index 0 (m = -1). It also ignores an
			// item that is no longer in the list (n = -1).
			if (n < 0 || m < 0 || m >= _collection.Count)
				return;
			// Swaps the two items through the indexer; for Down at n = 2, the items at 2 and 3
			// trade places and the moved item stays selected.
			object o = _collection[m];
			_collection[m] = ti.Value;
			_collection[n] = o;
			FillTree(ti.Value);
		}
	}
}

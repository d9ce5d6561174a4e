using System;
using System.Collections;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer
{
	/// <summary>
	/// One field of an event row: a description (Desc) drawn as its header and a value (Text or,
	/// for a check box, IsChecked). The rectangles are set by the viewer when it paints.
	/// </summary>
	public class EventSubItem
	{
		internal int _nIndex = -1;
		private EventItem _parent;
		private string _desc = "";
		private string _text = "";
		private ItemType _itemType = ItemType.TextBox;
		private bool _bIsChecked;
		private bool _bIsEditable = true;
		private bool _bHighlighted;
		private bool _bVisible;
		private Font _font;
		private Color _textColor = SystemColors.ControlText;
		private ArrayList _comboBoxItems;
		private int _nComboSelIndex = -1;
		private object _tag;
		private Rectangle _location;
		private Rectangle _editLocation;
		private Rectangle _specialLocation;

		public EventSubItem(string desc, string text)
		{
			_desc = desc;
			_text = text;
		}

		public EventSubItem(string desc, string text, ItemType itemType) : this(desc, text)
		{
			_itemType = itemType;
		}

		public EventSubItem(string desc, bool bIsChecked)
		{
			_desc = desc;
			_itemType = ItemType.CheckBox;
			_bIsChecked = bIsChecked;
		}

		public EventSubItem(string desc, string text, ArrayList comboBoxItems) : this(desc, text, ItemType.ComboBox)
		{
			_comboBoxItems = comboBoxItems;
		}

		public EventItem Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public int Index
		{
			get { return _nIndex; }
		}

		public string Desc
		{
			get { return _desc; }
			set { _desc = value; Repaint(); }
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; Repaint(); }
		}

		public ItemType ItemType
		{
			get { return _itemType; }
			set { _itemType = value; }
		}

		public bool IsChecked
		{
			get { return _bIsChecked; }
			set { _bIsChecked = value; }
		}

		public bool IsEditable
		{
			get { return _bIsEditable; }
			set { _bIsEditable = value; }
		}

		public bool Highlighted
		{
			get { return _bHighlighted; }
			set { _bHighlighted = value; }
		}

		public bool Visible
		{
			get { return _bVisible; }
			set { _bVisible = value; }
		}

		/// <summary>
		/// Null means the viewer's default font.
		/// </summary>
		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		public Color TextColor
		{
			get { return _textColor; }
			set { _textColor = value; }
		}

		/// <summary>
		/// Choices offered by the drop-down of a ComboBox field.
		/// </summary>
		public ArrayList ComboBoxItems
		{
			get { return _comboBoxItems; }
			set { _comboBoxItems = value; }
		}

		public int ComboSelIndex
		{
			get { return _nComboSelIndex; }
			set { _nComboSelIndex = value; }
		}

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Width of the field as last painted.
		/// </summary>
		public int Width
		{
			get { return _location.Width; }
		}

		public Rectangle Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public Rectangle EditLocation
		{
			get { return _editLocation; }
			set { _editLocation = value; }
		}

		public Rectangle SpecialLocation
		{
			get { return _specialLocation; }
			set { _specialLocation = value; }
		}

		private void Repaint()
		{
			if (_parent != null && _parent.Owner != null)
				_parent.Owner.Invalidate();
		}
	}
}

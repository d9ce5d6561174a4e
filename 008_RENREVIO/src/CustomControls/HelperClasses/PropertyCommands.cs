using System;
using System.Collections;

namespace CustomControls.HelperClasses
{
	/// <summary>
	/// What a DynamicTypeDescriptor does with one of its properties: hide it or make it read-only.
	/// </summary>
	public class PropertyCommand
	{
		private string _name;
		private bool _visible = true;
		private bool _readOnly;

		public PropertyCommand(string name, bool visible, bool readOnly)
		{
			_name = name;
			_visible = visible;
			_readOnly = readOnly;
		}

		public string Name { get { return _name; } }
		public bool Visible { get { return _visible; } set { _visible = value; } }
		public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; } }
	}

	/// <summary>
	/// The property commands of one object, found by property name.
	/// </summary>
	public class PropertyCommands : CollectionBase
	{
		public int Add(PropertyCommand pc)
		{
			return InnerList.Add(pc);
		}

		public PropertyCommand this[string name]
		{
			get
			{
				foreach (PropertyCommand pc in InnerList)
					if (pc.Name == name)
						return pc;
				return null;
			}
		}
	}

	/// <summary>
	/// Hides all properties of one category.
	/// </summary>
	public class CategoryCommand
	{
		private string _name;
		private bool _visible = true;

		public CategoryCommand(string name, bool visible)
		{
			_name = name;
			_visible = visible;
		}

		public string Name { get { return _name; } }
		public bool Visible { get { return _visible; } set { _visible = value; } }
	}

	public class CategoryCommands : CollectionBase
	{
		public int Add(CategoryCommand cc)
		{
			return InnerList.Add(cc);
		}

		public CategoryCommand this[string name]
		{
			get
			{
				foreach (CategoryCommand cc in InnerList)
					if (cc.Name == name)
						return cc;
				return null;
			}
		}
	}
}

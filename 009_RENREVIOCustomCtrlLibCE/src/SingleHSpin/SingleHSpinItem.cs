/*
 * Holds one item's text, tag, visibility and bounds for its owning SingleHSpin. Setting Selected
 * to true first clears every selected item in the owner, raising OnSelectionChanging and removing
 * each from SelectedItems, then adds this item; any change with an owner raises OnSelectionChanged
 * and invalidates it.
 */
using System;
using RENREVIO.CustomCtrlLibCE.SingleHSpin;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.SingleHSpin
{
	/// <summary>
	/// Summary description for SingleHSpinItem.
	/// </summary>
	public class SingleHSpinItem
	{
		string _Text;
		object _tag;
		SingleHSpin _owner;
		bool _bSelected;
		Rectangle _bounds;
		bool _bVisible;

		public SingleHSpinItem()
		{
			_Text = "";
			_tag = null;
			_owner = null;
		}

		public bool Visible
		{
			get{return _bVisible;}
			set{_bVisible = value;}
		}

		public bool Selected
		{
			get{return _bSelected;}

			set
			{
				if(_owner != null)
				{
					if(value)
					{
						for(int i=0;i<_owner.Items.Count;i++)
						{
							if(_owner.Items[i].Selected)
							{
								_owner.OnSelectionChanging(_owner, new EventArgs());
								// Writes the field directly, so clearing another item does not
								// re-enter its Selected setter and raise events again.
								_owner.Items[i]._bSelected = false;
								if(_owner.SelectedItems.Contains(_owner.Items[i]))
									_owner.SelectedItems.Remove(_owner.Items[i]);
							}
						}
					}
				}

				_bSelected = value;
				// Without an owner only the flag changes: no list, event or repaint.
				if(value && _owner != null)
					_owner.SelectedItems.Add(this);
				if(_owner != null)
					_owner.OnSelectionChanged(_owner, new EventArgs());

				if(_owner != null)
					_owner.Invalidate();
			}
		}

		public string Text
		{
			get{return _Text;}
			set
			{
				_Text = value;
			}
		}

		internal SingleHSpin Owner
		{
			get{return _owner;}
			set{_owner = value;}
		}

		public object Tag
		{
			get{return _tag;}
			set{_tag = value;}
		}

		public System.Drawing.Rectangle Bounds
		{
			get{return _bounds;}
		}

		internal System.Drawing.Rectangle int_Bounds
		{
			get{return _bounds;}
			set{_bounds = value;}
		}
	}
}

/*
 * Holds the cells of one grid row for its owning GridItem. Every typed Add overload builds a
 * GridSubItem from its arguments and passes it to Add(GridSubItem). That method appends the cell
 * and, once the row belongs to a grid control, copies the row's back color and links the cell to
 * the row and grid. Remove, Insert, Contains, IndexOf and the indexer act on the underlying list
 * directly.
 */
using System;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
	public class GridSubItemCollection : CollectionWithEvents
	{
		/// <summary>
		/// Row these cells belong to; when null, added cells are stored without any linking.
		/// </summary>
		private GridItem _owner = null;
		#region Functions
		public GridSubItemCollection( GridItem owner )
		{
			_owner = owner;
		}
		#endregion
		#region object members

		#region Add
		public GridSubItem Add(bool bIsChecked )
		{
			return Add( new GridSubItem(bIsChecked) );
		}

		public GridSubItem Add(bool bIsChecked, object tag )
		{
			return Add( new GridSubItem(bIsChecked,tag) );
		}

		public GridSubItem Add(bool bIsChecked,string text )
		{
			return Add( new GridSubItem(bIsChecked,text) );
		}

		public GridSubItem Add(bool bIsChecked,string text, object tag )
		{
			return Add( new GridSubItem(bIsChecked,text, tag) );
		}

		/// <summary>
		/// Combo cell with a preselected entry: Text is that entry's string, so items
		/// {"Low","High"} with index 1 give Text "High". An index outside the array throws before
		/// anything is added.
		/// </summary>
		public GridSubItem Add(object [] sComboItems, object tag, int nSelectedIndex )
		{
			GridSubItem msi = new GridSubItem( sComboItems );
			msi.Tag = tag;
			msi.ComboBoxSelectedIndex = nSelectedIndex;
			msi.Text = sComboItems[ nSelectedIndex ].ToString();
			return Add( msi );
		}

		/// <summary>
		/// Combo cell with nothing chosen yet, so Text starts empty.
		/// </summary>
		public GridSubItem Add(object [] sComboItems, object tag )
		{
			GridSubItem msi = new GridSubItem( sComboItems );
			msi.Tag = tag;
			msi.Text = "";
			return Add( msi );
		}

		public GridSubItem Add(object [] sComboItems )
		{
			GridSubItem msi = new GridSubItem( sComboItems );
			msi.Text = "";
			return Add( msi );
		}

		public GridSubItem Add(object [] sComboItems, int nSelectedIndex )
		{
			GridSubItem msi = new GridSubItem( sComboItems );
			msi.ComboBoxSelectedIndex = nSelectedIndex;
			msi.Text = sComboItems[ nSelectedIndex ].ToString();
			return Add( msi );
		}

		public GridSubItem Add(GridSubItem value)
		{
			// The cell is stored first. Linking is skipped while the row has no grid control, so
			// cells added before the row joins a grid get no row, grid or color set here.
			int i = List.Add(value);
			if( _owner != null && _owner.GridCtrl != null )
			{
				// An empty row color leaves the cell's own back color unchanged.
				if( !_owner.BackColor.IsEmpty )
					value.BackColor = _owner.BackColor;
				value._item = _owner;
				value.SetParentGrid( _owner.GridCtrl );
			}
			return this[i];
		}

		public GridSubItem Add(string text )
		{
			return Add( new GridSubItem(text) );
		}

		public GridSubItem Add(string text, bool IsEditable )
		{
			return Add( new GridSubItem(text, IsEditable ) );
		}

		public GridSubItem Add(string text, object tag )
		{
			return Add( new GridSubItem(text, tag ) );
		}

		public GridSubItem Add(int iValue )
		{
			return Add( new GridSubItem( iValue ) );
		}

		public GridSubItem Add(double dValue )
		{
			return Add( new GridSubItem( dValue ) );
		}

		public GridSubItem Add(double dValue,object tag )
		{
			return Add( new GridSubItem( dValue, tag ) );
		}

		public GridSubItem Add(double dValue,object tag, bool isEditable )
		{
			return Add( new GridSubItem( dValue, tag, isEditable ) );
		}

		public GridSubItem Add(double dValue, DataType dataType, object tag )
		{
			return Add( new GridSubItem( dValue, dataType, tag ) );
		}

		public GridSubItem Add(double dValue, DataType dataType, object tag,bool isEditable )
		{
			return Add( new GridSubItem( dValue, dataType, tag,isEditable ) );
		}
		#endregion

		public void Remove(GridSubItem value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Unlike Add, this places the cell without setting its row, grid or back color.
		/// </summary>
		public void Insert(int index, GridSubItem value)
		{
			List.Insert(index, value);
		}

		public bool Contains(GridSubItem value)
		{
			return List.Contains(value);
		}

		public GridSubItem this[int index] 
		{
			get 
			{
				return ( List[index] as GridSubItem ); 
			} 
		}

		public int IndexOf( GridSubItem value )
		{
			return InnerList.IndexOf( value );
		}
		#endregion

	}
}

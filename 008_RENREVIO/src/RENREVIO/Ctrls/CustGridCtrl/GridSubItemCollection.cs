using System;
using System.Collections;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Represents a group of sub-items in a grid.
    /// </summary>
    public class GridSubItemCollection : System.Collections.IList
    {
        #region Constructor

        /// <summary>
        /// The owner row must already own the backing sub-item array. Count, the indexer and every
        /// Add go through owner.subItems and owner.SubItemCount.
        /// </summary>
        public GridSubItemCollection(GridViewItem owner)
        {
            this.owner = owner;

            // this is the assembly for CustomControlLib
            aSelf = Assembly.GetAssembly(this.GetType());
        }
        #endregion Constructor

        #region Member Variables

        /// <summary>
        /// Indicates if we have come from the Grid? 
        /// </summary>
        private bool _bCameFromGrid = false;

        /// <summary>
        /// The item for which this is the sub item list.
        /// </summary>
        private GridViewItem owner;

        private Assembly aSelf;

        #endregion Member Variables

        // take care of level embedding
        internal int SubItem_Count
        {
            get
            {
                // Makes the following Count read return the raw SubItemCount. Internal code
                // indexes the backing array directly and must not have LevelEmbedded subtracted.
                _bCameFromGrid = true;
                return this.Count;
            }
        }

        #region Implementation of ICollection

        /// <summary>
        /// Client code sees fewer cells when the row is embedded under an expanded parent in an
        /// embedded tree view. With SubItemCount 5 and LevelEmbedded 2, Count returns 3.
        /// SubItem_Count still returns 5.
        /// </summary>
        public int Count
        {
            get
            {
                // Reads owner before the null test below, so a null owner throws here rather than
                // falling through to the raw count.
                int nRetVal = this.owner.SubItemCount;
                if (null != owner)
                {
                    if (null != owner.GridCtrl)
                    {
                        if (owner.GridCtrl.EmbeddedTreeView)
                        {
                            if (owner.IsEmbedded)
                            {
                                if (owner.ParentItem.IsExpanded)
                                {
                                    if (!this._bCameFromGrid)
                                    {
                                        nRetVal -= this.owner.LevelEmbedded;
                                    }
                                }
                            }
                        }
                    }
                }
                // Cleared on every read, so a flag set by SubItem_Count covers exactly one Count
                // call.
                this._bCameFromGrid = false; // reset the flag
                return nRetVal;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        // take care of level embedding
        internal GridSubItem GetItem(int index)
        {
            // Raw-index access for code in this library. It skips both the LevelEmbedded offset
            // and the ItemIndex event.
            this._bCameFromGrid = true;
            return this[index];
        }

        /// <summary>
        /// The range check runs on the index as given, against the raw SubItemCount, before any
        /// embedding offset is added. The offset result is checked again separately.
        /// </summary>
        public GridSubItem this[int index]
        {
            get
            {
                if (index < 0 || null != owner && index >= this.owner.SubItemCount)
                {
                    throw new ArgumentOutOfRangeException(string.Format("InvalidArgument {0}", "index", index.ToString()));
                }

                // take care of level embedding
                if (false == this._bCameFromGrid)
                {
                    if (null != owner)
                    {
                        if (null != owner.GridCtrl)
                        {
                            if (owner.GridCtrl.EmbeddedTreeView)
                            {
                                // take care of level embedding
                                System.Reflection.Assembly ass = System.Reflection.Assembly.GetCallingAssembly();
                                if (!object.ReferenceEquals(ass, this.aSelf))
                                {
                                    // this is the public access
                                    if (owner.GridCtrl.EmbeddedTreeView && owner.IsEmbedded)
                                    {
                                        // Client index 1 on a row with LevelEmbedded 2 reads
                                        // backing slot 3. The leading slots are reserved for the
                                        // tree levels.
                                        index += owner.LevelEmbedded;
                                        // The shifted index is checked against the raw count. With
                                        // 5 cells and LevelEmbedded 2, client index 3 becomes 5
                                        // and throws ArgumentException, not
                                        // ArgumentOutOfRangeException.
                                        if (index >= owner.SubItems.SubItem_Count)
                                        {
                                            throw new ArgumentException("InvalidArgument - Index out of Range");
                                        }
                                    }
                                }
                            }
                            else if (owner.GridCtrl.SingleColumnTreeView)
                            {
                                // take care of level embedding
                                System.Reflection.Assembly ass = System.Reflection.Assembly.GetCallingAssembly();
                                if (!object.ReferenceEquals(ass, this.aSelf))
                                {
                                    // In single-column tree view mode, the grid's ItemIndex
                                    // handlers may rewrite e.Index. The value they leave is used
                                    // unchecked to index the array.
                                    ItemIndexEventArgs e = new ItemIndexEventArgs(this.owner, index);

                                    owner.GridCtrl.OnItemIndex(e);

                                    index = e.Index;
                                }
                            }
                        }
                    }
                }
                // Reset here too, so a GetItem call affects only this one lookup.
                this._bCameFromGrid = false; // reset the flag

                return owner.subItems[index]; // inserted here
            }
            set
            {
                // The setter applies no embedding offset or event. It always writes the raw
                // backing slot.
                if (index < 0 || null != owner && index >= this.owner.SubItemCount)
                {
                    throw new ArgumentOutOfRangeException(string.Format("InvalidArgument {0}", "index", index.ToString()));
                }

                owner.subItems[index] = value;
            }
        }

        /// <summary>
        /// Enumerates a snapshot copy of the raw cells. Adding or removing during the loop does not
        /// change what is enumerated.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            GridSubItem[] subItems;
            if (null == owner)
                subItems = new GridSubItem[this.Count];
            else
                subItems = new GridSubItem[owner.SubItemCount];
            this.CopyTo(subItems, 0);
            return subItems.GetEnumerator();
        }

        /// <summary>
        /// This explicit ICollection.CopyTo copies Count items, which is the embedding-reduced
        /// count when reached from client code. The public CopyTo copies the raw count.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array dest, int index)
        {
            if (this.Count > 0)
            {
                System.Array.Copy(owner.subItems, 0, dest, index, this.Count);
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return true;                                    // No further threading support is provided in .NET
            }
        }

        /// <summary>
        /// The collection itself serves as the lock object. It has no separate internal lock.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return this;                                    // No further threading support is provided in .NET
            }
        }

        #endregion Implementation of ICollection

        #region Implementation of IList

        int System.Collections.IList.Add(Object item)
        {
            if (item is GridSubItem)
            {
                Add((GridSubItem)item);
                // Returns the cell's column index as set by Add, not a position in any reduced
                // client view.
                return ((GridSubItem)item).Index;
            }
            else
                throw new ArgumentException("GridViewSubItemCollectionInvalidArgument");
        }

        bool System.Collections.IList.Contains(Object subItem)
        {
            return (subItem is GridSubItem && this.Contains((GridSubItem)subItem));
        }

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        Object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }

            // Assigning through the non-generic indexer inserts at the index and shifts later
            // cells right. It does not replace the cell there. Only the typed indexer setter
            // replaces.
            set
            {
                if (value is GridSubItem)
                    this.Insert(index, (GridSubItem)value);
                else
                    throw new ArgumentException("value");
            }
        }

        int System.Collections.IList.IndexOf(Object subItem)
        {
            if (subItem is GridSubItem)
                return IndexOf((GridSubItem)subItem);
            else
                return -1;
        }

        void System.Collections.IList.Insert(int index, Object item)
        {
            if (item is GridSubItem)
                Insert(index, (GridSubItem)item);
            else
                throw new ArgumentException("item");
        }

        /// <summary>
        /// Objects that are not GridSubItem are ignored silently rather than rejected.
        /// </summary>
        void System.Collections.IList.Remove(Object item)
        {
            if (item is GridSubItem)
                this.Remove((GridSubItem)item);
        }

        #endregion Implementation of IList

        #region Employed Methods

        /// <summary>
        /// Adds a new sub item with the specified data value and display 
        /// properties to the collection.
        /// </summary>
        /// <param name="ddataValue">The sub item data as double</param>
        /// <param name="bIsEditable">Make this item editable?</param>
        /// <param name="sToolTip">Tooltip for this item</param>
        public GridSubItem Add(double  ddataValue, 
                                    bool    bIsEditable, 
                                    string  sToolTip)
        {
            // relay back to the double method
            GridSubItem subItem = Add(ddataValue) ;
            // Applied after Add, so these values win over anything Add derived from the column
            // settings.
            subItem.IsEditAble = bIsEditable ;
            subItem.ItemToolTip = sToolTip ;

            return subItem ;
        }

        /// <summary>
        /// Adds a new sub item with the specified display 
        /// properties to the collection.
        /// </summary>
        /// <param name="ddataValue">The sub item data as double</param>
        /// <param name="sToolTip">Tooltip for this item</param>
        public GridSubItem Add(double ddataValue, string sToolTip)
        {
            // relay back to the double method
            GridSubItem subItem = Add(ddataValue);
            subItem.ItemToolTip = sToolTip;

            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified display 
        /// properties to the collection.
        /// </summary>
        /// <param name="sText">The sub item text</param>
        /// <param name="bIsEditable">Make this item editable?</param>
        /// <param name="sToolTip">Tooltip for this item</param>
        public GridSubItem Add(string sText,
                                bool bIsEditable,
                                string sToolTip)
        {
            GridSubItem subItem = Add(sText);
            subItem.IsEditAble = bIsEditable;
            subItem.ItemToolTip = sToolTip;
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified display 
        /// properties to the collection.
        /// </summary>
        /// <param name="sText">The sub item text</param>
        /// <param name="sToolTip">Tooltip for this item</param>
        public GridSubItem Add(string sText, string sToolTip)
        {
            GridSubItem subItem = Add(sText);
            subItem.ItemToolTip = sToolTip;
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item containing the data value
        /// to the collection.
        /// </summary>
        /// <param name="ddataValue">The sub item data as double</param>
        public GridSubItem Add(double ddataValue)
        {
            GridSubItem subItem;
            // Display text uses the current culture's default double format. The exact value is
            // kept separately in _dValue.
            string strRounded = ddataValue.ToString();

            subItem = new GridSubItem(owner, strRounded);
            subItem._dValue = ddataValue;
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item containing the data value and editable property
        /// to the collection.
        /// </summary>
        /// <param name="ddataValue">The sub item data as double</param>
        /// <param name="bIsEditable">Indicates if the item should be made editable</param>
        public GridSubItem Add(double ddataValue, bool bIsEditable)
        {
            GridSubItem subItem;
            string strRounded = ddataValue.ToString();
                          
            subItem = new GridSubItem(owner, strRounded);
            subItem.IsEditAble = bIsEditable;
            subItem._dValue = ddataValue;
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// IsCheckBox is set after Add. Add's column-based check-box default is replaced here by
        /// true.
        /// </summary>
        public GridSubItem Add(bool bChecked)
        {

            GridSubItem subItem = new GridSubItem(owner, string.Empty);

               
            Add(subItem);

            subItem.IsChecked = bChecked;
            subItem.IsCheckBox = true;

            return subItem;
        }

        public GridSubItem Add(object[] sComboItems, int nSelIndex)
        {
            GridSubItem   subItem = new GridSubItem(owner, sComboItems);

            // The selection is set before Add. Add saves Text and writes it back, so the combo's
            // text at this point is what survives.
            subItem.ItemCombo.SelectedIndex = nSelIndex;
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified combo items 
        /// properties to the collection.
        /// </summary>
        /// <param name="sComboItems">The items for the combo box</param>
        /// <param name="nSelIndex">Initial selection</param>
        public GridSubItem Add(string[] sComboItems, int nSelIndex)
        {
            GridSubItem subItem = new GridSubItem(owner, sComboItems);
            subItem.ItemCombo.SelectedIndex = nSelIndex;
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified combo items properties 
        /// to the collection.
        /// </summary>
        /// <param name="sComboItems">The items for the combo box</param>
        public GridSubItem Add(string[] sComboItems)
        {
            GridSubItem subItem = new GridSubItem(owner, sComboItems);
            Add(subItem);
            return subItem;
        }
        
        /// <summary>
        /// Adds a new sub item with the specified text and display properties
        /// to the collection.
        /// </summary>
        /// <param name="text">The sub item text</param>
        /// <param name="foreColor">The foreground color</param>
        /// <param name="backColor">The background color</param>
        /// <param name="font">The font data for text</param>
        public GridSubItem Add(string text, 
                                Color foreColor, 
                                Color backColor, 
                                Font font)
        {
            GridSubItem subItem = new GridSubItem(owner, text, foreColor, backColor, font);
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item to the collection.
        /// </summary>
        /// <param name="item">The sub item to add</param>
        public GridSubItem Add(GridSubItem item)
        {
            // now take care of if there are default values set for
            // any cols that may not have been created yet
            this.EnsureSubItemSpace(1, -1);
            if (item.owner == null)
                item.owner = owner;
            // The new cell always goes in the first free slot after the raw count. The
            // client-visible Count is not used here.
            owner.subItems[owner.SubItemCount] = item;
            // Read before the count is incremented, so the raw count equals the new cell's 0-based
            // column.
            item._nIndex = SubItem_Count;
            owner.SubItemCount++;

            if (null != this.owner)
            {
                if (null != this.owner.internalGrid)
                {
                    // Text is saved and reassigned after the column overrides. It is then applied
                    // again under the column's data type and alignment.
                    string sDummy = item.Text;
                    // can get null reference if there is no more place in the grid
                    // but item has been just added to the grid
                    if (this.owner.SubItems.SubItem_Count - 1 < this.owner.internalGrid.Columns.Count)
                    {
                        item.ColumnTypeOverride = this.owner.internalGrid.Columns[this.owner.SubItems.SubItem_Count - 1].ColumnDataType;
                        item.TextAlignOverride = this.owner.internalGrid.Columns[this.owner.SubItems.SubItem_Count - 1].TextAlignment;
                        // A cell already marked as a check box stays one, even if the column says
                        // otherwise.
                        if (false == item.IsCheckBox)
                        {
                            item.IsCheckBox = this.owner.internalGrid.Columns[this.owner.SubItems.SubItem_Count - 1].CheckBox;

                        }
                    }
                    item.Text = sDummy;
                }

            }

            this.Set_Right_Left_Borders(item);

            if (null != item.owner)
            {
                if (null != item.owner.GridCtrl)
                {
                    int rowIndex = item.owner.Index; ;
                    // Index -1 means the row is not yet in a grid. Editable and uneditable
                    // colouring is then skipped for this cell.
                    if (rowIndex != -1)
                    {
                        int colIndex = item.Index; ;
                        if (item.owner.GridCtrl.EditableItemColors)
                        {
                            item.owner.GridCtrl.SetEditAbleColor(rowIndex, colIndex);
                        }

                        if(item.owner.GridCtrl.UnEditableItemColors)
                        {
                            item.owner.GridCtrl.SetUnEditAbleColor(rowIndex, colIndex);
                        }
                    }
                }
            }

            if (null != item.owner)
            {
                if (null != item.owner.GridCtrl)
                {
                    GridCtrl grid = item.owner.GridCtrl;
                    if (grid.CalculateTotals && item.CalculateTotals)
                    {
                        // Totals are grouped per parent row. Top-level rows are added to the
                        // grid-wide total row. A group is created on the first cell that needs it.
                        GridViewItem gviParent = (item.owner.ParentItem != null) ? item.owner.ParentItem : grid._gviGridTotal;
                        if (!grid._dictTotals.ContainsKey(gviParent))
                            grid._dictTotals.Add(gviParent, new GridCalcGroup(gviParent));
                        grid._dictTotals[gviParent].AddSubItem(item);
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Adds a new sub item with the specified text and display properties
        /// to the collection.
        /// </summary>
        /// <param name="text">The sub item text</param>
        public GridSubItem Add(string text, bool IsEditable)
        {
            GridSubItem subItem = new GridSubItem(owner, text);
            Add(subItem);
            subItem.IsEditAble = IsEditable;
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified text and display properties
        /// to the collection.
        /// </summary>
        /// <param name="text">The sub item text</param>
        public GridSubItem Add(string text)
        {
            GridSubItem subItem = new GridSubItem(owner, text);
            Add(subItem);
            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified text and display properties
        /// to the collection.
        /// </summary>
        /// <param name="text">The sub item text</param>
        public GridSubItem Add(bool bSpinCtrl, string text, object tag)
        {
            GridSubItem subItem = new GridSubItem(owner, text);
            Add(subItem);
            subItem.IsSpin = bSpinCtrl;
            subItem.Tag = tag;

            return subItem;
        }

        /// <summary>
        /// Adds a new sub item with the specified text and display properties
        /// to the collection.
        /// </summary>
        /// <param name="text">The sub item text</param>
        public GridSubItem Add(bool bSpinCtrl, string text)
        {
            GridSubItem subItem = new GridSubItem(owner, text);
            Add(subItem);
            subItem.IsSpin = bSpinCtrl;

            return subItem;
        }

        /// <summary>
        /// The check-box flags are applied after Add, so they replace any column default Add set.
        /// </summary>
        public GridSubItem Add(bool bCheckbox, bool bChecked)
        {
            GridSubItem subItem = new GridSubItem(owner, string.Empty);
            Add(subItem);
            subItem.IsCheckBox = bCheckbox;
            subItem.IsChecked = bChecked;
            return subItem;
        }

        public GridSubItem Add(bool bCheckbox, bool bChecked, object tag)
        {
            GridSubItem subItem = new GridSubItem(owner, string.Empty);
            Add(subItem);
            subItem.Tag = tag;
            subItem.IsCheckBox = bCheckbox;
            subItem.IsChecked = bChecked;
            return subItem;
        }

        /// <summary>
        /// Returns null when the control type is not handled, or when args do not fit the type
        /// (ComboBox and TextBox need a string in args[0], LinkLabel needs a CustomLinkLabel). In
        /// that case nothing is added.
        /// </summary>
        public GridSubItem Add(SubItemControl subControl, params object[] args)
        {
            GridSubItem convert = null;

            switch (subControl)
            {
                case SubItemControl.Bitmap:
                    convert = new GridSubItem(this.owner, SubItemControl.Bitmap, new object[]{""});
                    convert.IsBitMap = true;
                    break;

                case SubItemControl.CheckBox:
                    convert = new GridSubItem(this.owner, "") ;
                    convert.IsCheckBox = true;
                    // Reads args[0] only when at least one argument was given.
                    if ((null != args) && (args.Length > 0) && args[0] is bool)
                    {
                        convert.IsChecked = (bool)args[0];
                    }

                    // A second argument sets the label shown inside the check box. It must be a
                    // string, or the cast throws.
                    if (2 <= args.Length)
                    {
                        convert.Text = (string)args[1] ;
                        convert.Text_in_ChkBox = true ;
                    }
                    break;

                case SubItemControl.Button:
                    convert = new GridSubItem(this.owner, subControl, args);
                    // Buttons always end up with ButtonProps, even when the constructor did not
                    // create one.
                    if (null == convert.ButtonProps)
                    {
                        //Add ButtonPropty support to normal buttons
                        convert.ButtonProps = new ButtonProperties(convert);
                    }
                    break;

                case SubItemControl.ComboBox:
                    if ((null != args) && (args.Length > 0) && args[0] is string)
                        convert = new GridSubItem(this.owner, args);
                    break;

                case SubItemControl.NumericUpDown:
                    convert = new GridSubItem(this.owner, subControl, args);
                    break;

                case SubItemControl.TextBox:
                    if ((null != args) && (args.Length > 0) && args[0] is string)
                        convert = new GridSubItem(this.owner, (String)args[0]);
                    break;
                case SubItemControl.DateTimePicker:
                    convert = new GridSubItem(this.owner, "");
                    convert.IsDateTimePicker = true;

                    if ((null != args) && (args.Length > 0) && args[0] is DateTime)
                    {
                        // Uses the current culture's short date format, so the stored text is
                        // culture-dependent.
                        convert.Text = ((DateTime)args[0]).ToShortDateString();
                    }
                    else if ((null != args) && (args.Length > 0) && args[0] is string)
                    {
                        convert.Text = (string)args[0];
                    }
                    break;

                case SubItemControl.LinkLabel:
                    if ((null != args) && (args.Length > 0) && args[0] is CustomLinkLabel)
                    {
                        convert = new GridSubItem(this.owner, "");
                        convert.LinkLabel = (CustomLinkLabel)args[0];
                        convert.IsLinkLabel = true;
                        if ((args.Length > 1) && args[1] is string)
                            convert.Text = (string)args[1];
                    }
                    break;
            }

            if (null != convert)
            {
                // The returned cell is the one produced by the central Add, after column defaults
                // and totals are applied.
                convert = this.Add(convert);
            }

            return convert;
        }

        /// <summary>
        /// Adds a new set of sub items to the collection.
        /// </summary>
        /// <param name="items">The list of sub items to add</param>
        public void AddRange(GridSubItem[] items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            // Reserves room for the whole batch at once. Each Add still calls EnsureSubItemSpace
            // again for its own cell.
            this.EnsureSubItemSpace(items.Length, -1);
            for (int i = 0; i < items.Length; i++)
            {
                this.Add(items[i]);
            }
        }

        /// <summary>
        /// Adds a new set of sub items to the collection.
        /// </summary>
        /// <param name="items">The list of sub items to add</param>
        public void AddRange(string[] items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            this.EnsureSubItemSpace(items.Length, -1);
            for (int i = 0; i < items.Length; i++)
            {
                this.Add(new GridSubItem(this.owner, items[i]));
            }
        }

        /// <summary>
        /// Adds a new set of sub items to the collection.
        /// </summary>
        /// <param name="items">The list of sub items to add</param>
        /// <param name="foreColor">The foreground color</param>
        /// <param name="backColor">The background color</param>
        /// <param name="font">The font of the items text</param>
        public void AddRange(string[] items, Color foreColor, Color backColor, Font font)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            this.EnsureSubItemSpace(items.Length, -1);
            for (int i = 0; i < items.Length; i++)
            {
                this.Add(new GridSubItem(this.owner, items[i], foreColor, backColor, font));
            }
        }

        /// <summary>
        /// Removes all sub items from the collection.
        /// </summary>
        public virtual void Clear()
        {
            // Only the count is reset. Cells stay in the array and in any totals group, and are
            // overwritten by later Adds.
            int count = owner.SubItemCount;
            if (count > 0)
            {
                owner.SubItemCount = 0;
            }
        }

        /// <summary>
        /// Indicates if the specified sub item is present in the collection.
        /// </summary>
        /// <param name="subItem">The sub item to search for</param>
        /// <returns>Whether it is present or not?</returns>
        public bool Contains(GridSubItem subItem)
        {
            return (IndexOf(subItem) != -1);
        }

        /// <summary>
        /// Makes room for size more cells. With index != -1 it also opens a gap of size slots at
        /// index, for Insert. Growth doubles from the array length (at least size) until the gap
        /// fits. Example: count and length 4, size 3 → newCount 8, which leaves 4 free slots.
        /// </summary>
        private void EnsureSubItemSpace(int size, int index)
        {
            if ((this.owner.SubItemCount + size) > this.owner.subItems.Length)
            {
                int num;
                // Reached only after owner.subItems.Length has already been read above.
                if (owner.SubItems == null)
                {
                    num = size;
                    owner.subItems = new GridSubItem[num];
                }
                else
                {
                    int newCount = Math.Max(this.owner.subItems.Length * 2, size);
                    while ((newCount - this.owner.SubItemCount) < size)
                    {
                        newCount *= 2;
                    }

                    GridSubItem[] subItems = new GridSubItem[newCount];
                    // Copies the head, then moves the tail up by size, leaving slots index through
                    // index+size-1 empty for the caller.
                    if (index != -1)
                    {
                        Array.Copy(this.owner.subItems, 0, subItems, 0, index);
                        Array.Copy(this.owner.subItems, index, subItems, index + size, this.owner.SubItemCount - index);
                    }
                    else
                    {
                        Array.Copy(this.owner.subItems, subItems, this.owner.SubItemCount);
                    }
                    this.owner.subItems = subItems;
                }
            }
            else if (index != -1)
            {
                // Shifts from the end backwards so no cell is overwritten before it has moved up.
                // Example: count 3, index 1, size 1 moves slot 2→3, then 1→2.
                for (int i = this.owner.SubItemCount - 1; i >= index; i--)
                {
                    this.owner.subItems[i + size] = this.owner.subItems[i];
                }
            }
        }

        /// <summary>
        /// Locates the specified sub item in the collection.
        /// </summary>
        /// <param name="subItem">The sub item to search for</param>
        /// <returns>the index of the sub item, if found</returns>
        public int IndexOf(GridSubItem subItem)
        {
            // Searches by reference over the raw count. The result is a backing index, not a
            // client index reduced for embedding.
            for (int i = 0; i < this.SubItem_Count; i++)
            {
                if (this.owner.subItems[i] == subItem)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Adds a new item at the specified location in the collection.
        /// </summary>
        /// <param name="index">The index at which to add the new sub item</param>
        /// <param name="ddataValue">Double data value</param>
        public void Insert(int index, double ddataValue)
        {
            GridSubItem subItem = new GridSubItem(owner, ddataValue.ToString());
            subItem.Value = ddataValue;
            Insert(index, subItem);
        }

        /// <summary>
        /// Adds a new item at the specified location in the collection.
        /// </summary>
        /// <param name="index">The index at which to add the new sub item</param>
        /// <param name="sComboItems">Combo items</param>
        public void Insert(int index, string[] sComboItems)
        {
            GridSubItem subItem = new GridSubItem(owner, sComboItems);
            Insert(index, subItem);
        }

        /// <summary>
        /// Adds a new item at the specified location in the collection.
        /// </summary>
        /// <param name="index">The index at which to add the new sub item</param>
        /// <param name="item">The sub item to be added</param>
        public void Insert(int index, GridSubItem item)
        {
            // index may equal the raw count, which appends at the end.
            if ((index < 0) || (index > this.SubItem_Count))
                throw new ArgumentOutOfRangeException("index");

            item.owner = owner;
            // Opens the gap at index before the new cell is stored there.
            EnsureSubItemSpace(1, index);
            owner.subItems[index] = item;
            owner.SubItemCount++;

            if (null != this.owner)
            {
                if (null != this.owner.internalGrid)
                {
                    // As in Add, column settings apply only when the grid has a column at index.
                    if (index < this.owner.internalGrid.Columns.Count)
                    {
                        item.ColumnTypeOverride = this.owner.internalGrid.Columns[index].ColumnDataType;
                        item.TextAlignOverride = this.owner.internalGrid.Columns[index].TextAlignment;
                    }
                }

            }

            this.Set_Right_Left_Borders(item);

            if (null != item.owner)
            {
                if (null != item.owner.GridCtrl)
                {
                    int rowIndex = item.owner.Index; ;
                    if (rowIndex != -1)
                    {
                        int colIndex = item.Index; ;
                        if (item.owner.GridCtrl.EditableItemColors)
                        {
                            item.owner.GridCtrl.SetEditAbleColor(rowIndex, colIndex);
                        }

                        if (item.owner.GridCtrl.UnEditableItemColors)
                        {
                            item.owner.GridCtrl.SetUnEditAbleColor(rowIndex, colIndex);
                        }

                    }
                }
            }

            // The inserted cell and every cell after it are renumbered so each _nIndex matches its
            // new slot.
            item._nIndex = index;
            for (int i = (index + 1); i < this.SubItem_Count; i++)
            {
                GridSubItem subItem = this.GetItem(i);
                subItem._nIndex = i;
            }
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="item">The sub item to remove</param>
        public void Remove(GridSubItem item)
        {
            int index = IndexOf(item);
            if (index != -1)
                RemoveAt(index);
        }

        /// <summary>
        /// Removes the sub item from the collection at the specific index.
        /// </summary>
        /// <param name="index">The index at which to remove the item</param>
        public virtual void RemoveAt(int index)
        {
            if ((index < 0) || (index >= this.SubItem_Count))
                throw new ArgumentOutOfRangeException("index");

            // now that were here, let's just see if the total-calc object needs 
            // to be modified
            //
            // first, remove the old column from total-calc
            //
            int i = index + 1;
            GridCalcGroup calcgroup = null;
            // Read raw through GetItem so no embedding offset is applied.
            GridSubItem item = owner.SubItems.GetItem(index);
            if (null != item.owner)
            {
                if (null != item.owner.GridCtrl)
                {
                    GridCtrl grid = item.owner.GridCtrl;
                    if (grid.CalculateTotals && item.CalculateTotals)
                    {
                        GridViewItem gviParent = (item.owner.ParentItem != null) ? item.owner.ParentItem : grid._gviGridTotal;
                        if (grid._dictTotals.ContainsKey(gviParent))
                            calcgroup = grid._dictTotals[gviParent];
                    }
                }
           }
            
            if (null != calcgroup)
                calcgroup.RemoveSubItem(item);

            for (; i < owner.SubItemCount; i++)
            {
                item = owner.SubItems.GetItem(i);

                if (null != calcgroup)
                    calcgroup.RemoveSubItem(item);

                owner.SubItems[i - 1] = item;
                item._nIndex = i - 1;

                if (null != calcgroup)
                    calcgroup.AddSubItem(item);

            }
            owner.SubItemCount--;
        }

        /// <summary>
        /// Copies the sub items of this collection to the array starting
        /// at the specified index.
        /// </summary>
        /// <param name="dest">The array to copy to</param>
        /// <param name="index">The first index to copy to</param>
        public void CopyTo(System.Array dest, int index)
        {
            if (this.SubItem_Count > 0)
            {
                System.Array.Copy(owner.subItems, 0, dest, index, this.SubItem_Count);
            }
        }
        #endregion Employed Methods

        /// <summary>
        /// Shares border data with neighbouring cells. With a Left border, this cell's RightInfo is
        /// placed in the next cell's slot 0. With a Right border, its LeftInfo is placed in the
        /// previous cell's slot 2. It does nothing until the cell has a valid Index.
        /// </summary>
        private void Set_Right_Left_Borders(GridSubItem item)
        {
            // Set the borders for the subitems
            if (null != this.owner)
            {
                if (null != this.owner.GridCtrl)
                {
                    if (this.owner.GridCtrl.UseSubItemBorder)
                    {
                        int index = item.Index;

                        if (index == -1)
                            return;

                        if ((index < this.SubItem_Count - 1) && (item.BorderSettings.Left))
                        {
                            this.GetItem(index + 1).BorderSettings._htBorderInfo[0] = item.BorderSettings.RightInfo;
                            BorderInfo Info = (BorderInfo)this.GetItem(index + 1).BorderSettings._htBorderInfo[0];
                            if (null == Info)
                            {
                                // create the BorderInfo
                                Info = new BorderInfo(this.GetItem(index + 1).BorderSettings, item.BorderSettings.RightInfo.BorderPen, item.BorderSettings.RightInfo.BorderBrush);
                            }
                            else
                            {
                                Info.BorderPen = item.BorderSettings.RightInfo.BorderPen;
                                Info.BorderBrush = item.BorderSettings.RightInfo.BorderBrush;
                            }
                        }
                        if (index - 1 >= 0)
                        {
                            if (item.BorderSettings.Right)
                            {
                                this.GetItem(index - 1).BorderSettings._htBorderInfo[2] = item.BorderSettings.LeftInfo;
                                BorderInfo Info = (BorderInfo)this.GetItem(index - 1).BorderSettings._htBorderInfo[2];
                                if (null == Info)
                                {
                                    // create the BorderInfo
                                    Info = new BorderInfo(this.GetItem(index + 1).BorderSettings, item.BorderSettings.LeftInfo.BorderPen, item.BorderSettings.LeftInfo.BorderBrush);
                                }
                                else
                                {
                                    Info.BorderPen = item.BorderSettings.LeftInfo.BorderPen;
                                    Info.BorderBrush = item.BorderSettings.LeftInfo.BorderBrush;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    #region GridSubItemStyle

    /// <summary> 
    /// Represents the style information for a <see cref="GridSubItem"/>.
    /// </summary>
    internal class GridSubItemStyle
    {

        #region Member Variables

        /// <summary>
        /// Holds the background color for this style.
        /// </summary>
        public Color backColor;

        /// <summary>
        /// Holds the font for this style.
        /// </summary>
        public Font font;

        /// <summary>
        /// Holds the text color for this style.
        /// </summary>
        public Color textColor;

        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// Defaults to the system window and control-text colours. A null font is kept as given.
        /// </summary>
        public GridSubItemStyle()
        {
            backColor = SystemColors.Window;
            textColor = SystemColors.ControlText;
            font = null;
        }
        #endregion Constructor
     }
    #endregion

   #region BorderInfo

   /// <summary>
   /// One side of a cell border. It holds a pen and either a hatch brush or a solid brush.
   /// </summary>
   public class BorderInfo
   {
       /// <summary>
       /// The sides of a cell, valued as the keys of BorderSettings._htBorderInfo.
       /// </summary>
       public enum BorderSide
       {
           Left = BorderSettings.LEFT,
           Top = BorderSettings.TOP,
           Right = BorderSettings.RIGHT,
           Bottom = BorderSettings.BOTTOM
       }

       public BorderInfo(BorderSettings owner)
       {
           this._owner = owner;
           this._hbBrush = null;
           this._sbBrush = null;  
           this._pen = null;
       }

        public BorderInfo(BorderSettings owner, Pen pen)
       {
           this._owner = owner;
           this._hbBrush = null;
           this._sbBrush = null;  
           this._pen = pen;
       }

        /// <summary>
        /// Any brush that is not a HatchBrush is cast to SolidBrush. Other brush types throw
        /// InvalidCastException, and a null brush is kept as a null solid brush.
        /// </summary>
        public BorderInfo(BorderSettings owner, Pen pen, Brush brush)
       {
           this._owner = owner;
           
           this._hbBrush = null;
           this._sbBrush = null;
           
           if (brush is
               System.Drawing.Drawing2D.HatchBrush)
           {
               this._hbBrush = (System.Drawing.Drawing2D.HatchBrush)brush;
           }
           else
           {
               this._sbBrush = (System.Drawing.SolidBrush)brush;
           }

           this._pen = pen;
       }

        private Pen _pen;
        private System.Drawing.Drawing2D.HatchBrush _hbBrush;
        private System.Drawing.SolidBrush _sbBrush;
        private BorderSettings _owner;

       public BorderSettings Owner
       {
           get { return this._owner; }
       }

       public Pen BorderPen
       {
           get { return this._pen; }
           set { this._pen = value; }
       }

       /// <summary>
       /// Only known colours are reported. Custom or empty colours read back as
       /// SystemColors.ControlLight. Any pen brush that is not solid is assumed to be a HatchBrush
       /// and cast.
       /// </summary>
       public Color BorderColor
       {
           get
           {
               Color color = System.Drawing.SystemColors.ControlLight;
               if (this._pen.Brush is System.Drawing.SolidBrush)
               {
                   if (!this._pen.Color.IsEmpty)
                   {
                       if (this._pen.Color.IsKnownColor)
                       {
                           color = Color.FromKnownColor(this._pen.Color.ToKnownColor());
                       }
                   }
               }
               else
               {
                   System.Drawing.Drawing2D.HatchBrush brush1 =
                       (System.Drawing.Drawing2D.HatchBrush)this._pen.Brush;
                   if (!brush1.ForegroundColor.IsEmpty)
                   {
                       if (brush1.ForegroundColor.IsKnownColor)
                       {
                           color = Color.FromKnownColor(brush1.ForegroundColor.ToKnownColor());
                       }
                   }
               }
               return color;
           }
           set
           {
               this._pen.Color = value;
           }
       }

       /// <summary>
       /// The getter prefers the hatch brush. The setter does not clear the other brush kind, so
       /// once a hatch brush is set, setting a solid brush does not change what is returned.
       /// </summary>
       public Brush BorderBrush
       {
           get
           {
               if (this._hbBrush != null)
                   return this._hbBrush;
               return this._sbBrush;
           }
           set
           {
               if
                   (value is System.Drawing.Drawing2D.HatchBrush)
               {
                   this._hbBrush = (System.Drawing.Drawing2D.HatchBrush)value;
               }
               else
               {
                   this._sbBrush = (System.Drawing.SolidBrush)value;
               }
           }
       }

   }
   #endregion BorderInfo

}

/*
 * Keeps the rows of a GridCtrl as a list. The rows themselves sit in the owner's GridItemsTable,
 * keyed by display position 0..Count-1, while this class keeps the count and sends each change
 * through the owner. Every Add overload builds a GridViewItem and ends in Add(GridViewItem), which
 * calls owner.InsertItem and places ordinary rows before any bottom summary rows. Every Insert
 * overload ends in Insert(int, GridViewItem), which also moves the position clear of top and
 * bottom summary rows. RemoveAt moves later table entries down one key, lowers their IDs and the
 * owner's nextID, and updates selection, totals, embedded parents and summary lists. RemoveAt and
 * Clear finish by repainting the owner unless it reports Updating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace RENREVIO.Ctrls.CustGridCtrl
{
  /// <summary>
  /// GridViewItems are hold by GridViewItemCollection in the GridControl control. Normally you
  /// don't use methods. Advanced users, who like to build their own dll with collections in a collection might take a look here.
  /// </summary>
  public class GridViewItemCollection : IList
  {

    #region Declaration
    /// <summary>
    /// Grid whose GridItemsTable holds the rows; apart from the count, this collection stores
    /// nothing of its own.
    /// </summary>
    private GridCtrl owner;
    private int _nItemCount;
    /// <summary>
    /// Assembly that holds this class, compared in Clear with the calling assembly.
    /// </summary>
    private Assembly _aSelf;
    private int _nOrigRemoveIndex = -1;   // If we are removing embedded items we don't want to collapse while running the RemoveAt recursion
    #endregion

    #region Constructor

    public GridViewItemCollection(GridCtrl owner)
    {
      this.owner = owner;
      _aSelf     = Assembly.GetAssembly(this.GetType());
    }
    #endregion

    #region Methods
    /// <summary>
    /// Removes the row at a display position and closes the gap, so the table keys stay 0..Count-1.
    /// </summary>
    public virtual void RemoveAt(int index)
    {

      bool bSelChanged = false;
      GridViewItem itemRemove = null;

      itemRemove = owner.Items[index];

      // The first call to arrive records its index. Only calls whose index matches that record
      // update the embedded parent and clear the record at the end.
      if (_nOrigRemoveIndex == -1)
      {
        _nOrigRemoveIndex = index;
      }

      //Collapse if we are deleting an item
      //Enshure coolapsing only onec when working with embedded items
      if (owner.EmbeddedTreeView && owner.Items[index].IsExpanded && owner.Items[index].ContainsEmbeddedItems )
      {
          owner.Items[index].SubItems.GetItem(0).Collapse();
      }

      // In single-select mode, a selected row at or after the removed one is either removed or
      // shifts up. For example, with row 5 selected, removing row 3 moves the selection to row 4,
      // so the change is announced before and after.
      if (!owner.MultiSelect)
      {
        if (owner.SelectedIndices != null && owner.SelectedIndices.Count!=0 &&  owner.SelectedIndices[0] >= index)
        {
          owner.Selection_Changing();
          bSelChanged = true;
        }
      }

      //
      // Set _bSelected false to make sure the SelectionChanges of the removed item are picked up by the GridControl.
      //
      bool bIsSelected = this[index].Selected;

      if (bIsSelected)
      {
        this[index].Selected = false;
      }
      
      // Detaches the removed row from the grid before its table entry is dropped.
      this[index].internalGrid = null;
      owner.GridItemsTable.Remove(index);

      // Totals are kept per parent row, and the grid-total row stands in for top-level rows. The
      // removed row's share is taken out of whichever applies.
      if(owner.CalculateTotals)
      {
        GridViewItem gvi;
        gvi = itemRemove.ParentItem != null ? itemRemove.ParentItem : owner._gviGridTotal;

        if(owner._dictTotals.ContainsKey(gvi))
        {
          owner._dictTotals[gvi].RemoveItem(itemRemove);
        }
      }
      
      //Copy all items which following to the one we are deleting one position back
      for (int i = index, ct = owner.Items.Count; i < ct; i++ )
      {
        owner.GridItemsTable[i] = owner.GridItemsTable[i+1];

        GridViewItem gvi = owner.Items[i];

        if (gvi != null)
        {
          gvi.ID--;
        }
      }

      // Drops the now duplicated top key, so the count and the next ID both shrink by one.
      owner.GridItemsTable.Remove(_nItemCount - 1);
      _nItemCount--;
      owner.nextID--;

      if (bSelChanged)
      {
        owner.Selection_Changed();
      }

      #region Removing of embedded Items

      //If this was an embedded item, remove it from the ParentItems
      if (owner != null && _nOrigRemoveIndex == index && owner._bRemoveEmbedded && itemRemove.IsEmbedded && itemRemove.ParentItem != null)
      {
        GridViewItem ParentItemTemp = itemRemove.ParentItem;

        if (itemRemove.ParentItem.EmbeddedItems.Contains(itemRemove))
        {
          itemRemove.ParentItem.EmbeddedItems.Remove(itemRemove);
        }

        if (ParentItemTemp.EmbeddedItems.Count == 0)
        {
          ParentItemTemp.IsExpanded = false;
        }
      }

      #endregion

      if (_nOrigRemoveIndex == index)
      {
        _nOrigRemoveIndex = -1;
      }

      //If this was a SumaryItem, remove it from the SumaryItemsCTs
      if(itemRemove.IsSummaryItem && !itemRemove.IsEmbedded && itemRemove.LevelEmbedded==0)
      {
        if(itemRemove.SummaryLocation == SummaryLocation.Top)
        {
          owner.TopSummaryItems.Remove(itemRemove);
        }
        else
        {
          owner.BottomSummaryItems.Remove(itemRemove);
        }
      }

      if (!owner.Updating)
      {
        owner.Invalidate();
      }

    }

    /// <summary>
    /// Empties the table and resets the count and the owner's nextID to zero, so the next row
    /// starts again at ID 0.
    /// </summary>
    public virtual void Clear()
    {
      Assembly assemblyCaller = Assembly.GetCallingAssembly();

      // Rows are cut loose from the grid by setting GridCtrl to null only when the caller comes
      // from another assembly. Calls from within this assembly skip that step.
      if (_aSelf!=assemblyCaller)
      {
        ArrayList arrGridViewItems = new ArrayList(owner.GridItemsTable.Values);
        for(int i = 0; i < arrGridViewItems.Count; i++)
        {
          ((GridViewItem)arrGridViewItems[i]).GridCtrl = null;
        }
      }

      owner.GridItemsTable.Clear();
      _nItemCount = 0;
      owner.nextID = 0;

      owner._bShowVert = false;
      owner.ResetItems();

      // A visible edit box belongs to a row that no longer exists, so it is hidden.
      if(owner != null && owner.EditBox != null && owner.EditBox.Visible)
      {
        owner.EditBox.Visible = false;
      }

      if(owner._dictTotals != null)
      {
        owner._dictTotals.Clear();
      }

      if (!owner.Updating)
      {
        owner.Invalidate();
      }

    }

    /// <summary>
    /// Adds a text row and sets its IsSpin flag.
    /// </summary>
    public GridViewItem Add(bool bSpinCtrl, string text)
    {
      GridViewItem gviTemp;

      gviTemp = Add(text);
      gviTemp.IsSpin = bSpinCtrl;
      return gviTemp;
    }

    /// <summary>
    /// Convenience Add method for a specified sub item control only
    /// </summary>
    public GridViewItem Add(SubItemControl subControl, params object[] args)
    {
       // If the args do not match the case, the empty item made here is added as is. For ComboBox
       // each element is cast to string, so every element must be a string.
       GridViewItem gvi = new GridViewItem();

      switch (subControl)
      {

        case SubItemControl.Bitmap:
          gvi = new GridViewItem("");
          gvi.IsBitMap = true;
          break;
        case SubItemControl.CheckBox:
          gvi = new GridViewItem("");
          gvi.IsCheckBox = true;
          if (args != null && args.Length > 0 && args[0] is bool)
            gvi.IsChecked = (bool)args[0];
          if (args != null && args.Length >= 2)
          {
            gvi.Text = (string)args[1];
            gvi.Text_in_ChkBox = true;
          }
          break;
        case SubItemControl.Button:
          gvi = new GridViewItem(subControl, args);
          if (gvi.ButtonProps == null)
            gvi.ButtonProps = new ButtonProperties(gvi.SubItems.GetItem(0));
          break;
        case SubItemControl.ComboBox:
          if (args != null && args.Length > 0 && args[0] is string)
            gvi = new GridViewItem(Array.ConvertAll<object, string>(args, delegate(object o) { return (string)o; }), true);
          break;
        case SubItemControl.NumericUpDown:
          gvi = new GridViewItem(subControl, args);
          break;
        case SubItemControl.TextBox:
          if (args != null && args.Length > 0 && args[0] is string)
            gvi = new GridViewItem((string)args[0]);
          break;
      }
      // Every item chosen above goes through the common Add, so it is placed below top rows and
      // above bottom summaries.
      gvi = Add(gvi);

      return gvi;
    }

    public GridViewItem Add(bool bSpinCtrl, string text, object tag)
    {
      GridViewItem gviTemp;

      gviTemp = Add(text);
      gviTemp.IsSpin = bSpinCtrl;
      gviTemp.Tag = tag;
      return gviTemp;
    }

    [CLSCompliant(false)]
    public GridViewItem Add(bool bCheckbox)
    {
      GridViewItem item = Add("");
      item.IsCheckBox = bCheckbox;
      item.IsChecked  = false;
      return item;
    }

    [CLSCompliant(false)]
    public GridViewItem Add(bool bCheckbox, bool bChecked)
    {
      GridViewItem item = Add("");
      item.IsCheckBox = bCheckbox;
      item.IsChecked  = bChecked;
      return item;
    }

    [CLSCompliant(false)]
    public GridViewItem Add(bool bCheckbox, bool bChecked, object tag)
    {
      GridViewItem item = Add("");
      item.Tag        = tag;
      item.IsCheckBox = bCheckbox;
      item.IsChecked  = bChecked;

      return item;
    }

    /// <summary>
    /// The row text comes from double.ToString in the current culture, and the number itself is
    /// kept in Value.
    /// </summary>
    [CLSCompliant(false)]
    public GridViewItem Add(double ddataValue)
    {
      string s = ddataValue.ToString();
      GridViewItem item = Add(s, -1);
      item.Value = ddataValue;
      return item;
    }

    public GridViewItem Add(string text)
    {
      return Add(text, -1);
    }

    public GridViewItem Add(string[] sItems)
    {
      return Add(new GridViewItem(sItems));
    }

    /// <summary>
    /// imageIndex is not passed on; the row holds only the text.
    /// </summary>
    private GridViewItem Add(string text, int imageIndex)
    {
      GridViewItem item = new GridViewItem(text);
      Add(item);
      return item;
    }

    /// <summary>
    /// When summary rows are in use, an ordinary row goes at the index of the first bottom summary.
    /// For example, with 10 rows and bottom summaries at 8 and 9, the new row lands at 8 and the
    /// summaries move to 9 and 10. Otherwise the row is appended at Count. Unlike Insert, this path
    /// does not move the position below top summaries.
    /// </summary>
    public GridViewItem Add(GridViewItem value)
    {

      if(owner.UseSummaryItems && owner.BottomSummaryItems.Count > 0 && !value.IsSummaryItem)
      {
        GridViewItem gvi = owner.BottomSummaryItems[0];
    
        return owner.InsertItem(gvi.Index, value);
      }

      return owner.InsertItem(_nItemCount, value);
    }

    public GridViewItem Add(string[] sItems, object tag, bool bIsCombo)
    {
      GridViewItem item = new GridViewItem(sItems, tag, bIsCombo);
      Add(item);

      return item;
    }

    public GridViewItem Add(string[] sItems, bool bIsCombo)
    {
      GridViewItem item = new GridViewItem(sItems, bIsCombo);
      Add(item);

      return item;
    }

    /// <summary>
    /// Adds the rows in array order and returns the last one added. An empty array returns a new
    /// GridViewItem that was never added to the grid.
    /// </summary>
    public GridViewItem AddRange(GridViewItem[] values) 
    {

      GridViewItem gvi = new GridViewItem();
      int nIndex = 0;

      if (values == null) 
      {
        throw new ArgumentNullException("values");
      }
      foreach(GridViewItem gv in values) 
      {
        gvi = gv;
        Add(gvi);
      }

      return gvi;

    }
    /// <summary>
    /// Writes rows 0..Count-1 into dest, starting at index.
    /// </summary>
    public virtual void CopyTo(System.Array dest, int index) 
    {
      if(_nItemCount > 0)
      {
        for (int counter=0; counter < Count; counter++) 
        {
          dest.SetValue(this[counter], index);
          index++;
        }
      }
    }
    
    /// <summary>
    /// Uses the row's own Index, so a row with a negative Index counts as not in the grid and is
    /// ignored.
    /// </summary>
    public virtual void Remove(GridViewItem item) 
    {

      if(item == null) 
      {
        return;
      }
      int index = item.Index;
      if(index >= 0) 
      {
        RemoveAt(index);
      }
    }
    
    public bool Contains(GridViewItem item) 
    {
      return IndexOf(item) != -1;
    }

    private int DisplayIndexToID(int displayIndex)
    {
      return(0);
    }

    /// <summary>
    /// Linear search by reference over the display positions, so it costs O(Count).
    /// </summary>
    public int IndexOf(GridViewItem item) 
    {
      for (int counter=0; counter < this.Count; counter++) 
      {
        if (this[counter]==item) 
        {  
          return(counter);
        }
      }
      return(-1);
    }
    
    public GridViewItem Insert(int nIndex, bool bSpinCtrl, string text) 
    {
      GridViewItem gviTemp;

      gviTemp = Insert(nIndex, text);
      gviTemp.IsSpin = bSpinCtrl;
      return gviTemp;
    }

    public GridViewItem Insert(int nIndex, bool bSpinCtrl, string text, object tag) 
    {
      GridViewItem gviTemp;

      gviTemp = Insert(nIndex, text, tag);
      gviTemp.IsSpin = bSpinCtrl;
      return gviTemp;
    }

    [CLSCompliant(false)]
    public GridViewItem Insert(int index, bool bCheckBox, bool bChecked, object tag)
    {
      GridViewItem item = Insert(index, "", tag);
      item.IsCheckBox = bCheckBox;
      item.IsChecked = bChecked;
      return item;
    }

    [CLSCompliant(false)]
    public GridViewItem Insert(int index, bool bCheckBox, bool bChecked)
    {
      GridViewItem item = Insert(index, "");
      item.IsCheckBox = bCheckBox;
      item.IsChecked = bChecked;
      return item;
    }

    [CLSCompliant(false)]
    public GridViewItem Insert(int index, bool bCheckBox)
    {
      GridViewItem item = Insert(index, "");
      item.IsCheckBox = bCheckBox;
      item.IsChecked = false;
      return item;
    }

    [CLSCompliant(false)]
    public GridViewItem Insert(int index, double ddataValue)
    {
      if (index < 0 || index > Count) 
      {
        throw new ArgumentOutOfRangeException("index");
      }
      GridViewItem gviTemp = new GridViewItem(ddataValue.ToString());
      gviTemp.Value = ddataValue;
      return(Insert(index, gviTemp));

    }
    /// <summary>
    /// Accepts positions 0 through Count inclusive, then moves the position clear of summary rows
    /// before placing the row.
    /// </summary>
    public GridViewItem Insert(int index, GridViewItem item)
    {
      if (index < 0 || index > Count) 
      {
        throw new ArgumentOutOfRangeException("index");
      }

      bool bInsertBeforeSummaryItems = true;


      //If UseSummaryItems && this item is embedded and the parent item of the topo item is a SummaryItem add it as the last embedded item 
      if (owner.UseSummaryItems && item.IsEmbedded)
      {
        GridViewItem maxLevelItem = item.ParentItem;

        while (maxLevelItem.LevelEmbedded > 0)
        {
          maxLevelItem = maxLevelItem.ParentItem;
        }

        if (maxLevelItem.IsSummaryItem)
        {
          bInsertBeforeSummaryItems = false;  
        }
      }

      int i, j;
      GridViewItem gvi;

      #region Calculating Index for insermgtn befor Summary Items
      if (owner.BottomSummaryItems != null)
      {
        if (bInsertBeforeSummaryItems)
        {
          j = 0;
          // j counts the bottom summary rows in the grid; the index is capped at
          // Count - j so ordinary rows never land below them. Example: with 10 rows, 2 of them
          // bottom summaries at 8 and 9, index 10 gives j = 2 and a capped index of 8.
          for (i = 0; i < owner.BottomSummaryItems.Count; i++)
          {
            gvi = owner.BottomSummaryItems[i];
            // Only summary rows with a non-negative Index, which are in the grid, are counted.
            if (gvi.Index >= 0)
              j++;
          }
          if (index > owner.Items.Count - j)
            index = owner.Items.Count - j;
        }
      }
      #endregion

      if (owner.TopSummaryItems != null)
      {
        // Positions above the top summaries are pushed below them. For example, with 2 top
        // summaries, index 0 becomes 2.
        if (bInsertBeforeSummaryItems && index < owner.TopSummaryItems.Count)
        {
          index = owner.TopSummaryItems.Count;
        }
      }

      GridViewItem gviBack = owner.InsertItem(index, item);

      // Assigning SortGroup its own value runs its setter again for a top-level row after it has
      // been placed.
      if (item.LevelEmbedded == 0)
        gviBack.SortGroup = gviBack.SortGroup;

      return gviBack;

    }

    public GridViewItem Insert(int index, string[] sComboItems, object tag) 
    {

      GridViewItem item = new GridViewItem(sComboItems, tag, true);

      return(Insert(index, item));
    }
    
    public GridViewItem Insert(int index, string[] sComboItems) 
    {

      GridViewItem item = new GridViewItem(sComboItems, true);

      return Insert(index, item);

    }
    

    public GridViewItem Insert(int index, string text, object tag) 
    {
      GridViewItem item = new GridViewItem(text, tag);

      return(Insert(index, item));
    }


    public GridViewItem Insert(int index, string text) 
    {
      return(Insert(index, new GridViewItem(text)));
    }
    
    private GridViewItem Insert(int index, string text, int imageIndex) 
    {
      return(Insert(index, new GridViewItem(text)));
    }

    /// <summary>
    /// Enumerates a copy made at call time, so rows added or removed during a foreach do not affect
    /// that loop.
    /// </summary>
    public virtual IEnumerator GetEnumerator() 
    {
      GridViewItem[] items = new GridViewItem[this.Count];
      this.CopyTo(items, 0);
      return items.GetEnumerator();
    }

    bool ICollection.IsSynchronized 
    {
      get 
      {
        return true;
      }
    }

    object ICollection.SyncRoot 
    {
      get 
      {
        return this;
      }
    }

    /// <summary>
    /// A GridViewItem returns its final Index, which may not be the end if it was placed before
    /// bottom summaries. Any other non-null object is added as its ToString text. Null adds nothing
    /// and returns -1.
    /// </summary>
    int IList.Add(object item) 
    {
      if(item is GridViewItem) 
      {
        this.Add((GridViewItem)item);
        return((GridViewItem)item).Index;
      } 
      else if(item != null) 
      {
        return(IndexOf(this.Add(item.ToString())));
      }
      else 
      {
        return(-1);
      }
    }

    bool IList.Contains(object item) 
    {
      return((item is GridViewItem) && Contains((GridViewItem)item));
    }
    
    bool IList.IsFixedSize 
    {
      get 
      {
        return false;
      }
    }

    object IList.this[int index] 
    {
      get 
      {
        return this[index];
      }
      set 
      {
      }
    }

    int IList.IndexOf(object item) 
    {
      if(item is GridViewItem) 
      {
        return IndexOf((GridViewItem)item);
      }
      else 
      {
        return(-1);
      }
    }

    /// <summary>
    /// Non-item objects are inserted as their ToString text, and null is ignored.
    /// </summary>
    void IList.Insert(int index, object item) 
    {
      if(item is GridViewItem) 
      {
          Insert(index, (GridViewItem)item);
      }
      else if(item != null) 
      {
        Insert(index, item.ToString());
      }
    }

    /// <summary>
    /// Anything that is not a GridViewItem, including null, is ignored.
    /// </summary>
    void IList.Remove(object item) 
    {
      if(item == null || !(item is GridViewItem)) 
      {
        return;
      }
      this.Remove((GridViewItem)item);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Grid-assembly access to the same count that Count reports. The indexer treats only keys
    /// below this value as valid.
    /// </summary>
    internal int ItemCount
    {
      get
      {
        return _nItemCount;
      }
      set
      {
        _nItemCount = value;
      }
    }

    public int Count
    {
      get 
      {
        return(_nItemCount);
      }
    }

    public bool IsReadOnly
    {
      get 
      {
        return(false);
      }
    }

    /// <summary>
    /// Reads the owner's table by display position. Any position outside 0..Count-1 throws.
    /// </summary>
    public GridViewItem this[int displayIndex] 
    {
      get 
      {
        if (displayIndex < 0 || displayIndex >= _nItemCount) 
        {
          throw new ArgumentOutOfRangeException(String.Format("InvalidArgument {0}", "displayIndex", displayIndex.ToString()));
        }
        return((GridViewItem)owner.GridItemsTable[displayIndex]);
      }
      set 
      {
        if (displayIndex < 0 || displayIndex >= _nItemCount) 
        {
          throw new ArgumentOutOfRangeException(String.Format("InvalidArgument {0}", "displayIndex", displayIndex.ToString()));
        }
        // Replacement is a remove followed by an Insert, so the new row goes through Insert's
        // placement rules. For example, with 10 rows and bottom summaries at 8 and 9, replacing
        // row 9 leaves one summary at 8, and the new row is placed at 8, above it.
        this.RemoveAt(displayIndex);
        this.Insert(displayIndex, value);

      }
    }
    #endregion

  }
}

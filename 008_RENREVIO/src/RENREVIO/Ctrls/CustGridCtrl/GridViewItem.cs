/*
 * Models one grid row: a first cell (subitem 0), further subitems, optional child rows shown when
 * the row is expanded, and top and bottom summary rows. Most appearance and behaviour properties
 * forward to subitem 0. The SubItems getter creates subitem 0 on first access, as a combo cell if
 * the combo flag was already set. Host attaches the item to a GridCtrl, after which its ID serves
 * as Index and setters call back into the grid: repaint, resize, recalculating totals, sort-group
 * lists, and selection bookkeeping in the grid's savedSelectedItems array. UnHost detaches it
 * again. Nesting levels and maximum depths are pushed up through parent items to the grid when
 * levels or parents change, and items can be deep-copied with Clone or written to and read from a
 * GVI XML element holding GSI subitem elements.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;


namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// A data item that is to be added to the GridCtrl
	/// </summary>
   [DesignTimeVisible(false),
    TypeConverterAttribute("GridViewItemConverter")]
  public class GridViewItem : Component,ICloneable
  {	
      private const int MAX_SUBITEMS = 1000;
	  /// <summary>
	  /// Doubles as the item's row position: Index returns it while the item is hosted, Host
	  /// assigns it and UnHost sets it to -1.
	  /// </summary>
	  internal int ID;//ItemID
	  int lastIndex;//Previous index before last sorting
	  private GridCtrl gridctrl;//owning grid
      GridViewItem _parentItem;//The parent Item if this item is an embedded item
	  /// <summary>
	  /// Wrapper over the subItems array, created on the first read of SubItems and reused after
	  /// that.
	  /// </summary>
	  private GridSubItemCollection GridSubItemColl;
      /// <summary>
      /// Zero means the subitems array has not been built yet; the SubItems getter builds slot 0
      /// and sets this to 1 on first access.
      /// </summary>
      int _nNumberofSubItems = 0;//the number of subitems in the onwning subitems collection
	  bool _bSelected;//indicator of whether the item is selected
	  bool _bHighLighted;//indicator whether the item is the item that is currently shown as selected last while there are multiple items selected
	  /// <summary>
	  /// Holds the combo flag only while subitem 0 does not exist; once it exists, IsComboBox reads
	  /// and writes the subitem's own flag instead.
	  /// </summary>
	  bool _bIsCombo;
      bool _bChecked;//whether or not the item is checked
	  /// <summary>
	  /// Slot 0 is the item's own cell, and most appearance and behaviour properties of this class
	  /// forward to it; further subitems follow from index 1.
	  /// </summary>
	  internal GridSubItem[] subItems;//actual subitems
		object userData;//User user attached data
	  /// <summary>
	  /// Stays null until a constructor assigns it or EmbeddedItems is first read; null and empty
	  /// both make ContainsEmbeddedItems false.
	  /// </summary>
	  MyArrayListCollection _EmbeddedItems;//Items belonging to this item that are linked at by level
	  bool _bItemExpanded;//tells whether or not the item is Expanded
	  bool _bIsEmbedded;//flag to and internal use to tell whether the item is an embedded item
	  /// <summary>
	  /// Zero for a top-level item. VerifyEmbeddedItems gives children of a top-level item level 1
	  /// and increments the children's existing level when the parent is itself embedded; assigning
	  /// an owning subitem sets it to that subitem's index.
	  /// </summary>
	  int _nLevel;//internal counter to tell where in the Embedded Items hierarchy has the the item been placed
	  /// <summary>
	  /// LevelEmbedded and EParentItem raise this when a deeper level appears below, and the
	  /// MaxEmbedded setter copies a larger value up to the parent item.
	  /// </summary>
	  int _nMaxEmbedded;//Depeth of embedded hierarchy
      bool _bOverrideCellHeight;//flag that tells whether the item uses its own cell height
      /// <summary>
      /// Default 14; ItemCellHeight turns OverrideCellHeight on whenever it is given a different
      /// value.
      /// </summary>
      int _nCellHeight = 14;//cell height of the item
      bool _bFormatSubItems = true;//flag that tells whether we shall format the subitem value contents
	  /// <summary>
	  /// This and the top collection are created on the first read of BottomSummaryItems or
	  /// TopSummaryItems, after which the matching Contains property reports true even if the
	  /// collection is empty.
	  /// </summary>
	  SummaryItemsCollection _summaryItemsBottomCollection;//summary items collection shown at the bottom 
	  SummaryItemsCollection _summaryItemsTopCollection;//summary items collection shown on the top
	  bool _bIsSummaryItem;//tells whether or not this item has been designated as a summary item
	  /// <summary>
	  /// Only underlying enum values of 1 or less get past the SummaryLocation setter.
	  /// </summary>
	  SummaryLocation _summaryLoc;//location in which the summary item will be shown 
      string _sSpecialIdentifier;//special flag
	  bool _bCalcTotals;//flag for internal use when dealing with totals
      /// <summary>
      /// Mirrored in the grid's SortGroup table, where each key maps to an ArrayList of the items
      /// in that group; the SortGroup setter keeps both in step while the item is hosted.
      /// </summary>
      int _nSortGroup;//the group this item belongs to
      bool _bLockItemSort;//sets whether or not the item is sortable without its group
      /// <summary>
      /// Set true when an owning subitem is assigned through gsiOwnerEmbedd and reset to false by
      /// every read of EmbeddedItems.
      /// </summary>
      bool _bSetLevel;//flag used for internal calculations of embedded items
      /// <summary>
      /// Subitem that owns this item's embedded rows; changing it clears the embedded list and
      /// derives LevelEmbedded from the subitem's index.
      /// </summary>
      GridSubItem _gsiOwnerEmbedd = null;

      public void SetupGridViewItem(GridViewItem gvi)
      {
          gvi = new GridViewItem();
      }

       /// <summary>
       /// Turns subitem 0 into a combo box filled with the given entries, shows the first entry as
       /// the item text and hooks both selection events to this item's handlers. Callers that hold
       /// an object[], including the SubItemControl constructor, land in this overload.
       /// </summary>
       private void SetupGridCombo(object[] ComboItems, GridViewItem gvi)
       {
           SubItems.GetItem(0).IsComboBox = true;
           SubItems.GetItem(0).ItemCombo.Items.AddRange(ComboItems);
           // The first entry becomes the visible text, so the entry list must not be empty.
           gvi.Text = SubItems.GetItem(0).ItemCombo.Items[0].ToString();
           // Both events end in ComboSelChanged, which copies the chosen text back to the item;
           // RemoveSelChangedEvent detaches them again.
           SubItems.GetItem(0).ItemCombo.SelectedIndexChanged += new System.EventHandler(ComboSelChanged);
           SubItems.GetItem(0).ItemCombo.SelectedValueChanged += new System.EventHandler(ComboValueChanged);
       }

       /// <summary>
       /// Same setup as the object[] overload, chosen when the entries are strings.
       /// </summary>
       private void SetupGridCombo(string[] sComboItems, GridViewItem gvi)
       {
           SubItems.GetItem(0).IsComboBox = true;
           SubItems.GetItem(0).ItemCombo.Items.AddRange(sComboItems);
           gvi.Text = SubItems.GetItem(0).ItemCombo.Items[0].ToString();
           SubItems.GetItem(0).ItemCombo.SelectedIndexChanged += new System.EventHandler(ComboSelChanged);
           SubItems.GetItem(0).ItemCombo.SelectedValueChanged += new System.EventHandler(ComboValueChanged);
       }

		/// <summary>
		/// Creates an instance of GridViewItem used for Items that are to be added to a GridCtrl Items Collection. 
		/// GridViewItem works a lot like the ListViewItem control, but has a lot more flexibility.
		/// </summary>
       public GridViewItem(object[] sItems, int nSelectedIndex, bool bIsCombo)
       {
           SetupGridViewItem(this);         
           // In combo mode every element becomes a drop-down entry, and nSelectedIndex then picks
           // the selected one after the handlers are attached.
           if (bIsCombo)
           {
               SetupGridCombo(sItems, this);
               this.SubItems.GetItem(0).ItemCombo.SelectedIndex = nSelectedIndex;
               // Returns so the entries are not also added as ordinary subitems.
               return;
           }

           // Otherwise element 0 becomes the item text and each later element is added as a
           // subitem through ToString, so {"A", "B", "C"} gives text A with subitems B and C.
           // sItems is read at index 0 without a check, so it must hold at least one element.
           this.Text = sItems[0].ToString();

           for (int c = 1; c < sItems.Length; c++)
           {
               this.SubItems.Add(sItems[c].ToString());
           }
       }
       /// <summary>
       /// Same as the object[] constructor but without a selected index; in combo mode the first
       /// string is the one shown.
       /// </summary>
       public GridViewItem(string[] sItems, bool bIsCombo)
       {
           SetupGridViewItem(this);
           if (bIsCombo)
           {
               SetupGridCombo(sItems, this);
               return;
           }
          
           this.Text = sItems[0];

           for (int c = 1; c < sItems.Length; c++)
           {
               this.SubItems.Add(sItems[c]);
           }
       }

       public GridViewItem(double dValue)
       {
           SetupGridViewItem(this);
           // Text must be set first: its setter creates subitem 0 through SubItems, and the next
           // line writes to the subitems array directly, which would still be null otherwise.
           Text = dValue.ToString();
           this.subItems[0]._dValue = dValue;
       }


	   /// <summary>
	   /// Constructor for an item that will be added to the GridCtrl
	   /// </summary>
	   /// <param name="sItems">Text for subitems as string[]</param>
	   /// <param name="Tag">object - User data attached to this item</param>
		public GridViewItem(string[] sItems, object Tag, bool bIsCombo)
		{
			SetupGridViewItem(this);
			
			// The tag is stored before the combo branch, so it is kept on both paths.
			this.Tag = Tag;
            if (bIsCombo)
            {
                SetupGridCombo(sItems, this);
                return;
            }
            
			this.Text = sItems[0];

			for(int c = 1; c < sItems.Length; c++)
			{
				this.SubItems.Add(sItems[c]);
			}
		}		

		/// <summary>
		/// Constructor for a grid  item wich will be added to the grid item collection
		/// </summary>
		public GridViewItem()
		{
		}

	    /// <summary>
	    /// Constructor for a grid  item wich will be added to the grid item collection
	    /// </summary>
		public GridViewItem(string text)
		{
			SetupGridViewItem(this);
			this.Text = text;
		}

	    /// <summary>
	    /// Constructor for a grid  item wich will be added to the grid item collection
	    /// </summary>
		public GridViewItem(string text, object tag)
		{
			SetupGridViewItem(this);		
			this.Text = text;
			this.Tag = tag;
		}

	    /// <summary>
	    /// Constructor for a grid  item wich will be added to the grid item collection
	    /// </summary>
		public GridViewItem(string[] items, object tag)
		{
			SetupGridViewItem(this);
			this.Text = items[0];
			for(int c = 1; c < items.Length; c++)
			{
				this.SubItems.Add(items[c]);
			}
			this.Tag = tag;
		}

	    /// <summary>
	    /// Constructor for a grid  item wich will be added to the grid item collection
	    /// </summary>
		public GridViewItem(string[] items)
		{
			SetupGridViewItem(this);
			this.Text = items[0];
			for(int c = 1; c < items.Length; c++)
			{
				this.SubItems.Add(items[c]);
			}
		}
		
		/// <summary>
		/// Constructor for a grid  item wich will be added to the grid item collection...This receives the embeded items
		/// which ill be displayed on expanding the item
		/// </summary>
		public GridViewItem(GridViewItem gvi, MyArrayListCollection alEmbeddedItems)
		{
			SetupGridViewItem(this);
			this.Text = gvi.Text;
			// Starts at 1 because subitem 0 already holds the copied text; each later subitem of
			// gvi is cloned rather than shared.
			for(int c = 1; c < gvi.SubItems.SubItem_Count; c++)
			{
				this.SubItems.Add((GridSubItem)gvi.SubItems.GetItem(c).Clone());
			}
			// The Tag object itself is shared with gvi, not copied.
			this.Tag = gvi.Tag;
			// Marks the given items as embedded before storing the collection itself, not a copy.
			// This new item is not embedded yet, so every child ends up at level 1.
			VerifyEmbeddedItems(alEmbeddedItems);
			_EmbeddedItems = alEmbeddedItems;
		}

        public GridViewItem(string text, MyArrayListCollection alEmbeddedItems)
        {
            SetupGridViewItem(this);
            this.Text = text;

            // Same marking as above; children of this fresh top-level item receive level 1.
            VerifyEmbeddedItems(alEmbeddedItems);
            _EmbeddedItems = alEmbeddedItems;
        }

        /// <summary>
        /// Bitmap, CheckBox, Button and NumericUpDown read args[0] only when args holds one. The
        /// first argument sets the check state, the button text or the spinner text.
        /// </summary>
        public GridViewItem(SubItemControl subControl, params object[] args)
        {
            switch (subControl)
            {
                // IsBitMap goes through SubItems, which creates subitem 0 before the empty image
                // list is attached to it.
                case SubItemControl.Bitmap:
                    IsBitMap = true;
                    SubItems.GetItem(0).ImageProps = new List<ImageProperties<GridSubItem>>();
                    break;

                // Only a bool first argument is used; it sets the check state and returns early.
                case SubItemControl.CheckBox:
                    IsCheckBox = true;
                    if (args != null && args.Length > 0)
                        if (args[0] is bool)
                        {
                            IsChecked = (bool)args[0];

                            return;
                        }
                    break;

                // A fresh MyButton is stored in subitem 0, and button properties bound to that
                // subitem are created only if none exist yet.
                case SubItemControl.Button:
                    IsButton = true;
                    SubItems.GetItem(0).in_ItemButton = new MyButton();
                    if (ButtonProps == null)
                        ButtonProps = new ButtonProperties(SubItems.GetItem(0));

                    // A string first argument becomes the button caption through Text.
                    if (args != null && args.Length > 0)
                        if (args[0] is string)
                        {
                            Text = (string)args[0];
                            return;
                        }
                    break;

                // Only this case calls SetupGridViewItem. A string first argument makes the whole
                // args array the drop-down entries, through the object[] overload of
                // SetupGridCombo.
                case SubItemControl.ComboBox:
                    SetupGridViewItem(this);
                    if (args != null && args.Length > 0)
                        if (args[0] is string)
                        {
                            SetupGridCombo(args, this);
                            return;
                        }
                    break;

                case SubItemControl.NumericUpDown:
                    IsSpin = true;
                  
                    // A string first argument becomes the spinner's text.
                    if (args != null && args.Length > 0)
                        if (args[0] is string)
                        {
                            Text = (string)args[0];
                            return;
                        }

                    break;

                // RadioButton, DateTimePicker and LinkLabel leave the item unchanged.
                case SubItemControl.RadioButton:
                   
                    break;

                case SubItemControl.DateTimePicker:
                       
                    break;

                case SubItemControl.LinkLabel:

                    break;

                case SubItemControl.TextBox:
                    // The break sits outside both ifs, so a missing or non-string argument leaves
                    // the text unset.
                    if (args != null && args.Length > 0)
                    if (args[0] is string)
                        Text = (string)args[0];
                        break;

                // Any other control type returns without touching the item.
                default:
                    return;            
            }
        }

       /// <summary>
       /// Marks every item in alItems as embedded and sets its nesting level: 1 when this item is
       /// top-level, or one more than the child's current level when this item is itself embedded,
       /// so a child at level 2 under an embedded item becomes 3. Each write goes through the
       /// LevelEmbedded setter, which updates MaxEmbedded along the child's parent chain. The
       /// result is always true.
       /// </summary>
       private bool VerifyEmbeddedItems(MyArrayListCollection alItems)
       {
           for (int c = 0; c < alItems.Count; c++)
           {
               alItems[c].IsEmbedded = true;
               
               if (this.IsEmbedded)
               {
                   alItems[c].LevelEmbedded++;
               }
               else
               {
                   alItems[c].LevelEmbedded = 1;
               }
           }
           return true;
       }



       /// <summary>
		/// Sorts Embedded items that have been linked to a Parent Item
		/// </summary>
		/// <param name="sortOrder">SortOrder Ascending or DEsceding</param>
		/// <param name="nColumn">column on whose basis the sorting will occur</param>
		/// <param name="gc">GridCtrl instance</param>
		public void SortEmbeddedItems(SortOrder sortOrder, int nColumn, GridCtrl gc)
		{
			if(gc == null)
			{
				return;
			}
            
			// The comparer takes the column's data type from gc, so nColumn must be a valid column
			// index of that grid.
			Sorter myT = new Sorter(nColumn, gc.Columns[nColumn].ColumnDataType, sortOrder, gc);
			// Reading EmbeddedItems creates an empty list if none exists and clears SetLevel.
			this.EmbeddedItems.Sort(myT);

            // Recurses depth first, so every nested level is ordered by the same column and
            // direction.
            if (ContainsEmbeddedItems)
            {
                foreach (GridViewItem g in EmbeddedItems)
                {
                    g.SortEmbeddedItems(sortOrder, nColumn, gc);
                }
            }
		}

		/// <summary>
		/// Expands the item and all its embedded subitems
		/// </summary>
		public void ExpandAll()
		{
			// An unhosted item is left alone; an item with a positive level is flagged embedded
			// before the grid expands it.
			if(gridctrl != null)
			{
				if(LevelEmbedded > 0)
				{
					IsEmbedded = true;
				}
				gridctrl.ExpandAll(this);
			}			
		}

		/// <summary>
		/// Expands one level embedded item only
		/// </summary>
		public void Expand()
		{

            // The mode check runs only when the item is hosted; an unhosted item falls through to
            // the ArgumentException below.
            if (gridctrl != null)
            {
                if(!gridctrl.EmbeddedTreeView && !gridctrl.SingleColumnTreeView)
                {
                    throw new NotSupportedException("Expand is not Supported when EmbeddedTreeView property is false");
                }
            }

            if (gridctrl == null)
            {
                throw new ArgumentException("Item must be add to a grid", "GridViewItem: GridCtrl is null");
            }

           

			// An item without children is left alone, and no repaint happens.
			if(this.EmbeddedItems.Count > 0)
			{
				GridEmbededTreeCancelEventArgs gEvInit = new GridEmbededTreeCancelEventArgs(this, TreeViewAction.Expand);
				// Passed by ref so a BeforeExpand handler can set Cancel; a cancelled expand skips
				// IsExpanded, the grid's DoExpand and the AfterExpand event.
				gridctrl.ExpandEvents(EmbededEventType.BeforeExpand, ref gEvInit);
				if(!gEvInit.Cancel)
				{
					this.IsExpanded = true;
					gridctrl.DoExpand(this, true);
					GridEmbededTreeEventArgs gEv = new GridEmbededTreeEventArgs(this, TreeViewAction.Expand);
					gridctrl.ExpandEvents(EmbededEventType.AfterExpand, gEv);
				}

                // No repaint while the grid is in an update block.
                if (!gridctrl.Updating)
                {
                    gridctrl.Invalidate();
                }
                
			}
           
		}

		/// <summary>
		/// Collapses an expanded GridViewItem
		/// </summary>
		public void Collapse()
		{
			// Same two guards as Expand: the tree-view check when hosted, and an ArgumentException
			// when not hosted.
			if(gridctrl != null)
			{
                if (!gridctrl.EmbeddedTreeView && !gridctrl.SingleColumnTreeView)
                {
                    throw new NotSupportedException("Expand is not Supported when EmbeddedTreeView property is false");
                }
            }

            if (gridctrl == null)
            {
                throw new ArgumentException("Item must be add to a grid", "GridViewItem: GridCtrl is null");
            }


			// Collapsing moves the selection to this item; in multi-select mode the grid's
			// selected items are cleared first.
			if(this.gridctrl.Items.Count > 0)
			{
				if(this.gridctrl.MultiSelect)
				{
					this.gridctrl.SelectedItems.Clear();
				}
                this.Selected = true;
			}

			// Unlike Expand, this runs even when the item has no embedded items, and IsExpanded is
			// not written here. A cancelled BeforeCollapse skips DoExpand(false) and
			// AfterCollapse.
			GridEmbededTreeCancelEventArgs gEvInit = new GridEmbededTreeCancelEventArgs(this, TreeViewAction.Collapse);
		    gridctrl.ExpandEvents(EmbededEventType.BeforeCollapse, ref gEvInit);
			if(!gEvInit.Cancel)
			{
				gridctrl.DoExpand(this, false);
				GridEmbededTreeEventArgs gEv = new GridEmbededTreeEventArgs(this, TreeViewAction.Collapse);
				gridctrl.ExpandEvents(EmbededEventType.AfterCollapse, gEv);

			}

            if (!gridctrl.Updating)
            {
                gridctrl.Invalidate();
            }
		}


		/// <summary>
		/// Returns null when gviOldItem has no embedded items; otherwise clones gviOldItem and
		/// replaces the clone's embedded list with fresh clones of each direct child, in their
		/// original order.
		/// </summary>
		internal GridViewItem CloneAll_EmbeddedItems(GridViewItem gviOldItem)
		{
			if(gviOldItem.ContainsEmbeddedItems == false )
			{
				return null;
			}

			// Walks the children with a look-ahead pointer: c is the index of the next child, and
			// the walk ends once c passes the end. With three children it clones items 0, 1 and 2
			// and then stops.
			GridViewItem gviCurrentItem = gviOldItem.EmbeddedItems[0];
            GridViewItem gviPointer = null;
            GridViewItem gviNewOwner = (GridViewItem)gviOldItem.Clone();
            MyArrayListCollection alNew = new MyArrayListCollection(gviNewOwner);
            
            
			for(int c = 1; gviCurrentItem != null; c++)
			{
                if (gviCurrentItem.ContainsEmbeddedItems && gviCurrentItem.EmbeddedItems.Count > 0)
                {
                    CloneAll_EmbeddedItems(gviCurrentItem);
                }

                if (c < gviOldItem.EmbeddedItems.Count)
                {
                    gviPointer = gviOldItem.EmbeddedItems[c];
                }
                else
                {
                    gviPointer = null;
                }

                // Each child goes through its own Clone, which also copies that child's embedded
                // list.
                alNew.Add((GridViewItem)gviCurrentItem.Clone());
                gviCurrentItem = gviPointer;
			}
            // The owner clone already holds a copy of the old list from Clone; it is emptied and
            // refilled with the clones collected in alNew.
            gviNewOwner.EmbeddedItems.Clear();    
            for(int c = 0; c < alNew.Count; c++)
            {
                gviNewOwner.EmbeddedItems.Add(alNew[c]);
            }         
            return gviNewOwner;
		}

		/// <summary>
		/// Returns a cloned item of this GridViewItem
		/// </summary>
		public virtual object Clone() 
		{
			// Built with the parameterless constructor, so no subitem exists until Text is
			// assigned; that assignment creates subitem 0, which the later SubItems[0] accesses
			// rely on.
			GridViewItem oResult = new GridViewItem();
	        
			oResult.Text = this.Text;
			oResult.OverrideColumnAlignment = this.OverrideColumnAlignment;
			oResult.TextAlignOverride = this.TextAlignOverride;
			oResult._bChecked = this._bChecked;
			oResult.WordWrap = this.WordWrap;
			// ID and lastIndex are copied, but the clone has no grid, so its Index reads -1 until
			// it is hosted.
			oResult.ID = this.ID;
			oResult.lastIndex = this.lastIndex;
			// Selection and highlight state are never copied; the clone starts unselected.
			oResult._bSelected = false;
			oResult._bHighLighted = false;
	        oResult.userData = this.userData;
			oResult._bIsEmbedded  =  this._bIsEmbedded;
			oResult._bItemExpanded = _bItemExpanded;
			oResult._nLevel = this._nLevel;
            oResult._nCellHeight = this._nCellHeight;
			oResult._bOverrideCellHeight = _bOverrideCellHeight;
			oResult._nMaxEmbedded = _nMaxEmbedded;
			// Subitem 0 already exists from the Text assignment, so the count stays at one before
			// the remaining subitems are added below.
			oResult._nNumberofSubItems = 1;
			oResult.SubItems[0].Font = this.SubItems[0].Font;
            oResult.IsSummaryItem = this._bIsSummaryItem;  
            oResult.SummaryLocation = this._summaryLoc;
            oResult.IsEditable = this.IsEditable;
            oResult.IsBitMap = this.IsBitMap;
            // Each image is copied with Image.Clone, so the clone does not share bitmaps with this
            // item.
            if (ImageProps != null)
            {
                List<ImageProperties<GridSubItem>> tmp = new List<ImageProperties<GridSubItem>>();
                foreach (ImageProperties<GridSubItem> imp in ImageProps)
                {
                    ImageProperties<GridSubItem> item_copy = new ImageProperties<GridSubItem>(SubItems[0]);
                    item_copy.Displayed = imp.Displayed;
                    item_copy.Image = (Image)imp.Image.Clone();
                    item_copy.ImageDock = imp.ImageDock;
                    tmp.Add(item_copy);
                }

                oResult.SubItems[0].ImageProps = new List<ImageProperties<GridSubItem>>();
                oResult.SubItems[0].ImageProps = tmp;
            }
			
			// Reading TopSummaryItems and BottomSummaryItems creates both collections on this item
			// and on the clone, so both Contains properties are true on both items afterwards.
			// Each summary row is itself cloned.
			for(int c = 0; c < TopSummaryItems.Count; c++)
			{
				oResult.TopSummaryItems.Add((GridViewItem)TopSummaryItems[c].Clone());
			}

			for(int c = 0; c < BottomSummaryItems.Count; c++)
			{
				oResult.BottomSummaryItems.Add((GridViewItem)BottomSummaryItems[c].Clone());
			}
			// Subitems from index 1 are cloned in order; subitem 0 was handled through the
			// properties above.
			for(int c = 1; c < GridSubItemColl.SubItem_Count; c++)
			{
				GridSubItem si = (GridSubItem)GridSubItemColl.GetItem(c).Clone();            
				oResult.SubItems.Add(si);
			}
          
			// The parent reference is shared, not cloned.
			oResult._parentItem = this._parentItem;

			// The embedded list is copied through MyArrayListCollection.Clone and each copied
			// child is repointed at the clone as its parent. That also raises the clone's
			// MaxEmbedded when a child is deeper.
			if(this.ContainsEmbeddedItems)
			{
				oResult._EmbeddedItems = new MyArrayListCollection(oResult);
				oResult._EmbeddedItems = (MyArrayListCollection)this._EmbeddedItems.Clone();

                foreach (GridViewItem g in oResult._EmbeddedItems)
                {
                    g.EParentItem = oResult;
                }

			}           

			// Goes through the SortGroup setter. With no grid attached it only stores the value,
			// and for an item with a level above 0 it returns early, leaving group 0.
			oResult.SortGroup = this._nSortGroup;
			return oResult;
		}
       
		/// <summary>
		/// Puts the selected item into edit mode
		/// </summary>
		public void BeginEdit()
		{
			// Index is -1 when the item is unhosted, so nothing happens then; otherwise editing
			// starts in column 0.
			if(Index >= 0)
			{
				this.GridCtrl.BeginEdit(Index, 0);
			}
		}
      
	 	/// <summary>
	 	/// Attaches the item to a grid; ID becomes the value Index returns.
	 	/// </summary>
	 	internal void Host(GridCtrl parent, int ID, int index) 
		{			
			this.ID = ID;                               
			internalGrid = parent;
		}

		/// <summary>
		/// Detaches the item so Index returns -1 again. The internalGrid setter used here, unlike
		/// the GridCtrl setter, leaves the selected flag as it is.
		/// </summary>
		internal void UnHost() 
		{
            ID = -1;
			internalGrid = null;
		}

	    /// <summary>
		/// Ensures the item is visible. This method scrolls the GridCtrl if necessary
		/// to move the item in view.
		/// </summary>
		public virtual void EnsureVisible() 
		{
			if(this.GridCtrl != null) 
			{
				// Scrolls by Index, which is the ID given at hosting.
				this.GridCtrl.EnsureItemVisible(Index);
			}
		}
		
		/// <summary>
		/// Removes the item from the grid.
		/// </summary>
		public virtual void Remove() 
		{
			if(this.GridCtrl != null) 
			{
				// Removal goes by Index, so it relies on ID holding the item's current position in
				// the grid's Items.
				this.GridCtrl.Items.RemoveAt(Index);
			}
		}

        public override string ToString()
        {
            // An item whose text is Total gives GridViewItem: {Total}.
            return "GridViewItem: {" + Text + "}";
        }

        /// <summary>
        /// Writes one GVI element into a string: a Level attribute only when the level is above 0,
        /// a CalcTotals attribute only when totals are on, then each subitem's own XML inserted
        /// verbatim. DeserializeFromXml reads this layout back, treating a missing Level as 0 and a
        /// missing CalcTotals as no change.
        /// </summary>
        public string SerializeToXml(XmlWriterSettings settings)
        {

            StringBuilder sb = new StringBuilder();
            XmlWriter xmlW = XmlWriter.Create(sb, settings);
            xmlW.WriteStartElement("GVI");

            //Level
            if (this.LevelEmbedded > 0)
            {
                xmlW.WriteStartAttribute("Level");
                xmlW.WriteValue(this.LevelEmbedded);
                xmlW.WriteEndAttribute();

            }

            if (this.CalculateTotals)
            {
                xmlW.WriteStartAttribute("CalcTotals");
                xmlW.WriteValue(this.CalculateTotals);
                xmlW.WriteEndAttribute();
            }


            for (int c = 0; c < this.SubItems.Count; c++)
            {
                GridSubItem gsi = SubItems[c];
                // WriteRaw copies the subitem's text without escaping or checking, so each subitem
                // has to return well-formed GSI markup.
                xmlW.WriteRaw(gsi.SerializeToXml(settings));
            }
            xmlW.WriteEndElement();
            // Everything must reach the StringBuilder before ToString reads it below.
            xmlW.Flush();
            xmlW.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Reads one GVI element from xmlReader into this item. It returns false if any subitem
        /// reports failure or any exception is thrown. The Level attribute is only reported through
        /// levelEmbedded (0 when absent) and is not applied to the item. CalcTotals goes through
        /// CalculateTotals, which pushes the value to the subitems and recalculates a hosted grid's
        /// totals.
        /// </summary>
        public bool DeserializeFromXml(XmlReader xmlReader, out int levelEmbedded)
        {
            bool bRet = true;
            levelEmbedded = 0;

            try
            {
                // The first node read must be the GVI element itself; otherwise nothing is loaded
                // and true is returned.
                if (xmlReader.Read())
                {
                    if (xmlReader.Name == "GVI")
                    {
                        if (xmlReader.MoveToAttribute("Level"))
                        {
                            levelEmbedded = xmlReader.ReadContentAsInt();
                        }

                        if (xmlReader.MoveToAttribute("CalcTotals"))
                        {
                            CalculateTotals = xmlReader.ReadContentAsBoolean();
                        }

                        int nSubItems = 0;
                        // Keeps reading until the reader is exhausted, so the reader should cover
                        // just this item; any GSI elements further on would be added to it as
                        // well.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.Name == "GSI")
                            {
                                GridSubItem gsi = new GridSubItem("");
                                // The first GSI element fills the existing subitem 0 in place, and
                                // each later one is read into a new subitem and appended. Three
                                // GSI elements give subitem 0 plus two added subitems.
                                if (nSubItems == 0)
                                {
                                    gsi = this.SubItems[0];
                                }
                                // ReadSubtree hands the subitem a reader limited to that GSI
                                // element; the results are combined with a logical AND, so one
                                // failure makes the whole result false.
                                bRet &= gsi.DeserializeFromXml(xmlReader.ReadSubtree());
                                nSubItems++;
                                if (nSubItems > 1)
                                {
                                    this.SubItems.Add(gsi);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception )
            {
                // Any exception, such as a non-numeric Level value, becomes a false result instead
                // of propagating.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Reads and writes the subitems array directly rather than through SubItems, so subitem 0
        /// must already exist.
        /// </summary>
        public bool ForceUpperCase
        {
            get { return subItems[0].ForceUpperCase; }
            set 
            { 
                subItems[0].ForceUpperCase  = value; 
            }
        }

        /// <summary>
        /// Write-only; sets the flag on every subitem, not just subitem 0.
        /// </summary>
        internal bool FirstFormat
        {
            set
            {
                foreach (GridSubItem gsi in this.SubItems)
                {
                    gsi.FirstFormat = value;
                }
            }
        }

        public string SpecialIdentifier
        {
            get { return _sSpecialIdentifier; }
            set { _sSpecialIdentifier = value; }
        }

        internal bool FormatSubItemsOnExpand
        {
            get { return _bFormatSubItems; }
            set { _bFormatSubItems = value; }
        }

        /// <summary>
        /// Items with a level above 0 ignore the assignment entirely. For a hosted item the value
        /// also moves the item between the grid's SortGroup lists: it is removed from the list
        /// under the old key and appended to the list under the new key, which is created if
        /// missing. Moving from group 0 to 3 leaves the item only in list 3, and assigning the same
        /// group again moves it to the end of its list.
        /// </summary>
        public int SortGroup
        {
            get { return _nSortGroup; }
            set
            {
                if (LevelEmbedded > 0)
                {
                    return;
                }
                int nPrevVal = _nSortGroup;
                _nSortGroup = value;
                if (this.gridctrl != null)
                {
                    ArrayList tRef = null;
                    if (this.gridctrl.SortGroup.ContainsKey(nPrevVal))
                    {
                        tRef = (ArrayList)this.gridctrl.SortGroup[nPrevVal];
                    }

                    if (tRef != null)
                    {
                        if (tRef.Contains(this))
                        {
                            tRef.Remove(this);
                        }
                    }

                    if (!this.gridctrl.SortGroup.ContainsKey(_nSortGroup))
                    {
                        this.gridctrl.SortGroup.Add(_nSortGroup, new ArrayList());
                    }
                    ((ArrayList)this.gridctrl.SortGroup[_nSortGroup]).Add(this);
                }
            }
        }

        [Description("If true this item will not be sorted and will be left and the location if was inserted at")]
        public bool LockItemWithinSort
        {
            get { return _bLockItemSort; }
            set { _bLockItemSort = value; }
        }


		public SummaryLocation SummaryLocation
		{
			get{ return _summaryLoc;}
			set
			{
				int nEnumVal = (int)value;
				// Only underlying values of 1 or less pass; any larger value throws before the
				// field changes.
				if(nEnumVal > 1)
				{
					throw new Exception("Invalid SummaryLocation");
				}
				_summaryLoc = value;
			}
		}

		/// <summary>
		/// True as soon as TopSummaryItems has been read once, even if nothing was added to it.
		/// </summary>
		public bool ContainsTopSummaryItems
		{
			get
			{
				if(_summaryItemsTopCollection == null)
					return false;	
				return true;
			}
		}

		/// <summary>
		/// True as soon as BottomSummaryItems has been read once, even if nothing was added to it.
		/// </summary>
		public bool ContainsBottomSummaryItems
		{
			get
			{
				if(_summaryItemsBottomCollection == null)
					return false;	
				return true;
			}
		}

		
		public bool IsSummaryItem
		{
			get{return this._bIsSummaryItem;}
			set { _bIsSummaryItem = value;}
		}

		public SummaryItemsCollection TopSummaryItems
		{
			get
			{
				if(_summaryItemsTopCollection != null)
					return _summaryItemsTopCollection;					
				// Created on the first read and bound to this item with the Top location.
				_summaryItemsTopCollection = new SummaryItemsCollection(this, SummaryLocation.Top);
				return _summaryItemsTopCollection;
			}
		}

		public SummaryItemsCollection BottomSummaryItems
		{
			get
			{
				if(_summaryItemsBottomCollection != null)
					return _summaryItemsBottomCollection;					
				// Created on the first read and bound to this item with the Bottom location.
				_summaryItemsBottomCollection = new SummaryItemsCollection(this, SummaryLocation.Bottom);
				return _summaryItemsBottomCollection;
			}
		}

        /// <summary>
        /// Properties that use SubItems.GetItem(0) read and write subitem 0, creating it first if
        /// needed; the item itself stores none of these values.
        /// </summary>
        internal BorderSettings int_Orig_BorderSettings
        {
            get { return SubItems.GetItem(0).int_Orig_BorderSettings; }
            set
            {
                this.SubItems.GetItem(0).int_Orig_BorderSettings = value;
            }
        }

        public BorderSettings BorderSettings
        {
            get { return SubItems.GetItem(0).BorderSettings; }
            set
            {
                this.SubItems.GetItem(0).BorderSettings = value;
            }
        }

        public string ItemToolTip
        {
            get { return SubItems.GetItem(0).ItemToolTip; }
            set { SubItems.GetItem(0).ItemToolTip = value; }
        }

        public List<ImageProperties<GridSubItem>> ImageProps
        {
            get { return SubItems.GetItem(0).ImageProps; }
            set { SubItems.GetItem(0).ImageProps = value; }
        }

        public ButtonProperties ButtonProps
        {
            get { return SubItems.GetItem(0).ButtonProps; }
            set { SubItems.GetItem(0).ButtonProps = value; }
        }

        public RENREVIO.Ctrls.CustGridCtrl.MyButton ItemButton
        {
            // Read-only here; the button object is put in place by the SubItemControl constructor.
            get { return SubItems.GetItem(0).ItemButton; }
        }

        public bool IsButton
        {
            get { return SubItems.GetItem(0).IsButton; }
            set { SubItems.GetItem(0).IsButton = value; }
        }


        public bool OverrideCellHeight
        {
            get { return _bOverrideCellHeight; }
            set { _bOverrideCellHeight = value; }
        }


        /// <summary>
        /// A height that differs from the current one turns OverrideCellHeight on, and this setter
        /// never turns it off. On a fresh item with the default 14, setting 20 turns the override
        /// on, while setting 14 leaves it off.
        /// </summary>
        public int ItemCellHeight
        {
            get { return _nCellHeight; }
            set
            {
                if (value != _nCellHeight)
                {
                    OverrideCellHeight = true;
                }
                _nCellHeight = value;
            }
        }

        public SpinProperties SpinProperties
        {
            get { return SubItems.GetItem(0).SpinProperties; }
            set { SubItems.GetItem(0).SpinProperties = value; }
        }


        public bool OverrideColumnType
        {
            get { return SubItems.GetItem(0).OverrideColumnType; }
            set { SubItems.GetItem(0).OverrideColumnType = value; }
        }


        [ReadOnly(false),
        Description("Whether or not the items in the column are spin controls"),
        Category("Behavior")] public bool IsSpin
        {
            get { return SubItems.GetItem(0).IsSpin; }
            set 
            { 
                SubItems.GetItem(0).IsSpin = value; 
            }
        }

        [Category("Behavior")]
        [Description("Whether or not the items in the column are checkboxes"),
        ReadOnly(false)]
        public bool IsCheckBox
        {
            get
            {

                return SubItems.GetItem(0).IsCheckBox;
            }
            set
            {
                SubItems.GetItem(0).IsCheckBox = value;
            }
        }

        public bool IsBitMap
        {
            get { return SubItems.GetItem(0).IsBitMap; }
            set { SubItems.GetItem(0).IsBitMap = value; }
        }

        /// <summary>
        /// Always reports false and ignores assignments.
        /// </summary>
        bool IsRadioButton
        {
            get { return false; }
            set { return; }
        }

        /// <summary>
        /// Raw access to the owning grid; unlike the public GridCtrl setter, it leaves the selected
        /// flag unchanged.
        /// </summary>
        internal GridCtrl internalGrid
        {
            get { return gridctrl; }
            set { gridctrl = value; }
        }

        /// <summary>
        /// Stores the depth and, for an embedded item with a parent, copies a larger value to the
        /// parent, whose own setter carries it further up the chain.
        /// </summary>
        internal int MaxEmbedded
        {
            get { return _nMaxEmbedded; }
            set
            {
                _nMaxEmbedded = value;
                if (this.IsEmbedded && this.ParentItem != null)
                {
                    if (value > this.ParentItem.MaxEmbedded)
                    {
                        this.ParentItem.MaxEmbedded = value;
                    }
                    if (gridctrl != null)
                    {
                        if (value < gridctrl.MaxEmbedded)
                        {
                            gridctrl.MaxEmbedded = value;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Besides storing the level, finds the highest ancestor that still has a positive level
        /// (or this item, if its parent is top-level or missing). It raises that ancestor's
        /// MaxEmbedded, and its grid's, when the new level is deeper. The top-level parent's grid
        /// is then raised to that ancestor's MaxEmbedded.
        /// </summary>
        public int LevelEmbedded
        {
            get { return this._nLevel; }
            set
            {
                _nLevel = value;

                GridViewItem gviTmp = this;
                GridViewItem parItem = gviTmp.EParentItem;
                int nTmpEm = gviTmp.LevelEmbedded;
                // With root (level 0), then A (level 1), then B, setting B to 2 stops the walk at
                // A because root's level is 0. A.MaxEmbedded becomes 2 if it was lower, and when A
                // is flagged embedded, A's MaxEmbedded setter passes 2 on to root.
                while (parItem != null)
                {
                    if (parItem.LevelEmbedded <= 0)
                    {
                        break;
                    }
                    gviTmp = parItem;
                    parItem = gviTmp.EParentItem;
                }
                if (nTmpEm > gviTmp.MaxEmbedded)
                {
                    gviTmp.MaxEmbedded = nTmpEm;
                    if (gviTmp.GridCtrl != null)
                    {
                        if (nTmpEm > gviTmp.GridCtrl.MaxEmbedded)
                        {
                            gviTmp.GridCtrl.MaxEmbedded = nTmpEm;
                        }
                    }
                }
                if (gviTmp.ParentItem != null)
                {
                    if (gviTmp.ParentItem.GridCtrl != null)
                    {
                        if (gviTmp.MaxEmbedded > gviTmp.ParentItem.GridCtrl.MaxEmbedded)
                        {
                            gviTmp.ParentItem.GridCtrl.MaxEmbedded = gviTmp.MaxEmbedded;
                        }
                    }
                }
            }
        }
        

        internal bool IsEmbedded
        {
            get { return _bIsEmbedded; }
            set { _bIsEmbedded = value; }
        }

        [Browsable(false), ReadOnly(false)]
        public bool ContainsEmbeddedItems
        {
            // Reads the field directly, so unlike EmbeddedItems it neither creates a list nor
            // clears SetLevel.
            get
            {
                if (this._EmbeddedItems == null)
                {
                    return false;
                }

                if (this._EmbeddedItems.Count == 0)
                {
                    return false;
                }
                return true;
            }
        }

        internal bool SetLevel
        {
            get { return _bSetLevel; }
            set { _bSetLevel = value; }
        }

        internal GridSubItem gsiOwnerEmbedd
        {
            get 
            {
                return _gsiOwnerEmbedd; 
            }
            set
            {
                // Only a different owner clears the current embedded list. A non-null owner then
                // sets SetLevel and takes its Index as the level, so an owner at subitem index 2
                // gives LevelEmbedded 2.
                if (value != _gsiOwnerEmbedd)
                {
                    if (this._EmbeddedItems != null)
                    {
                        _EmbeddedItems.Clear();
                    }

                    _gsiOwnerEmbedd = value;

                    if (_gsiOwnerEmbedd != null)
                    {
                        this.SetLevel = true;
                        this.LevelEmbedded = _gsiOwnerEmbedd.Index;
                    }
                }

                // Assigning null always resets the level to 0, even when the owner was already
                // null.
                if (value == null)
                {
                    this.LevelEmbedded = 0;
                }
            }
        }

        [Browsable(false), ReadOnly(false)]
        public MyArrayListCollection EmbeddedItems
        {
            get
            {
                // Every read clears SetLevel, so the flag set by gsiOwnerEmbedd lasts only until
                // the next read; the list is created on the first read with this item as its
                // owner.
                this.SetLevel = false;
                if (_EmbeddedItems == null)
                {
                    _EmbeddedItems = new MyArrayListCollection(this);
                }
                return _EmbeddedItems;
            }
        }

        /// <summary>
        /// Reading goes through EmbeddedItems and so clears SetLevel. Writing replaces the list
        /// without marking its items as embedded or setting their levels.
        /// </summary>
        internal MyArrayListCollection In_EmbeddedItems
        {
            get { return this.EmbeddedItems; }
            set { _EmbeddedItems = value; }
        }

        [Browsable(false), ReadOnly(false)]
        public bool IsExpanded
        {
            get { return this._bItemExpanded; }
            set { _bItemExpanded = value; }
        }

        [Browsable(false), ReadOnly(false)]
        public GridViewItem ParentItem
        {
            get { return _parentItem; }
        }

        /// <summary>
        /// The public ParentItem is read-only. This internal setter links the parent and lifts its
        /// MaxEmbedded to this item's when this one is deeper.
        /// </summary>
        internal GridViewItem EParentItem
        {
            get { return _parentItem; }
            set 
            { 
                _parentItem = value;
                if (_parentItem != null)
                {
                    if (this.MaxEmbedded > _parentItem.MaxEmbedded)
                    {
                        _parentItem.MaxEmbedded = this.MaxEmbedded;
                    }
                }
            }
        }

        [Description("Allows the item to override the number of decimals to be displayed"),
        Category("Behavior")]public int ColumnDecimalOverride
        {
            get
            {
                return SubItems.GetItem(0).ColumnDecimalOverride;
            }
            set
            {
                // TextFormatted is cleared before the override changes, so subitem 0's text counts
                // as unformatted under the new decimal setting.
                SubItems.GetItem(0).TextFormatted = false;
                SubItems.GetItem(0).ColumnDecimalOverride = value;
            }
        }

        /// <summary>
        /// As with the decimal override, TextFormatted is cleared before the new column type is
        /// stored.
        /// </summary>
        [Description("Allows the item to override the column type"),
        Category("Behavior")] public ColumnTypes ColumnTypeOverride
        {
            get { return SubItems.GetItem(0).ColumnTypeOverride; }
            set { SubItems.GetItem(0).TextFormatted = false; SubItems.GetItem(0).ColumnTypeOverride = value; }
        }

        [Description("Sets the value of the item"),
        Category("Data")]public double Value
        {
            // Both accessors need the item hosted and column 0 set to UseSubItemValue; otherwise
            // they throw instead of reading or writing subitem 0's value.
            get {
                if (this.gridctrl == null)
                {
                    throw new Exception("GridViewItem must be added to the GridCtrl before using this Value Property");
                }
                if (!this.gridctrl.Columns[0].UseSubItemValue)
                {
                    throw new Exception("The property UseSubItemValue must be set to true before using the Value Property");
                }
                return SubItems.GetItem(0).Value;    
                }
            set 
            {
                if (this.gridctrl == null)
                {
                    throw new Exception("GridViewItem must be added to the GridCtrl before using this Value Property");
                }
                if (!this.gridctrl.Columns[0].UseSubItemValue)
                {
                    throw new Exception("The property UseSubItemValue must be set to true before using the Value Property");
                }
                SubItems.GetItem(0).Value = value; 
                }
        }


	    public bool WordWrap
        {
            get { return this.SubItems.GetItem(0).WordWrap; }
            set
            {
                this.SubItems.GetItem(0).WordWrap = value;
                // A hosted item is resized at its Index after the change and repainted unless the
                // grid is updating.
                if (this.GridCtrl != null)
                {
                    this.GridCtrl.ResizeItem(this.Index);
                    if (!this.GridCtrl.Updating)
                    {
                        this.GridCtrl.Invalidate();
                    }
                }
            }
        }

        ItemTextType TextDisplayType
        {
            get { return SubItems.GetItem(0).TextDisplayType; }
            set { SubItems.GetItem(0).TextDisplayType = value; }
        }

        /// <summary>
        /// Private, but Clone uses it to copy the alignment to the new item.
        /// </summary>
        [Category("Appearance"), Description("Sets the Text alignment")]
        HorizontalAlignment TextAlignOverride
        {
            get { return SubItems.GetItem(0).TextAlignOverride; }
            set { SubItems.GetItem(0).TextAlignOverride = value; }
        }

        [Browsable(false), ReadOnly(true)]
        public bool OverrideColumnAlignment
        {
            get { return SubItems.GetItem(0).OverrideColumnAlignment; }
            set { SubItems.GetItem(0).OverrideColumnAlignment = value; }
        }

        [Category("Behavior"), Description("Allows the item to be edited or not")]
        public bool IsEditable
        {
            get { return SubItems.GetItem(0).IsEditAble; }
            set { SubItems.GetItem(0).IsEditAble = value; }
        }

        [Category("Appearance"), Description("The color of the back ground of the item")]
        public Color BackColor
        {
            get
            {
                // An item without subitems reports the window colour without creating subitem 0;
                // the setter, going through SubItems, does create it.
                if (SubItemCount == 0)
                {
                    return SystemColors.Window;
                }
                return subItems[0].BackColor;
            }
            set
            {
                SubItems.GetItem(0).BackColor = value;
            }
        }

        [Category("Appearance"), Description("Set the font of the item")]
        public Font Font
        {
            get
            {
                // Falls back to the grid's font when hosted, or the default control font when not,
                // without creating subitem 0.
                if (SubItemCount == 0)
                {
                    if (this.GridCtrl != null)
                    {
                        return this.GridCtrl.Font;
                    }
                    return Control.DefaultFont;
                }
                return subItems[0].Font;
            }
            set
            {
                SubItems.GetItem(0).Font = value;
            }
        }

        [Category("Appearance"), Description("Sets the text Color of the item")]
        public Color TextColor
        {
            get
            {
                // Falls back to the grid's fore colour when hosted, or the system window-text
                // colour when not, without creating subitem 0.
                if (SubItemCount == 0)
                {
                    if (this.GridCtrl != null)
                    {
                        return this.GridCtrl.ForeColor;
                    }
                    return SystemColors.WindowText;
                }
                return subItems[0].TextColor;
            }
            set
            {
                SubItems.GetItem(0).TextColor = value;
            }
        }


        [Browsable(false), ReadOnly(true)]
        public bool IsChecked
        {
            get { return SubItems.GetItem(0).IsChecked; }
            set { SubItems.GetItem(0).IsChecked = value; }
        }

        public bool HighlightSubItem
        {
            get { return SubItems.GetItem(0).HighlightSubItem; }
            set { SubItems.GetItem(0).HighlightSubItem = value; }
        }

        /// <summary>
        /// Mirrors the flag in the grid's HighLightedItem. Clearing it sets that to null, whichever
        /// item it pointed at.
        /// </summary>
        internal bool HighLighted
        {
            get { return _bHighLighted; }
            set
            {
                _bHighLighted = value;
                if (value)
                {
                    if (this.GridCtrl != null)
                    {
                        this.GridCtrl.HighLightedItem = this;
                    }
                }
                else
                {
                    if (this.GridCtrl != null)
                    {
                        this.GridCtrl.HighLightedItem = null;
                    }
                }
            }
        }

        [Browsable(false), ReadOnly(true)]
        public bool Focused
        {
            // Asks the grid for the native focused state of row Index, and only once the grid's
            // window handle exists; before that, or when unhosted, it reports false. Assignments
            // are ignored.
            get
            {
                if (this.GridCtrl != null && this.GridCtrl.IsHandleCreated)
                {
                    return this.GridCtrl.GetItemState(Index, NativeMethods.LVIS_FOCUSED) != 0;
                }else
                {
                    return false;
                }
            }
            set
            { return; }
        }

        [Browsable(false), ReadOnly(true)]
        public int Index
        {
            // Valid only while hosted: the ID given by Host, or -1 without a grid.
            get
            {
                if (this.GridCtrl != null)
                {
                    return ID;
                }
                return -1;
            }
        }

        [Browsable(false), ReadOnly(true)]
        public GridCtrl GridCtrl
        {
            get { return gridctrl; }
            internal set
            {
                gridctrl = value;
                // Detaching through this setter also drops the selected flag.
                if (value == null)
                {
                    _bSelected = false;
                }
            }
        }

        [Browsable(false), ReadOnly(true)]
        public bool Selected
        {
            get { return StateSelected; }
            // Unhosted items only store the flag. For a hosted item the setter keeps the grid's
            // savedSelectedItems array in step and moves the highlight. It fires
            // Selection_Changing and Selection_Changed when _bFireSelEvents is on, and finally
            // reapplies the previously highlighted subitem column on the last selected item.
            set
            {
                if (this.gridctrl == null)
                {
                    _bSelected = value;
                    return;
                }

                // Remembers which subitem column was highlighted before the highlight is reset, so
                // it can be reapplied at the end.
                int oldHL = this.GridCtrl.GetHighlightedSubItem();
                this.GridCtrl.ResetSubItemHighLight();

                if (this.GridCtrl._bFireSelEvents)
                {
                    this.GridCtrl.Selection_Changing();
                }

                // An unchanged value returns here, after Selection_Changing has fired and the
                // subitem highlight was reset, without Selection_Changed.
                if (value == _bSelected)
                {
                    return;
                }

                // In multi-select mode, selecting appends this item to a copy of
                // savedSelectedItems that is one slot longer: two saved items in a five-row grid
                // give a three-slot array ending with this item. If the array already has as many
                // entries as the grid has rows, the append and the flag change are skipped, but
                // the item still takes the highlight.
                if (this.GridCtrl.MultiSelect)
                {
                    if (value)
                    {
                        GridViewItem[] itm = null;
                        bool bSkip = false;
                        if (this.GridCtrl.savedSelectedItems != null)
                        {
                            if (this.GridCtrl.savedSelectedItems.Length < this.GridCtrl.Items.Count)
                            {
                                itm = new GridViewItem[this.GridCtrl.savedSelectedItems.Length + 1];
                                Array.Copy(this.GridCtrl.savedSelectedItems, 0, itm, 0, this.GridCtrl.savedSelectedItems.Length);
                            }
                            else
                            {
                                bSkip = true;
                            }
                        }
                        else
                        {
                            itm = new GridViewItem[1];
                        }
                        if (!bSkip)
                        {
                            itm[itm.Length - 1] = this;;

                            _bSelected = true;
                            this.GridCtrl.savedSelectedItems = new GridViewItem[itm.Length];
                            Array.Copy(itm, 0, this.GridCtrl.savedSelectedItems, 0, itm.Length);
                        }
                        this.GridCtrl.ResetHighlighted();
                        this.HighLighted = true;
                    }
                    else
                    {
                        // Deselecting rebuilds the array without this item, so [A, B, C] without B
                        // gives [A, C]; removing the last remaining entry sets the array to null.
                        _bSelected = false;
                        if (this.GridCtrl.savedSelectedItems != null)
                        {
                            if (this.GridCtrl.savedSelectedItems.Length != 0)
                            {
                                GridViewItem[] gItems = new GridViewItem[this.GridCtrl.savedSelectedItems.Length - 1];
                                if (gItems.Length != 0)
                                {
                                    int c = 0;
                                    for (int i = 0; i < this.GridCtrl.savedSelectedItems.Length; i++)
                                    {
                                        if (this.GridCtrl.savedSelectedItems[i] != this)
                                        {
                                            gItems[c] = this.GridCtrl.savedSelectedItems[i];
                                            c++;
                                        }
                                    }
                                    this.GridCtrl.savedSelectedItems = new GridViewItem[gItems.Length];
                                    Array.Copy(gItems, 0, this.GridCtrl.savedSelectedItems, 0, gItems.Length);
                                }
                                else
                                {
                                    this.GridCtrl.savedSelectedItems = null;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single-select keeps at most one entry, in slot 0. Selecting clears the
                    // selected flag of the item previously there and puts this one in its place.
                    // Deselecting requires a saved selection, clears both flags and empties the
                    // array.
                    this.GridCtrl.ResetHighlighted();
                    if (value)
                    {
                        GridViewItem[] itm = null;
                        {
                            itm = new GridViewItem[1];
                            itm[0] = this;
                            if (this.GridCtrl.savedSelectedItems == null)
                            {
                                this.GridCtrl.savedSelectedItems = new GridViewItem[1];
                                _bSelected = true;
                                Array.Copy(itm, 0, this.GridCtrl.savedSelectedItems, 0, itm.Length);
                            }
                            else
                            {
                                this.GridCtrl.savedSelectedItems[0]._bSelected = false;
                                _bSelected = true;
                                Array.Copy(itm, 0, this.GridCtrl.savedSelectedItems, 0, itm.Length);
                            }
                            this.HighLighted = true;
                        }
                    }
                    else
                    {
                        if (this.GridCtrl.savedSelectedItems == null)
                        {
                            throw new Exception("No items Selected");
                        }
                        this.GridCtrl.savedSelectedItems[0]._bSelected = false;
                        _bSelected = false;
                        this.GridCtrl.savedSelectedItems = null;
                    }
                }


                if (this.GridCtrl._bFireSelEvents)
                {
                    this.GridCtrl.Selection_Changed();
                }

                if (this.GridCtrl == null)
                {
                    _bSelected = value;
                    return;
                }

                // Reapplies the saved highlight column to the last selected item, falling back to
                // column 0 when that item has fewer subitems; column 4 on an item with three
                // subitems becomes 0.
                if (oldHL >= 0 && this.GridCtrl.SelectedItems.Count > 0)
                {
                    if (oldHL >= this.GridCtrl.SelectedItems[this.GridCtrl.SelectedItems.Count - 1].SubItems.SubItem_Count)
                    {
                        oldHL = 0;
                    }
                    this.GridCtrl.SelectedItems[this.GridCtrl.SelectedItems.Count - 1].SubItems.GetItem(oldHL).HighlightSubItem = true;
                }
            }
        }

        [Browsable(false), ReadOnly(true)]
        public bool StateSelected
        {
            // Raw flag access with no grid bookkeeping, events or highlight changes.
            get { return _bSelected; }
            set
            {
                _bSelected = value;
            }
        }

        internal int SubItemCount
        {
            get
            {
                // Reports 0 until the subitems array exists, then the stored count; the setter
                // changes only the count, not the array.
                if (subItems == null)
                {
                    return 0;
                }
                


                return _nNumberofSubItems;
            }
            set
            {
                _nNumberofSubItems = value;
            }
        }


        [Editor(typeof(CustomCollectionEditor_SubItem), typeof(UITypeEditor)),
        Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("The SubItems that will be shown"), Browsable(true)]
        public GridSubItemCollection SubItems
        {
            
            get
            {
                // The first access builds the array with subitem 0. IsComboBox is read while the
                // new slot is still empty, so it falls back to _bIsCombo: an item marked as combo
                // before its first subitem exists gets a combo cell, and any other item gets a
                // blank text cell.
                if (_nNumberofSubItems == 0)
                {
                    subItems = new GridSubItem[1];
                    if (!IsComboBox)
                    {
                        subItems[0] = new GridSubItem(this, String.Empty);
                        subItems[0]._nIndex = 0;                        
                    }
                    else
                    {
                        subItems[0] = new GridSubItem(this, new MyComboBox());
                        subItems[0]._nIndex = 0;
                    }

                    SubItemCount = 1;
                }


                // The collection wrapper is created once and reused after that.
                if (this.GridSubItemColl == null)
                {
                    this.GridSubItemColl = new GridSubItemCollection(this);
                }
                return GridSubItemColl;
            }
        }


        [Category("Data")]
        public object Tag
        {
            get { return userData; }
            set { userData = value; }
        }

        [Category("Appearance"), Description("Sets the text of the item")]
        public string Text
        {
            get
            {
                // An item without subitems reads as empty without creating one. The setter creates
                // subitem 0 through SubItems and repaints a hosted grid unless it is updating.
                if (SubItemCount == 0)
                {
                    return String.Empty;
                }
                return subItems[0].Text;
            }
            set
            {
                SubItems[0].Text = value;
                if (this.GridCtrl != null)
                {
                    if (!this.GridCtrl.Updating)
                    {
                        this.GridCtrl.Invalidate();
                    }
                }
            }
        }

        bool UseItemStyleForSubItems
        {
            // Always true; assignments are ignored.
            get { return true;}
            set {return;}
        }

        [Browsable(false), ReadOnly(true)]
        public MyComboBox ComboBox
        {
            get { 
                // Only combo items expose their drop-down; any other item throws.
                if(IsComboBox)
                {
                    return this.SubItems.GetItem(0).ItemCombo;
                }

                throw new NotSupportedException("Not supported under current setting");
            }
           
        }

        bool _IsComboBox
        {
            get { return this._bIsCombo; }
            set { this._bIsCombo = value; }
        }

        [Description("Allows the item to be a combobox"), 
        Category("Behavior")]
        public bool IsComboBox
        {
            get
            {
                // Before subitem 0 exists the value comes from _bIsCombo; after that, from the
                // subitem.
                if (subItems[0] != null)
                {
                    return subItems[0].IsComboBox;
                }
                return _IsComboBox;
            }
            set
            {
                // With subitem 0 present, CheckOtherProps is called with ComboBox before the flag
                // is turned on. Without subitem 0 the flag is kept for the SubItems getter to use
                // when it creates the subitem.
                if (subItems != null && subItems[0] != null)
                {
                    if (value)
                    {
                        subItems[0].CheckOtherProps(SubItemControl.ComboBox);
                    }
                    subItems[0].IsComboBox = value;
                    return;
                }

                _IsComboBox = value;
            }
        }

        public bool Text_in_ChkBox
        {
            get { return SubItems.GetItem(0).Text_in_ChkBox; }
            set
            {
                SubItems.GetItem(0).Text_in_ChkBox = value;
            }
        }

        [Browsable(false)]
        public bool CalculateTotals
        {
            get { return _bCalcTotals; }
            set
            {
                // Acts only on a real change. The new value is copied to every subitem that has
                // not set CalculateTotalsOverride, and then a hosted grid recalculates its totals.
                if (value != _bCalcTotals)
                {
                    _bCalcTotals = value;
                    foreach (GridSubItem g in this.SubItems)
                    {
                        if (!g.CalculateTotalsOverride)
                        {
                            g._bCalcTotals = value;
                        }
                    }
                    if (this.GridCtrl != null)
                    {
                        this.GridCtrl.RecalcTotals();
                    }
                }
            }
        }

        internal void RemoveSelChangedEvent()
        {
            // Detaches the two handlers SetupGridCombo attached; a new delegate to the same method
            // on this item removes the earlier one. Call it only on combo items, because the
            // ComboBox getter throws for any other item.
            if (this.ComboBox != null)
            {
                this.ComboBox.SelectedIndexChanged -= new EventHandler(ComboSelChanged);
                this.ComboBox.SelectedValueChanged -= new EventHandler(ComboValueChanged);

            }
        }

        void ComboValueChanged(object sender, EventArgs e)
        {
            // Either combo event runs the same handler.
            ComboSelChanged(sender, e);
        }

        void ComboSelChanged(object sender, EventArgs e)
        {
            // Only top-level items (level 0) react: the chosen text becomes the item text and the
            // drop-down is hidden. Embedded items ignore the event.
            if (this.LevelEmbedded == 0)
            {
                System.Windows.Forms.ComboBox HotComboCell = (System.Windows.Forms.ComboBox)sender;
                Text = HotComboCell.Text;
                HotComboCell.Hide();
            }
        }

  }
}

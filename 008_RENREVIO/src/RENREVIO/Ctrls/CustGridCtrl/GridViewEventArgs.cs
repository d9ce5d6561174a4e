/*
 * Event-argument classes for a custom grid control that carry the cell or column being acted on,
 * plus whatever extra data or veto flag a handler needs. Cells are identified by an item (row)
 * index and a subitem (column) index given to the constructor. Several classes expose a writable
 * flag (CancelReOrder, CancelEdit, CancelTranspose, Cancel) that starts false; a handler sets it
 * and the raiser reads it after the event returns. Internal in_ setters let code in this assembly
 * move an existing instance to another cell, while public callers see those indices as read-only.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// T must implement IImagePropsOwner. ImageIndex is stored as passed and the constructor does
    /// not check it against the list's Count, so a handler should range-check it before indexing
    /// ImageProps.
    /// </summary>
    public class ImagePropEventArgs<T>:EventArgs where T:IImagePropsOwner
    {
        public ImagePropEventArgs(List<ImageProperties<T>> props,int Index)
        {
            // The list reference is stored, not copied, so edits made through ImageProps change
            // the caller's list.
            this.ImageProps =props;
            this.ImageIndex=Index;
        }

        public List<ImageProperties<T>> ImageProps { get; set;}
        public int ImageIndex { get; set; }
    }

    /// <summary>
    /// Pairs a grid item with an index. Index stays publicly settable after construction, but the
    /// item reference does not.
    /// </summary>
    public class ItemIndexEventArgs : System.EventArgs
    {
        int _nIndex;
        GridViewItem _gvi;
    	public ItemIndexEventArgs(GridViewItem gvi ,int nIndex)
    	{
            _nIndex= nIndex; 
            _gvi=gvi;
    	}
    	
    	/// <summary>
    	/// Returns the exact reference given to the constructor, which can be null if the caller
    	/// passed null.
    	/// </summary>
    	public GridViewItem gridItem
    	{
    	    get
    	    {
    	        return _gvi ; 
    	    }
    	}
    	
    	public int Index
    	{
    	    get
    	    {
    	        return _nIndex ; 
    	    }
    	    set 
    	    {
    	        _nIndex = value ; 
    	    }    
    	}
    }

    /// <summary>
    /// Reports a click on a multi-level column header; both the column index and the header level
    /// are fixed once constructed.
    /// </summary>
    public class MultiColumnClickEventArgs : System.EventArgs
    {
        int _nIndex;
        int _nLevel;
        
    	public MultiColumnClickEventArgs(int nIndex , int nLevel)
    	{
            _nIndex= nIndex; 
            _nLevel = nLevel ; 
    	}
    	
    	public int Level
    	{
    	    get
    	    {
    	        return _nLevel ; 
    	    }
    	}
    	public int Index
    	{
    	    get
    	    {
    	        return _nIndex ; 
    	    }
    	}
    }

    /// <summary>
    /// Public readers see Item and SubItem as read-only, while the internal write-only in_ setters
    /// let the raising code retarget the instance.
    /// </summary>
    public class GridLinkLabelEditEventArgs : System.EventArgs
    {
    	private int _nItem ;
        private int _nSubItem;
        
       	public GridLinkLabelEditEventArgs(int nItem ,int nSubItem)
    	{
    	    _nSubItem = nSubItem ; 
    	    _nItem = nItem;     	    	 
    	}
    	
    	public int Item
    	{
    	    get
    	    {
    	        return _nItem ; 
    	    }
    	}
    	
    	public int SubItem
    	{
    	    get
    	    {
    	        return _nSubItem ; 
    	    }
    	}
    	
        /// <summary>
        /// This setter is write-only, so the value is read back through SubItem.
        /// </summary>
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}    	
    	
    	internal int in_Item
		{
			set
			{
				_nItem = value ; 
			}			
		}
}

    /// <summary>
    /// Has the same shape as the link-label arguments: a cell position with public getters and
    /// internal setters.
    /// </summary>
    public class HighLightEventArgs : System.EventArgs
    {
    	private int _nItem ;
        private int _nSubItem;
        
    	public HighLightEventArgs(int nItem ,int nSubItem)
    	{
    	    _nItem = nItem;     	    	 
    	    _nSubItem = nSubItem ; 
    	}
    	
    	public int Item
    	{
    	    get
    	    {
    	        return _nItem ; 
    	    }
    	}
    	
    	public int SubItem
    	{
    	    get
    	    {
    	        return _nSubItem ; 
    	    }
    	}
    	
    	internal int in_Item
		{
			set
			{
				_nItem = value ; 
			}			
		}
		
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}    

}

    /// <summary>
    /// Unlike Item and SubItem, ButtonProps has a public setter, so a handler can swap in a
    /// different ButtonProperties object for the raiser to read back.
    /// </summary>
    public class ButtonEventArgs : System.EventArgs
    {
		private int _nItem ;
        private int _nSubItem;
        private ButtonProperties _bp ;        
        
    	public ButtonEventArgs(int nItem ,int nSubItem, ButtonProperties bp)
    	{
    	    _nItem = nItem;     	    	 
    	    _nSubItem = nSubItem ; 
    	    _bp=bp;
    	}
    	
    	public ButtonProperties ButtonProps
    	{
    	    get
    	    {
    	        return _bp ; 
    	    }
    	    set 
    	    {
    	        _bp = value ; 
    	    }
    	}
    	
    	public int Item
    	{
    	    get
    	    {
    	        return _nItem ; 
    	    }
    	}
    	
    	public int SubItem
    	{
    	    get
    	    {
    	        return _nSubItem ; 
    	    }
    	}
    	
    	internal int in_Item
		{
			set
			{
				_nItem = value ; 
			}			
		}
		
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}  
}

    /// <summary>
    /// Describes a column drag from CurrentColumnLocation to NewColumnLocation; a handler vetoes
    /// the move by setting CancelReOrder to true.
    /// </summary>
    public class GridColumnReOrderEventArgs : System.EventArgs
    {
        int _nIndex ; 
        int _CurColLoc;
        int _NewColLoc;
        GridColumnHeader  _gch;
        bool _bCancelReOrder;
    	public GridColumnReOrderEventArgs(int nIndex, int CurColLoc,int NewColLoc ,GridColumnHeader gch)
    	{
            _CurColLoc=CurColLoc;
            _gch = gch ; 
            _NewColLoc=NewColLoc;
            _nIndex=nIndex;
            // A bool field defaults to false anyway; the explicit assignment just makes the
            // starting "allow" state visible.
            _bCancelReOrder=false;  
    	}
    	
    	public bool CancelReOrder
    	{
    	    get
    	    {
    	        return _bCancelReOrder ; 
    	    }
    	    set 
    	    {
    	        _bCancelReOrder = value ; 
    	    }
    	}
    	
    	public int Index
    	{
    	    get
    	    {
    	        return _nIndex ; 
    	    }
    	}
    	
    	public int CurrentColumnLocation
    	{
    	    get
    	    {
    	        return _CurColLoc ; 
    	    }
    	}
    	
    	public int NewColumnLocation
    	{
    	    get
    	    {
    	        return _NewColLoc ; 
    	    }
    	}
    	
    	
    	public GridColumnHeader GridColumnHeader
    	{
    	    get
    	    {
    	        return _gch ; 
    	    }
    	}
    	
}

    /// <summary>
    /// Cancel is inherited from CancelEventArgs. SortOrder is publicly settable, so a handler can
    /// change the sort direction as well as veto the sort, while Column cannot be changed.
    /// </summary>
    public class CancelSortEventArgs : System.ComponentModel.CancelEventArgs 
    {
    	private int _nColumn ; 
        System.Windows.Forms.SortOrder _sortOrder ; 
        
    	public CancelSortEventArgs(int nColumn , System.Windows.Forms.SortOrder sortOrd) 
    	{
            _sortOrder = sortOrd ; 
    	    _nColumn = nColumn;  
    	    // Resets the inherited Cancel flag, so the sort proceeds unless a handler sets Cancel
    	    // to true.
    	    this.Cancel = false ; 
    	}
    	
    	public System.Windows.Forms.SortOrder SortOrder
    	{
    	    get
    	    {
    	        return _sortOrder ; 
    	    }
    	    set 
    	    {
    	        _sortOrder = value ; 
    	    }
    	}
    	
    	public int Column 
    	{
    	    get
    	    {
    	        return _nColumn ; 
    	    }
    	}
}

    /// <summary>
    /// Has the same data as the cancelable sort arguments but no veto; SortOrder can still be
    /// reassigned by a handler.
    /// </summary>
    public class SortEventArgs : System.EventArgs 
    {
    	private int _nColumn ; 
        System.Windows.Forms.SortOrder _sortOrder ;
        
    	public SortEventArgs(int nColumn , System.Windows.Forms.SortOrder sortOrd) 
    	{
            _sortOrder = sortOrd ; 
    	    _nColumn = nColumn;  
    	}
    	
    	public int Column 
    	{
    	    get
    	    {
    	        return _nColumn ; 
    	    }
    	}
    	
    	public System.Windows.Forms.SortOrder SortOrder
    	{
    	    get
    	    {
    	        return _sortOrder ; 
    	    }
    	    set 
    	    {
    	        _sortOrder = value ; 
    	    }
    	}
}

    /// <summary>
    /// Three constructors cover a checkbox edit, a text edit, and an edit with neither value. Only
    /// the checkbox constructor sets _bIsCheckType, which controls whether CheckedValue can be
    /// read.
    /// </summary>
    public class GridLabelEditEventArgs : System.EventArgs
    {
        private int _nItem;
        private int _nSubItem;
        private string _sLabel;
        /// <summary>
        /// None of the constructors assigns this field, so CancelEdit begins as false.
        /// </summary>
        bool _bCanclEdit ; 
        bool _bChecked ; 
        bool _bIsCheckType ; 
      	/// <summary>
      	/// Label is null in the checkbox form, and the check state is held in _bChecked.
      	/// </summary>
      	public  GridLabelEditEventArgs(bool CheckBoxValue ,int nItem, int nSubItem)
        {
            _sLabel = null;
            _nItem = nItem;
            _nSubItem = nSubItem;
            _bChecked = CheckBoxValue ; 
            _bIsCheckType  = true ; 
        }
        
        public GridLabelEditEventArgs(string sLabel, int nItem, int nSubItem)
        {
            _sLabel = sLabel;
            _nItem = nItem;
            _nSubItem = nSubItem;
            _bChecked = false ; 
            _bIsCheckType = false ; 
        }
        
        /// <summary>
        /// Neither a label nor a check value is supplied; Label stays null until a handler sets it.
        /// </summary>
        public GridLabelEditEventArgs(int nItem, int nSubItem)
        {
            _sLabel = null;
            _nSubItem = nSubItem;
            _nItem = nItem;
            _bChecked = false ; 
            _bIsCheckType = false ; 
        }
    	
    	/// <summary>
    	/// Reading this property throws unless the checkbox constructor was used; for example, an
    	/// instance built with ("abc", 2, 1) throws NotSupportedException here.
    	/// </summary>
    	public bool CheckedValue
    	{
    	    get
    	    {
    	        if(_bIsCheckType)
    	        {
    	            return _bChecked ; 
    	        }    	        
    	        else 
    	        {
    	            throw new System.NotSupportedException  ("This property is not supported when if the Editing item is not of checkbox type") ; 
    	        }
    	    }
    	}
    	
    	public bool CancelEdit
    	{
    	    get
    	    {
    	        return _bCanclEdit ; 
    	    }
    	    set 
    	    {
    	    	_bCanclEdit = value ; 
    	    }
    	}
    	


        public int Item
        {
            get
            {
                return _nItem;
            }
        }

        public int SubItem
        {
            get
            {
                return _nSubItem;
            }
        }

        public string Label
        {
            get
            {
                return _sLabel;
            }

            set
            {
                _sLabel = value;
            }
        }
        
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}
		
    	internal int in_Item
		{
			set
			{
				_nItem = value ; 
			}			
		}	
		
        /// <summary>
        /// Changes only the stored value and not _bIsCheckType, so on an instance built without the
        /// checkbox constructor, CheckedValue still throws.
        /// </summary>
        internal bool  in_CheckedValue
		{
			set
			{
				_bChecked = value ; 
			}	
		}			
}

    /// <summary>
    /// Carries the column and row counts given by the raiser; setting CancelTranspose to true
    /// vetoes the transpose.
    /// </summary>
    public class GridTransposeEventArgs  : System.EventArgs
    {
        private bool _bCancelTranpose ; 
        private int _nNumberofColumns;
        private int _nNumberofRows;

        public GridTransposeEventArgs (int nNumColumns , int nNumRows)
        {
            _nNumberofColumns = nNumColumns;
            _nNumberofRows = nNumRows;
            _bCancelTranpose=false ; 
        }
        
        public int Columns
        {
            get
            {
                return _nNumberofColumns ; 
            }
        }
        
        public int Rows
        {
            get
            {
                return _nNumberofRows ; 
            }
        }
        
        public bool CancelTranspose
        {
            get
            {
                return _bCancelTranpose ; 
            }
            
            set 
            {
                _bCancelTranpose = value ; 
            }
        }
    }

    /// <summary>
    /// Reports a tree action on a grid item embedded as a tree node, using the standard WinForms
    /// TreeViewAction values.
    /// </summary>
    public class GridEmbededTreeEventArgs : System.EventArgs
    {
        System.Windows.Forms.TreeViewAction _TreeViewAction ; 
        GridViewItem _gvi;
    	public GridEmbededTreeEventArgs(GridViewItem gvi, System.Windows.Forms.TreeViewAction tva)
    	{
            _gvi=gvi;
            _TreeViewAction = tva;    	    
    	}
    	
    	public  System.Windows.Forms.TreeViewAction Action 
    	{
    	    get
    	    {
    	        return _TreeViewAction ; 
    	    }
    	}
    	
    	public GridViewItem Item
    	{
    	    get
    	    {
    	        return _gvi ; 
    	    }
    	}
    	
}

    /// <summary>
    /// This is the cancelable counterpart, using the inherited Cancel flag; the same grid item is
    /// exposed here under the name SubItem.
    /// </summary>
    public class GridEmbededTreeCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        System.Windows.Forms.TreeViewAction _TreeViewAction ; 
        GridViewItem _gvi;
     	public GridEmbededTreeCancelEventArgs(GridViewItem gvi,System.Windows.Forms.TreeViewAction tva)
    	{
            _gvi=gvi;
            _TreeViewAction = tva;
    	}
    	
    	public  System.Windows.Forms.TreeViewAction Action 
    	{
    	    get
    	    {
    	        return _TreeViewAction ; 
    	    }
    	}
    	
    	public GridViewItem SubItem
    	{
    	    get
    	    {
    	        return _gvi ; 
    	    }
    	}
}

    /// <summary>
    /// Tells which scroll bar (or bars) changed visibility and whether it is now shown.
    /// </summary>
    public class ScrollVisibilityEventArgs : System.EventArgs
    {
        System.Windows.Forms.ScrollBars _sb ; 
        bool _bVisible;
        
    	public ScrollVisibilityEventArgs(System.Windows.Forms.ScrollBars sb,bool bVis)
    	{
            _sb = sb;
            _bVisible = bVis ; 
    	}
    	
    	public System.Windows.Forms.ScrollBars ScrollBars
    	{
    	    get
    	    {
    	        return _sb ; 
    	    }
    	}
    	
    	public bool Visible
    	{
    	    get
    	    {
    	        return _bVisible ;
    	    }
    	}
}

    /// <summary>
    /// Extends WinForms DragEventArgs with Sibling, DropAfter, and a separate Cancel flag that
    /// starts false. DragEventArgs has no Cancel of its own.
    /// </summary>
    public class GridDragDropEventArgs : System.Windows.Forms.DragEventArgs
    {
        private bool _bCancel ; 
        private bool _bSibling;
        private  bool _bDropAfter ; 
        
    	public GridDragDropEventArgs(System.Windows.Forms.IDataObject data, int keyState, int x, int y, System.Windows.Forms.DragDropEffects allowedEffect, System.Windows.Forms.DragDropEffects effect , bool bInsertAfter) : base(data, keyState, x, y, allowedEffect, effect)
    	{
            // The shorter constructor treats the drop as a sibling drop by default.
            this.Sibling=true;
             _bDropAfter=bInsertAfter;
    	}
    	
    	public GridDragDropEventArgs(System.Windows.Forms.IDataObject data, int keyState, int x, int y, System.Windows.Forms.DragDropEffects allowedEffect, System.Windows.Forms.DragDropEffects effect ,bool Sibling, bool bInsertAfter) : base(data, keyState, x, y, allowedEffect, effect)
    	{
            this.Sibling=Sibling;
            _bDropAfter=bInsertAfter;
    	} 
    	
    	public bool DropAfter
    	{
    	    get
    	    {
    	        return _bDropAfter ; 
    	    }
    	}
    	
    	public bool Sibling
    	{
    	    get
    	    {
    	        return _bSibling ; 
    	    }
    	    set 
    	    {
    	        _bSibling = value ; 
    	    }
    	}
    	
    	public bool Cancel
    	{
    	    get
    	    {
    	        return _bCancel ; 
    	    }
    	    set
    	    {
    	        _bCancel = value ; 
    	    }
    	}
}

    /// <summary>
    /// Carries the current edit-box text and the cell being edited; the two-index constructor
    /// leaves Label null.
    /// </summary>
    public class EditTextBox_ChangedArgs : System.EventArgs
    {
        private int _nItem;
        private int _nSubItem;
        private string _sLabel;
        
      	public EditTextBox_ChangedArgs(string sLabel, int nItem, int nSubItem)
    	{
    	    
    	    _sLabel = sLabel;
    	    _nItem = nItem;
    	    _nSubItem = nSubItem ; 
    	}
    	
    	public EditTextBox_ChangedArgs(int nItem, int nSubItem)
    	{
    	    _sLabel = null;
    	    _nSubItem = nSubItem ; 
    	    _nItem = nItem;
    	}
    	
    	public int Item
    	{
    	    get
    	    {
    	        return _nItem ; 
    	    }
    	}
    	
    	public int SubItem
    	{
    	    get
    	    {
    	        return _nSubItem ; 
    	    }
    	}
    	
    	public string Label
    	{
    	    get
    	    {
    	        return _sLabel ;
    	    }
    	    
    	    set 
    	    {
    	        _sLabel = value ; 
    	    }
    	}
    	
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}
		
    	internal int in_Item
		{
			set
			{
				_nItem = value ; 
			}			
		}
}

    /// <summary>
    /// Only SubItem has an internal setter, so the row index is fixed once the instance is created.
    /// </summary>
    public class DoubleClickEventArgs : System.EventArgs
    {
    	private int _nItem ;
        private int _nSubItem;
        
    	public DoubleClickEventArgs(int nItem ,int nSubItem)
    	{
    	    _nItem = nItem;     	    	 
    	    _nSubItem = nSubItem ; 
    	}
    	
    	public int Item
    	{
    	    get
    	    {
    	        return _nItem ; 
    	    }
    	}
    	
    	public int SubItem
    	{
    	    get
    	    {
    	        return _nSubItem ; 
    	    }
    	}
    	
        internal int in_SubItem
		{
			set
			{
				_nSubItem = value ; 
			}	
		}				
}
}

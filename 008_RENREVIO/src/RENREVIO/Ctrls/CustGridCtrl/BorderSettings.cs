/*
 * Stores the border drawing data for each side of one grid sub-item (a cell) and keeps
 * neighbouring cells in step, so a shared edge reads the same from both cells. Each side is kept
 * in a Hashtable under the LEFT, TOP, RIGHT or BOTTOM key, and null means that side has no border.
 * A side setter first records a value in the owner's int_Orig_BorderSettings, then stores the new
 * value, then calls SetBorders. SetBorders copies the pen and brush onto the facing side of each
 * neighbouring cell.
 */
#region using directives
using System;
using System.Drawing;
using System.Reflection;
using System.Collections;
#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Both constructors add all four keys, so a lookup by side never misses a key; the stored
    /// value may still be null.
    /// </summary>
    public class BorderSettings
    {
        public const int LEFT = 0;
        public const int TOP = 1;
        public const int RIGHT = 2;
        public const int BOTTOM = 3;

        /// <summary>
        /// Maps a side key to a BorderInfo or null. It is internal so that SetBorders and the
        /// original-settings copy can write it directly, which skips the property setters and so
        /// starts no second round of propagation.
        /// </summary>
        internal Hashtable _htBorderInfo;
        /// <summary>
        /// The assembly that defines this class; the setters and SetBorders compare it with the
        /// calling assembly to tell calls from inside this library from outside calls.
        /// </summary>
        private Assembly _aSelf;
        /// <summary>
        /// The cell that owns these settings. The side setters need it to be non-null; when it is
        /// null, SetBorders does nothing.
        /// </summary>
        private GridSubItem _owner;

        /// <summary>
        /// Starts with no borders: all four keys are present but null, so Top, Bottom, Left and
        /// Right all read false.
        /// </summary>
        internal BorderSettings(GridSubItem owner)
        {
            _owner = owner;
            _aSelf = Assembly.GetAssembly(GetType());
            _htBorderInfo = new Hashtable();
            _htBorderInfo.Add(BOTTOM, null);
            _htBorderInfo.Add(TOP, null);
            _htBorderInfo.Add(LEFT, null);
            _htBorderInfo.Add(RIGHT, null);
        }

        /// <summary>
        /// Builds four separate BorderInfo objects from one pen, so each side has its own object.
        /// No propagation to neighbours happens here.
        /// </summary>
        public BorderSettings(GridSubItem owner, Pen borderpen)
        {
            _owner = owner;
            _aSelf = Assembly.GetAssembly(GetType());
            _htBorderInfo = new Hashtable();
            _htBorderInfo.Add(BOTTOM, new BorderInfo(this, borderpen));
            _htBorderInfo.Add(TOP, new BorderInfo(this, borderpen));
            _htBorderInfo.Add(LEFT, new BorderInfo(this, borderpen));
            _htBorderInfo.Add(RIGHT, new BorderInfo(this, borderpen));
        }

        public BorderInfo TopInfo
        {
            set
            {
                // Finds where the call came from; this decides what is recorded as the original
                // value below and inside SetBorders.
                Assembly aCall = Assembly.GetCallingAssembly();
                
                // A call from inside this library records the value held before the change as the
                // owner's original top; an outside call records the new value.
                if (aCall == _aSelf)
                    Owner.int_Orig_BorderSettings._htBorderInfo[TOP] = (BorderInfo) this._htBorderInfo[TOP];
                else
                    Owner.int_Orig_BorderSettings._htBorderInfo[TOP] = value;
                
                // This must be stored before SetBorders runs, because SetBorders reads the side
                // from the table and through Top. Storing null makes Top false, so the cell above
                // keeps its bottom border.
                this._htBorderInfo[TOP] = value;
                
                SetBorders(aCall);
            }
            get
            {
                return (BorderInfo) this._htBorderInfo[TOP];
            }
        }
        
        /// <summary>
        /// Works like TopInfo; SetBorders mirrors the value onto the top of the cell in the next
        /// row.
        /// </summary>
        public BorderInfo BottomInfo
        {
            set
            {
                Assembly aCall = Assembly.GetCallingAssembly();
                
                if (aCall == _aSelf)
                    Owner.int_Orig_BorderSettings._htBorderInfo[BOTTOM] = (BorderInfo)this._htBorderInfo[BOTTOM];
                else
                    Owner.int_Orig_BorderSettings._htBorderInfo[BOTTOM] = value;
                
                this._htBorderInfo[BOTTOM] = value;
                
                SetBorders(aCall);
            }
            get
            {
                return (BorderInfo) this._htBorderInfo[BOTTOM];
            }
        }
        
        /// <summary>
        /// Works like TopInfo; the value is mirrored onto the right side of the previous cell in
        /// the row.
        /// </summary>
        public BorderInfo LeftInfo
        {
            set
            {
                Assembly aCall = Assembly.GetCallingAssembly();
                
                if (aCall == _aSelf)
                    Owner.int_Orig_BorderSettings._htBorderInfo[LEFT] = (BorderInfo)this._htBorderInfo[LEFT];
                else
                    Owner.int_Orig_BorderSettings._htBorderInfo[LEFT] = value;
                
                this._htBorderInfo[LEFT] = value;
                
                SetBorders(aCall);
            }
            get
            {
                return (BorderInfo) this._htBorderInfo[LEFT];
            }
        }
        
        /// <summary>
        /// Works like TopInfo; the value is mirrored onto the left side of the next cell in the
        /// row.
        /// </summary>
        public BorderInfo RightInfo
        {
            set
            {
                Assembly aCall = Assembly.GetCallingAssembly();
                
                if (aCall == _aSelf)
                    Owner.int_Orig_BorderSettings._htBorderInfo[RIGHT] = (BorderInfo)this._htBorderInfo[RIGHT];
                else
                    Owner.int_Orig_BorderSettings._htBorderInfo[RIGHT] = value;
                
                this._htBorderInfo[RIGHT] = value;
                
                SetBorders(aCall);
            }
            get
            {
                return (BorderInfo) this._htBorderInfo[RIGHT];
            }
        }

        /// <summary>
        /// The four flags decide which sides SetBorders pushes to neighbours.
        /// </summary>
        public bool Top
        {
            get
            {
                if (this._htBorderInfo[TOP] == null)
                    return false;
                else
                    return true;
            }
        }
        
        public bool Bottom
        {
            get
            {
                if (this._htBorderInfo[BOTTOM] == null)
                    return false;
                else
                    return true;
            }
        }
        
        public bool Left
        {
            get
            {
                if (this._htBorderInfo[LEFT] == null)
                    return false;
                else
                    return true;
            }
        }
        
        public bool Right
        {
            get
            {
                if (this._htBorderInfo[RIGHT] == null)
                    return false;
                else
                    return true;
            }
        }
        
        internal GridSubItem Owner
        {
            get
            {
                return _owner;
            }
        }
        
        /// <summary>
        /// Pushes each side that is set onto the facing side of the neighbouring cell. It writes
        /// into the neighbour's table or into its existing BorderInfo, never through the
        /// neighbour's setters, so nothing is copied back here.
        /// </summary>
        internal void SetBorders(Assembly callingAssembly)
        {
            // The rows above and below are reached only when the row belongs to a grid with
            // UseSubItemBorder on. Otherwise only the left and right cells in the same row are
            // updated.
            if (Owner != null && Owner.owner != null && Owner.owner.GridCtrl != null && Owner.owner.GridCtrl.UseSubItemBorder)
            {
                // The row's position in the grid and this cell's column in the row. Neighbours are
                // the cells at (row±1, same column) and (same row, column±1).
                int outItemIndex = Owner.owner.Index;
                int inItemIndex = Owner.Index;
                
                // The row above must exist and have a cell in this column. Example: for row 2,
                // column 3, this targets Items[1].SubItems.GetItem(3) and needs that row to have
                // at least four sub-items.
                if (outItemIndex > 0 && inItemIndex < Owner.owner.GridCtrl.Items[outItemIndex-1].SubItems.SubItem_Count && this.Top)
                {
                    // Only an outside caller also sets the neighbour's original bottom.
                    if (callingAssembly != _aSelf)
                        Owner.owner.GridCtrl.Items[outItemIndex-1].SubItems.GetItem(inItemIndex).int_Orig_BorderSettings._htBorderInfo[BOTTOM] = this.TopInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[TOP];

                    BorderInfo bI = Owner.owner.GridCtrl.Items[outItemIndex-1].SubItems.GetItem(inItemIndex).BorderSettings.BottomInfo;
                    // If the neighbour has no bottom yet, a new BorderInfo owned by the
                    // neighbour's settings is created. Otherwise the existing object is changed in
                    // place, so anything else holding that object sees the new pen and brush.
                    if (bI == null)
                        Owner.owner.GridCtrl.Items[outItemIndex-1].SubItems.GetItem(inItemIndex).BorderSettings._htBorderInfo[BOTTOM] = new BorderInfo(Owner.owner.GridCtrl.Items[outItemIndex-1].SubItems.GetItem(inItemIndex).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }

                // There must be a next row with a cell in this column; the last row skips this
                // block.
                if (outItemIndex < Owner.owner.GridCtrl.Items.Count-1 && outItemIndex+1 < Owner.owner.GridCtrl.Items.Count && inItemIndex < Owner.owner.GridCtrl.Items[outItemIndex+1].SubItems.SubItem_Count && this.Bottom)
                {
                    if (callingAssembly != _aSelf)
                        Owner.owner.GridCtrl.Items[outItemIndex+1].SubItems.GetItem(inItemIndex).int_Orig_BorderSettings._htBorderInfo[TOP] = this.BottomInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[BOTTOM];

                    BorderInfo bI = Owner.owner.GridCtrl.Items[outItemIndex+1].SubItems.GetItem(inItemIndex).BorderSettings.TopInfo;
                    if (bI == null)
                        Owner.owner.GridCtrl.Items[outItemIndex+1].SubItems.GetItem(inItemIndex).BorderSettings._htBorderInfo[TOP] = new BorderInfo(Owner.owner.GridCtrl.Items[outItemIndex+1].SubItems.GetItem(inItemIndex).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }
                
                // Column 0 has no left neighbour.
                if (inItemIndex > 0 && this.Left)
                {
                    if (callingAssembly != _aSelf)
                        Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex-1).int_Orig_BorderSettings._htBorderInfo[RIGHT] = this.LeftInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[LEFT];

                    BorderInfo bI = Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex-1).BorderSettings.RightInfo;
                    if (bI == null)
                        Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex-1).BorderSettings._htBorderInfo[RIGHT] = new BorderInfo(Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex-1).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }

                // The last column has no right neighbour; with 5 sub-items, column 4 skips this
                // block.
                if (inItemIndex < Owner.owner.SubItems.SubItem_Count-1 && this.Right)
                {
                    if (callingAssembly != _aSelf)
                        Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex+1).int_Orig_BorderSettings._htBorderInfo[LEFT] = this.RightInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[RIGHT];

                    BorderInfo bI = Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex+1).BorderSettings.LeftInfo;
                    if (bI == null)
                        Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex+1).BorderSettings._htBorderInfo[LEFT] = new BorderInfo(Owner.owner.GridCtrl.Items[outItemIndex].SubItems.GetItem(inItemIndex+1).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }
            }
            else if (Owner != null && Owner.owner != null)
            {
                // Without grid borders, neighbours are looked up through the row's own SubItems
                // instead of the grid's Items, and only left and right are handled.
                int inItemIndex = Owner.Index;

                if (inItemIndex > 0 && this.Left)
                {
                    if (callingAssembly != _aSelf)
                        Owner.owner.SubItems.GetItem(inItemIndex-1).int_Orig_BorderSettings._htBorderInfo[RIGHT] = this.LeftInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[LEFT];

                    BorderInfo bI = Owner.owner.SubItems.GetItem(inItemIndex-1).BorderSettings.RightInfo;
                    if (bI == null)
                        Owner.owner.SubItems.GetItem(inItemIndex-1).BorderSettings._htBorderInfo[RIGHT] = new BorderInfo(Owner.owner.SubItems.GetItem(inItemIndex-1).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }

                // Bounded by the row's sub-item count, as in the grid case.
                if (inItemIndex < Owner.owner.SubItems.SubItem_Count-1 && this.Right)
                {
                    if (callingAssembly != _aSelf)
                        Owner.owner.SubItems.GetItem(inItemIndex+1).int_Orig_BorderSettings._htBorderInfo[LEFT] = this.RightInfo;
                    
                    BorderInfo bInfo = (BorderInfo) this._htBorderInfo[RIGHT];

                    BorderInfo bI = Owner.owner.SubItems.GetItem(inItemIndex+1).BorderSettings.LeftInfo;
                    if (bI == null)
                        Owner.owner.SubItems.GetItem(inItemIndex+1).BorderSettings._htBorderInfo[LEFT] = new BorderInfo(Owner.owner.SubItems.GetItem(inItemIndex+1).BorderSettings, bInfo.BorderPen, bInfo.BorderBrush);
                    else
                    {
                        bI.BorderBrush = bInfo.BorderBrush;
                        bI.BorderPen = bInfo.BorderPen;
                    }
                }
            }
        }
    }
}

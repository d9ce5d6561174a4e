/*
 * Handles dragging grid rows inside the control, along with a few smaller event handlers. While a
 * drag moves, OnDragOver records the hovered row and the client pointer position. It can refuse
 * the drop over the header band or where the embedded-tree rules forbid it, and it starts the
 * hover timer that lets a row be targeted as a new parent. On drop, OnDragDrop raises a
 * cancellable event and then copies or moves the dragged item between the top-level Items and the
 * EmbeddedItems lists, clears the shared drag fields, and finally stops the timer and repaints.
 * The rest wires scroll-bar visibility to resizing, uppercases and resizes the edit box, lays out
 * both scroll bars, and works out the new first column for a horizontal page increment.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustToolTips;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    #region GridCtrl
    public partial class GridCtrl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Gets the header band height, finds the destination row and whether the pointer is in its
        /// lower half, and raises the drop event, where Cancel ends the drop. When AllowDrop is set
        /// and a dragged item exists, it then copies or moves that item. The choice rests on
        /// dea.AllowedEffect, not dea.Effect. Copy and All clone the item, Move relocates it, and
        /// None leaves the rows unchanged.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs dea)
        {
            // The outer finally runs on every exit, including the early returns after a cancel or
            // a self-drop, so the hover timer stops and the drag arrow is cleared in all cases.
            try
            {
                // Any exception raised while rearranging rows is rethrown as a new Exception with
                // the message "Error in OnDragDrop" and the original as its inner exception.
                try
                {
                    // Both branches below assign e1 before any path can reach OnEndDragDrop at the
                    // end, so the compiler treats it as definitely assigned.
                    GridDragDropEventArgs e1;

                    //*****Define where the headers areas are located
                    int nColStart = 0;
                    // Example: with ColumnHeaderHeight 20, the band is 60 when both the dual
                    // header and the title are on, 40 when only one of them is on, and 20
                    // otherwise. Wrapped column text uses the measured total instead, and
                    // MultipleHeaders overrides both.
                    if (!this.WrapColumnText)
                    {
                        nColStart = this.ColumnHeaderHeight;
                        if (this._bDualHeaderCtrl && this._bAllowTitle)
                            nColStart = this.ColumnHeaderHeight * 3;
                        else if (this._bDualHeaderCtrl || this._bAllowTitle)
                            nColStart = this.ColumnHeaderHeight * 2;
                    }
                    else
                        nColStart = this.GetTotalColumnHeight();
                    if (this.MultipleHeaders == true)
                        nColStart = this.GetMultiColHeight();
                    //*****End

                    //*****Check that placement is above the header
                    Point ptLocalPoint = this.PointToClient((new Point(dea.X, dea.Y)));
                    GridViewItem gviDestination = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);
                    bool bLowerHalf = false;
                    // The lower-half test takes the midpoint with integer division. Example: a row
                    // at Y 100 with ItemCellHeight 20 has its midpoint at 110, so a pointer at Y
                    // 115 sets bLowerHalf. With a height of 21 the midpoint is still 110.
                    if (gviDestination != null)
                    {
                        Point ptLocation = this.GetLocationPoints(gviDestination.Index, 0);
                        int iBottomBounds = ptLocation.Y + gviDestination.ItemCellHeight;
                        int iHalfPoint = ((iBottomBounds - ptLocation.Y) / 2) + ptLocation.Y;
                        if (ptLocalPoint.Y > iHalfPoint)
                            bLowerHalf = true;
                    }

                    // Both branches raise the same event with the lower-half flag. A Cancel return
                    // skips OnEndDragDrop, but the finally block still runs.
                    if (dea.Y > nColStart && this._gviDraggingItem != null)
                    {
                        e1 = new GridDragDropEventArgs(dea.Data, dea.KeyState, dea.X, dea.Y, dea.AllowedEffect, dea.Effect, bLowerHalf);
                        if (this.bn != null)
                            this.bn(this, e1);
                        if (e1.Cancel)
                            return;
                    }
                    else
                    {
                        e1 = new GridDragDropEventArgs(dea.Data, dea.KeyState, dea.X, dea.Y, dea.AllowedEffect, dea.Effect, bLowerHalf);
                        if (this.bn != null)
                            this.bn(this, e1);
                        if (e1.Cancel)
                            return;
                    }
                    //*****End                

                    if (this.AllowDrop)
                    {
                        // When AllowDrop is false, nothing is moved and control falls straight
                        // through to OnEndDragDrop.
                        if (dea.Y > nColStart && this._gviDraggingItem != null)
                        {
                            IDataObject ido = new DataObject(this._gviDraggingItem);

                            GridViewItem gviDestinationRow = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);

                            // A drop onto the dragged row itself, or above the header band, only
                            // forgets the dragged item and returns. OnEndDragDrop is not raised on
                            // this path.
                            if (gviDestinationRow == this._gviDraggingItem || ptLocalPoint.Y < nColStart)
                            {
                                this._gviDraggingItem = null;
                                return;
                            }

                            if (dea.AllowedEffect != DragDropEffects.None)
                            {
                                // Set to -1 when no row is under the pointer. Insertion uses this
                                // index only when gviDestination is non-null and appends with Add
                                // otherwise.
                                int nDestinationIndex = (gviDestinationRow != null) ? gviDestinationRow.Index : -1;
                                bool bAddAfter = false;
                                bool bItemAbove = false;
                                // Lower half means insert after the row. When a Move goes
                                // downward, the index is decremented because the source is removed
                                // first and every later row shifts up by one. Example: source at 2
                                // and destination at 5 in its lower half gives 6, then 5 after the
                                // decrement.
                                if (this.DisplayDropArrow && gviDestination != null)
                                {
                                    Point ptLocation = this.GetLocationPoints(gviDestination.Index, 0);
                                    int iBottomBounds = ptLocation.Y + gviDestination.ItemCellHeight;
                                    int iHalfPoint = ((iBottomBounds - ptLocation.Y) / 2) + ptLocation.Y;
                                    if (ptLocalPoint.Y > iHalfPoint)
                                    {
                                        nDestinationIndex++;
                                        bAddAfter = true;
                                    }
                                    if (gviDestination.Index > this._gviDraggingItem.Index && dea.AllowedEffect == DragDropEffects.Move)
                                    {
                                        nDestinationIndex--;
                                        bItemAbove = false;
                                    }
                                }
                                // Copy or All leaves the original in place and inserts a clone. An
                                // expanded original with children is collapsed before cloning and
                                // expanded again afterwards, so the clone is taken while it is
                                // collapsed.
                                if (dea.AllowedEffect == DragDropEffects.Copy || dea.AllowedEffect == DragDropEffects.All)
                                {
                                    //Preserve state of row to expand at end of drag
                                    bool bOrigRowExpanded = false;
                                    if (this._gviDraggingItem.ContainsEmbeddedItems && this._gviDraggingItem.IsExpanded)
                                    {
                                        bOrigRowExpanded = true;
                                        this._gviDraggingItem.Collapse();
                                    }

                                    GridViewItem gviNewRow = (GridViewItem)this._gviDraggingItem.Clone();

                                    GridViewItem gviOrigParent = null;
                                    GridViewItem gviNewParent = null;

                                    // Both parents stay null for top-level rows. Comparing them
                                    // decides whether the clone goes into a different embedded
                                    // list or into the same one.
                                    if (gviDestination != null && gviDestination.ParentItem != null)
                                        gviNewParent = gviDestination.ParentItem;
                                    if (this._gviDraggingItem.ParentItem != null)
                                        gviOrigParent = this._gviDraggingItem.ParentItem;

                                    //Embedded Item
                                    if (this.EmbeddedTreeView)
                                    {
                                        // The clone loses as many leading subitems as its
                                        // LevelEmbedded count, and its level is reset to 0 before
                                        // it is placed anywhere.
                                        for (int i = 0; i < gviNewRow.LevelEmbedded; i++)
                                            gviNewRow.SubItems.RemoveAt(0);
                                        gviNewRow.LevelEmbedded = 0;
                                        // SameLevel inserts the clone next to the destination in
                                        // the destination's parent list, before or after it
                                        // according to _bDropBefore. When the parent is the same,
                                        // it uses the original's parent list.
                                        if (this.EmbeddedDragDropEffects == DragDropEmbeddEffects.SameLevel)
                                        {
                                            int IndexInsert = -1;
                                            if (gviNewParent != gviOrigParent)
                                            {
                                                if (this._bDropBefore)
                                                    IndexInsert = gviNewParent.EmbeddedItems.IndexOf(gviDestination);
                                                else
                                                    IndexInsert = gviNewParent.EmbeddedItems.IndexOf(gviDestination) + 1;

                                                // Each parent is collapsed around the insert and
                                                // expanded again only if it was expanded before,
                                                // which keeps its expanded state as it was.
                                                bool bExpandVal = false;
                                                if (gviNewParent.IsExpanded)
                                                {
                                                    gviNewParent.Collapse();
                                                    bExpandVal = true;
                                                }
                                                gviNewParent.EmbeddedItems.Insert(IndexInsert, gviNewRow);
                                                if (bExpandVal) gviNewParent.Expand();
                                            }
                                            else
                                            {
                                                if (gviOrigParent != null)
                                                {
                                                    if (this._bDropBefore)
                                                        IndexInsert = gviOrigParent.EmbeddedItems.IndexOf(gviDestination);
                                                    else
                                                        IndexInsert = gviOrigParent.EmbeddedItems.IndexOf(gviDestination) + 1;
                                                    bool bExpandVal = false;
                                                    if (gviOrigParent.IsExpanded)
                                                    {
                                                        gviOrigParent.Collapse();
                                                        bExpandVal = true;
                                                    }

                                                    gviOrigParent.EmbeddedItems.Insert(IndexInsert, gviNewRow);
                                                    if (bExpandVal) gviOrigParent.Expand();
                                                }
                                            }
                                        }
                                        else if (this.EmbeddedDragDropEffects == DragDropEmbeddEffects.AnyLevel)
                                        {
                                            // _bPaintEmbeddedDrop is set by the hover timer tick
                                            // after the pointer rests on one row. The clone then
                                            // becomes that row's first child, and the row is
                                            // expanded to show it.
                                            if (this._bPaintEmbeddedDrop)
                                            {
                                                gviDestination.EmbeddedItems.Insert(0, gviNewRow);
                                                if (!gviDestination.IsExpanded)
                                                    gviDestination.Expand();
                                            }
                                            else
                                            {
                                                // Without a hover drop, the clone is inserted right
                                                // after the destination in its parent's list, and
                                                // only when the destination is itself embedded. For
                                                // a lower-half drop, the destination is collapsed
                                                // and then expanded again around the insert.
                                                if (gviNewParent != null)
                                                {
                                                    if (bAddAfter)
                                                    {
                                                        if (gviDestination.IsExpanded)
                                                            gviDestination.Collapse();
                                                        gviDestination.Expand();
                                                    }
                                                    if (gviNewParent != gviOrigParent)
                                                        gviNewParent.EmbeddedItems.Insert(gviNewParent.EmbeddedItems.IndexOf(gviDestination) + 1, gviNewRow);
                                                    else if (gviOrigParent != null)
                                                        gviOrigParent.EmbeddedItems.Insert(gviOrigParent.EmbeddedItems.IndexOf(gviDestination) + 1, gviNewRow);
                                                }
                                            }
                                        }
                                        else //With in an Embedded collection only
                                        {
                                            // WithinEmbeddedGrp places the clone only in the
                                            // original's own parent list, at the destination
                                            // position adjusted by _bDropBefore. A top-level
                                            // original gets no embedded insert here.
                                            if (gviOrigParent != null)
                                            {
                                                int IndexInsert = -1;
                                                if (this._bDropBefore)
                                                    IndexInsert = gviOrigParent.EmbeddedItems.IndexOf(gviDestination);
                                                else
                                                    IndexInsert = gviOrigParent.EmbeddedItems.IndexOf(gviDestination) + 1;

                                                bool bExpandVal = false;
                                                if (gviOrigParent.IsExpanded)
                                                {
                                                    gviOrigParent.Collapse();
                                                    bExpandVal = true;
                                                }
                                                if (gviOrigParent != null)
                                                    gviOrigParent.EmbeddedItems.Insert(IndexInsert, gviNewRow);
                                                if (bExpandVal) gviOrigParent.Expand();
                                            }
                                        }
                                    }
                                    if (bOrigRowExpanded) this._gviDraggingItem.Expand();
                                    // A clone that still has no owning grid after the embedded
                                    // steps is made top-level. It is inserted at nDestinationIndex
                                    // when a row was under the pointer and appended otherwise.
                                    if (gviNewRow.GridCtrl == null)
                                    {
                                        if (this.EmbeddedTreeView)
                                        {
                                            gviNewRow.EParentItem = null;
                                            gviNewRow.IsEmbedded = false;
                                        }
                                        //isEmbedded Attribute changes made necessary the use of an Insert instead of an Add
                                        if (gviDestination != null)
                                            Items.Insert(nDestinationIndex, gviNewRow);
                                        else
                                            Items.Add(gviNewRow);
                                    }

                                    gviNewRow.Selected = true;
                                    if (bOrigRowExpanded) this._gviDraggingItem.Expand();
                                }
                                else if (dea.AllowedEffect == DragDropEffects.Move)
                                {
                                    if (this._gviDraggingItem.GridCtrl == this)
                                    {
                                        // These flags are captured before any collapse or removal,
                                        // since the steps below change the item's expansion and
                                        // parent.
                                        bool bOrigRowExpanded = this._gviDraggingItem.IsExpanded;
                                        bool bGdgItemIsEmbedded = this._gviDraggingItem.IsEmbedded;
                                        bool bDestIsEmbedded = (gviDestination != null) && gviDestination.IsEmbedded;

                                        int IndexFrom = -1;
                                        int IndexTo = -1;
                                        GridViewItem gviOrigGrp = null;

                                        //Embedded Item
                                        if (this.EmbeddedTreeView)
                                        {
                                            // The cases chain through goto. AnyLevel jumps to
                                            // WithinEmbeddedGrp when both rows share a parent, or
                                            // are both top-level, and no hover drop is active. It
                                            // jumps to SameLevel when both are at the same
                                            // embedded level. SameLevel jumps to WithinEmbeddedGrp
                                            // when the dragged item is top-level or shares the
                                            // destination's parent.
                                            switch (this.EmbeddedDragDropEffects)
                                            {
                                                case DragDropEmbeddEffects.AnyLevel:
                                                    if ((bGdgItemIsEmbedded && this._gviDraggingItem.ParentItem == gviDestination.ParentItem && !_bPaintEmbeddedDrop) ||
                                                                                                                            (!bGdgItemIsEmbedded && this._gviDraggingItem.ParentItem == null && gviDestination.ParentItem == null && !_bPaintEmbeddedDrop))
                                                        goto case DragDropEmbeddEffects.WithinEmbeddedGrp;
                                                    if (bGdgItemIsEmbedded && this._gviDraggingItem.LevelEmbedded == gviDestination.LevelEmbedded && !_bPaintEmbeddedDrop)
                                                        goto case DragDropEmbeddEffects.SameLevel;

                                                    // The dragged item, and then its parent, are
                                                    // collapsed before it is detached, so no child or
                                                    // sibling rows stay displayed for it while it is
                                                    // moved.
                                                    if (this._gviDraggingItem.ContainsEmbeddedItems && this._gviDraggingItem.IsExpanded)
                                                        this._gviDraggingItem.Collapse();
                                                    //Collapse the parent grid item to prevent the active grid item to 
                                                    //get the current grid item event 
                                                    if (this._gviDraggingItem.ParentItem != null)
                                                        this._gviDraggingItem.ParentItem.Collapse();

                                                    // A top-level destination with no hover drop
                                                    // promotes the item out of its parent into Items.
                                                    // Removing it from an embedded list does not shift
                                                    // top-level indices, so IndexTo read beforehand
                                                    // stays valid. Example: destination at 2 in its
                                                    // lower half gives an insert at 3, and any result at
                                                    // or beyond Items.Count is stepped back by one.
                                                    if (!bDestIsEmbedded && !this._bPaintEmbeddedDrop)
                                                    {
                                                        IndexTo = Items.IndexOf(gviDestination);
                                                        gviOrigGrp = this._gviDraggingItem.ParentItem;
                                                        this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                        IndexTo = (IndexTo < 0) ? 0 : IndexTo;
                                                        IndexTo = (bAddAfter) ? IndexTo + 1 : IndexTo;
                                                        IndexTo = (bItemAbove) ? IndexTo - 1 : IndexTo;
                                                        if (IndexTo >= Items.Count) IndexTo--;

                                                        // Parent link and embedded flag are cleared before
                                                        // the item joins the top-level Items.
                                                        this._gviDraggingItem.EParentItem = null;
                                                        this._gviDraggingItem.IsEmbedded = false;
                                                        Items.Insert(IndexTo, this._gviDraggingItem);
                                                        gviOrigGrp.Expand();

                                                    }
                                                    else if (this._bPaintEmbeddedDrop)
                                                    {
                                                        if (gviDestination.ParentItem != null && gviDestination.ParentItem.IsExpanded)
                                                            gviDestination.Collapse();
                                                        if (this._gviDraggingItem.ParentItem != null)
                                                            this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                        else
                                                            this.Items.Remove(this._gviDraggingItem);
                                                        gviDestination.EmbeddedItems.Insert(0, this._gviDraggingItem);
                                                        if (gviDestination.ParentItem != null) gviDestination.ParentItem.Expand();
                                                        gviDestination.Expand();
                                                    }
                                                    else
                                                    {
                                                        //Remove the item from its position in the old collection
                                                        IndexTo = gviDestination.ParentItem.EmbeddedItems.IndexOf(gviDestination);
                                                        if (gviOrigGrp == null)
                                                            gviOrigGrp = this._gviDraggingItem.ParentItem;
                                                        if (this._gviDraggingItem.ParentItem != null)
                                                            this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                        else
                                                            this.Items.Remove(this._gviDraggingItem);

                                                        IndexTo = (IndexTo < 0) ? 0 : IndexTo;
                                                        IndexTo = (bAddAfter) ? IndexTo + 1 : IndexTo;
                                                        IndexTo = (bItemAbove) ? IndexTo - 1 : IndexTo;

                                                        if (IndexTo >= gviDestination.ParentItem.EmbeddedItems.Count)
                                                            IndexTo--;

                                                        this._gviDraggingItem.EParentItem = gviDestination.ParentItem;
                                                        gviDestination.ParentItem.EmbeddedItems.Insert(IndexTo, this._gviDraggingItem);

                                                        if (gviOrigGrp != null) gviOrigGrp.Expand();
                                                        if (gviDestination.ParentItem != null) gviDestination.ParentItem.Expand();
                                                    }

                                                    if (bOrigRowExpanded) this._gviDraggingItem.Expand();
                                                    break;
                                                // Reached only for an embedded item moving to a
                                                // different parent. Both parents are collapsed, the
                                                // item goes from the old list to the new one at the
                                                // destination's position, and both parents are
                                                // expanded again.
                                                case DragDropEmbeddEffects.SameLevel:
                                                    if ((!bGdgItemIsEmbedded) || (bGdgItemIsEmbedded && (this._gviDraggingItem.ParentItem == gviDestination.ParentItem)))
                                                        goto case DragDropEmbeddEffects.WithinEmbeddedGrp;
                                                    if (this._gviDraggingItem.ContainsEmbeddedItems && this._gviDraggingItem.IsExpanded)
                                                        this._gviDraggingItem.Collapse();
                                                    this._gviDraggingItem.ParentItem.Collapse();
                                                    gviDestination.ParentItem.Collapse();
                                                    //Remove the item from its position in the old collection
                                                    IndexFrom = this._gviDraggingItem.ParentItem.EmbeddedItems.IndexOf(this._gviDraggingItem);
                                                    IndexTo = gviDestination.ParentItem.EmbeddedItems.IndexOf(gviDestination);
                                                    gviOrigGrp = this._gviDraggingItem.ParentItem;
                                                    this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);

                                                    IndexTo = (IndexTo < 0) ? 0 : IndexTo;
                                                    IndexTo = (bAddAfter) ? IndexTo + 1 : IndexTo;
                                                    IndexTo = (bItemAbove) ? IndexTo - 1 : IndexTo;

                                                    if (IndexTo >= gviDestination.ParentItem.EmbeddedItems.Count)
                                                        IndexTo--;

                                                    this._gviDraggingItem.EParentItem = gviDestination.ParentItem;
                                                    gviDestination.ParentItem.EmbeddedItems.Insert(IndexTo, this._gviDraggingItem);
                                                    gviOrigGrp.Expand();
                                                    gviDestination.ParentItem.Expand();
                                                    if (bOrigRowExpanded) this._gviDraggingItem.Expand();
                                                    break;
                                                // Reorders inside one list: the shared parent's
                                                // EmbeddedItems, or top-level Items when neither row
                                                // is embedded. When the source came before the
                                                // destination, IndexTo drops by one because of the
                                                // removal. Example: moving from 1 onto 4 gives 3, or
                                                // 4 for a lower-half drop.
                                                case DragDropEmbeddEffects.WithinEmbeddedGrp:
                                                    if (this._gviDraggingItem.ContainsEmbeddedItems && this._gviDraggingItem.IsExpanded)
                                                        this._gviDraggingItem.Collapse();
                                                    if (bGdgItemIsEmbedded && bDestIsEmbedded != false &&
                                                                            (this._gviDraggingItem.ParentItem == gviDestination.ParentItem))
                                                    {
                                                        this._gviDraggingItem.ParentItem.Collapse();
                                                        IndexFrom = this._gviDraggingItem.ParentItem.EmbeddedItems.IndexOf(this._gviDraggingItem);
                                                        IndexTo = this._gviDraggingItem.ParentItem.EmbeddedItems.IndexOf(gviDestination);
                                                        this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                        if (IndexFrom < IndexTo)
                                                            IndexTo--;

                                                        IndexTo = (IndexTo < 0) ? 0 : IndexTo;
                                                        IndexTo = (bAddAfter) ? IndexTo + 1 : IndexTo;
                                                        IndexTo = (bItemAbove) ? IndexTo - 1 : IndexTo;

                                                        if (IndexTo >= gviDestination.ParentItem.EmbeddedItems.Count)
                                                            IndexTo--;

                                                        gviDestination.ParentItem.EmbeddedItems.Insert(IndexTo, this._gviDraggingItem);
                                                        gviDestination.ParentItem.Expand();
                                                    }
                                                    else if (!bGdgItemIsEmbedded && !bDestIsEmbedded)
                                                    {
                                                        IndexFrom = Items.IndexOf(this._gviDraggingItem);
                                                        IndexTo = Items.IndexOf(gviDestination);
                                                        this.Items.Remove(this._gviDraggingItem);
                                                        if (IndexFrom < IndexTo)
                                                            IndexTo--;

                                                        IndexTo = (IndexTo < 0) ? 0 : IndexTo;
                                                        IndexTo = (bAddAfter) ? IndexTo + 1 : IndexTo;
                                                        IndexTo = (bItemAbove) ? IndexTo - 1 : IndexTo;

                                                        if (IndexTo >= Items.Count)
                                                            IndexTo--;
                                                        Items.Insert(IndexTo, this._gviDraggingItem);
                                                    }
                                                    if (bOrigRowExpanded) this._gviDraggingItem.Expand();
                                                    break;
                                            }
                                            // The embedded-tree move ends here. It clears the drag
                                            // fields and raises OnEndDragDrop itself before
                                            // returning, so the code after this switch handles
                                            // only the non-embedded case.
                                            this._gviDraggingItem = null;
                                            this._ptDragItem = new Point(-1, -1);
                                            this.OnEndDragDrop(e1);
                                            return;
                                        }
                                        else
                                            Items.Remove(this._gviDraggingItem);

                                        //Embedded Item
                                        if (this.EmbeddedTreeView)
                                        {
                                            if (gviDestination == null)
                                            {
                                                for (int i = 0; i < this._gviDraggingItem.LevelEmbedded; i++)
                                                    this._gviDraggingItem.SubItems.RemoveAt(0);
                                                if (gviDestination != this._gviDraggingItem.ParentItem)
                                                    this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                if (this._gviDraggingItem.ContainsEmbeddedItems)
                                                    ChangeLevelOfEmbed(this._gviDraggingItem, this._gviDraggingItem.LevelEmbedded, false);
                                                this._gviDraggingItem.LevelEmbedded -= this._gviDraggingItem.LevelEmbedded;
                                                this._gviDraggingItem.IsEmbedded = false;
                                                if (gviDestination != null)
                                                    Items.Insert(gviDestination.Index, this._gviDraggingItem);
                                                else
                                                    Items.Add(this._gviDraggingItem);
                                            }
                                            else if (e1.Sibling)
                                            {
                                                if (gviDestination != null)
                                                {
                                                    for (int i = 0; i < this._gviDraggingItem.LevelEmbedded; i++)
                                                        this._gviDraggingItem.SubItems.RemoveAt(0);
                                                    if (this._gviDraggingItem.ParentItem != null && gviDestination != this._gviDraggingItem.ParentItem)
                                                        this._gviDraggingItem.ParentItem.EmbeddedItems.Remove(this._gviDraggingItem);
                                                    if (this._gviDraggingItem.ContainsEmbeddedItems)
                                                        ChangeLevelOfEmbed(this._gviDraggingItem, this._gviDraggingItem.LevelEmbedded, false);
                                                    int val = this._gviDraggingItem.LevelEmbedded;
                                                    if (gviDestination.IsEmbedded)
                                                    {
                                                        this._gviDraggingItem.IsEmbedded = true;
                                                        this._gviDraggingItem.EParentItem = gviDestination.ParentItem;

                                                        int parentEmbeddeditem = 0;
                                                        for (int pos = 0; pos < gviDestination.ParentItem.EmbeddedItems.Count; pos++)
                                                            if (gviDestination.ParentItem.EmbeddedItems[pos] == gviDestination)
                                                            {
                                                                parentEmbeddeditem = pos;
                                                                break;
                                                            }
                                                        if (bAddAfter)
                                                            parentEmbeddeditem++;
                                                        if (bItemAbove)
                                                            parentEmbeddeditem--;

                                                        this.Items[gviDestination.ParentItem.Index].EmbeddedItems.Insert(parentEmbeddeditem, this._gviDraggingItem);

                                                        if (bOrigRowExpanded)
                                                            this._gviDraggingItem.SubItems.GetItem(0).Expand();
                                                    }
                                                    else
                                                        if (gviDestination != null)
                                                    {
                                                        Items.Insert(gviDestination.Index, this._gviDraggingItem);
                                                        if (bOrigRowExpanded)
                                                            this._gviDraggingItem.SubItems.GetItem(0).Expand();
                                                    }
                                                }
                                            }
                                            else if (!e1.Sibling && gviDestination != null)
                                                MoveEmbeddedItems(this._gviDraggingItem, gviDestination, 0);

                                        }
                                        // For a plain grid, the item was already removed above,
                                        // and nDestinationIndex already includes the downward-move
                                        // decrement, so it is inserted directly.
                                        if (!this.EmbeddedTreeView)
                                        {
                                            if (gviDestination != null)
                                                Items.Insert(nDestinationIndex, this._gviDraggingItem);
                                            else
                                                Items.Add(this._gviDraggingItem);
                                        }

                                        this._gviDraggingItem.Selected = true;
                                    }
                                    else
                                    {
                                        // Moving from another grid clones the row into this grid
                                        // and removes the original from its own grid's Items, so
                                        // the row ends up in only one grid.
                                        GridViewItem gviNewRow = (GridViewItem)this._gviDraggingItem.Clone();
                                        this._gviDraggingItem.GridCtrl.Items.Remove(this._gviDraggingItem);

                                        if (gviDestination != null)
                                            Items.Insert(nDestinationIndex, gviNewRow);
                                        else
                                            Items.Add(gviNewRow);
                                        gviNewRow.Selected = true;
                                    }
                                }
                            }
                            // Clearing the dragged item and setting _ptDragItem to (-1,-1) ends
                            // the drag state after any copy or move.
                            this._gviDraggingItem = null;
                            this._ptDragItem = new Point(-1, -1);
                        }
                        else if (dea.Y < nColStart)
                        {
                            // A drop above the header band changes no rows but still clears the
                            // drag state.
                            this._gviDraggingItem = null;
                            this._ptDragItem = new Point(-1, -1);
                        }
                    }
                    // Raised after a completed drop, and also after drops that were skipped
                    // because AllowDrop is off or the effect is None.
                    this.OnEndDragDrop(e1);

                }
                catch (Exception e)
                {
                    throw new Exception("Error in OnDragDrop", e);
                }
            }
            finally
            {
                // In embedded mode the hover timer may still be running from OnDragOver, so it is
                // stopped here. The arrow flag is also cleared before the repaint.
                if (this.EmbeddedTreeView)
                    this._tmDragHoverTimer.Stop();
                this._bPaintDragArrow = false;
                if (!this.Updating) this.Invalidate();
            }
        }
        /// <summary>
        /// Acts only while this grid has a dragged item: the drop arrow is hidden and _bItemDragOff
        /// records that the drag left the control.
        /// </summary>
        protected override void OnDragLeave(System.EventArgs e)
        {
            base.OnDragLeave(e);
            if (this._gviDraggingItem != null)
            {
                this._bPaintDragArrow = false;
                this._bItemDragOff = true;
                if (!this.Updating) this.Invalidate();
            }
        }
        /// <summary>
        /// Builds new event args around the dragged item, with _DraggingEffects as the allowed
        /// effect and All as the starting effect, and raises the base DragOver with them. The
        /// effect chosen there is copied back to dea. The header and embedded-tree checks below can
        /// still force it to None and set the marker point to (-1,-50).
        /// </summary>
        protected override void OnDragOver(DragEventArgs dea)
        {
            IDataObject ido = new DataObject(this._gviDraggingItem);
            DragEventArgs de1 = new DragEventArgs(ido, dea.KeyState, dea.X, dea.Y, this._DraggingEffects, DragDropEffects.All);

            base.OnDragOver(de1);

            dea.Effect = de1.Effect;
            Point ptLocalPoint = this.PointToClient((new Point(dea.X, dea.Y)));
            GridViewItem gviDestination = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);

            //Check if you should reset drop button arrow paint
            if (this.EmbeddedTreeView && gviDestination != this._gviDragHoverItem)
                if (this.EmbeddedDragDropEffects == DragDropEmbeddEffects.AnyLevel)
                {
                    this._bPaintEmbeddedDrop = false;
                    this._tmDragHoverTimer.Start();
                }

            // The hover row and its start time are replaced only when the row under the pointer
            // changes, so the timestamp marks when the pointer arrived on the current row.
            if (this._gviDragHoverItem == null)
            {
                this._gviDragHoverItem = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);
                this._dtBeginDragHover = DateTime.Now;
            }
            else if (this._gviDragHoverItem != this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y))
            {
                this._gviDragHoverItem = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);
                this._dtBeginDragHover = DateTime.Now;
            }

            Point ptLocal = this.PointToClient((new Point(dea.X, dea.Y)));
            // The client pointer position is kept for the drag marker. Each refusal below
            // overwrites it with (-1,-50).
            this._ptDragItem = new Point(ptLocal.X, ptLocal.Y);


            // With no permitted effect, the timer stops and the arrow is hidden. Any other effect
            // turns the arrow on.
            if (dea.Effect == DragDropEffects.None)
            {
                this._tmDragHoverTimer.Stop();
                this._bPaintDragArrow = false;
                Invalidate();
            }
            else
                this._bPaintDragArrow = true;

            //Check that placement is past the header
            int nColStart = 0;
            // The header band and embedded rules are checked only for the All and Icon drag types.
            if (this.DragType == DragType.All || this.DragType == DragType.Icon)
            {
                if (!this.WrapColumnText)
                {
                    nColStart = this.ColumnHeaderHeight;
                    if (this._bDualHeaderCtrl && this._bAllowTitle)
                        nColStart = this.ColumnHeaderHeight * 3;
                    else if (this._bDualHeaderCtrl || this._bAllowTitle)
                        nColStart = this.ColumnHeaderHeight * 2;
                }
                else
                    nColStart = this.GetTotalColumnHeight();
                if (this.MultipleHeaders == true)
                    nColStart = this.GetMultiColHeight();

                // The header band is computed the same way as in OnDragDrop. A pointer on or above
                // its bottom edge refuses the drop.
                if (ptLocal.Y <= nColStart)
                {
                    this._tmDragHoverTimer.Stop();
                    this._ptDragItem = new Point(-1, -50);
                    dea.Effect = DragDropEffects.None;
                }
                else if (this.EmbeddedTreeView)
                {
                    GridViewItem gviDestinationRow = this.GetItemAt(ptLocalPoint.X, ptLocalPoint.Y);
                    // SameLevel refuses a row at a different embedded level and refuses the
                    // dragged row itself. Empty space, where gviDestinationRow is null, is not
                    // refused here.
                    if (this.EmbeddedDragDropEffects == DragDropEmbeddEffects.SameLevel)
                    {
                        //Check that placement is at the same embedded level  
                        if (this._gviDraggingItem != null && gviDestinationRow != null && (this._gviDraggingItem.LevelEmbedded != gviDestinationRow.LevelEmbedded || this._gviDraggingItem == gviDestinationRow))
                        {
                            this._tmDragHoverTimer.Stop();
                            this._ptDragItem = new Point(-1, -50);
                            dea.Effect = DragDropEffects.None;
                        }

                    }
                    else if (this.EmbeddedDragDropEffects == DragDropEmbeddEffects.WithinEmbeddedGrp)
                    {
                        //Check that placement is at the same embedded grp  
                        GridViewItem parentDestination = (gviDestinationRow != null) ? gviDestinationRow.ParentItem : null;
                        // WithinEmbeddedGrp compares parents, and empty space counts as a null
                        // parent. So dropping on empty space is accepted only for a top-level
                        // item.
                        GridViewItem parentDragged = this._gviDraggingItem.ParentItem;
                        if (parentDestination != parentDragged)
                        {
                            this._tmDragHoverTimer.Stop();
                            this._ptDragItem = new Point(-1, -50);
                            dea.Effect = DragDropEffects.None;
                        }

                    }
                    else
                    {
                        //Check that we aren't trying to drop an item on itself or one of its parents
                        GridViewItem gviParent = gviDestinationRow;
                        // Walks up from the destination row through ParentItem. If the dragged
                        // item is found anywhere on that chain, the drop is refused, which keeps a
                        // row from being dropped into its own subtree.
                        bool bSelfDrop = false;
                        while (gviParent != null)
                        {
                            if (this._gviDraggingItem == gviParent)
                                bSelfDrop = true;
                            gviParent = gviParent.ParentItem;
                        }
                        if (gviDestinationRow == this._gviDraggingItem || bSelfDrop)
                        {
                            this._tmDragHoverTimer.Stop();
                            this._ptDragItem = new Point(-1, -50);
                            dea.Effect = DragDropEffects.None;
                        }
                    }
                }
            }

            if (!this.Updating) Invalidate();
        }

        //Helper
        private void MoveEmbeddedItems(GridViewItem gviEmbeddedItem, GridViewItem gviNewLocation, int index)
        {
            // Detaches the item from its parent, clears its parent link and level, and strips one
            // leading subitem per original level. It then inserts the item at index in the new
            // location's children. If the level read after the insert differs from the original,
            // ChangeLevelOfEmbed receives the size and direction of the change. Example: an
            // original level of 1 and a level of 3 after the insert give changeLevel 2 with bAdd
            // true.
            if (gviEmbeddedItem.ParentItem != null)
                gviEmbeddedItem.ParentItem.EmbeddedItems.Remove(gviEmbeddedItem);
            gviEmbeddedItem.EParentItem = null;
            int origLevel = gviEmbeddedItem.LevelEmbedded;
            gviEmbeddedItem.LevelEmbedded = 0;
            for (int i = 0; i < origLevel; i++)
                gviEmbeddedItem.SubItems.RemoveAt(0);
            gviNewLocation.EmbeddedItems.Insert(index, gviEmbeddedItem);
            if (gviEmbeddedItem.LevelEmbedded != origLevel)
            {
                bool bAdd = true;
                int changeLevel = 0;
                if (origLevel > gviEmbeddedItem.LevelEmbedded)
                {
                    changeLevel = origLevel - gviEmbeddedItem.LevelEmbedded;
                    bAdd = false;
                }
                else
                    changeLevel = gviEmbeddedItem.LevelEmbedded - origLevel;
                ChangeLevelOfEmbed(gviEmbeddedItem, changeLevel, bAdd);
            }
        }
        //Drag Timer Methods
        private void _tmDragHoverTimer_Tick(object sender, System.EventArgs e)
        {
            // Fires once per Start, because it stops itself. It switches on hover-drop mode,
            // expands the hovered row when it has collapsed children, and repaints so the drop
            // target shows.
            _bPaintEmbeddedDrop = true;
            if (this._gviDragHoverItem != null && this._gviDragHoverItem.ContainsEmbeddedItems && !this._gviDragHoverItem.IsExpanded)
                this._gviDragHoverItem.Expand();
            if (!this.Updating) this.Invalidate();

            this._tmDragHoverTimer.Stop();
        }
        //*****Vertical and Horizontal Scroll Methods
        private void VertScrollBar_VisibleChanged(object sender, System.EventArgs e)
        {
            // Showing or hiding either scroll bar changes the client area, so the resize logic
            // runs again.
            this.OnResize(new System.EventArgs());
        }
        private void HorzScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            this.OnResize(new System.EventArgs());
        }

        /// <summary>
        /// A visible grid tooltip is hidden before the base class destroys the handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            //Destroy tooltip window if shown
            if (this._GridToolTip != null && this._GridToolTip.ToolTipVisible == true)
                this._GridToolTip.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        //Events Methods
        private void _EditBox_TextChanged(object sender, System.EventArgs e)
        {
            // The handler does nothing unless a row and subitem are being edited, and -1 in either
            // marks no edit.
            if (this.EditingRow == -1 || this.EditingSubItem == -1)
                return;

            //Case
            if (this.Items[this.EditingRow].SubItems[this.EditingSubItem].ForceUpperCase == true)
            {
                // The handler is unsubscribed while Text is rewritten in upper case, so the
                // assignment does not re-enter it. The caret is restored because replacing Text
                // moves it.
                _EditBox.TextChanged -= new System.EventHandler(this._EditBox_TextChanged);
                int iCursor = _EditBox.SelectionStart;
                this._EditBox.Text = this._EditBox.Text.ToUpper();
                this._EditBox.SelectionStart = iCursor;
                _EditBox.TextChanged += new System.EventHandler(this._EditBox_TextChanged);
            }

            // Edit specific event
            EditTextBox_ChangedArgs e1 = new EditTextBox_ChangedArgs(this._EditBox.Text, this.EditingRow, this.EditingSubItem);
            // Subscribers may change e1.Label. When they do, the edit box takes the new text and
            // the caret goes to its end with nothing selected.
            OnEditBox_TextChanged(e1);
            if (e1.Label != this._EditBox.Text)
            {
                this._EditBox.Text = e1.Label;
                this._EditBox.SelectionStart = this._EditBox.Text.Length;
                this._EditBox.SelectionLength = 0;
            }

            // Measures the text at the box width with twice its height and sets the box to 14
            // pixels per line, with a minimum of 14. Example: 3 lines give 42. The row is resized
            // only when the height actually changed.
            if (this.Items[this.EditingRow].WordWrap)
            {
                //Resize on wordwrap
                SizeF layoutSize = new SizeF(this._EditBox.ClientSize.Width, this._EditBox.ClientSize.Height * 2);
                int chars = 0;
                int lines = 0;
                _EditGraphics.MeasureString(_EditBox.Text, _EditBox.Font, layoutSize, new StringFormat(), out chars, out lines);
                this.SuspendLayout();
                int origHeight = _EditBox.Height;
                if (lines > 0)
                    _EditBox.Height = (lines) * 14;
                else
                    _EditBox.Height = 14;
                if (origHeight != _EditBox.Height)
                    this.ResizeItem(this.EditingRow, this.EditingSubItem, this._EditBox.Text);
                this.ResumeLayout(false);
            }
        }
        private void _MouseTimer_Tick(object sender, System.EventArgs e)
        {
            // Each tick only repaints, skipped while Updating is set.
            if (!this.Updating) this.Invalidate();
        }
        //Button Methods
        private void _GridButton_Click(object sender, System.EventArgs e)
        {
            // Passes the clicked button's item, subitem and properties on through OnButtonClick.
            ButtonEventArgs s = new ButtonEventArgs(((MyButton)sender).Item, ((MyButton)sender).SubItem, ((MyButton)sender).ButtonProps);
            this.OnButtonClick(sender, s);
        }
        private void _GridButton_LostFocus(object sender, System.EventArgs e)
        {
        }
        //Layout Method
        private void OnLayout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            // Example for a 300x200 control with both bars: the horizontal bar sits at (2,182), 16
            // pixels tall and 280 wide, and the vertical bar sits at (282,2), 16 wide and 182
            // tall. The 20-pixel shortening keeps the bottom-right corner free.
            if (this.HorzScrollBar.Visible)
            {
                this.HorzScrollBar.Width = this.Size.Width - 4;
                this.HorzScrollBar.Height = 16;
                Point ptHorzLoc1 = new Point(2, this.Size.Height - 18);
                this.HorzScrollBar.Location = ptHorzLoc1;
                if (this.VertScrollBar.Visible)
                {
                    this.VertScrollBar.Height = this.Size.Height - 18;
                    this.HorzScrollBar.Width = this.Size.Width - 20;
                }
            }
            if (this.VertScrollBar.Visible)
            {
                this.VertScrollBar.Width = 16;
                this.VertScrollBar.Height = this.Size.Height - 2;
                Point ptVert1 = new Point(this.Size.Width - 18, 2);
                this.VertScrollBar.Location = ptVert1;
                // ShowVert is set whenever the vertical bar is visible. _bShowHorz, not
                // HorzScrollBar.Visible, decides the second shortening here.
                this.ShowVert = true;
                if (this._bShowHorz)
                {
                    this.VertScrollBar.Height = this.Size.Height - 18;
                    this.HorzScrollBar.Width = this.Size.Width - 20;
                }
            }
            if (!this.Updating) Invalidate();
        }

        //horz scroll methods
        private void HorzLargeIncrement(System.Windows.Forms.ScrollEventArgs e, int[] nColOrder)
        {
            // Starts at the first column that is not fully visible. Available width excludes the
            // vertical bar and, with locked or multiple headers, the locked columns.
            int iColIndex = GetFirstNonVisibleColumn(true);

            int iTotalColumns = 0;
            int iCalcWidth = (this.VertScrollBar.Visible) ? this.Width - this.VertScrollBar.Width : this.Width;

            if (this.LockFirstColumn || this.MultipleHeaders)
                for (int i = 0; i < this.GetColumnsLocked; i++)
                    iCalcWidth -= this.Columns[i].Width;

            //loop to find out if there are more columns
            for (int i = iColIndex; i < nColOrder.Length; i++)
                iTotalColumns += Columns[nColOrder[i]].Width;

            // When the remaining columns fit, or the bar is at its last page, the code walks back
            // from the last column in display order until the widths reach the available space.
            // Example: 4 columns of 100 and an available width of 298 stop at index 1. The new
            // first column then shows 298 - 200 = 98 pixels.
            if (iTotalColumns < iCalcWidth || e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
            {
                iCalcWidth = (this.LockFirstColumn || this.MultipleHeaders) ? iCalcWidth - 4 : iCalcWidth - 2;
                int iTotalWidth = 0;
                int iSetIndex = nColOrder.Length - 1;
                while (iTotalWidth < iCalcWidth)
                {
                    // The index guards stop the walk at the first column when even all columns are
                    // narrower than the available width.
                    if (iSetIndex < 0)
                    {
                        iSetIndex = 0;
                        break;
                    }
                    if (iSetIndex >= nColOrder.Length)
                        break;
                    iTotalWidth += Columns[nColOrder[iSetIndex]].Width;
                    if (iTotalWidth < iCalcWidth)
                        iSetIndex--;
                }
                iTotalWidth -= Columns[nColOrder[iSetIndex]].Width;
                this._NewFirstColWidth = iCalcWidth - iTotalWidth;
                this._hNewPosition = iSetIndex;
            }
            else
            {
                // Otherwise the page starts at the first hidden column. HPosition is that column's
                // place in the display order, and the scroll value is the sum of the widths before
                // it. Example: order 0,1,2,3 of width 100 with column 2 first gives 200, or 100
                // when one column is locked.
                nColOrder = ColumnArray(this.GetColOrder(false, false));
                ArrayList arColOrder = new ArrayList(nColOrder);
                this._hNewPosition = arColOrder.IndexOf(iColIndex);
                this.HPosition = this._hNewPosition;
                this._FirstColWidth = 0;
                e.NewValue = 0;
                for (int c = 0; c < this.HPosition; c++)
                    e.NewValue += Columns[nColOrder[c]].Width;
                if (this.LockFirstColumn || this.MultipleHeaders)
                    for (int c = 0; c < GetColumnsLocked; c++)
                        e.NewValue -= Columns[c].Width;
            }
            if (this.DualHeaderControl)
            {
                // The dual header offset is the scroll value plus 2, set to 0 at the start.
                // Example: Maximum 499 and LargeChange 100 make 400 the last page, and there it is
                // set to 403.
                this._FirstDualColWidth = e.NewValue + 2;
                if (e.NewValue == 0)
                    this._FirstDualColWidth = 0;
                if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                    this._FirstDualColWidth = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange + 3;
            }
            if (!this.Updating) Invalidate();
        }
    }
    #endregion GridCtrl    
}

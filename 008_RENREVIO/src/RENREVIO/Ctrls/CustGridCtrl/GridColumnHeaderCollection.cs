/*
 * Presents a grid control's column headers as a list while keeping no storage of its own: it reads
 * and replaces the owner's columnHeaders array and, on a dual-header grid, its TopLevelColumns
 * array of upper headers that span lower columns. Adds place the new header through
 * owner.InsertColumn and stamp OrginialLocal and CurrentLocal with its position. Inserts and
 * removals shift those numbers on the other columns to keep them contiguous. Removing one of
 * several lower columns rebuilds the array one shorter, drops that subitem from each row and
 * repaints unless the owner is updating.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public class GridColumnHeaderCollection : IList, ICollection, IEnumerable
    {

        /// <summary>
        /// The grid whose arrays hold the headers; every change is made on owner.columnHeaders and
        /// owner.TopLevelColumns directly.
        /// </summary>
        private GridCtrl owner;

        public GridColumnHeaderCollection(GridCtrl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only GridColumnHeader values are accepted; any other value raises ArgumentException. The
        /// result is the public Add's return value, which is the lower column count after the add,
        /// not the new item's index.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        int IList.Add(object value)
        {
            if (value is GridColumnHeader)
            {
                return Add((GridColumnHeader)value);
            }

            throw new ArgumentException("ColumnHeaderCollectionInvalidArgument");
        }

        /// <summary>
        /// Unlike the public Clear, this only drops the header array; rows, the headers' GridCtrl
        /// links, top-level headers and the repaint are left untouched.
        /// </summary>
        void IList.Clear()
        {
            this.owner.columnHeaders = null;
        }

        bool IList.Contains(object value)
        {
            return (value is GridColumnHeader && Contains((GridColumnHeader)value));
        }

        /// <summary>
        /// A value that isn't a ColumnHeader gives -1 without a search; any other value is looked
        /// up by the public IndexOf.
        /// </summary>
        int IList.IndexOf(object value)
        {
            if (value is ColumnHeader)
            {
                return IndexOf((GridColumnHeader)value);
            }
            return -1;
        }

        /// <summary>
        /// Non-header values are ignored without error, and IList.Remove below does the same.
        /// </summary>
        void IList.Insert(int index, object value)
        {
            if (value is GridColumnHeader)
            {
                Insert(index, (GridColumnHeader)value);
            }
        }

        void IList.Remove(object value)
        {
            if (value is GridColumnHeader)
            {
                Remove((GridColumnHeader)value);
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        void IList.RemoveAt(int index)
        {
            // An index of -1, as IndexOf returns for a missing header, is skipped rather than
            // passed on.
            if (index != -1)
            {
                RemoveAt(index);
            }
        }

        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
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
                // Headers can't be replaced by index; callers must remove a header and then insert
                // its replacement.
                throw new NotSupportedException();
            }
        }

        void ICollection.CopyTo(System.Array dest, int index)
        {
            // Copies Count headers from the owner's array into dest, starting at index. With no
            // headers the array may be null, so nothing is copied.
            if (Count > 0)
            {
                System.Array.Copy(owner.columnHeaders, 0, dest, index, Count);
            }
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

        public IEnumerator GetEnumerator()
        {
            // When the grid has no headers, the enumerator of an empty array is returned, so
            // foreach yields nothing instead of failing on null.
            if (owner.columnHeaders != null)
            {
                return owner.columnHeaders.GetEnumerator();
            }
            return new System.Windows.Forms.ColumnHeader[0].GetEnumerator();
        }

        int ICollection.Count
        {
            get
            {
                // This count is read through owner.Columns, whereas the public Count reads the
                // header array's length and gives 0 when the array is null.
                return owner.Columns.Count;
            }
        }

        [Browsable(false)]
        public int Count
        {
            get
            {
                if (owner.columnHeaders != null)
                {
                    return owner.columnHeaders.Length;
                }
                return 0;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public virtual GridColumnHeader this[int index]
        {
            get
            {
                // Any failure returns null. A null array makes the inner Length check throw
                // NullReferenceException, and a negative or too-large index throws
                // ArgumentOutOfRangeException; the catch below takes both. For example, with 3
                // headers both this[3] and this[-1] return null.
                try
                {

                    if (owner.columnHeaders == null || index < 0 || index >= owner.columnHeaders.Length)
                    {
                        object[] exceptParams = new object[2] {"index", index.ToString()};
                        if (index >= owner.columnHeaders.Length || index < 0)
                        {
                            throw new ArgumentOutOfRangeException(string.Format("Index is out of Range", exceptParams));
                        }
                    }
                    return (owner.columnHeaders[index]);
                }
                catch (Exception)
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Builds a typed column and appends it. A negative width selects automatic sizing: -1
        /// gives AutoSizeByItem, -2 gives AutoSizeByCol, and any other negative value, such as -3,
        /// gives AutoSizeByLargest. The width itself is stored unchanged.
        /// </summary>
        public virtual GridColumnHeader Add(string str, int nWidth, HorizontalAlignment textAlign, ColumnTypes Type)
        {
            GridColumnHeader colHdr = new GridColumnHeader();
            colHdr.Text = str;
            colHdr.Width = nWidth;
            colHdr.TextAlignment = textAlign;
            colHdr.ColumnDataType = Type;

            if (nWidth < 0)
            {
                if (nWidth == -1)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByItem;
                }
                else if (nWidth == -2)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByCol;
                }
                else
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByLargest;
                }
            }
            //
            if (owner.columnHeaders != null)
            {
                // Position numbers start at the current header count, so the new column is
                // recorded at the end, or at 0 when there are no headers yet. For example, with 4
                // headers both values become 4, the index at which InsertColumn(Count, ...) places
                // it.
                colHdr.OrginialLocal = owner.columnHeaders.Length;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }
            else
            {
                colHdr.OrginialLocal = 0;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }

            return owner.InsertColumn(Count, colHdr);
        }

        /// <summary>
        /// Adds an upper header spanning nNumColsToSpan lower columns; a grid without dual headers
        /// raises NotSupportedException. The bTopLevelHeader argument isn't read: the header is
        /// marked top level, given width 0 and appended after the existing top-level headers, at
        /// index 0 when there are none.
        /// </summary>
        public virtual GridColumnHeader Add(string str, int nNumColsToSpan, HorizontalAlignment textAlign, bool bTopLevelHeader)
        {
            if (owner.DualHeaderControl)
            {
                GridColumnHeader colHdr = new GridColumnHeader();
                colHdr.Text = str;
                colHdr.Width = 0; 
                colHdr.TextAlignment = textAlign;
                colHdr.NumberColumnsToSpan = nNumColsToSpan;
                colHdr.TopLevelHeader = true;

                if (owner.TopLevelColumns != null)
                {
                    colHdr.OrginialLocal = owner.TopLevelColumns.Length;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                }
                else
                {
                    colHdr.OrginialLocal = 0;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                }
                int TopLevelColCnt = 0;
                if (owner.TopLevelColumns != null)
                {
                    TopLevelColCnt = owner.TopLevelColumns.Length;
                }
                    return owner.InsertColumn(TopLevelColCnt, true, colHdr);
            }
            else
            {
                throw new NotSupportedException();
            }
        }




        /// <summary>
        /// Adds an upper-level header over one column (dual-header control only).
        /// </summary>
        public virtual GridColumnHeader Add(string str, GridColumnType type, HorizontalAlignment textAlign, bool bTopLevelHeader)
        {
            return Add(str, 1, textAlign, bTopLevelHeader);
        }

        /// <summary>
        /// Adds a left-aligned column sized to the larger of its header and items.
        /// </summary>
        public virtual GridColumnHeader Add(string str)
        {
            return Add(str, -3, HorizontalAlignment.Left);
        }

        public virtual GridColumnHeader Add(string str, int width, HorizontalAlignment textAlign)
        {
            // On a dual-header grid a new lower column is refused once the upper headers' spans
            // add up to exactly the current column count, so upper headers must be added first to
            // leave room. For example, spans of 2 and 1 over 3 columns throw, while over 2 columns
            // the add proceeds.
            if (owner.DualHeaderControl)
            {
                int NumColsInTable = owner.Columns.Count;
                int NumOfCellsToSpan = 0;
                for (int ix = 0; ix < owner.TopLevelColumns.Length; ix++)
                {
                    if (owner.TopLevelColumns[ix] != null)
                    {
                        NumOfCellsToSpan += owner.TopLevelColumns[ix].NumberColumnsToSpan;
                    }
                }
                if (NumOfCellsToSpan == NumColsInTable)
                {
                    throw new Exception("You must add more Upper Level header controls");
                }
            }

            GridColumnHeader colHdr = new GridColumnHeader();
            colHdr.Text = str;
            colHdr.Width = width;
            colHdr.TextAlignment = textAlign;

            if (width < 0)
            {
                if (width == -1)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByItem;
                }
                else if (width == -2)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByCol;
                }
                else
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByLargest;
                }
                // Auto-sized columns are also flagged NeedToSize here.
                colHdr.NeedToSize = true;
            }
            
            if (owner.columnHeaders != null)
            {
                colHdr.OrginialLocal = owner.columnHeaders.Length;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }
            else
            {
                colHdr.OrginialLocal = 0;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }

            return owner.InsertColumn(Count, colHdr);
        }

        public virtual int Add(GridColumnHeader colHdr)
        {
            // Adds a ready-made header, applying the same span check as above when upper headers
            // exist. The return value is Count after the insert, so adding to 3 lower columns
            // returns 4; adding a top-level header leaves Count, and so the result, unchanged.
            if (owner.DualHeaderControl)
            {
                if (owner.TopLevelColumns != null)
                {
                    int NumColsInTable = owner.Columns.Count;
                    int NumOfCellsToSpan = 0;
                    for (int ix = 0; ix < owner.TopLevelColumns.Length; ix++)
                    {
                        if (owner.TopLevelColumns[ix] != null)
                        {
                            NumOfCellsToSpan += owner.TopLevelColumns[ix].NumberColumnsToSpan;
                        }
                    }
                    if (NumOfCellsToSpan == NumColsInTable)
                    {
                        throw new Exception("You must add more Upper Level header controls");
                    }
                }
            }

            if (colHdr.TopLevelHeader)
            {
                // A top-level header with span 0 is given span 1 so that it covers at least one
                // lower column. It is appended to TopLevelColumns, at index 0 when there are none
                // yet.
                if (colHdr.NumberColumnsToSpan == 0)
                {
                    colHdr.NumberColumnsToSpan = 1;
                }

                if (owner.TopLevelColumns != null)
                {
                    colHdr.OrginialLocal = owner.TopLevelColumns.Length;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                    owner.InsertColumn(owner.TopLevelColumns.Length, true, colHdr);
                }
                else
                {
                    colHdr.OrginialLocal = 0;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                    owner.InsertColumn(0, true, colHdr);
                }
            }
            else
            {
                if (owner.columnHeaders != null)
                {
                    colHdr.OrginialLocal = owner.columnHeaders.Length;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                }
                else
                {
                    colHdr.OrginialLocal = 0;
                    colHdr.CurrentLocal = colHdr.OrginialLocal;
                }

                owner.InsertColumn(Count, colHdr);
            }
            return Count;
        }

        public virtual GridColumnHeader Add(string text, bool bIsCheckBox)
        {
            // A check-box column gets a fixed width of 60 with no auto-sizing and is appended at
            // the end, like the other overloads.
            GridColumnHeader colHdr = new GridColumnHeader(text, true);
            colHdr.Text = text;
            colHdr.CheckBox = bIsCheckBox;
            colHdr.Width = 60;

            if (owner.columnHeaders != null)
            {
                colHdr.OrginialLocal = owner.columnHeaders.Length;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }
            else
            {
                colHdr.OrginialLocal = 0;
                colHdr.CurrentLocal = colHdr.OrginialLocal;
            }

            return owner.InsertColumn(Count, colHdr);
        }

        public virtual void AddRange(GridColumnHeader[] values)
        {
            // All checks run before anything is added: a null array, a full span on a dual-header
            // grid, or any top-level header among the values stops the call with no column added.
            // Each header then goes through Add(GridColumnHeader), which repeats the span check
            // for every item.
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            if (owner.DualHeaderControl)
            {
                int NumColsInTable = owner.Columns.Count;
                int NumOfCellsToSpan = 0;
                for (int ix = 0; ix < owner.TopLevelColumns.Length; ix++)
                {
                    if (owner.TopLevelColumns[ix] != null)
                    {
                        NumOfCellsToSpan += owner.TopLevelColumns[ix].NumberColumnsToSpan;
                    }
                }
                if (NumOfCellsToSpan == NumColsInTable)
                {
                    throw new Exception("You must add more Upper Level header controls");
                }
            }
            for (int ix = 0; ix < values.Length; ix++)
            {
                if (values[ix] != null)
                {
                    if (values[ix].TopLevelHeader)
                    {
                        throw new NotSupportedException("This method is not supported for dual headers");
                    }
                }
            }

            foreach (GridColumnHeader ch in values)
            {
                Add(ch);
            }
        }

        public virtual void Clear()
        {
            // Rows and headers are emptied together. Each header's GridCtrl link is cut before the
            // array is dropped, so removed headers no longer point at this grid. The two show
            // flags are then reset, top-level headers are dropped on a dual-header grid, and
            // ResetControl runs before the repaint, which is skipped while the owner is updating.
            owner.Items.Clear();
            if (owner.columnHeaders != null)
            {
                for (int i = owner.columnHeaders.Length - 1; i >= 0; i--)
                {
                    owner.columnHeaders[i].GridCtrl = null;
                }
                owner.columnHeaders = null;
            }
            owner._bShowHorz = false;
            owner._bShowVert = false;
            if (owner.DualHeaderControl)
            {
                owner.TopLevelColumns = null;
            }
            owner.ResetControl();
            if (!owner.Updating)
            {
                owner.Invalidate();
            }
            // With multiple headers, the entry matching the table's current Count - 1 is removed
            // from _htPaintIndexes.
            if ((owner != null) && (owner.MultipleHeaders) && (owner._htPaintIndexes != null))
            {
                owner._htPaintIndexes.Remove(owner._htPaintIndexes.Count - 1);
            }
        }

        private bool Contains(GridColumnHeader value)
        {
            return false;
        }

        /// <summary>
        /// Performs a linear search through the indexer using ==, returning the array position or
        /// -1. Top-level headers aren't in this array, so they give -1, and Remove relies on that
        /// result.
        /// </summary>
        public int IndexOf(GridColumnHeader value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == value)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds a header with the same width-to-AutoSize mapping as Add and inserts it at index.
        /// </summary>
        public void Insert(int index, string str, int width, HorizontalAlignment textAlign)
        {
            GridColumnHeader colHdr = new GridColumnHeader();
            colHdr.Text = str;
            colHdr.Width = width;
            colHdr.TextAlignment = textAlign;

            if (width < 0)
            {
                if (width == -1)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByItem;
                }
                else if (width == -2)
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByCol;
                }
                else
                {
                    colHdr.AutoSize = AutoSizeType.AutoSizeByLargest;
                }
            }

            Insert(index, colHdr);
        }

        public void Insert(int index, GridColumnHeader value)
        {
            // This dual-mode check differs from Add's: an upper header with span 0 also counts its
            // children from GetDualHdrChildren, and the insert is refused unless the total exceeds
            // the column count. For example, spans of 2 and 2 over 4 columns throw, while over 3
            // columns the insert proceeds.
            if (owner.DualHeaderControl)
            {
                if ((owner.TopLevelColumns != null) && (!value.TopLevelHeader))
                {
                    int NumColsInTable = owner.Columns.Count;
                    int NumOfCellsToSpan = 0;
                    for (int ix = 0; ix < owner.TopLevelColumns.Length; ix++)
                    {
                        if (owner.TopLevelColumns[ix] != null)
                        {
                            GridColumnHeader cHdrUL = owner.TopLevelColumns[ix];
                            NumOfCellsToSpan += owner.TopLevelColumns[ix].NumberColumnsToSpan;
                            if (cHdrUL.NumberColumnsToSpan == 0)
                            {
                                ArrayList DualHdrChildren = owner.GetDualHdrChildren(cHdrUL);
                                NumOfCellsToSpan += DualHdrChildren.Count;
                            }
                        }
                    }
                    if (NumOfCellsToSpan <= NumColsInTable)
                    {
                        throw new Exception("You must add more Upper Level header controls");
                    }
                }
            }

            // Top-level headers skip the index range check. After insertion, each later top-level
            // header's CurrentLocal is reset to its array index so that positions stay contiguous.
            if (value.TopLevelHeader)
            {
                if (value.NumberColumnsToSpan == 0)
                {
                    value.NumberColumnsToSpan = 1;
                }
                owner.InsertColumn(index, true, value);
                value.CurrentLocal = index;
                for (int ix = index + 1; ix < owner.TopLevelColumns.Length; ix++)
                {
                    owner.TopLevelColumns[ix].CurrentLocal = ix;
                }
                return;
            }

            // An index equal to Count is allowed and appends the column.
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            
            owner.InsertColumn(index, value);
            // Positions at or after index move up by one, then the new column is set back to
            // index, which overwrites whatever the loop did to it. For example, with columns at 0,
            // 1 and 2 and an insert at 1, the old 1 and 2 become 2 and 3, and the new column ends
            // at 1.
            for (int i = 0; i < owner.Columns.Count; i++)
            {
                if (owner.Columns[i].OrginialLocal >= index)
                {
                    owner.Columns[i].OrginialLocal++;
                }
                if (owner.Columns[i].CurrentLocal >= index)
                {
                    owner.Columns[i].CurrentLocal++;
                }
            }
            //---Set location for new column back to insertion index
            value.OrginialLocal = index;
            value.CurrentLocal = index;
        }

        /// <summary>
        /// A check-box column is inserted at index with no range check, and positions are shifted
        /// as in Insert(int, GridColumnHeader).
        /// </summary>
        public void Insert(int index, string text, bool IsCheckBox)
        {
            // Text, CheckBox and Width are set as in Add(text, bool).
            GridColumnHeader colHdr = new GridColumnHeader(text, true);
            colHdr.Text = text;
            colHdr.CheckBox = IsCheckBox;
            colHdr.Width = 60;
            owner.InsertColumn(index, colHdr);
            for (int i = 0; i < owner.Columns.Count; i++)
            {
                if (owner.Columns[i].OrginialLocal >= index)
                {
                    owner.Columns[i].OrginialLocal++;
                }
                if (owner.Columns[i].CurrentLocal >= index)
                {
                    owner.Columns[i].CurrentLocal++;
                }
            }
            //---Set location for new column back to insertion index
            colHdr.OrginialLocal = index;
            colHdr.CurrentLocal = index;

        }

        public virtual void Remove(GridColumnHeader column)
        {
            // A lower column found by IndexOf is removed by its array position. Otherwise a
            // top-level header is located in TopLevelColumns and removed together with its
            // children. A lower header that isn't present is ignored.
            int index = IndexOf(column);

            if (index != -1)
            {
                RemoveAt(index);
                return;
            }
            if (column.TopLevelHeader)
            {
                ArrayList TmpCols = new ArrayList(owner.TopLevelColumns);
                RemoveAt(true, TmpCols.IndexOf(column));
            }
        }

        public virtual void RemoveAt(int index)
        {
            RemoveAt(false, index);
        }

        /// <summary>
        /// When IsTopLevel is false, removes a lower column by its array index; when it is true,
        /// removes a top-level header by its index in TopLevelColumns.
        /// </summary>
        public virtual void RemoveAt(bool IsTopLevel, int index)
        {
            if (!IsTopLevel)
            {
                // CurrentLocal is read before removal because the renumbering at the end compares
                // other columns against it.
                int currentLoc = owner.Columns[index].CurrentLocal;
                GridColumnHeader chdr = owner.Columns[index];


                #region --Remove from any children-----------
                    // On a dual-header grid the column's parent header loses one from its span. If
                    // the span was 1, the parent is dropped from TopLevelColumns instead, and
                    // top-level headers positioned after it move back by one.
                    if (owner.DualHeaderControl && chdr.ParentColumn != null)
                    {
                        GridColumnHeader chdrUL = chdr.ParentColumn;
                        if (chdrUL.NumberColumnsToSpan == 1)
                        {
                            GridColumnHeader[] TempTopLevel = new GridColumnHeader[owner.TopLevelColumns.Length - 1];
                            int ixtmp = 0;
                            int ChildOrgLoc = chdrUL.CurrentLocal;
                            for (int ix = 0; ix < owner.TopLevelColumns.Length; ix++)
                            {
                                if (owner.TopLevelColumns[ix] != chdrUL)
                                {
                                    if (owner.TopLevelColumns[ix].CurrentLocal > ChildOrgLoc)
                                    {
                                        owner.TopLevelColumns[ix].CurrentLocal--;
                                    }
                                    TempTopLevel[ixtmp] = owner.TopLevelColumns[ix];
                                    ixtmp++;
                                }
                            }
                            owner.TopLevelColumns = new GridColumnHeader[TempTopLevel.Length];
                            System.Array.Copy(TempTopLevel, owner.TopLevelColumns, TempTopLevel.Length);
                        }
                        else if (chdrUL.NumberColumnsToSpan > 1)
                        {
                            chdrUL.NumberColumnsToSpan--;
                        }
                    }
                #endregion



                // The removed header is detached from the grid first. Removing the only column
                // sets the array to null and returns at once, which skips the row pass, the
                // position pass and the repaint below.
                owner.columnHeaders[index].GridCtrl = null;
                int oldCount = owner.columnHeaders.Length;
                if (oldCount == 1)
                {
                    owner.columnHeaders = null;
                    return;
                }
                else
                {
                    // The headers before and after index are copied into an array one shorter. For
                    // example, with 4 headers and index 1, oldCount becomes 3, header 0 is copied,
                    // then the 2 headers from position 2 land at positions 1 and 2.
                    GridColumnHeader[] newHeaders = new GridColumnHeader[--oldCount];
                    if (index > 0)
                    {
                        System.Array.Copy(owner.columnHeaders, 0,
                            newHeaders, 0, index);
                    }
                    if (index < oldCount)
                    {
                        System.Array.Copy(owner.columnHeaders, index + 1,
                            newHeaders, index, oldCount - index);
                    }
                    owner.columnHeaders = newHeaders;
                }
                // Each row loses the subitem at the same index, but only if it has one; shorter
                // rows are left as they are.
                for (int i = 0; i < owner.Items.Count; i++)
                {
                    if (owner.Items[i].SubItems.SubItem_Count > index)
                    {
                        owner.Items[i].SubItems.RemoveAt(index);
                    }
                }

                // OrginialLocal is compared with the array index, and CurrentLocal with the
                // removed column's saved display position; any value above its reference drops by
                // one. For example, removing array index 1 whose CurrentLocal was 3 lowers
                // OrginialLocal 2 to 1 and CurrentLocal 4 to 3.
                for (int i = 0; i < Count; i++)
                {
                    if (owner.Columns[i].OrginialLocal > index)
                    {
                        owner.Columns[i].OrginialLocal--;
                    }
                    if (owner.Columns[i].CurrentLocal > currentLoc)
                    {
                        owner.Columns[i].CurrentLocal--;
                    }

                }
            }
            else
            {
                // A top-level header is removed by removing each of its children through Remove.
                // When a child finds the header's span at 1, the header itself is dropped from
                // TopLevelColumns.
                GridColumnHeader colHdr = owner.TopLevelColumns[index];
                ArrayList DualHdrChildren = owner.GetDualHdrChildren(colHdr);
                foreach (GridColumnHeader child in DualHdrChildren)
                {
                    Remove(child);
                }



            }

            // The grid is repainted unless owner.Updating is set.
            if (!owner.Updating)
            {
                owner.Invalidate();
            }
        }

    }
}

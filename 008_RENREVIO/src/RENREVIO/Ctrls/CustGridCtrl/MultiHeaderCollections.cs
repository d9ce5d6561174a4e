/*
 * Keeps the rows of a multi-level column header for a GridCtrl, one MultiHeaderCollection per
 * level, with index 0 at the top and the last level flagged IsLastLevel. Add numbers the new level
 * and expands any header Children into lower levels through the recursive AddMultipleHeaders. It
 * then links the new level's headers to parents in the level above by column span, sums parent
 * widths from their children and reloads the owner's Columns from the bottom level. Remove and
 * Insert only renumber levels and move the last-level flag, and clearing resets the owner's paint
 * index table.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Xml.Serialization;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public class MultiHeaderCollections : CollectionWithEvents
    {
        /// <summary>
        /// Grid whose Columns, HPosition and paint index table this collection changes; it is also
        /// assigned as GridCtrl on headers of the upper levels.
        /// </summary>
        private GridCtrl _owner;
        public MultiHeaderCollections(GridCtrl owner)
        {
            this._owner = owner;
        }
        /// <summary>
        /// Places every child of mch into level nLevel, recursing first into a child's own children
        /// at nLevel + 1, so a header tree fills one level per depth. Missing levels are created
        /// through Add. Each placed child adds one to its ParentColumn's NumberColumnsToSpan and
        /// its Width to that parent's Width; for example, children 80 and 120 wide give a parent 2
        /// more spans and 200 more width.
        /// </summary>
        private void AddMultipleHeaders(GridColumnHeader mch, int nLevel)
        {
            if (mch.Children.Count == 0) return;

            GridColumnHeader gcThis = mch.Children[0];

            GridColumnHeader gcNext = null;



            int nCount = 1;
            while (gcThis != null)
            {
                if (gcThis.Children.Count > 0)
                {
                    gcThis.in_ParentColumn = mch;
                    if (this.Count <= nLevel + 1)
                    {
                        this.Add(new MultiHeaderCollection());
                    }
                    // The recursion runs before this child is appended and its width added upward,
                    // so any growth of the child from its own descendants is already included.
                    this.AddMultipleHeaders(gcThis, nLevel + 1);
                }
                if (this.Count <= nLevel)
                {
                    this.Add(new MultiHeaderCollection());
                }
                gcThis.in_ParentColumn = mch;
                gcThis.ParentColumn.NumberColumnsToSpan++;
                gcThis.ParentColumn.Width += gcThis.Width;
                this[nLevel].Add(gcThis);
                if (gcThis.Owner != null && !gcThis.Owner.IsLastLevel)
                {
                    gcThis.GridCtrl = this._owner;
                }
                // nCount is the index of the next sibling; once it passes the last child, gcThis
                // becomes null and the walk ends.
                if (nCount < mch.Children.Count)
                    gcNext = mch.Children[nCount];
                else
                    gcNext = null;
                gcThis = gcNext;
                nCount++;

            }
        }
        /// <summary>
        /// Appends value as the new bottom level and returns its list index. Its level number is
        /// the count before the add, so the first level is 0.
        /// </summary>
        public int Add(MultiHeaderCollection value)
        {
            value.IsLastLevel = true;
            value.Owner = this;

            for (int i = 0; i < this.Count; i++)
            {
                this[i].IsLastLevel = false;
            }
            value.int_Level = this.Count;
            MultiHeaderCollection mhChild = null;
            int returnint = base.List.Add(value);

            for (int i = 0; i < value.Count; i++)
            {
                // Only headers whose Children have no owner yet are expanded; the level passed is
                // the count after the add, which is the level just below value.
                if (value[i].Children.Owner == null && value[i].Children.Count > 0)
                {
                    this.AddMultipleHeaders(value[i], this.Count);
                }
            }

            // When there is a level above, value's headers are handed out in order to the headers
            // of that level, each parent taking as many as its NumberColumnsToSpan. For spans 2
            // and 1 and headers x, y, z, the first parent gets x and y and the second gets z. A
            // header that already has a ParentColumn keeps it but still uses up a slot.
            if (this.Count > 1 && value.Count > 0)
            {
                mhChild = value.Level > 0 ? this[value.Level - 1] : value;
                int nCol = 0;
                for (int nParent = 0; nParent < mhChild.Count; nParent++)
                {
                    for (int nColSpan = 0; nColSpan < mhChild[nParent].NumberColumnsToSpan; nColSpan++)
                    {
                        if (nCol >= value.Count) break;
                        if (value[nCol].ParentColumn != null || value.Level <= 0)
                        {
                            nCol++;
                            continue;
                        }

                        mhChild[nParent].Children.Add(value[nCol], value[nCol].Owner == null);
                        value[nCol].in_ParentColumn = mhChild[nParent];
                        nCol++;
                    }
                }

                // Upper-level widths are rebuilt as the sum of their children, going from the
                // bottom level upward so a level is summed before the level above reads it; the
                // last level keeps its own widths.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    mhChild = this[i];
                    if (mhChild.IsLastLevel)
                    {
                        continue;
                    }
                    for (int p = 0; p < mhChild.Count; p++)
                    {
                        mhChild[p].Width = 0;
                        for (int c = 0; c < mhChild[p].Children.Count; c++)
                        {
                            mhChild[p].Width += mhChild[p].Children[c].Width;
                        }
                    }
                }
            }
            // The grid's real columns are the bottom level, and each locked column moves HPosition
            // one further. If AddMultipleHeaders appended deeper levels, value has lost
            // IsLastLevel and the current last level is loaded instead.
            if (value.IsLastLevel)
            {
                this.Owner.Columns.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    if (value[i].LockColumn) this.Owner.HPosition++;
                    this.Owner.Columns.Add(value[i]);
                }
            }
            else if (this.Count > 1)
            {
                this.Owner.Columns.Clear();
                mhChild = this[this.Count - 1];
                for (int i = 0; i < mhChild.Count; i++)
                {
                    if (mhChild[i].LockColumn) this.Owner.HPosition++;
                    this.Owner.Columns.Add(mhChild[i]);
                }
            }
            // Headers on every level except the bottom one get the grid reference.
            for (int i = 0; i < this.Count; i++)
            {
                mhChild = this[i];
                if (!mhChild.IsLastLevel)
                {
                    for (int j = 0; j < mhChild.Count; j++)
                    {
                        mhChild[j].GridCtrl = this._owner;
                    }
                }
            }
            return returnint;
        }
        /// <summary>
        /// After removal, levels are renumbered from 0 and only the new last level keeps
        /// IsLastLevel; an empty collection flags nothing.
        /// </summary>
        public void Remove(MultiHeaderCollection value)
        {
            value.Owner = null;
            base.List.Remove(value);
            for (int i = 0; i < this.Count; i++)
            {
                this[i].int_Level = i;
                this[i].IsLastLevel = false;
            }
            if (this.Count > 0)
                this[this.Count - 1].IsLastLevel = true;
        }

        /// <summary>
        /// Uses the same renumbering as Remove; unlike Add, Insert does not expand children or
        /// rebuild the grid's columns.
        /// </summary>
        public void Insert(int index, MultiHeaderCollection value)
        {
            value.Owner = this;
            base.List.Insert(index, value);
            for (int i = 0; i < this.Count; i++)
            {
                this[i].int_Level = i;
                this[i].IsLastLevel = false;
            }
            this[this.Count - 1].IsLastLevel = true;
        }
        public bool Contains(MultiHeaderCollection value)
        {
            return base.List.Contains(value);
        }


        public MultiHeaderCollection this[int index]
        {
            get
            {
                return base.List[index] as MultiHeaderCollection;
            }
        }

        public int IndexOf(MultiHeaderCollection value)
        {
            // Find the 0 based index of the requested entry.
            return base.InnerList.IndexOf(value);
        }
        /// <summary>
        /// The owner's paint index table is replaced with an empty one before the levels are
        /// dropped; without an owner, only the base clear runs.
        /// </summary>
        protected override void OnClear()
        {

            if (this._owner != null)
                this._owner._htPaintIndexes = new Hashtable();
            base.OnClear();
        }
        public GridCtrl Owner
        {
            get
            {
                return this._owner;
            }
        }
    }
}

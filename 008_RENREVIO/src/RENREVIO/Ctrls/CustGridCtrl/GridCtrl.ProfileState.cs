/*
 * Saves and restores the grid's column layout as a space-separated profile string, scrolls rows
 * and columns into view, and lists items including embedded child items. SaveProfileState writes
 * the auto-size mode, column widths, visibility and display order, plus the parent header layout
 * when DualHeaderControl is set. It can also store the string in an XML settings file.
 * GetProfileState parses that string back onto Columns, or rebuilds the top-level headers and
 * calls MergeColumns, depending on the same mode. ColumnArray turns the order strings from
 * GetColOrder into index arrays for both halves and for the scrolling code. EnsureItemVisible and
 * EnsureSubItemVisible move VPosition, HPosition and the scroll bars, then repaint unless Updating
 * is set.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LANNOLOR.Common;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public partial class GridCtrl : Control
    {
        /// <summary>
        /// The Before and After pairs for combo, date picker, spin and label editing all carry
        /// GridLabelEditEventArgs; only BeforeSort takes a cancellable argument type.
        /// </summary>
        public delegate void AfterComboHiddenEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void AfterDatePickerHiddenEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void AfterLabelEditEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void AfterSortEventHandler(object sender, SortEventArgs e);
        public delegate void AfterSpinHiddenEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void BeforeComboDisplayEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void BeforeDatePickerDisplayEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void BeforeLabelEditEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void BeforeSortEventHandler(object sender, CancelSortEventArgs e);
        public delegate void BeforeSpinDisplayEventHandler(object sender, GridLabelEditEventArgs gle);
        public delegate void ButtonVisibilityChangingEventHandler(object sender, ButtonEventArgs e);

        /// <summary>
        /// Throws NotSupportedException unless titles are allowed, so callers must enable the title
        /// setting first. The new header replaces any existing title bar, and the same instance is
        /// returned.
        /// </summary>
        public GridColumnHeader CreateTitleBar(string sCaption, GridCtrl parent, int nTitleWidth)
        {
            if (!_bAllowTitle)
            {
                throw new NotSupportedException("Must set Allow Title to True");
            }
            GridColumnHeader gtitlebasr = new GridColumnHeader(sCaption, parent, nTitleWidth);
            _GridTitleBar = gtitlebasr;
            if (!Updating)
                Invalidate();
            return _GridTitleBar;
        }

        /// <summary>
        /// allow to save grid state to the INI , sPath, sSection, sEntry string are the specific areas
        /// sPath is the specific path of the ini file, sSection is the Specific section in that ini file and the sEntry will
        /// be a string that contains all the states of the grid or empty sting "" to use profile string
        /// </summary>
        public bool SaveProfileState(string sPath, string sSection, string sEntry, AutoSizeType ast)
        {
            // Delegates to the full overload and discards the generated string.
            string sserialzation;
            return SaveProfileState(sPath, sSection, sEntry, ast, out sserialzation);
        }

        /// <summary>
        /// allow to save grid state to the INI , sPath, sSection, sEntry string are the specific areas
        /// sPath is the specific path of the ini file, sSection is the Specific section in that ini file and the sEntry will
        /// be a string that contains all the states of the grid or empty sting "" to use profile string
        /// </summary>
        public bool SaveProfileState(string sPath, string sSection, string sEntry)
        {
            AutoSizeType ast = AutoSizeType.NoAutoSize;
            string sserialzation;
            return SaveProfileState(sPath, sSection, sEntry, ast, out sserialzation);
        }

        /// <summary>
        /// allows to save grid state , serialzation str will contain the profile state
        /// </summary>
        public bool SaveProfileState(out string serialzation)
        {
            AutoSizeType ast = AutoSizeType.NoAutoSize;
            return SaveProfileState("", "", "", ast, out serialzation);
        }

        /// <summary>
        /// allows to save grid state , serialzation str will contain the profile state
        /// </summary>
        public bool SaveProfileState(AutoSizeType ast, out string serialzation)
        {
            return SaveProfileState("", "", "", ast, out serialzation);
        }

        /// <summary>
        /// Builds the profile string and, when path, section and entry are all non-empty, writes it
        /// to the settings file. Non-dual layout: "A N,V w1 .. wN order", where A is (int)AutoSize,
        /// N the column count and V the visible count. Widths appear only for NoAutoSize. Order
        /// tokens are column indexes in display order, with "!" marking hidden ones, e.g. "A 4,3
        /// 100 350 23 54 3 1 !0 2". Returns false, leaving serialzation empty and nothing written,
        /// when there are no columns or a dual grid has no dual headers.
        /// </summary>
        public bool SaveProfileState(string sPath, string sSection, string sEntry, AutoSizeType AutoSize, out string serialzation)
        {
            serialzation = "";
            LANNOLOR.Common.Settings ini = null;
            // The settings object is only created when all three locations are given; the
            // out-string overloads pass empty strings, so they only produce the string and never
            // touch a file.
            if (sPath != "" && sSection != "" && sEntry != "")
                ini = new LANNOLOR.Common.Settings(sPath, SerializationMethod.Xml, 60);

            StringBuilder stb = new StringBuilder();

            //no reason to save unless we have columns.
            if ((this.Columns.Count == 0) || (this.DualHeaderControl && (this.DualHeaders.Count == 0) ))
                return false;

            // V is written for information only; on load, visibility comes from the "!" markers in
            // the order tokens.
            int visCols = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].IsColumnVisible)
                    visCols++;
            }

            //default values
            //4 columns, 3 visible with widths - 4,3,2,1 reference order of 3,1,0,2
            //4,3 3,0,2,1

            // 4, 3 , 100 350 23 54, 3 1 2 , 4 5 6 3	- this will result in 2 visible columns 3 and 1.
            stb.Append(String.Format("{0},{1}", Columns.Count, visCols));
            // Widths are stored in column index order, not display order; GetProfileState assigns
            // them back by index.
            int i2 = 0;
            // Auto-sized layouts omit widths, and the loader then writes a negative marker width
            // instead of reading numbers.
            if (AutoSize == AutoSizeType.NoAutoSize)
            {
                for (; i2 < Columns.Count; i2++)
                {
                    stb.Append(String.Format(" {0}", Columns[i2].Width));
                }
            }

            //add column location 
            i2 = 0;
            stb.Append(" ");
            // GetColOrder yields the display order as a space-separated string, and ColumnArray
            // parses it into indexes, e.g. "3 1 0 2" gives [3, 1, 0, 2].
            int[] colorder = ColumnArray(GetColOrder(true, false));

            StringBuilder stb2 = new StringBuilder();
            string strColOrg;
            //build the column order if not merged
            for (; i2 < colorder.Length; i2++)
            {
                strColOrg = "";
                // Plain grids store "col" or "!col"; dual grids store "parent|col" or
                // "parent|!col", where parent is the DualOrginalAddLocation of the column's
                // header, so the loader can restore column-to-header grouping.
                if (!DualHeaderControl)
                {
                    if (!Columns[colorder[i2]].IsColumnVisible)
                        strColOrg = String.Format("!{0}", colorder[i2]); // add a ! to denote the column isnt visible 
                    else
                        strColOrg = colorder[i2].ToString();
                }
                else //we need to add more information if its a merged column
                {
                    if (!Columns[colorder[i2]].IsColumnVisible)
                        strColOrg = String.Format("{0}|!{1}", Columns[colorder[i2]].ParentColumn.DualOrginalAddLocation, colorder[i2]); // add a ! to denote the column isnt visible 
                    else
                        strColOrg = String.Format("{0}|{1}", Columns[colorder[i2]].ParentColumn.DualOrginalAddLocation, colorder[i2].ToString()); 
                }

                stb2.Append(strColOrg + " ");
            }

            // Both builders end with a trailing space (stb from the separator appended at 119);
            // the loader splits on single spaces, so each one is trimmed before joining.
            stb2.Remove(stb2.Length - 1, 1);
            stb.Remove(stb.Length - 1, 1);
            string stateStr = stb.ToString();

            //append dual header state info.
            if (DualHeaderControl)
            {
                // Dual layouts get a prefix "P,PV loc|span ..." giving the number of parent
                // headers, how many are visible, and each header's original add location and span.
                // Hidden headers have the "!" on the location. The loader recognises this block by
                // its "|" tokens.
                int parentColsVis = 0;
                int totalParentCols = DualHeaders.Count;
                for (int i = 0; i < DualHeaders.Count; i++)
                {
                    if (((GridColumnHeader)DualHeaders[i]).IsColumnVisible)
                        parentColsVis++;
                }

                StringBuilder dualHeaders = new StringBuilder();
                string str = String.Format("{0},{1} ", totalParentCols, parentColsVis);
                // The loop runs dualLoc.Length times but reads DualHeaders by plain position i.
                int[] dualLoc = ColumnArray(GetDualColHeaders(true));
                dualHeaders.Append(str);
                for (int i = 0; i < dualLoc.Length; i++)
                {
                    GridColumnHeader gc = ((GridColumnHeader)DualHeaders[i]);
                    if (gc.IsColumnVisible)
                        dualHeaders.Append(String.Format("{0}|{1} ",
                            gc.DualOrginalAddLocation, gc.NumberColumnsToSpan));
                    else //flag it as invisible 
                        dualHeaders.Append(String.Format("!{0}|{1} ",
                            gc.DualOrginalAddLocation, gc.NumberColumnsToSpan));
                }

                //default value is located at the beginning string, so insert the new string at the begining
                stateStr = stateStr.Insert(0, dualHeaders.ToString());
                // Inserting at position 0 after the dual block puts the auto-size value first,
                // matching the non-dual layout, which the loader relies on when it checks the
                // second character for a space.
                stateStr = stateStr.Insert(0, String.Format("{0} ", (int)AutoSize));
            }

            // The order block always comes last; the loader consumes everything after the widths
            // as order tokens.
            stateStr = stateStr + " " + stb2.ToString();

            if (!DualHeaderControl)
                stateStr = stateStr.Insert(0, String.Format("{0} ", (int)AutoSize));

            serialzation = stateStr;
            // The string is produced even when no file is written, so callers of the out overloads
            // still receive it.
            if (ini != null)
            {
                ini.SetEntry(sSection, sEntry, stateStr);
                ini.Save();
            }

            return true;
        }

        internal bool MergeDualColumns
        {
            get
            {
                return _bMergeColumns;
            }
            set
            {
                _bMergeColumns = value;
            }
        }

        /// <summary>
        /// Linear search of TopLevelColumns for the first header whose DualOrginalAddLocation
        /// matches; returns null when none does.
        /// </summary>
        private GridColumnHeader GetOriginalDualHeader(int nOriginalDualLocation)
        {
            for (int i = 0; i < TopLevelColumns.Length; i++)
                if ((TopLevelColumns[i].DualOrginalAddLocation == nOriginalDualLocation))
                    return TopLevelColumns[i]; //found
            return null;
        }

        internal bool UpdateColumnVis
        {
            get
            {
                return _bUpdateColVis;
            }
            set
            {
                _bUpdateColVis = value;
            }
        }

        /// <summary>
        /// allows to load profile from the settings file given the sPath , sSection, sEntry strings or a profile string
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="sSection"></param>
        /// <param name="sEntry"></param>
        /// <param name="sProfileString"></param>
        /// <returns></returns>
        public bool GetProfileState(string sPath, string sSection, string sEntry, string sProfileString)
        {
            LANNOLOR.Common.Settings ini = null;
            // A non-empty sProfileString takes precedence; the file is only read when no string is
            // given and all three file locations are non-empty.
            if (sProfileString == "" && sPath != "" && sSection != "" && sEntry != "")
                ini = new LANNOLOR.Common.Settings(sPath, SerializationMethod.Xml, 60);

            //0. create temp col hdr arry for reodering
            Array.Copy(columnHeaders, 0, _OrgOrderColHdr, 0, columnHeaders.Length);

            //1. Get the Profile String
            string str = sProfileString;
            // A missing entry yields "", which returns false below before any column is changed.
            if (ini != null)
                str = (string)ini.GetEntry(sSection, sEntry, "");

            // The only failure return; malformed text is not checked and surfaces as exceptions
            // from Convert or indexing.
            if (str.Length == 0)
                return false;

            //2. From the string - Convert Back To Number
            string strAutoSize;
            int nAutoSize;
            AutoSizeType ast = AutoSizeType.NoAutoSize;
            // A leading auto-size value is detected only when the second character is a space, so
            // just a single-digit integer value is recognised. Its two characters are stripped
            // before splitting.
            if (str[1] == ' ')
            {
                strAutoSize = str.Substring(0, 1);
                str = str.Remove(0, 2);
                nAutoSize = Convert.ToInt32(strAutoSize);
                ast = (AutoSizeType)nAutoSize;
            }

            // Splitting on both ',' and ' ' flattens "N,V" into two tokens, so values[0] is the
            // column count and values[1] the visible count in either layout.
            string[] values = str.Split(new char[] { ',', ' ' });
            if (!DualHeaderControl)
            {
                //3. RestoreWidths - set colHdr Width
                int columncount = Convert.ToInt32(values[0]);
                // Read to keep token positions aligned; visibility is restored from the order
                // tokens instead.
                int visibleCount = Convert.ToInt32(values[1]);
                // Widths start at index 2 and are consumed in column index order, matching how
                // SaveProfileState wrote them.
                int x = 2;
                for (int i = 0; i < columncount; i++)
                {
                    if (ast == AutoSizeType.NoAutoSize)
                        Columns[i].Width = Convert.ToInt32(values[x++]);

                    // Negative widths are markers: -2 for AutoSizeByCol, -1 for AutoSizeByItem and
                    // -3 for AutoSizeByLargest. The scrolling code treats any width below zero as
                    // needing ResizeColumnHeader.
                    if (ast == AutoSizeType.AutoSizeByCol)
                        Columns[i].Width = -2;
                    else if (ast == AutoSizeType.AutoSizeByItem)
                        Columns[i].Width = -1;
                    else if (ast == AutoSizeType.AutoSizeByLargest)
                        Columns[i].Width = -3;

                    // Every column starts hidden; only order tokens without "!" switch visibility
                    // back on.
                    Columns[i].IsColumnVisible = false;
                }

                // Dropping the counts and any widths leaves just the order tokens. For the example
                // "4,3 100 350 23 54 3 1 !0 2" this leaves 3, 1, !0, 2. Column 3 gets CurrentLocal
                // 0 and column 1 gets 1, both visible. Column 0 gets 2 and stays hidden, and
                // column 2 gets 3 and is visible.
                ArrayList temp = new ArrayList(values);
                if (ast == AutoSizeType.NoAutoSize)
                    temp.RemoveRange(0, columncount + 2);
                else
                    temp.RemoveRange(0, 2);

                //map the current columns to the order of the columnOrderString
                for (int i = 0; i < columncount; i++) //0-3
                {
                    // Exactly columncount order tokens must follow; a shorter string throws
                    // ArgumentOutOfRangeException from the ArrayList indexer.
                    string item = (string)temp[i];
                    if (item.IndexOf("!", 0) == 0)
                    {
                        item = item.Remove(0, 1);
                        int col = Convert.ToInt32(item);
                        Columns[col].CurrentLocal = i;
                    }
                    else
                    {
                        Columns[Convert.ToInt32(temp[i])].CurrentLocal = i;
                        Columns[Convert.ToInt32(temp[i])].IsColumnVisible = true;
                    }
                }
            }

            if (DualHeaderControl)
            {
                // Kept false while visibility and headers are rebuilt and set back to true just
                // before MergeColumns.
                UpdateColumnVis = false;
                //dual Cols
                int startpoint = 2;
                int columncount = Convert.ToInt32(values[0]);
                int visCount = Convert.ToInt32(values[1]);
                ArrayList parentHeaderlayout = new ArrayList();
                // Collects the "loc|span" tokens of the parent-header block. The first token
                // without "|" is the column count that follows it. If values[2] has no "|", the
                // loop exits without advancing.
                do
                {
                    string str1 = values[startpoint];
                    if (str1.IndexOf("|") != -1)
                    {
                        parentHeaderlayout.Add(str1);
                        startpoint++;
                    }
                } while (values[startpoint].IndexOf("|") != -1);

                //dual # of parent columns
                columncount = Convert.ToInt32(values[startpoint++]);
                // For example, values 2,2,0|2,1|1,3,3,50,60,70,0|0,0|1,1|2 give columncount 3 at
                // index 6 and widths 50 60 70, leaving startpoint at 9 on the first order token.
                visCount = Convert.ToInt32(values[startpoint++]);

                //restore width of the parent colheaders
                ArrayList pCols = new ArrayList();
                // Widths are applied to Columns by index, as in the plain layout; pCols only
                // stages the stored string or the negative auto-size marker.
                for (int i = 0; i < columncount; i++)
                {
                    if (ast == AutoSizeType.NoAutoSize)
                        pCols.Add(values[startpoint++]);

                    if (ast == AutoSizeType.AutoSizeByCol)
                        pCols.Add(-2);
                    else if (ast == AutoSizeType.AutoSizeByItem)
                        pCols.Add(-1);
                    else if (ast == AutoSizeType.AutoSizeByLargest)
                        pCols.Add(-3);

                    // Guards against an auto-size value that matches none of the branches, which
                    // would leave pCols without an entry for this column.
                    if (pCols.Count > i)
                        Columns[i].Width = Convert.ToInt32(pCols[i]);

                    Columns[i].IsColumnVisible = false;
                }

                StringBuilder stb = new StringBuilder();
                Hashtable visParentHash = new Hashtable();
                ArrayList dualHeaderLocOrg = new ArrayList();
                // Each remaining token is "parent|col" or "parent|!col". The number before "|" is
                // kept in dualHeaderLocOrg. The column index after it, minus any "!", goes both
                // into the rebuilt order string and into the visibility table.
                for (; startpoint < values.Length; startpoint++)
                {
                    string str2 = values[startpoint];
                    string[] parentAndSpan = str2.Split(new char[] { '|' });

                    bool bVisible = true;
                    int parentLoc = 0;
                    int Span = Convert.ToInt32(parentAndSpan[0]);
                    if (parentAndSpan[1].IndexOf("!") != -1)
                    {
                        parentLoc = Convert.ToInt32(parentAndSpan[1].Remove(0, 1));
                        bVisible = false;
                    }
                    else
                    {
                        parentLoc = Convert.ToInt32(parentAndSpan[1]);
                    }

                    stb.Append(String.Format("{0} ", parentLoc));
                    dualHeaderLocOrg.Add(Span);
                    // Hashtable.Add throws ArgumentException on a duplicate key, so a profile
                    // listing the same column twice fails here.
                    visParentHash.Add(parentLoc, bVisible);
                }

                stb.Remove(stb.ToString().Length - 1, 1);
                string colordernew = stb.ToString();
                // Re-parses the collected indexes into the display order; e.g. tokens 0|0 0|1 1|2
                // give [0, 1, 2].
                int[] coldernew = ColumnArray(colordernew);

                // Existing dual headers are discarded; the headers built below replace them and
                // MergeColumns regroups them.
                DualHeaders.Clear();

                //restore col span
                MergeDualColumns = false;
                // Sized to the column count, so every column first gets its own single-span header
                // before MergeColumns groups them again.
                GridColumnHeader[] newdualHeaders = new GridColumnHeader[Columns.Count];
                for (int i = 0; i < coldernew.Length; i++)
                {
                    bool bvis = (bool)visParentHash[coldernew[i]];
                    if (bvis)
                        Columns[coldernew[i]].IsColumnVisible = bvis;

                    Columns[coldernew[i]].CurrentLocal = i;
                }

                // Each column receives a clone of its current parent header with span 1. The clone
                // is stored at the column's DisplayLocation, so the header array follows display
                // order. The column then points at its clone through in_ParentColumn.
                for (int i = 0; i < Columns.Count; i++)
                {
                    GridColumnHeader gc = (GridColumnHeader)Columns[coldernew[i]].ParentColumn.Clone();
                    gc.NumberColumnsToSpan = 1;
                    gc.GridCtrl = this;

                    if (Columns[coldernew[i]].IsColumnVisible)
                        gc.IsColumnVisible = true;

                    // Assumes every DisplayLocation lies within 0..Columns.Count-1; otherwise
                    // IndexOutOfRangeException is thrown.
                    newdualHeaders[Columns[coldernew[i]].DisplayLocation] = gc;
                    Columns[coldernew[i]].in_ParentColumn = gc;
                }

                // Original and current locations are both reset to the array position, making the
                // restored order the new baseline.
                TopLevelColumns = new GridColumnHeader[newdualHeaders.Length];
                for (int i = 0; i < TopLevelColumns.Length; i++)
                {
                    TopLevelColumns[i] = newdualHeaders[i];
                    TopLevelColumns[i].OrginialLocal = i;
                    TopLevelColumns[i].CurrentLocal = i;
                }

                // Merging runs last and with both flags on, so it sees the final visibility and
                // CurrentLocal values set above.
                MergeDualColumns = true;
                UpdateColumnVis = true;
                this.MergeColumns();
            }

            if (!Updating)
                Invalidate();

            return true;
        }

        /// <summary>
        /// loads the profile state from the settings file given the sPath , sSection, sEntry strings 
        /// </summary>
        public bool GetProfileState(string sPath, string sSection, string sEntry)
        {
            return GetProfileState(sPath, sSection, sEntry, "");
        }

        /// <summary>
        /// loads the profile state using the value provided
        /// </summary>
        public bool GetProfileState(string sProfileString)
        {
            return GetProfileState("", "", "", sProfileString);
        }

        /// <summary>
        /// Rebuilds columnHeaders from a space-separated list of column indexes in the new order,
        /// e.g. "2 0 1" places Columns[2] first. The string should list one index per column. More
        /// tokens than columns throw IndexOutOfRangeException, and missing positions stay null in
        /// the copied array.
        /// </summary>
        internal void ReorderColumns(int nVisibleColumns, string sColumnOrder)
        {
            int count = 0;
            GridColumnHeader[] newOrder = new GridColumnHeader[Columns.Count];

            string sOrder = sColumnOrder;
            ArrayList strval = new ArrayList(sOrder.Split(new char[] { ' ' }));
            for (count = 0; count < strval.Count; count++)
            {
                int colval = Convert.ToInt32(strval[count]);
                newOrder[count] = Columns[colval];
            }

            Array.Copy(newOrder, 0, columnHeaders, 0, newOrder.Length);
        }

        private void ReorderItems(GridColumnHeader ChangedCol, string sColOrder, int nDropLocation)
        {
            // Called before the per-item rewrite; it reads the column at its current location.
            GetColumnItems(ChangedCol.CurrentLocal, 0, true);

            // A drop location above zero is shifted down by one, so it becomes the zero-based slot
            // the moved subitem lands in.
            if (nDropLocation != 0)
                nDropLocation--;

            //points to the new location in subItem list
            for (int i = 0; i < Items.Count; i++)
            {
                GridViewItem gLV = Items[i];
                GridSubItem[] gsTot = new GridSubItem[Columns.Count];
                int nCount = 0;
                int nDstCount = 0;

                // When dropping at slot 0 the first slot is reserved up front, so the other
                // subitems start at index 1.
                if (nDropLocation == 0)
                    nDstCount++;

                // For subitems A B C D, with the moved column at CurrentLocal 3 and a drop
                // location of 2, the slot becomes 1. A goes to 0, slot 1 is skipped, B goes to 2,
                // C to 3, and D fills slot 1, giving A D B C.
                for (; nCount < Items[i].SubItems.SubItem_Count; nCount++)
                {
                    if ((nCount == nDropLocation) && (nDropLocation != 0))
                        nDstCount++;

                    if (nCount == ChangedCol.CurrentLocal)
                        gsTot[nDropLocation] = gLV.SubItems.GetItem(nCount);
                    else
                    {
                        gsTot[nDstCount] = gLV.SubItems.GetItem(nCount);
                        nDstCount++;
                    }
                }

                // The new array is sized to Columns.Count, so items with fewer subitems get null
                // entries at the end.
                Items[i].subItems = new GridSubItem[gsTot.Length];
                Array.Copy(gsTot, 0, gLV.subItems, 0, gsTot.Length);
            }
        }

        /// <summary>
        /// Returns the current counter and advances it. After int overflow in the default unchecked
        /// context the counter becomes negative, and reaching -1 resets it to hand out 0 with 1
        /// next, so -1 is never returned.
        /// </summary>
        private int GenerateUniqueID()
        {
            int mResult = this.nextID++;
            if (mResult == -1)
            {
                mResult = 0;
                this.nextID = 1;
            }

            return mResult;
        }

        /// <summary>
        /// Parses space-separated integers, e.g. "3 1 2" into [3, 1, 2]. Parsing stops at the first
        /// empty token, so "3  1" yields only [3]. An empty string yields an empty array.
        /// </summary>
        private int[] DualColumnArray(string sDualColOrder)
        {
            ArrayList colOrder = new ArrayList();
            int index = 0;
            while (index != -1)
            {
                index = sDualColOrder.IndexOf(" ", 0);
                if (index != -1)
                {
                    string val = sDualColOrder.Substring(0, index);
                    // An empty token, such as from a leading or doubled space, ends the loop
                    // instead of throwing.
                    if (val != "")
                    {
                        colOrder.Add(Convert.ToInt32(val));
                        sDualColOrder = sDualColOrder.Remove(0, index + 1);
                    }
                    else
                        index = -1;
                }
                else
                {
                    // The last token has no trailing space. It is added in this branch, and index
                    // stays -1, so the loop ends after it.
                    if (sDualColOrder != "")
                        colOrder.Add(Convert.ToInt32(sDualColOrder));
                    else
                        index = -1;
                }
            }

            object[] objarray = colOrder.ToArray();
            int[] arrayVal = new int[objarray.Length];
            Array.Copy(objarray, 0, arrayVal, 0, objarray.Length);
            return arrayVal;
        }

        /// <summary>
        /// receives coumn string and returns a array of ints of column order values
        /// </summary>
        internal int[] ColumnArray(string sColOrder)
        {
            // Empty input returns null rather than an empty array, so callers that index the
            // result need a non-empty order string.
            if (sColOrder.Length == 0)
                return null;

            // Trimming removes outer spaces only; a doubled space inside, or a whitespace-only
            // string, reaches Convert.ToInt32("") and throws FormatException.
            sColOrder = sColOrder.Trim();
            int currLoc = 0;
            var colOrder = new ArrayList();
            while (currLoc != -1)
            {
                // Consumes one token per pass; the final token, with no space after it, is
                // converted in the else branch, and currLoc of -1 ends the loop.
                currLoc = sColOrder.IndexOf(" ", 0);
                if (currLoc != -1)
                {
                    colOrder.Add(Convert.ToInt32(sColOrder.Substring(0, currLoc)));
                    sColOrder = sColOrder.Remove(0, currLoc + 1);
                }
                else
                {
                    colOrder.Add(Convert.ToInt32(sColOrder));
                }
            }

            object[] objColOrder = colOrder.ToArray();
            int[] retOrder = new int[objColOrder.Length];

            Array.Copy(objColOrder, 0, retOrder, 0, objColOrder.Length);
            return retOrder;
        }

        /// <summary>
        /// Counts the columns in the order string returned by RevealStartCol whose Visible property
        /// is set. This count is the number of columns the horizontal logic treats as on screen.
        /// </summary>
        private int GetNumberOfVisibleColumns()
        {
            int[] arrayVisable = ColumnArray(this.RevealStartCol(GetColOrder(false, false)));
            int count = 0;
            for (int i = 0; i < arrayVisable.Length; i++)
            {
                if (this.Columns[arrayVisable[i]].Visible)
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Scrolls vertically so that the row at index is shown. Index 0 goes to the top and index
        /// Items.Count goes to the bottom. A row outside the current window becomes the top row if
        /// it can, otherwise the bottom row.
        /// </summary>
        internal void EnsureItemVisible(int index)
        {
            // When rows exist but the scroll bar has no range yet, it is built first so Maximum
            // and LargeChange are meaningful below.
            if ((this.VertScrollBar.Maximum == 0) && (this.Items.Count > 0))
                BuildVertScroll(true);

            int count = GetVisibleRows();
            int VPos_Old = VPosition;
            int VPos_Old_Right = VPos_Old + count;
            // Negative indexes return after the scroll bar may have been built, without moving or
            // repainting.
            if (index < 0)
                return;

            if ((index <= 0) || (index == Items.Count))
            {
                if (index <= 0)
                {
                    VertScrollBar.Value = 0;
                    VPosition = 0;
                }
                else
                {
                    // Max + 1 - LargeChange is the largest Value a WinForms scroll bar can reach
                    // through user scrolling, so this sets it to the bottom.
                    VPosition = Items.Count - count;
                    VertScrollBar.Value = VertScrollBar.Maximum + 1 - VertScrollBar.LargeChange;
                }
            }
            else if ((index <= VPos_Old) || (index > VPos_Old_Right))
            {
                // Example: 10 visible rows, 50 items and index 45. 45 is not below 40, so if
                // VPosition is below 40 it becomes 45 - 10 + 1 = 36, and rows 36 to 45 are shown
                // with the target as the last one.
                if (index < (Items.Count - count))
                    VPosition = index;
                else if (VPosition < (Items.Count - count))
                    VPosition = (index - count) + 1;
            }
            else if (index == VPos_Old_Right)
                VPosition++;

            // The scroll value is derived from rows times SmallChange. It is applied only when
            // strictly between Minimum and Maximum, which is why the top and bottom cases set
            // Value directly.
            int scrollVal = VertScrollBar.SmallChange * VPosition;
            if ((scrollVal < VertScrollBar.Maximum) && (scrollVal > VertScrollBar.Minimum))
                VertScrollBar.Value = scrollVal;

            if (!Updating)
                Invalidate();
        }

        /// <summary>
        /// Scrolls horizontally so that the column with index nSubItem is shown. It keeps
        /// HPosition, the partial first-column width fields and HorzScrollBar.Value consistent, and
        /// works in display order from GetColOrder. Out-of-range indexes are clamped to the last
        /// column, and negative ones return at once.
        /// </summary>
        internal void EnsureSubItemVisible(int nSubItem)
        {
            if (nSubItem < 0)
                return;

            if (nSubItem >= Columns.Count)
                nSubItem = Columns.Count - 1;

            // When the target is already the first shown column but only partly shown, the partial
            // width is removed. The scroll value is then recomputed as the total width of the
            // columns before HPosition, in display order.
            if ((nSubItem == HPosition) && (_FirstColWidth != 0))
            {
                int val = this.HorzScrollBar.Value - _FirstColWidth;
                this.HorzScrollBar.Value = val < 0 ? 0 : val;

                _FirstColWidth = 0;
                _NewFirstDualColWidth = 0;
                _FirstDualColWidth = 0;

                //get the new total width
                int[] nOrder;
                // Dual grids with a locked first column take the order without locking, and other
                // grids pass LockFirstColumn through to GetColOrder.
                if (DualHeaderControl && this.LockFirstColumn)
                {
                    nOrder = this.ColumnArray(GetColOrder(false, false));
                }
                else
                {
                    nOrder = this.ColumnArray(GetColOrder(false, this.LockFirstColumn));
                }

                val = 0;
                for (int i = 0; i < HPosition; i++)
                    val += Columns[nOrder[i]].Width;

                //exclude the fixed columns
                if (this.LockFirstColumn || MultipleHeaders)
                {
                    // Locked columns never scroll, so the widths of the first GetColumnsLocked
                    // columns by index are taken out of the scroll value, which is floored at 0.
                    for (int i = 0; i < GetColumnsLocked; i++)
                        val -= Columns[i].Width;
                }

                this.HorzScrollBar.Value = val < 0 ? 0 : val;
            }

            // For a column not currently shown, its display position (newItemIndex) is compared
            // with that of the first shown column (newVisIndex), taken from the first token of
            // RevealStartCol. The comparison chooses between scrolling left, jumping to the far
            // right, and scrolling right.
            if (!Columns[nSubItem].Visible)
            {
                //not visible
                string sColumns = GetColOrder(false, false);
                var array = ColumnArray(sColumns);
                string strCol = GetColOrder(false, false);
                string strNewVisCol = RevealStartCol(strCol);
                // A string with no space, or one starting with a space, is parsed whole as the
                // first shown column.
                int index = strNewVisCol.IndexOf(" ", 0);
                int FirstVisColumn = 0;
                if (index < 1)
                {
                    FirstVisColumn = Convert.ToInt32(strNewVisCol);
                }
                else
                {
                    string strIndex = strNewVisCol.Substring(0, index);
                    FirstVisColumn = Convert.ToInt32(strIndex);
                }

                int newItemIndex = -1;
                int newVisIndex = -1;

                // A single pass records the first display position of each of the two columns and
                // stops once both are found; either stays -1 if that column is absent from the
                // order.
                for (int i = 0; i < array.Length; i++)
                {
                    if ((array[i] == FirstVisColumn) || (array[i] == nSubItem))
                    {
                        if ((newItemIndex == -1) && (array[i] == nSubItem))
                            newItemIndex = i;

                        if ((newVisIndex == -1) && (array[i] == FirstVisColumn))
                            newVisIndex = i;

                        if ((newItemIndex != -1) && (newVisIndex != -1))
                            break;
                    }
                }

                // Visible-column count used by the scroll-right branch to find the right edge of
                // the view.
                int visCounts = GetNumberOfVisibleColumns();
                // Target left of the view: HPosition moves left by the gap, e.g. first shown at
                // position 5 and target at 2 gives HPosition - 3.
                if (newItemIndex < newVisIndex)
                {
                    HPosition -= (newVisIndex - newItemIndex);

                    _hNewPosition = HPosition;
                    // The dual header offset is the width of the columns before the new position,
                    // plus the difference between the partial first width and that column's width.
                    // The locked header's width and 2 pixels are taken off it when the first
                    // column is locked.
                    if (DualHeaderControl)
                    {
                        //calc width
                        int val = 0;
                        for (int i = 0; i < _hNewPosition; i++)
                            val += Columns[array[i]].Width;

                        int val2 = 0;
                        if (_NewFirstColWidth != 0)
                            val2 = Math.Abs(_NewFirstColWidth - Columns[array[_hNewPosition]].Width);

                        _NewFirstDualColWidth = val2 = (val2 + val);
                        _NewFirstDualColWidth = !LockFirstColumn ? _NewFirstDualColWidth : (_NewFirstDualColWidth - TopLevelColumns[0].Width - 2);

                        _FirstDualColWidth = _NewFirstDualColWidth;
                    }

                    // After scrolling left the target starts at the left edge, so no partial first
                    // column remains and all width fields are cleared.
                    _FirstColWidth = 0;
                    _NewFirstDualColWidth = 0;
                    _FirstDualColWidth = 0;
                }
                else if (nSubItem == (Columns.Count - 1))
                {
                    //can we be at the end
                    int n = 0;
                    // Usable width excludes the vertical scroll bar, locked columns, and a border
                    // of 4 pixels with locking or 2 without.
                    int nSubClientW = VertScrollBar.Visible ? Width - VertScrollBar.Width : Width;

                    if (LockFirstColumn || MultipleHeaders)
                    {
                        for (int i = 0; i < GetColumnsLocked; i++)
                            nSubClientW -= Columns[i].Width;
                    }

                    nSubClientW = LockFirstColumn || MultipleHeaders ? nSubClientW - 4 : nSubClientW - 2;

                    int nindex = array.Length - 1;
                    // Walks display order from the right, adding widths until the usable width is
                    // filled; nindex ends on the leftmost, partly shown column. Example: usable
                    // 300 and widths from the right 120, 100, 150 give 120, 220, then 370,
                    // stopping on the third.
                    while (n < nSubClientW)
                    {
                        n += Columns[array[nindex]].Width;
                        if (n < nSubClientW)
                            nindex--;
                    }

                    _hNewPosition = nindex;

                    int val = 0;
                    for (int i = _hNewPosition + 1; i < array.Length; i++)
                        val += Columns[array[i]].Width;

                    // The leftover space becomes the partial first column width, e.g. 300 - (120 +
                    // 100) = 80 pixels of the 150-wide column are shown.
                    _NewFirstColWidth = nSubClientW - val;
                    this.FirstColWidth = _NewFirstColWidth;
                    this.HPosition = _hNewPosition;

                    //calc small portion of first width and add it
                    //the cells are based on texts so some text are longer than other, so it does not have the correct width always
                    if (DualHeaderControl)
                    {
                        //calc width
                        int val1 = 0;
                        for (int i = 0; i < _hNewPosition; i++)
                            val1 += Columns[array[i]].Width;

                        int val2 = 0;
                        if (_NewFirstColWidth != 0)
                            val2 = Math.Abs(_NewFirstColWidth - Columns[array[_hNewPosition]].Width);

                        _NewFirstDualColWidth = val2 = (val2 + val1);
                        _NewFirstDualColWidth += 2; //added border
                        _NewFirstDualColWidth = !LockFirstColumn ? _NewFirstDualColWidth : (_NewFirstDualColWidth - TopLevelColumns[0].Width);
                        if (LockFirstColumn)
                            _NewFirstDualColWidth -= 2;

                        _FirstDualColWidth = _NewFirstDualColWidth;
                    }

                    this.HorzScrollBar.Value = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange;
                }
                else
                {
                    // Target right of the view: HPosition grows so that the target becomes the
                    // last of the visCounts shown columns. E.g. first shown at 2, 4 shown and
                    // target at 7 gives HPosition + (7 - 6 + 1) = + 2.
                    int nTempVal = newVisIndex + visCounts;
                    this.HPosition += newItemIndex - nTempVal + 1;
                    _hNewPosition = HPosition;
                    if (DualHeaderControl)
                    {
                        //calc width
                        int val = 0;
                        for (int i = 0; i < _hNewPosition; i++)
                            val += Columns[array[i]].Width;

                        int val2 = 0;
                        if (_NewFirstColWidth != 0)
                            val2 = Math.Abs(_NewFirstColWidth - Columns[array[_hNewPosition]].Width);

                        _NewFirstDualColWidth = val2 = (val2 + val);
                        _NewFirstDualColWidth = !LockFirstColumn ? _NewFirstDualColWidth : (_NewFirstDualColWidth - TopLevelColumns[0].Width - 2);
                        _FirstDualColWidth = _NewFirstDualColWidth;
                    }
                }

                // The scroll value is rebuilt from the widths before HPosition. Negative auto-size
                // markers are skipped, then the partial first width is added, capped at Maximum.
                if (nSubItem != (Columns.Count - 1))
                {
                    this.HorzScrollBar.Value = 0;
                    for (int i = 0; i < HPosition; i++)
                    {
                        if (Columns[array[i]].Width > 0)
                            this.HorzScrollBar.Value += Columns[array[i]].Width;
                    }

                    if (_FirstColWidth + this.HorzScrollBar.Value >= this.HorzScrollBar.Maximum)
                        this.HorzScrollBar.Value = this.HorzScrollBar.Maximum;
                    else
                        this.HorzScrollBar.Value += _FirstColWidth;

                    //I manually adjusted the scroll bar for the 'new first col width'.  Now I need to take this value back out.
                    if (LockFirstColumn || MultipleHeaders)
                    {
                        // Same locked-column exclusion as above, floored at 0 after each
                        // subtraction.
                        for (int i = 0; i < GetColumnsLocked; i++)
                        {
                            int nval = this.HorzScrollBar.Value - Columns[i].Width;
                            this.HorzScrollBar.Value = nval < 0 ? 0 : nval;
                        }
                    }
                }
            }

            // With locking or multiple headers, column 0 is always shown, so the view resets to
            // the first scrollable column.
            if ((MultipleHeaders && (nSubItem == 0)) || (LockFirstColumn && (nSubItem == 0)))
            {
                this.HorzScrollBar.Value = 0;
                this.HPosition = GetColumnsLocked;
                _hNewPosition = GetColumnsLocked;
                _FirstColWidth = 0;
                _FirstDualColWidth = _NewFirstDualColWidth = 0;
            }

            // Once the scroll bar sits at its furthest reachable value, the view is refitted from
            // the right edge. This mirrors the last-column branch, but first resizes auto-size
            // columns so their real widths count.
            if (HorzScrollBar.Value >= (HorzScrollBar.Maximum + 1 - HorzScrollBar.LargeChange))
            {
                {
                    int[] array = ColumnArray(GetColOrder(false, false));

                    int totVol = 0;
                    int workArea = VertScrollBar.Visible ? Width - VertScrollBar.Width : Width;

                    if (LockFirstColumn || MultipleHeaders)
                    {
                        for (int i = 0; i < GetColumnsLocked; i++)
                        {
                            // A negative width is an auto-size marker, such as those set by
                            // GetProfileState, and must be resolved before it can be subtracted.
                            if (Columns[i].Width < 0)
                                ResizeColumnHeader(_defaultGraphics, Columns[i], i);

                            workArea -= Columns[i].Width;
                        }
                    }

                    workArea = LockFirstColumn || MultipleHeaders ? workArea - 4 : workArea - 2;
                    int index = array.Length - 1;
                    // Walks from the right until the columns fill the work area. If every column
                    // fits, the walk ends with index -1, and index is then moved to the first
                    // scrollable column.
                    while (totVol < workArea)
                    {
                        if (index < 0)
                            break;

                        if (Columns[array[index]].Width < 0)
                        {
                            ResizeColumnHeader(_defaultGraphics, Columns[array[index]], array[index]);

                            if (DualHeaderControl)
                            {
                                //grow the column that contains the EmbeddedTreeView
                                int currWidth = GetTopLevelHeaderWidth(_defaultGraphics, Columns[array[index]].ParentColumn);
                                ArrayList childs = GetDualHdrChildren(Columns[array[index]].ParentColumn);

                                // When a parent header has zero width and cannot be removed, its
                                // children are resized first; if it is still zero, 10 is used so
                                // the text comparison below has a base width.
                                if (!Dual_Headers_Allow_Removal && currWidth == 0)
                                {
                                    if (childs != null)
                                    {
                                        foreach (GridColumnHeader gch in childs)
                                        {
                                            this.ResizeColumnHeader(_defaultGraphics, gch, gch.Index);
                                        }
                                    }

                                    currWidth = GetTopLevelHeaderWidth(_defaultGraphics, Columns[array[index]].ParentColumn);
                                    if (currWidth == 0)
                                        currWidth = 10;
                                }

                                // If the parent header's text is wider than its columns, each
                                // child grows by an equal share. For a text width of 87.3 and a
                                // header width of 60, growBy is 88 - 60 + 10 = 38, which becomes
                                // 19 each over a span of 2.
                                SizeF tSpecSize = _defaultGraphics.MeasureString(Columns[array[index]].ParentColumn.Text, this.DefaultGridFont);
                                if (tSpecSize.Width > currWidth)
                                {
                                    //if necessary, the columns should be grown by the same amount
                                    int growBy = (((int)Math.Ceiling((double)tSpecSize.Width)) - currWidth) + 10;
                                    growBy /= Columns[array[index]].ParentColumn.NumberColumnsToSpan;

                                    foreach (GridColumnHeader gch in childs)
                                    {
                                        if (gch.ParentColumn == Columns[array[index]].ParentColumn)
                                            gch.Width += growBy;
                                    }
                                }
                            }
                        }

                        totVol += Columns[array[index]].Width;
                        if (totVol < workArea)
                            index--;
                    }

                    // Set before index is adjusted, so HPosition below receives the raw walk
                    // result.
                    _hNewPosition = index;

                    // With column locking, a complete fit starts at the first unlocked column;
                    // otherwise at column 0.
                    if ((index < 0) && (LockAllColumnsContainingEmbedd || LockFirstColumn || MultipleHeaders))
                        index = GetColumnsLocked;
                    else if (index < 0)
                        index = 0;

                    //index + 1  - we auto size previous columns needed to prevent horizontal scroll
                    if (HorzScrollBar.Value > 0)
                    {
                        // totVol usually exceeds the work area here, so this is the column width
                        // minus the overflow. Example: work area 300 and total 370 with a last
                        // column of 150 gives 80 shown.
                        _NewFirstColWidth = (workArea - totVol) + Columns[array[index]].Width;
                        this.FirstColWidth = _NewFirstColWidth;
                        this.HPosition = _hNewPosition;

                        this.HorzScrollBar.Value = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange;
                    }

                    if (DualHeaderControl)
                    {
                        // Dual headers at the far right use the scroll value plus 3 as their
                        // offset, and at any other position the scroll value itself.
                        _FirstDualColWidth = this.HorzScrollBar.Value + 3;
                    }
                }
            }


            if (DualHeaderControl && HorzScrollBar.Value < (HorzScrollBar.Maximum + 1 - HorzScrollBar.LargeChange))
                _FirstDualColWidth = this.HorzScrollBar.Value;

            if (!Updating)
                Invalidate();
        }

        public void EnsureVisible(int index)
        {
            EnsureItemVisible(index);
        }

        /// <summary>
        /// The row is scrolled first and then the column, so both scroll bars reflect the target
        /// cell.
        /// </summary>
        public void EnsureVisible(int index, int SubItem)
        {
            this.EnsureItemVisible(index);
            this.EnsureSubItemVisible(SubItem);
        }

        internal int GetItemState(int index)
        {
            return GetItemState(index, 0xFF0F);
        }

        internal int GetItemState(int index, int mask)
        {
            return 0;
        }

        /// <summary>
        /// Compares items by reference in Items order and returns the first match; -1 when absent
        /// or the list is empty.
        /// </summary>
        internal int GetDisplayIndex(GridViewItem item, int lastIndex)
        {
            if (this.Items.Count != 0)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i] == item)
                    {
                        return i;
                    }
                }

                return -1;
            }
            return -1;
        }

        private Rectangle GetItemRect(int index)
        {
            return GetItemRect(index, ItemBoundsPortion.Entire);
        }

        private Rectangle GetItemRect(int index, ItemBoundsPortion portion)
        {
            Rectangle rect = new Rectangle(0, 0, 0, 0);
            return rect;
        }

        private int InsertItemNative(int index, int itemID, GridViewItem li)
        {
            return 0;
        }

        /// <summary>
        /// returns all the ListViewItems that are a part of this ListView
        /// EmbeddedTreeView must be set
        /// </summary>
        public ArrayList GetAllItems()
        {
            ArrayList al = null;
            try
            {
                // Tree modes walk from the first top-level item in pre-order; otherwise the result
                // is a copy of Items. Exceptions are swallowed, so the result can be partial, or
                // null if the copy throws.
                if (EmbeddedTreeView || SingleColumnTreeView)
                {
                    al = new ArrayList();
                    if (Items.Count > 0)
                        GetAllEmbeddedItems(ref al, this.Items[0]);
                }
                else
                {
                    al = new ArrayList(this.Items);
                }
            }
            catch (Exception)
            {
            }
            return al;
        }

        /// <summary>
        /// Pre-order walk: adds the item, then descends into its first embedded child. Otherwise it
        /// moves to the next sibling, or to the next sibling of the nearest ancestor that has one.
        /// Each step is a nested call, so stack depth grows with the number of items visited.
        /// </summary>
        private void GetAllEmbeddedItems(ref ArrayList items, GridViewItem gvi)
        {
            //Add the item to the list
            try
            {
                // The list is shared through ref across all recursive calls, so items accumulate
                // in visit order.
                items.Add(gvi);
                //If this item has additional levelEmbedded items then recur
                if (gvi.EmbeddedItems.Count > 0)
                    GetAllEmbeddedItems(ref items, gvi.EmbeddedItems[0]);
                else
                {
                    //Otherwise attempt to find and additional sibling items
                    GridViewItem next = GetNextSiblingItem(gvi);
                    if (next != null)
                    {
                        GetAllEmbeddedItems(ref items, next);
                    }
                    else
                    {
                        //First we need to find a parent that has a sibling
                        while (gvi.ParentItem != null)
                        {
                            // Climbs one level each time the ancestor has no later sibling;
                            // reaching a top-level item without one ends the walk.
                            next = GetNextSiblingItem(gvi.ParentItem);
                            if (next != null)
                            {
                                break;
                            }
                            else
                                gvi = gvi.ParentItem;
                        }

                        // The break above leaves gvi with a parent, so the walk resumes at the
                        // ancestor's sibling. A walk that climbed to the top level stops here.
                        if (gvi.ParentItem != null && next != null)
                            GetAllEmbeddedItems(ref items, next);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Given an item, returns the next sibling item at the same level, or null
        /// </summary>
        /// <param name="gvi"></param>
        /// <returns></returns>
        public GridViewItem GetNextSiblingItem(GridViewItem gvi)
        {
            GridViewItem nextItem = null;
            try
            {
                // Top-level items are found by scanning Items forward from gvi.Index + 1 and
                // skipping entries with LevelEmbedded above 0. The result is null if the scan ends
                // on such an entry or gvi is the last item.
                if (gvi.ParentItem == null)
                {
                    if (gvi.Index < this.Items.Count - 1)
                    {
                        int newIndex = gvi.Index + 1;
                        nextItem = this.Items[newIndex++];
                        while ((nextItem.LevelEmbedded > 0) && (newIndex < this.Items.Count))
                            nextItem = this.Items[newIndex++];

                        if (nextItem.LevelEmbedded > 0)
                            nextItem = null;
                    }
                }
                else
                {
                    // Embedded items use their position in the parent's EmbeddedItems; the last
                    // child has no sibling. Any exception, such as a null item, also yields null.
                    int newIndex = gvi.ParentItem.EmbeddedItems.IndexOf(gvi);
                    if (newIndex < gvi.ParentItem.EmbeddedItems.Count - 1)
                    {
                        nextItem = gvi.ParentItem.EmbeddedItems[newIndex + 1];
                    }
                }
            }
            catch (Exception)
            {
            }
            return nextItem;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private void _GridCombo_LocationChanged(object sender, System.EventArgs e)
        {

        }
    }
}

/*
 * Raises the grid's custom events and provides its public operations: standard-deviation
 * highlighting, totals recalculation, XML save and load (optionally encrypted), CSV export,
 * temporary state snapshots, column auto-sizing, collapsing, hit-testing, spin-box editing and
 * cell button placement. Each protected On* method sets CameFromGrid to false just before its
 * handler runs and back to true afterwards, so code run by a handler sees the flag cleared.
 * SerializeToXml writes a root element with the mode flags, then header elements for the active
 * header layout, then every item with its embedding level; DeserializeFromXml rebuilds the tree
 * from those levels in document order. ExportToCSV takes a state snapshot in _tgsi before its work
 * and restores it on the success path through RestoreTempGridState.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.Encryption;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Text;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		/// <summary>
        /// When selection is changing this event is fired.
        /// Primarily used with the multi-select property.
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnSelectionChanging(EventArgs e)
        {
            CameFromGrid = false;
            // The event is raised only when at least one item is already selected and a handler is
            // attached, so a change that starts from an empty selection raises nothing.
            if (SelectedItems != null && SelectedItems.Count > 0 && SelectedItemsChanging != null)
            {
                this.SelectedItemsChanging(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the KeyDown event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnGridKeyDown(KeyEventArgs e)
        {            
            // Same pattern as the other raisers: CameFromGrid is false only while the handler
            // runs.
            CameFromGrid = false;
            if (GridKeyDown != null)
            {
                this.GridKeyDown(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the DoubleClick event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnDoubleClick(DoubleClickEventArgs e)
        {           
            CameFromGrid = false;
            // handle embedded items
            if (this.EmbeddedTreeView && this.Items[e.Item].IsEmbedded && this.Items[e.Item].ParentItem.IsExpanded && e.SubItem >= 1)
            {
                // For a nested row under an expanded parent, the reported subitem is shifted left
                // by the row's embedding depth, so handlers get the column index as it is without
                // the tree indentation. Example: a level 2 row clicked at SubItem 3 reports 1.
                // SubItem 0 is never shifted because of the >= 1 check.
                e.in_SubItem = e.SubItem - this.Items[e.Item].LevelEmbedded;
            }
            if (GridDoubleClick != null)
            {
                this.GridDoubleClick(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the Double click event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnDoubleClick(ColumnClickEventArgs e)
        {
            // Overload for column header double clicks; the argument type chooses it over the row
            // double-click version.
            CameFromGrid = false;
            if (ColDoubleClick != null)
            {
                this.ColDoubleClick(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the GridTranspose event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnTransposeCtrl(GridTransposeEventArgs e)
        {
            CameFromGrid = false;
            // Handlers receive the transpose arguments before the button repaint flag is set
            // below.
            if (GridTranspose != null)
            {
                this.GridTranspose(this, e);
            }
            // it makes no sense to not repaint, because the TranposeCtrl changes the sortorder check.
            RePaintButton = true;
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the MultiColumnClick event
		/// </summary>
		/// <param name="mcc"></param>
        protected virtual void OnMultiHeaderClick(MultiColumnClickEventArgs mcc)
        {
            // Raised for clicks on a header in the multi-level header layout.
            CameFromGrid = false;
            if (mColClick != null)
            {
                this.mColClick(this, mcc);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the MultiColumnDividerClick event
		/// </summary>
		/// <param name="mcc"></param>
        protected virtual void OnMultiHeaderDividerClick(MultiColumnClickEventArgs mcc)
        {
            // Same as the header click, but for the divider between multi-level headers.
            CameFromGrid = false;
            if (mColDivClick != null)
            {
                this.mColDivClick(this, mcc);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the ColumnDividerClick event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnDividerDoubleClick(ColumnClickEventArgs e)
        {
            // Raised when a column divider is double clicked.
            CameFromGrid = false;
            if (ColDivDoubleClick != null)
            {
                this.ColDivDoubleClick(this, e);
            }
            CameFromGrid = true;
        }
		
		/// <summary>
		/// Selection_Changing call OnSelectionChanging() - for the GridSubItem's
		/// fires the SelectionChanging
		/// </summary>
        internal void Selection_Changing()
        {
            // Builds empty arguments and goes through the virtual OnSelectionChanging, so a
            // subclass override also applies to subitem-driven changes.
            EventArgs e = new EventArgs();

            OnSelectionChanging(e);
        }

		/// <summary>
		/// Selection_Changed call OnSelectedIndexChanged() - for the GridSubItem's
		/// fires the SelectionChanged
		/// </summary>
        internal void Selection_Changed()
        {
            // Subitem-driven counterpart that routes the changed notification through
            // OnSelectedIndexChanged.
            EventArgs e = new EventArgs();

            OnSelectedIndexChanged(e);
        }

		/// <summary>
		/// fires the grid sort event
		/// </summary>
		/// <param name="sArgs"></param>
        protected virtual void OnAfterSort(SortEventArgs sArgs)
        {
            CameFromGrid = false;
            if (SortEvent != null)
            {
                // SortEventArgs is passed by reference, so handlers see the arguments of the sort
                // that just completed.
                this.SortEvent(this, sArgs);
            }
            // it makes no sense to not repaint, because the Sort changes the sortorder check.
            RePaintButton = true;
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the before sort event, which may cancel the sort
		/// </summary>
		/// <param name="sArgs"></param>
        protected virtual void OnBeforeSort(CancelSortEventArgs sArgs)
        {
            // CancelSortEventArgs is a reference object, so a cancel set by any handler is visible
            // to the caller once this returns.
            CameFromGrid = false;
            if (BeforeSortEvent != null)
            {
                this.BeforeSortEvent(this, sArgs);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires right click event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnRightClick(MouseEventArgs e)
        {
            // Raised for right clicks with the original mouse arguments, client coordinates
            // included.
            CameFromGrid = false;
            if (GridRightClick != null)
            {
                this.GridRightClick(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the lost focus event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnLostFocusCustom(EventArgs e)
        {
            // Custom focus-loss event, separate from Control.LostFocus.
            CameFromGrid = false;
            if (GridLostFocus != null)
            {
                this.GridLostFocus(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the in focus event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnEnterCustom(EventArgs e)
        {
            // Custom focus-gain event, separate from Control.Enter.
            CameFromGrid = false;
            if (GridGotFocus != null)
            {
                this.GridGotFocus(this, e);
            }
            CameFromGrid = true;
        }

		/// <summary>
		/// fires the vertical scrollbar changed event
		/// </summary>
		/// <param name="e"></param>
        protected virtual void OnVScrollValue(ScrollEventArgs e)
        {
            // Passes the vertical scroll arguments on unchanged.
            CameFromGrid = false;
            if (VScrollValueChanged != null)
            {
                this.VScrollValueChanged(this, e);
            }
            CameFromGrid = true;
        }

        /// <summary>
        /// With bHighlight true, each calculation group (keyed by its parent item or by the totals
        /// item) is scanned column by column: the group's average and standard deviation are taken,
        /// and every member cell one or more deviations away gets a color and an explanatory
        /// tooltip. Cells inside one deviation are not touched. With bHighlight false, cells
        /// flagged CalculateTotals are reset to white with an empty tooltip, whether or not they
        /// were highlighted before.
        /// </summary>
        public void HighlightValuesByStdDev(bool bHighlight)
        {
            if (bHighlight)
            {
                // Reused per cell; the per-cell defaults are reset again inside the loop.
                int decimals = 2;
                ColumnTypes ctype = ColumnTypes.Double;
                double col_avg = 0, std_dev = 0, dAmt = 0;
                GridSubItem gsi = null;
                GridColumnHeader gch = null;
                Dictionary<GridViewItem, GridCalcGroup> dictCalc = this.Calculations;
                foreach (GridViewItem item in dictCalc.Keys)
                {
                    bool bTotalsItem = false;
                    // gcg holds the aggregated values for the rows grouped under this key item.
                    GridCalcGroup gcg = dictCalc[item];

                    // determine totals parent item
                    if (item.Tag != null && item.Tag is string && (string)item.Tag == "CalculateTotalsParentItemForGrid")
                    {
                        // The totals item is recognized only by this exact string Tag; its group
                        // compares rows that have no parent instead of one item's embedded
                        // children.
                        bTotalsItem = true;
                    }

                    // A normal group covers as many columns as its key item has subitems, while
                    // the totals group covers every grid column.
                    int iStop = item.SubItemCount;
                    if (bTotalsItem)
                        iStop = this.Columns.Count;
                    for (int i = 0; i < iStop; i++)
                    {
                        col_avg = gcg.Average(i);
                        std_dev = gcg.CalcStdDev(i);

                        // With a deviation of zero every difference satisfies Math.Abs(dAmt) >=
                        // std_dev, so every cell would be colored; such columns are skipped.
                        if (std_dev > 0)
                        {
                            IList list = item.EmbeddedItems;
                            if (bTotalsItem)
                            {
                                // when CalculateTotalsForItems = true we want all, but only the get the EmbeddedItems,
                                // in this case use the Items object and then check item.ParentGroup later.
                                list = Items;
                            }
                            foreach (GridViewItem gvi in list)
                            {
                                // For the totals group, rows with a ParentItem are excluded so
                                // only parentless rows are compared against the grid-wide figures.
                                if (!(bTotalsItem && gvi.ParentItem != null))
                                {
                                    int index = i;
                                    // In an embedded tree view a row's subitems are shifted right
                                    // by its depth, so group column i is read from subitem i +
                                    // LevelEmbedded. Example: column 2 of a level 1 row reads
                                    // SubItems[3].
                                    if (EmbeddedTreeView)
                                        index += gvi.LevelEmbedded;
                                    // Rows too short for the shifted index are skipped instead of
                                    // indexed out of range.
                                    if (index < gvi.SubItemCount)
                                    {
                                        gsi = gvi.SubItems[index];
                                        // Defaults are restored for each cell so column settings
                                        // from a previous cell never carry over when the lookup
                                        // below is not possible.
                                        decimals = 2;
                                        ctype = ColumnTypes.Double;
                                        if (item.GridCtrl != null && gsi.Index < item.GridCtrl.Columns.Count)
                                        {
                                            // Format settings come from the column at the
                                            // subitem's own Index, not from the loop index i.
                                            GridColumnHeader gch_this = item.GridCtrl.Columns[gsi.Index];
                                            decimals = gch_this.NumberDecimals;
                                            ctype = gch_this.ColumnDataType;
                                        }
                                        // Signed difference: its sign chooses above or below, its
                                        // magnitude chooses the threshold.
                                        dAmt = gsi.Value - col_avg;
                                        string sMsg = "";
                                        if (Math.Abs(dAmt) >= (std_dev))
                                        {
                                            gsi.BackColor = (dAmt > 0) ? _cOneStdDevAbove : _cOneStdDevBelow;
                                            sMsg = string.Format("The value is one standard deviation or more {0} the average.", (dAmt > 0) ? "above" : "below");
                                        }
                                        // This check runs after the one-deviation check, so for
                                        // larger gaps its color and message overwrite the earlier
                                        // ones. Example: average 10, deviation 2; a value of 15
                                        // gives 5 >= 4 and gets the two-above color; a value of 7
                                        // gives -3 and keeps the one-below color.
                                        if (Math.Abs(dAmt) >= (std_dev * 2))
                                        {
                                            gsi.BackColor = (dAmt > 0) ? _cTwoStdDevAbove : _cTwoStdDevBelow;
                                            sMsg = string.Format("The value is two standard deviations or more {0} the average.", (dAmt > 0) ? "above" : "below");
                                        }
                                        // An empty message means the cell stayed within one
                                        // deviation, so no tooltip is built.
                                        if (sMsg.Length > 0)
                                        {
                                            // Percentage values are scaled by 100 here and
                                            // FormatText divides them back before {0:P}, which
                                            // multiplies by 100 for display. Example: 0.125 is
                                            // passed as 12.5, becomes 0.125 again and is shown as
                                            // 12.5 percent.
                                            double dMod = (ctype == ColumnTypes.Percentage) ? 100 : 1;
                                            string sVal = FormatText(ctype, decimals, (gsi.Value * dMod));
                                            string sAvg = FormatText(ctype, decimals, (col_avg * dMod));
                                            string sDif = FormatText(ctype, decimals, (dAmt * dMod));
                                            string sStd = FormatText(ctype, decimals, (std_dev * dMod));
                                            // grid tooltip
                                                gsi.ItemToolTip = string.Format("{0}\nValue = {1}\nAverage = {2}\nDifference = {3}\nStdDev = {4}", sMsg, sVal, sAvg, sDif, sStd);
                                        }
                                    }
                                }
                            }
                        }
                    }
                } // row Items
            }
            else
            {
                // Reset branch: only subitems with CalculateTotals set are cleared; other cells
                // keep their colors and tooltips.
                foreach (GridViewItem item in Items)
                {
                    foreach (GridSubItem gsi in item.SubItems)
                    {
                        if (gsi.CalculateTotals == true)
                        {
                            gsi.BackColor = Color.White;
                            gsi.ItemToolTip = "";
                        } // CalculateTotals
                    } // gsi in SubItems
                } // item in Items
            } // if else
            }

        /// <summary>
        /// Returns the value as text for the column type: Currency uses {0:C} with a dollar symbol,
        /// Percentage divides by 100 and uses {0:P}, and every other type keeps the {0:F} text.
        /// Returns an empty string if formatting throws.
        /// </summary>
        private string FormatText( ColumnTypes columnType, int iNumDecimals, double dValue)
        {
            string cellText = "";

            try
            {
                // A new NumberFormatInfo is culture-invariant, so the separators do not follow the
                // current culture.
                NumberFormatInfo numberInfo = new NumberFormatInfo();
                // -1 keeps the default of two decimals. NumberDecimalDigits drives the {0:F} text;
                // for example 3.14159 with 3 decimals becomes 3.142.
                if (iNumDecimals != -1)
                    numberInfo.NumberDecimalDigits = iNumDecimals;

                cellText = string.Format(numberInfo, "{0:F}", dValue);

                switch (columnType)
                {
                    case ColumnTypes.Currency:
                        numberInfo.CurrencySymbol = "$";
                        cellText = String.Format(numberInfo, "{0:C}", dValue);
                        break;

                    case ColumnTypes.Percentage:
                        numberInfo.PercentSymbol = "%";
                        // The caller scales percentages up by 100, and this division undoes that
                        // so the P format's own multiplication gives the right figure.
                        dValue = dValue / 100;
                        cellText = String.Format(numberInfo, "{0:P}", dValue);
                        break;
                } // switch
            }
            catch (Exception)
            {
                // Any formatting failure yields an empty string rather than an exception.
                cellText = "";
            }
            return cellText;

        } // private string FormatText( GridSubItem gsi)        

        /// <summary>
        /// Rebuilds _dictTotals from scratch when CalculateTotals is on: each row in Items is added
        /// to the group of its ParentItem, or to the _gviGridTotal group when it has none, and a
        /// group is created the first time its parent is seen. When CalculateTotals is off, the
        /// existing groups are left as they are.
        /// </summary>
        public void RecalcTotals()
        {
            // Re-entrant calls made while a rebuild is running return at once, and the finally
            // below clears the flag even if AddItem throws.
            if (_bRecalculatingTotals) return;
            try
            {
                _bRecalculatingTotals = true;
                if (this.CalculateTotals)
                {
                    _dictTotals.Clear();
                    foreach (GridViewItem gvi in Items)
                    {
                        // Parentless rows are all collected under the single grid-total item.
                        GridViewItem ParentItemNear = (gvi.ParentItem != null) ? gvi.ParentItem : _gviGridTotal;
                        if (!_dictTotals.ContainsKey(ParentItemNear))
                        {
                            _dictTotals.Add(ParentItemNear, new GridCalcGroup(ParentItemNear));
                        }
                        
                        _dictTotals[ParentItemNear].AddItem(gvi);
                    }
                }
            }
            finally
            {
                _bRecalculatingTotals = false;
            }
        }

        /// <summary>
        /// Unencrypted overload; the key and IV outputs are discarded and stay null.
        /// </summary>
        public string SerializeToXml( XmlWriterSettings settings)
        {
            byte[] baKey, baIV;
            return SerializeToXml(settings, false, out baKey, out baIV);

        }

        /// <summary>
        /// Writes a CustGridCtrl root element with the layout flags as attributes, then the headers
        /// for the active layout, then each item from GetAllItems, each as raw XML from that
        /// object's own serializer. Optional attributes are written only when they differ from the
        /// values DeserializeFromXml assumes when they are missing. With bUseEncryption the whole
        /// text is encrypted and the key and IV come back through the out parameters; both must be
        /// kept to load the data again.
        /// </summary>
        public string SerializeToXml(XmlWriterSettings settings, bool bUseEncryption, out byte[] baKey, out byte[] baIV)
        {
            baKey = null; baIV = null;
            StringBuilder sb = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(sb,settings);
            xmlWriter.WriteStartElement("CustGridCtrl");
            xmlWriter.WriteStartAttribute("MultipleHeaders");
            xmlWriter.WriteValue(MultipleHeaders);
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteStartAttribute("DualHeaderControl");
            xmlWriter.WriteValue(DualHeaderControl);
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteStartAttribute("EmbeddedTreeView");
            xmlWriter.WriteValue(EmbeddedTreeView);
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteStartAttribute("SingleColumnTreeView");
            xmlWriter.WriteValue(this.SingleColumnTreeView);
            xmlWriter.WriteEndAttribute();
            // LockFirstColumn is written only when true; the reader treats a missing attribute as
            // false.
            if (this.LockFirstColumn)
            {
                xmlWriter.WriteStartAttribute("LockFirstColumn");
                xmlWriter.WriteValue(this.LockFirstColumn);
                xmlWriter.WriteEndAttribute();
                // The color is stored as its ARGB integer and left out when it is empty or equals
                // BackColor. When the attribute is missing, the reader leaves the current
                // LockFirstColumnColor unchanged.
                if (this.LockFirstColumnColor != Color.Empty && this.LockFirstColumnColor != this.BackColor)
                {
                    xmlWriter.WriteStartAttribute("LockFirstColumnColor");
                    xmlWriter.WriteValue(this.LockFirstColumnColor.ToArgb());
                    xmlWriter.WriteEndAttribute();
                }
            }
            // UseToolTips is written only when false, and ToolTipWidth only when not -1, which are
            // the reader's defaults when these attributes are missing.
            if (this.UseToolTips != true)
            {
            xmlWriter.WriteStartAttribute("UseToolTips");
            xmlWriter.WriteValue(this.UseToolTips);
            xmlWriter.WriteEndAttribute();
            }
            if (this.ToolTipWidth != -1)
            {
            xmlWriter.WriteStartAttribute("ToolTipWidth");
            xmlWriter.WriteValue(this.ToolTipWidth);
            xmlWriter.WriteEndAttribute();
            }
            // Only one header layout is written. Multi-header mode takes precedence over dual
            // headers and writes only the MHC collections, without a separate column list.
            if (MultipleHeaders)
            {
                for (int i = 0; i < MultiHeaders.Count; i++)
                {
                    MultiHeaderCollection mhc = MultiHeaders[i];
                    // WriteRaw inserts the returned text without escaping, so it becomes child
                    // markup of the root element.
                    xmlWriter.WriteRaw(mhc.SerializeToXml(settings));
                }
            }
            else if (DualHeaderControl)
            {
                // Dual headers go inside a DHC element, followed by the bottom-row columns, which
                // the reader matches as GCH elements.
                xmlWriter.WriteStartElement("DHC");
                for (int i = 0; i < DualHeaders.Count; i++)
                {
                    GridColumnHeader gch = (GridColumnHeader)DualHeaders[i];
                    xmlWriter.WriteRaw(gch.SerializeToXml(settings));
                }
                xmlWriter.WriteEndElement();
                for (int i = 0; i < Columns.Count; i++)
                {
                    GridColumnHeader gch = Columns[i];
                    xmlWriter.WriteRaw(gch.SerializeToXml(settings));
                }
            }
            else
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    GridColumnHeader gch = Columns[i];
                    xmlWriter.WriteRaw(gch.SerializeToXml(settings));
                }
            }

            // Items are written in the order GetAllItems returns them; the reader relies on this
            // order and on each item's level to rebuild the nesting.
            ArrayList all = GetAllItems();
            for (int i = 0; i < all.Count; i++)
            {
                GridViewItem gvi = (GridViewItem)all[i];
                xmlWriter.WriteRaw(gvi.SerializeToXml(settings));
            }

            xmlWriter.WriteEndElement();
            // The writer must be flushed and closed before sb is read, because it buffers output
            // and closing ends any open elements.
            xmlWriter.Flush();
            xmlWriter.Close();

            string sRoot = sb.ToString();
            if (bUseEncryption)
            {
                string sOut = "";
                // EncryptData fills baKey and baIV through its out parameters and returns the
                // encrypted text in sOut.
                RENREVIO.Encryption.Encryption.EncryptData(sRoot, out baKey, out baIV, out sOut);
                sRoot = sOut;
            }
            return sRoot;
        }

        public bool DeserializeFromXml(string sData, XmlReaderSettings settings)
        {
            // Unencrypted overload with no key or IV.
            return DeserializeFromXml(sData, settings, false, null, null);
        }

        /// <summary>
        /// Clears items, columns and multi-headers, then reads the XML under Updating = true and
        /// rebuilds the settings, headers and rows. Results from nested deserializers are combined
        /// with &amp;=, so one failure makes the whole call return false. Any exception also
        /// returns false and keeps whatever was read before it. Updating is reset in the finally,
        /// including on the early return when a key or IV is missing.
        /// </summary>
        public bool DeserializeFromXml(string sData, XmlReaderSettings settings, bool bUseEncryption, byte[] baKey, byte[] baIV)
        {
            bool bRet = true;
            try
            {
                Updating = true;
                // Clearing happens before decryption is checked, so a call that fails for lack of
                // a key still leaves the grid empty.
                Items.Clear();
                Columns.Clear();
                if (MultiHeaders != null)
                {
                    MultiHeaders.Clear();
                }
                StringReader strRdr = new StringReader(sData);
                // A reader over the raw text is created first and replaced by one over the
                // decrypted text when encryption is used.
                XmlReader xmlReader = XmlReader.Create(strRdr, settings);
                if (bUseEncryption)
                {
                    // decrypt the data
                    string sRoot = "";
                    if (baKey != null && baIV != null)
                    {
                        RENREVIO.Encryption.Encryption.DecryptData(sData, baKey, baIV, out sRoot);
                        strRdr = new StringReader(sRoot);
                        xmlReader = XmlReader.Create(strRdr, settings);

                    }
                    else
                    {
                        // Both key and IV are required; without them, nothing is parsed.
                        return false;
                    }
                }
                GridViewItem gviLast = null;
                while (xmlReader.Read())
                {
                    // End tags are skipped; each start element is handled by name, and nested
                    // objects consume their own subtree through ReadSubtree.
                    if (xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        switch (xmlReader.Name)
                        {
                            // Missing root attributes fall back to LockFirstColumn false,
                            // UseToolTips true and ToolTipWidth -1, the values SerializeToXml
                            // leaves out. The four layout flags and LockFirstColumnColor keep
                            // their current values when absent.
                            case "CustGridCtrl":
                                if (xmlReader.MoveToAttribute("MultipleHeaders"))
                                {
                                    MultipleHeaders = xmlReader.ReadContentAsBoolean();
                                }
                                if (xmlReader.MoveToAttribute("DualHeaderControl"))
                                {
                                    DualHeaderControl = xmlReader.ReadContentAsBoolean();
                                }
                                if (xmlReader.MoveToAttribute("EmbeddedTreeView"))
                                {
                                    EmbeddedTreeView = xmlReader.ReadContentAsBoolean();
                                }
                                if (xmlReader.MoveToAttribute("SingleColumnTreeView"))
                                {
                                    SingleColumnTreeView = xmlReader.ReadContentAsBoolean();
                                }
                                if (xmlReader.MoveToAttribute("LockFirstColumn"))
                                {
                                    LockFirstColumn = xmlReader.ReadContentAsBoolean();
                                }
                                else
                                {
                                    LockFirstColumn = false;
                                }
                                if (xmlReader.MoveToAttribute("LockFirstColumnColor"))
                                {
                                    LockFirstColumnColor = Color.FromArgb(xmlReader.ReadContentAsInt());
                                }
                                if (xmlReader.MoveToAttribute("UseToolTips"))
                                {
                                    UseToolTips = xmlReader.ReadContentAsBoolean();
                                }
                                else
                                {
                                    UseToolTips = true;
                                }
                                if (xmlReader.MoveToAttribute("ToolTipWidth"))
                                {
                                    ToolTipWidth = xmlReader.ReadContentAsInt();
                                }
                                else
                                {
                                    ToolTipWidth = -1;
                                }
                                break;
                            case "MHC":
                                // Each MHC element becomes one header level, appended in document
                                // order.
                                MultiHeaderCollection mhc = new MultiHeaderCollection();
                                bRet &= mhc.DeserializeFromXml(xmlReader.ReadSubtree());
                                MultiHeaders.Add(mhc);
                                break;
                            case "DHC":
                                // The DHC subtree is read separately and adds its headers to
                                // Columns as top-level headers.
                                bRet &= DeserializeDualHeadersFromXml(xmlReader.ReadSubtree());
                                break;
                            case "GCH":
                                // A bottom-row column, appended to Columns in document order.
                                GridColumnHeader gch = new GridColumnHeader();
                                bRet &= gch.DeserializeFromXml(xmlReader.ReadSubtree());
                                Columns.Add(gch);
                                break;
                            case "GVI":
                                // nLevel is the item's embedding depth as stored in its XML. The
                                // parent is chosen relative to the previous item: same level makes
                                // it a sibling, level 0 puts it at the top, a shallower level
                                // walks up from the previous item's parent, and any deeper level
                                // makes it a child of the previous item.
                                GridViewItem gvi = new GridViewItem();
                                int nLevel = 0;
                                bRet &= gvi.DeserializeFromXml(xmlReader.ReadSubtree(), out nLevel);
                                GridViewItem potentialParent = null;
                                // First item so go ahead and place in normal grid viewitems collection
                                // and store for future reference
                                if (gviLast != null)
                                {
                                    // nLevel is passed back from the item xml
                                    int oosLevel = 0;
                                    if (nLevel <= gviLast.LevelEmbedded)
                                    {
                                        if (nLevel == gviLast.LevelEmbedded)
                                        {
                                            // place as child of parent of last item
                                            potentialParent = gviLast.ParentItem;
                                        }
                                        else if (nLevel == 0)
                                        {
                                            // level zero should be added to Items collection
                                            potentialParent = null;
                                        }
                                        else
                                        {
                                            // place as child of gviLast parent, determined by level
                                            oosLevel = gviLast.LevelEmbedded;
                                            // Walks up once per level between the previous item's
                                            // depth and the new one. Example: previous item at
                                            // level 3 and new item at level 1: starting at its
                                            // level 2 parent, the walk moves to the level 1
                                            // ancestor, then to the level 0 ancestor, and stops
                                            // when the counter reaches 1, so the new item becomes
                                            // a child of the level 0 row.
                                            potentialParent = gviLast.ParentItem;
                                            // If the parent chain ends early, potentialParent
                                            // becomes null and the item is added at the top level.
                                            while (potentialParent != null && oosLevel-- > nLevel)
                                            {
                                                potentialParent = potentialParent.ParentItem;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // deeper level, place as child of last item
                                        potentialParent = gviLast;
                                    }
                                }
                                // Add to last item
                                if (potentialParent != null)
                                {
                                    // Nested items go only into their parent's EmbeddedItems; only
                                    // parentless items are added to Items.
                                    potentialParent.EmbeddedItems.Add(gvi);
                                }
                                else
                                {
                                    Items.Add(gvi);
                                }
                                // Every item becomes the reference for the next one. The first
                                // item always goes to Items because gviLast is still null at that
                                // point.
                                gviLast = gvi;
                                break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is absorbed; the caller sees only the false result.
                bRet = false;
            }
            finally
            {
                Updating = false;
            }
            return bRet;
        }

        /// <summary>
        /// Reads a DHC subtree: the first Read must reach the DHC element, then every GCH element
        /// below it becomes a header marked TopLevelHeader and is added through Columns. Returns
        /// false if a header reports failure or an exception occurs.
        /// </summary>
        private bool DeserializeDualHeadersFromXml(XmlReader xmlReader)
        {
            bool bRet = true;
            try
            {
                if (xmlReader.Read() && xmlReader.Name == "DHC")
                {
                    while(xmlReader.Read())
                    {
                        if (xmlReader.Name == "GCH")
                        {
                            GridColumnHeader gch = new GridColumnHeader("", 1);
                            bRet &= gch.DeserializeFromXml(xmlReader.ReadSubtree());
                            // The flag is set after deserializing, so it holds no matter what the
                            // header XML contains.
                            gch.TopLevelHeader = true;
                            Columns.Add(gch);
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Removes every trailing backslash from the folder, creates the folder if it does not
        /// exist, and joins it to the file name with exactly one backslash. Example: "exports\\"
        /// and "data.csv" become "exports\data.csv".
        /// </summary>
        public bool ExportToCSV(string sPath, string sFileName, bool ShowHiddenColumns, bool IncludeHeaders)
        {
            while (sPath[sPath.Length - 1] == '\\')
            {
                sPath = sPath.Remove(sPath.Length -1, 1);
            }
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            string sPathFileName = sPath + "\\" + sFileName;
            return ExportToCSV(sPathFileName, ShowHiddenColumns, IncludeHeaders);
        }

        /// <summary>
        /// Writes the grid as comma-separated lines: optional header rows, then one line per row in
        /// Items, with columns in the order GetColOrder gives. The grid state is saved first, and
        /// tree views are fully expanded because only rows in Items are written. Commas inside cell
        /// text are removed instead of quoted, and checkbox cells are written as true or false.
        /// </summary>
        public bool ExportToCSV(string sPathFileName, bool ShowHiddenColumns, bool IncludeHeaders)
        {
            StreamWriter swrtr = null;
            FileStream fs = null;            
            SaveTempGridState();
            if (this.EmbeddedTreeView ||SingleColumnTreeView )
            {
                this.ExpandAll();
            }
            try
            {
                FileInfo finfo = new FileInfo(sPathFileName);
                if (!Directory.Exists(finfo.DirectoryName))
                {
                    Directory.CreateDirectory(finfo.DirectoryName);
                }
                // FileMode.Create overwrites an existing file.
                fs = new FileStream(finfo.FullName, FileMode.Create, FileAccess.ReadWrite);
                swrtr = new StreamWriter(fs);
                swrtr.AutoFlush = true;

                StringBuilder strBldr = new StringBuilder();
                string sColOrder = this.GetColOrder(ShowHiddenColumns, false);
                // colarr holds the column indices to write, in output order, parsed from the order
                // string.
                int[] colarr = this.ColumnArray(sColOrder);

                // write out the headers
                if (IncludeHeaders)
                {
                    // using DualHeaders, grab the headers two rows up and output
                    if (this.DualHeaderControl)
                    {
                        for (int i = 0; i < colarr.Length; i++)
                        {
                            // In dual-header mode, a parent header's text is repeated for every
                            // column under it, so the top row lines up with the bottom row.
                            strBldr.Append(Columns[colarr[i]].ParentColumn.Text);
                            strBldr.Append(",");
                        }
                        // Drops the trailing comma left by the loop.
                        strBldr.Remove(strBldr.Length - 1, 1);
                        swrtr.WriteLine(strBldr);
                    }
                    else if (this.MultipleHeaders)
                    {
                        // using multiple headers, collect one header row per level
                        // above the inner most headers by walking up the parent columns
                        List<StringBuilder> strBldrs = new List<StringBuilder>(MultiHeaders.Count -1);
                        for (int i = 0; i < colarr.Length; i++)
                        {
                            GridColumnHeader gch = Columns[colarr[i]];
                            for (int j = 0; j < MultiHeaders.Count - 1; j++)
                            {
                                StringBuilder sb = new StringBuilder();
                                if (j < strBldrs.Count)
                                {
                                    sb = strBldrs[j];
                                }
                                else
                                {
                                    strBldrs.Add(sb);
                                }
                                sb.Append(gch.ParentColumn.Text);
                                sb.Append(",");
                                // Climbing one parent per j means builder 0 gets direct parents
                                // and higher builders get higher ancestors.
                                gch = gch.ParentColumn;
                            }
                        }
                        
                        // now output the headers
                        for (int i = strBldrs.Count - 1; i >= 0; i--)
                        {
                            // Rows are written from the highest ancestor down, so the file reads
                            // top to bottom like the headers on screen.
                            strBldr = strBldrs[i];
                            if (strBldr[strBldr.Length - 1] == ',')
                            {
                                strBldr.Remove(strBldr.Length - 1, 1);
                            }
                            swrtr.WriteLine(strBldr.ToString());
                        }
                    }
                    // we'll always output the inner most headers
                    strBldr = new StringBuilder();
                    // The bottom header row is written in every header mode when IncludeHeaders is
                    // set.
                    for (int i = 0; i < colarr.Length; i++)
                    {
                        strBldr.Append(Columns[colarr[i]].Text);
                        strBldr.Append(",");
                    }
                    strBldr.Remove(strBldr.Length - 1, 1);
                    swrtr.WriteLine(strBldr);
                    strBldr = new StringBuilder();
                }

                // write out the data
                for (int i = 0; i < Items.Count; i++)
                {
                    for (int j = 0; j < colarr.Length; j++)
                    {
                        int index = colarr[j];
                        string sText = "";
                        // A row with fewer subitems than the column index writes an empty field,
                        // so the later fields stay aligned.
                        if (index < Items[i].SubItemCount)
                        {
                            sText = Items[i].SubItems[index].Text;
                            if (this.Items[i].SubItems[index].IsCheckBox)
                            {
                                sText = (Items[i].SubItems[index].IsChecked) ? "true" : "false";
                            }
                            // Commas are removed, not escaped, so a cell such as "1,234" is
                            // written as 1234.
                            sText = sText.Replace(",", "");
                        }
                        strBldr.Append(sText);
                        strBldr.Append(",");
                    }
                    strBldr.Remove(strBldr.Length - 1, 1);
                    swrtr.WriteLine(strBldr);
                    // Each row starts with a new builder so rows do not run into each other.
                    strBldr = new StringBuilder();     
                }
            }
            catch (Exception exc)
            {
                return false;
            }
            finally
            {
                // Closing the StreamWriter also closes the FileStream under it.
                if (swrtr != null)
                    swrtr.Close();
            }
            this.RestoreTempGridState();
            return true;
        }

        /// <summary>
        /// Hidden from the designer's property grid; exposes the current snapshot.
        /// </summary>
        [Browsable(false)]
        public TempGridStateInfo TempGridStateInfo
        {
            get
            {
                return this._tgsi;
            }
        }

        /// <summary>
        /// Replaces _tgsi with a snapshot of the current grid. If the snapshot throws, false is
        /// returned and the previous snapshot stays in place.
        /// </summary>
        public bool SaveTempGridState()
        {
            bool bRet = true;
            try
            {
                _tgsi = new TempGridStateInfo(this);
            }
            catch (Exception exc)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Same as the plain overload, with an identifier passed to the snapshot.
        /// </summary>
        public bool SaveTempGridState(TempGridStateIdentifier StateIdentifier)
        {
            bool bRet = true;
            try
            {
                _tgsi = new TempGridStateInfo(this, StateIdentifier);
            }
            catch (Exception exc)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// With bAlwaysRestore true, restores the saved snapshot and returns its result. Otherwise
        /// the current state is captured first; if restoring the saved snapshot fails, that capture
        /// is restored so the grid returns to how it was just before the call. The saved snapshot
        /// is disposed in the finally on every path, so each save serves one restore.
        /// </summary>
        public bool RestoreTempGridState(bool bAlwaysRestore)
        {
            bool bRet = true;
            try
            {
                if (!bAlwaysRestore)
                {
                    TempGridStateInfo tgsi = new TempGridStateInfo(this);
                    if (!_tgsi.RestoreGridStates())
                    {
                        return tgsi.RestoreGridStates();
                    }
                }
                else
                {
                    return _tgsi.RestoreGridStates();
                }
            }
            catch (Exception exc)
            {
                bRet = false;
            }
            finally
            {
                _tgsi.Dispose();
            }
            return bRet;
        }

        public bool RestoreTempGridState()
        {
            // The default restores the saved snapshot without a fallback.
            return RestoreTempGridState(true);
        }

		/// <summary>
		/// Resize a specific column
		/// </summary>
		/// <param name="gch"></param>
		/// <param name="AST"></param>
        public void ResizeColumn(GridColumnHeader gch, AutoSizeType AST)
        {
            // NeedToSize marks the column for sizing, and the auto-size mode is stored as a Width
            // marker: AutoSizeByCol -2, AutoSizeByItem -1, AutoSizeByLargest -3. Any other mode
            // clears NeedToSize and leaves Width as it is.
            gch.NeedToSize = true;
            gch.AutoSize = AST;
            if (gch.AutoSize == AutoSizeType.AutoSizeByCol)
            {
                gch.Width = -2;
            }
            else if (gch.AutoSize == AutoSizeType.AutoSizeByItem)
            {
                gch.Width = -1;
            }
            else if (gch.AutoSize == AutoSizeType.AutoSizeByLargest)
            {
                gch.Width = -3;
            }
            else
            {
                gch.NeedToSize = false;
            }
            // While Updating is set, the repaint is left to the caller.
            if (!this.Updating)
            {
                this.Invalidate();
            }
        }

        /// <summary>
		/// Resize all of the columns
        /// </summary>
        /// <param name="AST"></param>
        public void ResizeAllColumns(AutoSizeType AST)
        {
            // In multi-header mode, every header of every level collection is resized instead of
            // Columns.
            if (!this.MultipleHeaders)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    ResizeColumn(Columns[i], AST);
                }
            }
            else
            {
                for (int i = 0; i < this.MultiHeaders.Count; i++)
                {
                    MultiHeaderCollection mhc = this.MultiHeaders[i];
                    for (int j = 0; j < mhc.Count; j++)
                    {
                        ResizeColumn(mhc[j], AST);
                    }
                }
            }
            if (!Updating)
            {
                Invalidate();
            }
        }

		/// <summary>
		/// Collapse all the items to the first level
		/// </summary>
        public void CollapseAll()
        {
            // need to select visible item if selected item hidden.
            if (this.Items.Count > 0)
            {
                // With MultiSelect, the selection is reset to the first row. Otherwise a nested
                // selected item is replaced by its top-level ancestor, found by climbing
                // ParentItem until it is null; for example, a level 2 row selects its level 0
                // grandparent.
                if (this.MultiSelect)
                {
                    SelectedItems.Clear();
                    this.Items[0].Selected = true;
                }
                else if ( this.SelectedItems.Count > 0)
                {
                    GridViewItem gviTemp = SelectedItems[0];
                    if (gviTemp.LevelEmbedded != 0)
                    {
                        while (gviTemp.ParentItem != null)
                        {
                            gviTemp = gviTemp.ParentItem;
                        }
                        gviTemp.Selected = true;
                    }
                }
            }
            // if a grid in embedded collapse all
            int i = 0;
            bool bVertScroll = false;
            // Items.Count is read again on each pass, so the loop stays in range if DoExpand
            // changes the collection.
            while (i < this.Items.Count)
            {
                if (this.Items[i].IsExpanded)
                {
                    this.DoExpand(this.Items[i], false);
                    bVertScroll = true;
                }
                i++;
            }
            // The scroll position is reset to the top; EnsureVisible runs only if something was
            // actually collapsed.
            VPosition = 0;
            this.VertScrollBar.Value = 0;
            if (bVertScroll)
            {
                EnsureVisible(0, 0);
            }
        }

		/// <summary>
		/// Returns the highlighted subitem in the grid, 
		/// else return -1;
		/// </summary>
		/// <returns></returns>
        public int GetHighlightedSubItem()
        {
            // Returns the highlighted subitem index, or -1 when there is none.
            return RetrieveSubItemHighLight();
        }

		/// <summary>
		/// Ends the grid edit mode
		/// </summary>
        public void EndEdit()
        {
            // -1 in EditingRow and EditingSubItem marks that no cell is being edited; focus then
            // returns to the grid.
            this._EditBox.Hide();
            EditingRow = -1;
            EditingSubItem = -1;
            _bEditing = false;
            this.Focus();
            if (!Updating)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// Starts a drag and drop operation
        /// </summary>
        /// <param name="data">The data to be dragged</param>
        /// <param name="allowedEffects">The allowed drag and drop effects</param>
        /// <returns>The performed effects for the drag and drop operation</returns>
        public virtual DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            // Dragging requires AllowDrop and a GridViewItem payload. The item, the allowed
            // effects and the cursor position in client coordinates are stored before
            // Control.DoDragDrop starts its modal loop, which returns the performed effect.
            if (!AllowDrop)
            {
                throw new Exception("AllowDrop property must be set to use the DragNDrop operations");
            }
            if (data is GridViewItem)
            {
                _gviDraggingItem = (GridViewItem)data;
                _DraggingEffects = allowedEffects;
                _ptDragItem = this.PointToClient(Cursor.Position);
            }
            else
            {
                throw new ArgumentException("Argument data is not the correct type for this operation");
            }
            
            return base.DoDragDrop(data, allowedEffects);
        }

        /// <summary>
        /// Gets the item at a specifc x,y location in the control.
        /// The parameters are client Coordinates.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public GridViewItem GetItemAt(int x, int y)
        {
            // Points inside the header band return null. Its height is three header heights with
            // both a title and dual headers, two with either one, and one with neither; when
            // column text wraps, the measured height is used instead. Example: header height 20
            // with dual headers and no title means any y below 40 returns null.
            if (DualHeaderControl && AllowTitle)
            {
                if (!WrapColumnText)
                {
                    if (y < ColumnHeaderHeight * 3)
                    {
                        return null;
                    }
                }
                else
                {
                    if (y < GetTotalColumnHeight())
                    {
                        return null;
                    }
                }
            }
            else if (DualHeaderControl || AllowTitle)
            {
                if (!WrapColumnText)
                {
                    if (y < ColumnHeaderHeight * 2)
                    {
                        return null;
                    }
                }
                else
                {
                    if (y < GetTotalColumnHeight())
                    {
                        return null;
                    }
                }
            }
            else
            {
                if (!WrapColumnText)
                {
                    if (y < ColumnHeaderHeight)
                    {
                        return null;
                    }
                }
                else
                {
                    if (y < GetColumnHeaderHeight(0))
                    {
                        return null;
                    }
                }
            }

            // Reuses the click hit-test by building a left-button mouse event at the given point.
            MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 1, x, y, 1);
            int row = GetClickedItem(mea, true);

            if (row == -1)
            {
                return null;
            }

            // Rejects -1 and rows past the end, such as a point below the last row.
            if (row >= Items.Count)
            {
                return null;
            }

            return Items[row];
        }

		/// <summary>
		/// Will display the spin control in the grid
		/// </summary>
		/// <param name="nRow"></param>
		/// <param name="nSubItem"></param>
        public void DisplaySpinControl(int nRow, int nSubItem)
        {
            // A pending cancel request is consumed here: the flag is cleared and no spin box is
            // shown for this call.
            if (CancelPendingEdits && CancelPendingEdits)
            {
                CancelPendingEdits = false;
                return;
            }
            HandleKeyPress = false;            
            GridSubItem gsi = Items[nRow].SubItems.GetItem(nSubItem);

            // Cells that already host their own control never get a spin box.
            if (gsi.IsComboBox || gsi.IsLinkLabel || gsi.IsButton || gsi.IsCheckBox || gsi.IsDateTimePicker)
                return;

            // Only editable cells in a LabelEdit grid whose ColumnTypeOverride is Int or
            // Percentage are edited with the spin box.
            if (LabelEdit && Items[nRow].SubItems[nSubItem].IsEditAble == true)
            {
                // if the user has set the public SubItem properties by themself, then check them as well.
                if (Items[nRow].SubItems[nSubItem].ColumnTypeOverride != ColumnTypes.Int &&
                    Items[nRow].SubItems[nSubItem].ColumnTypeOverride != ColumnTypes.Percentage)
                {
                    return;
                }
                
                GridLabelEditEventArgs gla = new GridLabelEditEventArgs(nRow, nSubItem);
                // Handlers can set CancelEdit to stop the spin box from appearing.
                OnBeforeDisplaySpin(gla);

                if (gla.CancelEdit == false)
                {
                    Point pnt = GetLocationPoints(nRow, nSubItem);
                    if (nRow == -1 || nSubItem == -1)
                    {
                        throw new Exception("Exception in DisplaySpin -1's");
                    }
                    EditingRow = nRow;
                    EditingSubItem = nSubItem;
                    // The spin box covers the cell: column width by the row spacing height, at the
                    // cell's location.
                    _SpinNum.Size = new Size(Columns[nSubItem].Width, _nSpacing);
                    _SpinNum.Location = pnt;
                    _SpinNum.Height = _nSpacing;
                    _SpinNum.Visible = true;
                    _SpinNum.ThousandsSeparator = true;
                    // The range is set to the Int64 limits so any stored value within them can be
                    // shown.
                    _SpinNum.Maximum = new decimal(Int64.MaxValue);
                    _SpinNum.Minimum = new decimal(Int64.MinValue);

                    this.Controls.Add(_SpinNum);

                    _SpinNum.LostFocus += new EventHandler(SpinLostFocus);
                    _SpinNum.KeyDown += new KeyEventHandler(SpinKeyDown);
                    _SpinNum.KeyPress += new KeyPressEventHandler(_SpinNum_KeyPress);

                    _bSpinVisible = true;
                    // Thousands separators are removed before parsing, so "1,234" becomes 1234.
                    // Int cells are parsed as Int32; Percentage cells are parsed as decimal and
                    // take ColumnDecimalOverride decimal places unless it is -1. An empty cell
                    // starts at 0.
                    if (Items[nRow].SubItems[nSubItem].Text != "")
                    {
                        if (Items[nRow].SubItems[nSubItem].ColumnTypeOverride == ColumnTypes.Int)
                        {
                            string val = Items[nRow].SubItems[nSubItem].Text;
                            val = val.Replace(",","");
                            _SpinNum.Value = Convert.ToInt32(val);
                        }
                        else
                        {
                            string val = Items[nRow].SubItems[nSubItem].Text;
                            val = val.Replace(",", "");
                            _SpinNum.Value = Convert.ToDecimal(val);
                            if (Items[nRow].SubItems[nSubItem].ColumnDecimalOverride != -1)
                                _SpinNum.DecimalPlaces = Items[nRow].SubItems[nSubItem].ColumnDecimalOverride;
                        }
                    }
                    else
                    {
                        _SpinNum.Value = 0;
                    }

                    _SpinNum.Show();
                    _SpinNum.Focus();
                    EditingRow = nRow;
                    EditingSubItem = nSubItem;

                    if (!Updating)
                    {
                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// updates the button location
        /// </summary>
        /// <param name="nRow"></param>
        /// <param name="nSubItem"></param>
        public void UpdateButtonLocation(int nRow, int nSubItem)
        {
            // Runs only for button cells while RePaintButton is set, and clears the flag at the
            // end, so the button is placed once each time the flag is set again (as after a sort
            // or transpose).
            if (Items[nRow].SubItems.GetItem(nSubItem).IsButton && RePaintButton)
            {
                ButtonProperties BtnProps = Items[nRow].SubItems.GetItem(nSubItem).ButtonProps;
                Point PntOld = this.GetLocationPoints(nRow, nSubItem);
                // moved to grid from subitem for developer speed issues.
                this._GridButton = Items[nRow].SubItems.GetItem(nSubItem).ItemButton;
                _GridButton.Location = PntOld;
                _GridButton.Height = Items[nRow].ItemCellHeight;
                _GridButton.Width = Columns[nSubItem].Width;
                _GridButton.Text = BtnProps.ButtonText;

                bool bNewFont = false;
                // The cached font is rebuilt only when family, size or style differs from the
                // button properties, so an unchanged font is not recreated on every call.
                if (_buttonFont != null)
                {
                    if (_buttonFont.FontFamily.GetName(0) != BtnProps.FontFamily
                        || _buttonFont.Size != BtnProps.FontSize
                        || _buttonFont.Style != BtnProps.FontStyle)
                    {
                        bNewFont = true;
                    }
                }

                if (_buttonFont == null || bNewFont)
                {
                    _buttonFont = new Font(BtnProps.FontFamily, BtnProps.FontSize, BtnProps.FontStyle);
                    _GridButton.Font = _buttonFont;
                }

                // The button is narrowed to FillPercent of the cell width, and the original width
                // is kept for docking.
                Decimal percent = BtnProps.FillPercent / 100;
                int buttonWidthTemp = (int)(_GridButton.Width * percent);

                int buttonWidthOriginal = _GridButton.Width;
                _GridButton.Width = buttonWidthTemp;

                Point PntNew = PntOld;
                // Docking offsets the narrowed button inside the cell. Example: a 200-pixel cell
                // with a 150-pixel button shifts it 25 pixels when centered and 50 when docked
                // right; other dock styles keep the cell's left edge.
                if (BtnProps.ButtonDockStyle == ButtonDockStyle.Center)
                {
                    int halfButton = buttonWidthOriginal / 2;
                    int halfTempButton = buttonWidthTemp / 2;
                    PntNew = new Point(PntOld.X + halfButton - halfTempButton, PntOld.Y);
                }
                else if (BtnProps.ButtonDockStyle == ButtonDockStyle.Right)
                {
                    PntNew = new Point(PntOld.X + buttonWidthOriginal - buttonWidthTemp, PntOld.Y);
                }

                if (PntNew != PntOld)
                {
                    _GridButton.Location = PntNew;
                }
                RePaintButton = false;
            }
        }
	}
}

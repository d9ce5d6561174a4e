using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Collection with multiple columns headers
    /// </summary>
    public class MultiHeaderCollection : CollectionWithEvents
    {
        // defines if the headers collection can contain other collections to form multi header view
        private bool _bIsLastLevel;
        // defines the current level of the collection
        private int _nLevel;
        // private - to be able to track changes of the headers
        private MultiHeaderCollections _owner;
        private Boolean _bAddToMainCollection;

        /// <summary>
        /// Creates a headers collection that supports headers with multi level view
        /// </summary>
        public MultiHeaderCollection()
            : base()
        {
            _bIsLastLevel = false;
            _nLevel = 0;
        }

        /// <summary>
        /// Creates headers for multiple level view
        /// </summary>
        /// <param name="bIsLastLevel"></param>
        /// <param name="bIsChildCollection">True: if this is child collection, 
        /// indicates is this is first collection or is child collection. 
        /// This is used only from the Colections and should NOT used by the user</param>
        internal MultiHeaderCollection(bool bIsLastLevel, bool bIsChildCollection)
        {
            _bIsChildrenColl = bIsChildCollection;
            _bIsLastLevel = bIsLastLevel;
            _nLevel = 0;
        }

        /// <summary>
        /// Creates headers for multiple level view
        /// </summary>
        /// <param name="bIsLastLevel"></param>
        internal MultiHeaderCollection(bool bIsLastLevel)
        {
            _bIsLastLevel = bIsLastLevel;
            _nLevel = 0;
        }

        // method used internaly - below is the description of the method Add(CGridColumnHeader value)
        internal int Add(GridColumnHeader value, bool bAssignOwner)
        {
            if (bAssignOwner)
            {
                value.Owner = this;
                // Count is read before the header is added, so it equals the slot the header
                // takes: with three headers present, the new one gets index 3.
                value.in_Index = this.Count;
            }
            // The collection height only ever grows to match the tallest header added. Removing or
            // inserting a header never lowers it.
            if (value.ColumnHeight > this.ColumnHeight)
            {
                this.ColumnHeight = value.ColumnHeight;
            }

            // when the header has no grid control yet, assign the grid that owns the collections (this.Owner.Owner)
            if (value.GridCtrl == null && this._owner != null && this._owner.Owner != null)
            {
                value.GridCtrl = this._owner.Owner;
            }
            return this.List.Add(value);
        }
        /// <summary>
        /// Adds header column to the MultiHeader collection
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(GridColumnHeader value)
        {
            // The public overload always takes ownership and sets the index; only internal callers
            // can pass false to keep the header's existing Owner and index.
            return Add(value, true);
        }

        public void Remove(GridColumnHeader value)
        {
            // The header's Owner is cleared only when this collection itself belongs to a
            // collections owner.
            if (_owner != null)
            {
                value.Owner = null;
            }

            List.Remove(value);
            // Only headers this collection owns take their index from it; a children list keeps
            // the indexes the headers have on their own level.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Owner == this)
                    this[i].in_Index = i;
            }
        }

        /// <summary>
        /// Insert the column header in the header collection
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, GridColumnHeader value)
        {
            // Inserting shifts every later header one place, so all indexes are renumbered.
            // Inserting at 1 into three headers moves the old 1 and 2 to 2 and 3.
            List.Insert(index, value);

            value.Owner = this;
            for (int i = 0; i < this.Count; i++)
            {
                this[i].in_Index = i;
            }

            // when the header has no grid control yet, assign the grid that owns the collections (this.Owner.Owner)
            if (value.GridCtrl == null && this._owner != null && this._owner.Owner != null)
            {
                value.GridCtrl = this._owner.Owner;
            }
        }

        /// <summary>
        /// Returns true of the Collection contains the specified column header
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(GridColumnHeader value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Returns the header by the specified index
        /// </summary>
        public GridColumnHeader this[int index]
        {
            get
            {
                return List[index] as GridColumnHeader;
            }
        }

        public int IndexOf(GridColumnHeader value)
        {
            return this.InnerList.IndexOf(value);
        }

        /// <summary>
        /// Removes the paint indexes of this level and the levels below it from the grid before clearing
        /// </summary>
        protected override void OnClear()
        {
            if (this._owner != null && this._owner.Owner != null)
            {
                // Paint index keys from this level up to the last level of the owner are dropped.
                // For level 1 of three levels, keys 1 and 2 are removed and key 0 stays.
                for (int i = this.Level; i < this._owner.Count; i++)
                {
                    this._owner.Owner._htPaintIndexes.Remove(i);
                }
            }
            // The base clear runs only after the paint indexes are removed.
            base.OnClear();
        }

        private bool _bIsChildrenColl;

        /// <summary>
        /// Checks is the collection is child of main collection
        /// </summary>
        internal Boolean IsChildCollection
        {
            get
            {
                return _bIsChildrenColl;
            }
        }

        // height of the column headers in a single row
        private int _nColumnHeight = 17;
        /// <summary>
        /// Gets or sets the header height in a single row.
        /// </summary>
        [Category("Behavior")]
        [DescriptionAttribute("Gets or sets the header height in a single row."), DefaultValue(0)]
        public int ColumnHeight
        {
            get
            {
                return _nColumnHeight;
            }
            set
            {
                _nColumnHeight = value;
            }
        }

        /// <summary>
        /// Indicates the header level in the Multilevel view
        /// </summary>
        public int Level
        {
            get { return _nLevel; }
        }
        /// <summary>
        /// PRIVATE - INTERNAL ASSIGNING - DO NOT CHANGE!
        /// </summary>
        internal int int_Level
        {
            get
            {
                return _nLevel;
            }
            set
            {
                _nLevel = value;
            }
        }


        /// <summary>
        /// Allows multiples header columns
        /// </summary>
       
        [DescriptionAttribute("Allows multiples header columns")]
        public bool IsLastLevel
        {
            get
            {
                return _bIsLastLevel;
            }
            set
            {
                _bIsLastLevel = value;
            }
        }

        /// <summary>
        /// Collection owner. Every sub-level headers has an owner.
        /// </summary>
        [DescriptionAttribute("MultiHeaderCollection owner.")]
        internal MultiHeaderCollections Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }

        public string SerializeToXml(System.Xml.XmlWriterSettings settings)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(sb, settings);

            xmlWriter.WriteStartElement("MHC");
            // Each header writes its own XML fragment, which is written raw, without escaping,
            // inside the MHC element.
            for (int i = 0; i < this.List.Count; i++)
            {
                GridColumnHeader gch = (GridColumnHeader)this.List[i];
                xmlWriter.WriteRaw(gch.SerializeToXml(settings));
            }
            xmlWriter.WriteEndElement();

            // The writer must be flushed and closed before the builder is read, or buffered output
            // would be missing from the result.
            xmlWriter.Flush();
            xmlWriter.Close();

            return sb.ToString();
            
        }

        public bool DeserializeFromXml(string sData, System.Xml.XmlReaderSettings settings)
        {
            bool bSucc = true;
            try
            {
                // Any exception here, including one while the reader is created, is reported as
                // false rather than thrown.
                System.IO.StringReader sr = new System.IO.StringReader(sData);
                System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(sr, settings);
                bSucc = this.DeserializeFromXml(xmlReader);
                xmlReader.Close();
            }
            catch (System.Exception)
            {
                bSucc = false;
                
            }
            return bSucc;
        }

        public bool DeserializeFromXml(System.Xml.XmlReader xmlReader)
        {
            bool bSucc = true;
            try
            {

                // Only the first node read is checked. If it is not an MHC element, nothing is
                // added and the result stays true.
                if (xmlReader.Read() && xmlReader.Name == "MHC")
                {
                    // foreach Header
                    while (xmlReader.Read())
                    {
                        // Only GCH nodes are handled; all other nodes are skipped.
                        if (xmlReader.Name == "GCH")
                        {

                            GridColumnHeader gch = new GridColumnHeader("", -3, System.Windows.Forms.HorizontalAlignment.Center, RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.String);
                            // The &= keeps the result false once any header fails, but reading
                            // goes on and later headers are still added.
                            bSucc &= gch.DeserializeFromXml(xmlReader.ReadSubtree());
                            // The header goes through the public Add, so it gets this collection
                            // as owner, its index and the grid, and it can raise ColumnHeight.
                            this.Add(gch);

                        }
                    }

                }
            }
            catch (System.Exception)
            {
                // Headers added before an exception stay in the collection while the result is
                // false.
                bSucc = false;
            }
            return bSucc;
        }

    }
}

/*
 * Serializable description of one record type: its name, description, property table and column
 * list. Copy gives an independent record type, and DataSource.Copy calls it for each of its record
 * types.
 */
using System;
using System.Collections;
using LANNOLOR.Common;

namespace LANNOLOR.Database.Conversion
{
	[Serializable]
    public class RecordType
    {
        private string _name;
        private string _desc;
        private Hashtable _props = null;
        private ColumnInfo[] _columns = null;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public Hashtable Properties
        {
            get { return _props; }
            set { _props = value; }
        }
        public ColumnInfo[] Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        /// <summary>
        /// Copies each column through ColumnInfo.Copy, so Properties and Columns must both be
        /// non-null.
        /// </summary>
        public RecordType Copy()
        {
            RecordType ds = new RecordType();
            ds._name = this._name;
            ds._desc = this._desc;
            // Clone is shallow, so the new table holds the same value objects as the original.
            ds._props = (Hashtable)this._props.Clone();
            // A fresh array, so replacing a column in the copy leaves the original's array
            // unchanged.
            ds._columns = new ColumnInfo[this._columns.Length];
            for (int i = 0; i < this._columns.Length; i++) ds._columns[i] = this._columns[i].Copy();
            return ds;
        }
    }
}

/*
 * Serializable description of one column: its name, SQL Server type, description, length and an
 * optional property table. RecordType.Copy calls Copy on each column, so that a copied record type
 * can have its column properties changed without touching the original.
 */
using System;
using System.Data;
using System.Collections;
using LANNOLOR.Common;

namespace LANNOLOR.Database.Conversion
{
    [Serializable]
    public class ColumnInfo
    {
        private string _name;
        private SqlDbType _type;
        private string _desc;
        /// <summary>
        /// Stays 0 until assigned; nothing here checks it against Type.
        /// </summary>
        private int _len = 0;
        /// <summary>
        /// Stays null until assigned, so anything reading Properties must allow for a missing
        /// table.
        /// </summary>
        private Hashtable _props = null;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public SqlDbType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public int Length
        {
            get { return _len; }
            set { _len = value; }
        }
        public Hashtable Properties
        {
            get { return _props; }
            set { _props = value; }
        }

        /// <summary>
        /// A null Properties stays null in the copy. The clone copies the table
        /// but shares its values.
        /// </summary>
        public ColumnInfo Copy()
        {
            ColumnInfo column = new ColumnInfo();
            // Strings are immutable, so sharing name and description with the copy cannot leak
            // later changes.
            column._name = this._name;
            column._type = this._type;
            column._desc = this._desc;
            column._len = this._len;
            column._props = this._props == null ? null : (Hashtable)this._props.Clone();
            return column;
        }

    }
}

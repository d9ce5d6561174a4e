/*
 * Serializable description of a data source: its name, assembly name, description, record types
 * and property table. Copy clones each record type through RecordType.Copy, and ValueEquals
 * compares only the scalar fields and the properties.
 */
using System;
using System.Collections;

namespace LANNOLOR.Database.Conversion
{
	[Serializable]
	public class DataSource
	{
		private string _asm = null;
		private string _name = null;
		private string _desc = null;
		private RecordType[] _records = null;
		private Hashtable _props = null;

		public string Name
		{
			get	{ return _name; }
			set	{ _name = value; }
		}
		public string Description
		{
			get	{ return _desc; }
			set	{ _desc = value; }
		}
		public RecordType[] RecordTypes
		{
			get	{ return _records; }
			set	{ _records = value; }
		}
		public Hashtable Properties
		{
			get	{ return _props; }
			set	{ _props = value; }
		}
		public string AssemblyName
		{
			get	{ return _asm; }
			set	{ _asm = value; }
		}
		public DataSource Copy()
		{
			DataSource ds = new DataSource();
			ds._asm = this._asm;
			ds._name = this._name;
			ds._desc = this._desc;
			// Copy throws here if _records is null, and at the clone below if _props is null.
			ds._records = new RecordType[_records.Length];
			for(int i=0; i<_records.Length; i++) ds._records[i] = _records[i].Copy();
			ds._props = (Hashtable)_props.Clone();
			return ds;
		}
		public bool ValueEquals(DataSource ds)
		{
			// RecordTypes are never compared, so two sources that differ only there count as
			// equal.
			if(_name != ds._name) return false;
			if(_asm != ds._asm) return false;
			if(_desc != ds._desc) return false;
			if(_props.Count != ds._props.Count) return false;
			// Keys and values are cast to string, so a non-string entry throws; equal counts plus
			// every key matched gives equal tables.
			foreach(string key in _props.Keys) if(!ds._props.ContainsKey(key) ||
				(string)_props[key] != (string)ds._props[key]) return false;
			return true;
		}
	}
}

/*
 * Serializable row that pairs a RecordType with an array of values; both stay null until assigned.
 */
using System;

namespace LANNOLOR.Database.Conversion
{
	[Serializable]
	public class DataRecord
	{
		private RecordType _type = null;
		private object[] _values = null;

		public RecordType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public object[] Values
		{
			get { return _values; }
			set { _values = value; }
		}
	}
}

// Written for UDefRFID.GetReadOnlyRec (005), the only caller: the file a raw record was read from, and the
// version check of such a record.
using System;

namespace LANNOLOR.DB4CLR
{
	/// <summary>
	/// A database file whose records are all of one record type.
	/// </summary>
	public interface IDB4File
	{
		string RecordType { get; }
	}

	public partial class DB4
	{
		/// <summary>
		/// Checks that rawRec, read from pdb, is a record of recType that this layout can read: the file holds
		/// that record type, and a non-legacy record carries (as the short after its key) a version no later
		/// than the layout's own.
		/// </summary>
		public static void CheckRecordVersion(byte[] rawRec, Type recType, IDB4File pdb)
		{
			IDB4Record rec = (IDB4Record) Activator.CreateInstance(recType);
			if (pdb.RecordType != rec.RecordType)
				throw new DB4Exception(m_rm.GetString("RecTypeMismatch"));
			if (!rec.Legacy && rawRec.Length >= rec.KeyLth + 2 && BitConverter.ToInt16(rawRec, rec.KeyLth) > rec.RecDefVer)
				throw new DB4Exception(m_rm.GetString("LaterRecVer"));
		}
	}
}

using System;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Writes a system note that points back at the record it concerns, through the record's type
	/// and a copy of its key bytes.
	/// </summary>
	public class SystemNoteData
	{
		#region public methods

		/// <summary>
		/// Add a system note to the database.
		/// </summary>
		/// <param name="ezDB">Handle to Database object.</param>
		/// <param name="iDB4Rec">System record object associated with this system note (e.g. if this system
		/// note is concerning a report, the object might be sSectReport or sRunReport)</param>
		/// <param name="note">The note to be added.</param>
		/// <returns></returns>
        public static EZRC AddNote(EzDB ezDB, LANNOLOR.DB4CLR.IDB4Record iDB4Rec, string note)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				sSystemNote sSystemNote = new sSystemNote();
				
				// determine the type of the record associated with this system note, and 
				// the KeyLth and key, and set the corresponding fields of sSystemNote
				
				short typeID;
				// The type ID returned through the out parameter is not used. The note's typeID
				// comes from the byte array instead.
				byte[] data = iDB4Rec.GetByteArray(out typeID);
				// This needs at least 11 bytes in the array. A shorter array throws, and the catch
				// below turns that into EZRC.Failed.
				sSystemNote.typeID = BitConverter.ToInt32(data, 7);

				sSystemNote.dateTime = DateTime.Now.Ticks;
				
                // Copies only the first KeyLth bytes of the record. keyRef must already be
                // allocated and at least KeyLth long, or Array.Copy throws.
                Array.Copy(data, 0, sSystemNote.keyRef, 0, iDB4Rec.KeyLth);

				sSystemNote.note = note;

				ezrc = ezDB.PutSystemNote(sSystemNote);
				// A refused write is logged as critical and reported as RequestNotSuccessful,
				// which keeps it apart from an exception (Failed).
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		#endregion public methods
	}
}

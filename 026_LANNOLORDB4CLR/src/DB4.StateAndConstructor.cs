/*
 * Holds the wrapped engine and recovery-log handles and the per-file option state of DB4, and
 * decodes the engine's binary statistics reply into a DB4STAT. FillDB4Stat walks a BinaryReader
 * through a fixed sequence of fields, so its reads must stay in the reply's exact order and sizes.
 * The m_db4 and m_db4RecLog properties are where the handles get cleared: setting either one to
 * null passes the previous object to ReleaseHelper.Release.
 */
using System;
using System.Runtime.Remoting;
using System.IO;

namespace LANNOLOR.DB4CLR 
{
	/// <summary>
	/// This is very close to CDB4 in VC++ 
	/// </summary>
	public partial class DB4: IDisposable
	{
		#region Static member functions / variables

		/// <summary>
		/// Reads one statistics record field by field, and nRetVer decides how far it goes. A reply
		/// of version 1 or lower stops after the bulk counters. Version 2 adds the range-delete
		/// counters and the compression format, and version 3 adds the encryption fields. A read
		/// past the end of the stream throws from the BinaryReader.
		/// </summary>
		private unsafe void FillDB4Stat (DB4STAT dbStat, MemoryStream ms, BinaryReader br, short nRetVer)
		{
			// read in filename
			sbyte [] in_filename = new sbyte[260] ;
			int i;
			for (i=0; i<260; i++)
				in_filename[i] = br.ReadSByte ();
			// trim off the end spaces
			int iLth=in_filename.Length -1;
			for (; iLth>= 0;iLth--) {
				if (in_filename[iLth] != ' ')
					break;
			}
			// The copy is one byte longer than the kept text, so its last element stays zero and
			// ends the string read through the pointer. Example: "ab" followed by 258 spaces gives
			// iLth 1 and a 3-byte array {a, b, 0}. A name of all spaces gives a one-byte array and
			// an empty string.
			sbyte [] tmp_filename = new sbyte[iLth + 2];
			Array.Copy (in_filename, 0, tmp_filename, 0, iLth + 1);
			// new string(sbyte*) reads up to the first zero byte and decodes with the system
			// default code page, so a zero byte inside the name also ends it.
			fixed (sbyte *pszBuf = &tmp_filename[0])
			{
				dbStat.strFileName = new string (pszBuf);
			}


			// The user count, block size and key length follow the 260 name bytes directly, with
			// no padding between fields.
			dbStat.nNumbUsers = br.ReadUInt16 ();
			dbStat.nBlkSize = (int) br.ReadUInt32 ();
			dbStat.nKeyLth = (int) br.ReadUInt32 ();

			{
				// Each flag is stored as a 16-bit value, and any nonzero value reads as true.
				short nBool = br.ReadInt16 ();
				dbStat.bReadOnly = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bKeyCompression = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bDataCompression = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bHispeed = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bBeingCompressed = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bRebuildingIndex = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bLoading = (nBool == 0 ? false : true);
				nBool = br.ReadInt16 ();
				dbStat.bUnloading = (nBool == 0 ? false : true);
			
				{
					// One 18-byte buffer is reused for every date and time. Each date fills all 18
					// bytes, each time fills only the first 9, and each string ends at the first
					// zero byte counted from the start.
					sbyte [] date_time = new sbyte [9+9]; // with buffer

					for (i = 0; i < 18; i++)
						date_time[i] = br.ReadSByte ();

					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strDateCreated = new string (pszBuf);
					}
	
					for (i = 0; i < 9; i++)
						date_time[i] = br.ReadSByte ();

					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strTimeCreated = new string (pszBuf);
					}
	
					for (i = 0; i < 18; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strDateLastOpen = new string (pszBuf);
					}
	
					for (i = 0; i < 9; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strTimeLastOpen = new string (pszBuf);
					}

					for (i = 0; i < 18; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strDateLastCompress = new string (pszBuf);
					}
	
					for (i = 0; i < 9; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strTimeLastCompress = new string (pszBuf);
					}

					for (i = 0; i < 18; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strDateLastIndexRebuild = new string (pszBuf);
					}

					for (i = 0; i < 9; i++)
						date_time[i] = br.ReadSByte ();

					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strTimeLastIndexRebuild = new string (pszBuf);
					}
	
					dbStat.nRebuilds = br.ReadUInt32 ();
					dbStat.nDataBlkSplits = br.ReadUInt32 ();
					dbStat.nIndexBlkSplits = br.ReadUInt32 ();
					dbStat.nExtraReads = br.ReadUInt32 ();

					for (i = 0; i < 18; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strDateStatReset = new string (pszBuf);
					}

					for (i = 0; i < 9; i++)
						date_time[i] = br.ReadSByte ();
					fixed (sbyte *pszBuf = &date_time[0])
					{
						dbStat.strTimeStatReset = new string (pszBuf);
					}

					br.ReadByte (); // DB2 compatabiltiy
					dbStat.nReads = br.ReadUInt32 ();
					dbStat.nUpdates = br.ReadUInt32 ();
					dbStat.nAdds = br.ReadUInt32 ();
					dbStat.nNexts = br.ReadUInt32 ();
					dbStat.nPrevs = br.ReadUInt32 ();
					dbStat.nDeletes = br.ReadUInt32 ();
					dbStat.nOpens = br.ReadUInt32 ();
					dbStat.nCompresses = br.ReadUInt32 ();
					dbStat.nDataCacheReads = br.ReadUInt32 ();
					dbStat.nDataCacheReadIOs = br.ReadUInt32 ();
					dbStat.nDataCacheWrites = br.ReadUInt32 ();
					dbStat.nDataCacheWriteIOs = br.ReadUInt32 ();
					dbStat.nIndexCacheReads = br.ReadUInt32 ();
					dbStat.nIndexCacheReadIOs = br.ReadUInt32 ();
					dbStat.nIndexCacheWrites = br.ReadUInt32 ();
					dbStat.nIndexCacheWriteIOs = br.ReadUInt32 ();
					dbStat.nRLockWait = br.ReadUInt32 ();
					dbStat.nWLockWait = br.ReadUInt32 ();
					dbStat.nRLockWaitTime = br.ReadUInt32 ();
					dbStat.nWLockWaitTime = br.ReadUInt32 ();
					dbStat.nBulkNexts = br.ReadUInt32 ();
					dbStat.nBulkPrevs = br.ReadUInt32 ();
					// defaults
                    dbStat.nRangeDeletes = 0;
                    dbStat.nRangeDeleteRecs = 0;
                    dbStat.eCompressFormat = DB4COMPRESSTYPE.NORMAL;
					dbStat.nEncryptOpenFails = 0;
					dbStat.bEncrypted = false;
					// don't want to break clients that we haven't built yet
                    if (nRetVer > 1) {
                        dbStat.nRangeDeletes = br.ReadUInt32 ();
                        dbStat.nRangeDeleteRecs = br.ReadUInt32 ();
                        // Zero maps to the normal format and any other byte value maps to
                        // advanced.
                        byte nTmp = br.ReadByte ();
                        dbStat.eCompressFormat = (nTmp == 0 ? DB4COMPRESSTYPE.NORMAL : DB4COMPRESSTYPE.ADVANCED);
                        if (nRetVer > 2) {
							// The single bytes before and after the encryption fields are read
							// only to keep the stream position in step with the layout; their
							// values are dropped.
							br.ReadByte ();
                            dbStat.nEncryptOpenFails = (int)br.ReadUInt32 ();
							dbStat.bEncrypted = (br.ReadByte () == 0 ? false : true);
							br.ReadByte ();
                        }
                    }
				}
			}
		}
		#endregion // Static


		#region member variables

		// wrapped db4
		private IDB4 m_db4Priv = null;
		// wrapped recovery log
		private IDB4Encrypt m_db4RecLogPriv = null;

		protected int m_nKeyLth = 0;
	
		protected int m_nBlkSize = 0;
		protected bool m_bReadOnly = false;
		protected bool m_bDataCompress = true;
		protected bool m_bKeyCompress = true;
        protected DB4COMPRESSTYPE m_eCompressType = DB4COMPRESSTYPE.NORMAL;
		protected bool m_bInProc = false;
		protected int m_nDB4MaxSessions = 0;
		protected bool m_bDB4SecurityChecking = false;
		protected bool m_bEncrypted = false;

		// Privates

		// Client specified machine name
		private string m_strMachine = "";
		
		// Recover stale locks option
		private short m_nStaleTime = 5;

		// Small Index and Free chain options
		protected short m_nPercFreeData = -1;
		protected short m_nPercFreeIndex = -1;
			
		// Compression option
		protected bool m_bUseExistComp = true;

		// Verify when deleting multi-key option
		private bool m_bChkVerDelete = false;

		// Key Buffer Size
		protected long m_lBufferSize = 0;

		// Recovery log
		private int				m_nRecLogMaxLth = 0;
		private bool			m_bRecLogActive = false;
		private bool			m_bRecLogEnabled = false;
		private bool			m_bRecLogReset = false;

		// I can't find a simple way to do this (which makes sense, since DateTime is a value type)
		private System.DateTime m_dtRecLogCreatedReset = System.DateTime.MinValue;

		// File marked as non-updateable option
		private bool m_bNonUpdRange = false;

		// Suppress recovery logging for recovery log option
		private bool m_bSuppressRecLog = false;
		
		// Encrypt option
		private bool m_bUseExistEncrypt = true;

		// Verify when deleting multi-key option
		private bool m_bChkVerBulk = true;

		// Use existing recovery log option
		private bool m_bUseExistRecLog = true;

		// byte array used for getting recovery log records, converting them back into
		// managed objects
		byte [] m_baRecLogRec = null;
		MemoryStream m_msRecLog = null;
		BinaryReader m_brRecLog = null;
		private byte[] m_abRecLogUserData = null;
		private bool m_bRecLogUserDataWritten = true;

		#endregion

		#region Ctr/Dtrs

		public DB4 ()
		{
		}

		/// <summary>
		/// Finalizer path: passes false to Dispose, which is the IDisposable pattern's flag for a
		/// call that did not come through Dispose().
		/// </summary>
		~DB4()
		{
			Dispose(false);
		}
		#endregion

		#region Properties

		// Access to open m_db4
		[CLSCompliantAttribute(false)]
		protected IDB4 m_db4
		{
			get 
			{
				return m_db4Priv;
			}
			// A release happens only when a non-null handle is changed to null. Assigning a new
			// object over an existing one just replaces the reference. The cast through object to
			// DB4Shim throws InvalidCastException if the held object is not a DB4Shim.
			set
			{
				if (m_db4Priv != null && value == null)
				{
					ReleaseHelper.Release((DB4Shim)(object)m_db4Priv);
				}
				m_db4Priv = value;
			}
		}

		// Access to open recovery log
		[CLSCompliantAttribute(false)]
		protected IDB4Encrypt m_db4RecLog
		{
			get 
			{
				return m_db4RecLogPriv;
			}
			// Follows the same release rule as m_db4, applied to the recovery-log handle.
			set
			{
				if (m_db4RecLogPriv != null && value == null)
				{
					ReleaseHelper.Release((DB4Shim)(object)m_db4RecLogPriv);
				}
				m_db4RecLogPriv = value;
			}
		}

		#endregion

		#region Public Delegates

		public delegate bool FilterComparator (IDB4Record rec);

		#endregion

	}
}

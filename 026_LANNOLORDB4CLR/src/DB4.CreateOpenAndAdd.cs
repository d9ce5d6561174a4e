/*
 * Wraps the native database engine behind DB4Shim objects to create, destroy, open, compress,
 * copy, query statistics and add records. Work on an open database goes through the shim held in
 * m_db4, which OpenHelper or CompressHelper sets and Close clears. Create, destroy and name-based
 * queries use a short-lived shim that ReleaseHelper releases. Many public methods come in pairs:
 * the plain form returns a DB4RC for expected engine codes, while the E form passes bExcpOnly true
 * so the same codes throw the exception that BuildException builds. Bulk adds pack records into
 * one buffer of length-prefixed entries and map the engine's failing byte offset back to a record
 * index.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace LANNOLOR.DB4CLR
{
	public partial class DB4 : IDisposable
	{
		/// <summary>
		/// Checks that the engine is current on m_strMachine and that the name, key length and
		/// maximum record length are set, then picks one creation call. A non-empty password
		/// selects the encrypted create, which also carries the record log settings. Otherwise a
		/// non-empty record log file name selects the record-logging create, and otherwise the
		/// plain create runs. The database is only created, not opened, so m_db4 is untouched.
		/// </summary>
		private DB4RC CreateHelper(string strPassword, bool bPWDiscoverable)
		{
			if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}

			// Check obviously needed to create a database
			if ( m_strDatabaseName == null || m_strDatabaseName == "" )
			{
				throw new DB4Exception(m_rm.GetString("MissingDBName"));
			}
			// Key and record lengths are cast to uint for the engine, so only positive values are
			// let through here.
			if ( m_nKeyLth <= 0 )
			{
				throw new DB4Exception(m_rm.GetString("MissingKeyLth"));
			}
			if ( m_nMaxRecLth <= 0 )
			{
 				throw new DB4Exception(m_rm.GetString("MissingMaxRecLth"));
			}

			short sRetCode;

            // A fresh shim serves only this create call. It is released right after the call and
            // before the return code is examined, so it is also released when creation fails.
            IDB4 db4 = new DB4Shim();

			if ( strPassword != null && strPassword.Length > 0 )
			{
				// The shim is cast to the interface that exposes the encrypted create;
				// bPWDiscoverable and the password are passed only in this branch.
				IDB4Encrypt db4e = (IDB4Encrypt) db4;
				db4e.CreateDatabaseEncrypt(
					m_strDatabaseName, 
					(uint)m_nKeyLth, 
					(uint)m_nMaxRecLth, 
					(byte)(m_bDataCompress ? 1 : 0), 
					(byte)(m_bKeyCompress ? 1 : 0), 
					(byte)(bPWDiscoverable ? 1 : 0), 
					(uint)m_nBlkSize, 
					(uint)m_nMaxDataCacheInKB, 
					(uint)m_nMaxIndexCacheInKB, 
					m_uRecFldLth, 
					m_eCompressType, 
					(strPassword == null ? "" : strPassword), 
					(m_strRecLogFileName == null ? "" : m_strRecLogFileName), 
					(uint)m_nRecLogMaxLth, 
					out sRetCode,
					(m_strMachine == null ? "" : m_strMachine));
			}
			else if ( m_strRecLogFileName != null 
					&& m_strRecLogFileName.Length > 0 )
			{
				IDB4SetRecordLogging db4l = (IDB4SetRecordLogging) db4;
				db4l.CreateDatabaseRecordLogging(
					m_strDatabaseName, 
					(uint)m_nKeyLth, 
					(uint)m_nMaxRecLth,
					(byte)(m_bDataCompress ? 1 : 0), 
					(byte)(m_bKeyCompress ? 1 : 0), 
					(uint)m_nBlkSize, 
					(uint)m_nMaxDataCacheInKB, 
					(uint)m_nMaxIndexCacheInKB, 
					m_uRecFldLth, 
					m_eCompressType, 
					(m_strRecLogFileName == null ? "" : m_strRecLogFileName), 
					(uint)m_nRecLogMaxLth, 
					out sRetCode,
					(m_strMachine == null ? "" : m_strMachine));
			}
			else
			{
                db4.CreateDatabase(
					m_strDatabaseName, (uint)m_nKeyLth, (uint)m_nMaxRecLth, 
					(byte)(m_bDataCompress ? 1 : 0), 
					(byte)(m_bKeyCompress ? 1 : 0), 
					(uint)m_nBlkSize, 
					(uint)m_nMaxDataCacheInKB, 
					(uint)m_nMaxIndexCacheInKB, 
					m_uRecFldLth, 
					m_eCompressType, 
					out sRetCode, 
					(m_strMachine == null ? "" : m_strMachine));
			}

			ReleaseHelper.Release((DB4Shim) db4);
		    db4 = null;

			// Create has no DB4RC failure value: any code other than OK becomes an exception, so a
			// returned value is always OK.
			if ( (DB4RETCODES) sRetCode != DB4RETCODES.OK )
			{
				throw BuildException(sRetCode);
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Deletes the named database through a temporary shim; it works by name and does not
		/// consult m_db4.
		/// </summary>
		public DB4RC Destroy()
		{
			if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}

			if ( m_strDatabaseName == null || m_strDatabaseName == "" )
			{
				throw new DB4Exception(m_rm.GetString("MissingDBName"));
			}

            IDB4 db4 = new DB4Shim();
			short sRetCode;
			db4.Destroy(m_strDatabaseName, out sRetCode, (m_strMachine == null ? "" : m_strMachine));

			if ( (DB4RETCODES) sRetCode != DB4RETCODES.OK )
			{
				throw BuildException(sRetCode);
			}
			ReleaseHelper.Release((DB4Shim) db4);
		                
			return DB4RC.OK;
		}

		/// <summary>
		/// The non-E open overloads return DB4RC codes for the expected failures; the E forms
		/// return nothing and throw for every failure.
		/// </summary>
		public DB4RC Open(string strSecToken)
		{
			return this.OpenHelper(strSecToken, false, false);
		}

		public void OpenE(string strSecToken)
		{
			this.OpenHelper(strSecToken, false, true);
		}

		/// <summary>
		/// Opens with an empty security token.
		/// </summary>
		public DB4RC Open()
		{
			return this.OpenHelper("", false, false);
		}

		public void OpenE()
		{
			this.OpenHelper("", false, true);
		}

		/// <summary>
		/// A temporary open is routed to the four-argument helper with bTemp true; a result of
		/// TempOpenOK counts as success.
		/// </summary>
		public DB4RC OpenTemp(string strSecToken, bool bExclusive)
		{
			return this.OpenHelper(strSecToken, bExclusive, true, false);
		}

		public void OpenTempE(string strSecToken, bool bExclusive)
		{
			this.OpenHelper(strSecToken, bExclusive, true, true);
		}

		/// <summary>
		/// An exclusive open passes bExclusive, which reaches the engine as the byte 1.
		/// </summary>
		public DB4RC OpenExclusive(string strSecToken)
		{
			return this.OpenHelper(strSecToken, true, false);
		}

		public void OpenExclusiveE(string strSecToken)
		{
			this.OpenHelper(strSecToken, true, true);
		}

		/// <summary>
		/// Three-argument form for regular opens; it fixes bTemp to false.
		/// </summary>
		private DB4RC OpenHelper(string strSecToken, bool bExclusive, bool bExcpOnly)
		{
			return this.OpenHelper(strSecToken, bExclusive, false, bExcpOnly);
		}

		/// <summary>
		/// The real open path. Keeps the shim in m_db4 on OK (and on TempOpenOK for a temporary
		/// open), takes the key length from the engine and reads back the file and record log
		/// settings.
		/// </summary>
		private unsafe DB4RC OpenHelper(string strSecToken, bool bExclusive, bool bTemp, bool bExcpOnly)
		{
			if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}

			// Refuses to open while either m_db4 or m_db4RecLog is already set, so Close must come
			// before a second open.
			if ( m_db4 != null || m_db4RecLog != null )
			{
				throw new DB4Exception(m_rm.GetString("ObjectOpen"));
			}

			if ( m_strDatabaseName == null || m_strDatabaseName == "" )
			{
				throw new DB4Exception(m_rm.GetString("MissingDBName"));
			}

			// The shim is stored in m_db4 before the call, so the failure path below has to clear
			// it again.
			m_db4 = new DB4Shim();

			short sRetCode;
			uint uKeyLth;
			// Both calls take the same arguments, including cache sizes, key version pairs and
			// stale time, and both report the stored key length in uKeyLth; only the interface
			// method differs.
			if ( bTemp )
			{
				((IDB4OpenTemp) m_db4).OpenTemp(m_strDatabaseName, (byte)(m_bReadOnly ? 1 : 0),
					(uint)m_nMaxDataCacheInKB, (uint)m_nMaxIndexCacheInKB,
					(uint)m_nInitDataCacheInKB, (uint)m_nInitIndexCacheInKB,
					(ushort)m_nKeyVerPairs, m_nStaleTime, out uKeyLth, (byte)(bExclusive ? 1 : 0),
					(strSecToken == null ? "" : strSecToken), out sRetCode,
					(m_strMachine == null ? "" : m_strMachine));
			}
			else
			{
				((IDB4Encrypt) m_db4).Open(m_strDatabaseName, (byte)(m_bReadOnly ? 1 : 0),
					(uint)m_nMaxDataCacheInKB, (uint)m_nMaxIndexCacheInKB,
					(uint)m_nInitDataCacheInKB, (uint)m_nInitIndexCacheInKB,
					(ushort)m_nKeyVerPairs, m_nStaleTime, out uKeyLth, (byte)(bExclusive ? 1 : 0),
					(strSecToken == null ? "" : strSecToken), out sRetCode,
					(m_strMachine == null ? "" : m_strMachine));
			}

			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			// OPENTEMPOK is accepted as success alongside OK. On failure m_db4 is cleared so a
			// later open can proceed. The non-E forms turn five known codes into DB4RC values, and
			// every other code throws.
			if ( retcode != DB4RETCODES.OK && retcode != DB4RETCODES.OPENTEMPOK )
			{
				m_db4 = null;
				if ( !bExcpOnly )
				{
					if ( retcode == DB4RETCODES.FILENOTFOUNDORCANTOPEN )
						return DB4RC.UnableOpen;
					if ( retcode == DB4RETCODES.ENCRYPTED )
						return DB4RC.Encrypted;
					if ( retcode == DB4RETCODES.MULTIUSERS )
						return DB4RC.MultUsers;
					if ( retcode == DB4RETCODES.HISPEED )
						return DB4RC.HighSpeed;
					if ( retcode == DB4RETCODES.INVSECTOKEN )
						return DB4RC.InvSecurityToken;
				}
				throw BuildException(sRetCode);
			}

			// The key length comes from the engine and replaces whatever was set before; the bulk
			// add helpers rely on it to copy each record's key.
			m_nKeyLth = (int)uKeyLth;

			uint uBlkSize, uLth, uBufSize;
			short nCompFormat, sInfoRC;
			byte bDataComp, bKeyComp, bReadOnly, bPermReadOnly, bRemote, bEncrypted, bActive, bEnabled, bReset;
			((IDB4Encrypt) m_db4).GetFileInfoEx(out uBlkSize, out uLth, out bDataComp, out nCompFormat,
				out bKeyComp, out bReadOnly, out bPermReadOnly, out bRemote, out bEncrypted, out sInfoRC);
			// If the file info query fails, the block size, compression and encryption fields keep
			// their previous values and the open still succeeds.
			if ( sInfoRC == (short) DB4RETCODES.OK )
			{
				m_nBlkSize = (int)uBlkSize;
				m_bDataCompress = bDataComp != 0;
				m_bKeyCompress = bKeyComp != 0;
				m_eCompressType = (DB4COMPRESSTYPE)nCompFormat;
				// m_bInProc is true when the engine reports the file as not remote.
				m_bInProc = bRemote == 0;
				m_bEncrypted = bEncrypted != 0;
			}

			// Record log state of this database, as the RecLog properties report it.
			SDateTime sdtReset = new SDateTime();
			// The buffer is 520 bytes, and the capacity passed to the engine is 520 / 2 = 260.
			byte[] abLogName = new byte[520];
			fixed ( byte* pbLogName = &abLogName[0] )
			{
				((IDB4Encrypt) m_db4).GetRecordLogStatus(m_strDatabaseName, out bActive, out bEnabled,
					out uBufSize, pbLogName, out uLth, (uint)(abLogName.Length / 2), out bReset,
					&sdtReset, out bEncrypted, out sInfoRC, (m_strMachine == null ? "" : m_strMachine));
			}
			// As with the file info, a failed status query leaves the record log fields unchanged.
			if ( sInfoRC == (short) DB4RETCODES.OK )
			{
				m_bRecLogActive = bActive != 0;
				m_bRecLogEnabled = bEnabled != 0;
				m_bRecLogReset = bReset != 0;
				m_dtRecLogCreatedReset = SDateTimeToDateTime(sdtReset);
			}

			// The return value distinguishes a temporary open from a regular one.
			return retcode == DB4RETCODES.OPENTEMPOK ? DB4RC.TempOpenOK : DB4RC.OK;
		}

		/// <summary>
		/// Converts the engine's date struct. A year, month or day below 1 means no date and yields
		/// DateTime.MinValue; other out-of-range fields, such as month 13, make the DateTime
		/// constructor throw ArgumentOutOfRangeException.
		/// </summary>
		private static DateTime SDateTimeToDateTime(SDateTime sdt)
		{
			if ( sdt.nYear < 1 || sdt.nMonth < 1 || sdt.nDay < 1 )
				return DateTime.MinValue;
			return new DateTime(sdt.nYear, sdt.nMonth, sdt.nDay, sdt.nHour, sdt.nMinute, sdt.nSecond, sdt.nMilli);
		}

		/// <summary>
		/// The three-argument forms take the keep-encryption choice from m_bUseExistEncrypt; the
		/// shorter forms always ask to keep it by passing 1.
		/// </summary>
		public DB4RC Compress(string strPassword, string strNewPassword, bool bDiscoverablePassword)
		{
			return CompressHelper(strPassword, strNewPassword, bDiscoverablePassword, 
				(byte)(this.m_bUseExistEncrypt ? 1 : 0), false);
		}

		public void CompressE(string strPassword, string strNewPassword, bool bDiscoverablePassword)
		{
			CompressHelper(strPassword, strNewPassword, bDiscoverablePassword, 
				(byte)(this.m_bUseExistEncrypt ? 1 : 0), true);
		}

		/// <summary>
		/// Compresses with no password, no new password and existing encryption kept.
		/// </summary>
		public DB4RC Compress()
		{
			return CompressHelper("", "", false, 1, false);
		}

		public void CompressE()
		{
			CompressHelper("", "", false, 1, true);
		}

		public DB4RC Compress(string strPassword)
		{
			return CompressHelper(strPassword, "", false, 1, false);
		}

		public void CompressE(string strPassword)
		{
			CompressHelper(strPassword, "", false, 1, true);
		}

		/// <summary>
		/// Starts a compress pass. Like open, it refuses when a handle is already held, and on
		/// success it leaves the shim in m_db4 so CompressNext can step through the pass. Block
		/// size, free space percentages, compression, buffer size and record log options all come
		/// from fields.
		/// </summary>
		private DB4RC CompressHelper(string strPassword, string strNewPassword, bool bDiscoverablePassword, byte bUseExistingEncrypt, bool bExcpOnly)
		{
			if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}

			if ( m_db4 != null || m_db4RecLog != null )
			{
				throw new DB4Exception(m_rm.GetString("ObjectOpen"));
			}

			if ( m_strDatabaseName == null || m_strDatabaseName == "" )
			{
				throw new DB4Exception(m_rm.GetString("MissingDBName"));
			}

            m_db4 = new DB4Shim();

			// The encryption flag sent to the engine is the inverse of bUseExistingEncrypt: 1
			// (keep) is sent as 0, and 0 is sent as 1.
			short sRetCode;
			uint lOut;
			((IDB4Encrypt) m_db4).Compress(
									m_strDatabaseName, 
									(uint)m_nBlkSize, 
									(uint)m_nKeyLth, 
									m_nPercFreeData, 
									m_nPercFreeIndex, 
									(byte)(m_bUseExistComp ? 1 : 0), 
									(byte)(m_bDataCompress ? 1 : 0),
									(byte)(m_bKeyCompress ? 1 : 0),
									(uint)m_lBufferSize,
									out lOut, 
									m_eCompressType, 
									(byte)(m_bUseExistRecLog ? 1 : 0), 
									(m_strRecLogFileName == null ? "" : m_strRecLogFileName), 
									(uint)m_nRecLogMaxLth,
									(strPassword == null ? "" : strPassword),
									(byte)(bUseExistingEncrypt != 0 ? 0 : 1),
									(strNewPassword == null ? "" : strNewPassword),
									(byte)(bDiscoverablePassword ? 1 : 0), 
									out sRetCode,
									(m_strMachine == null ? "" : m_strMachine)
									);
			// On OK m_db4 stays set. On any failure it is cleared; three codes become DB4RC values
			// for the non-E forms and the rest throw.
			if ( sRetCode == (short) DB4RETCODES.OK )
			{
				return DB4RC.OK;
			}

			m_db4 = null;
			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			if ( retcode == DB4RETCODES.ENCRYPTED && !bExcpOnly )
			{
				return DB4RC.Encrypted;
			}
			else if ( retcode == DB4RETCODES.MULTIUSERS && !bExcpOnly )
			{
				return DB4RC.MultUsers;
			}
			else if ( retcode == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly )
			{
				return DB4RC.UnableOpen;
			}

			throw BuildException(sRetCode);
		}

		/// <summary>
		/// Call after a successful Compress and repeat until EndOfRecords; each step fills crOutput
		/// with progress counters.
		/// </summary>
		public DB4RC CompressNext(out DB4COMPRESSRESPONSE crOutput)
		{
			return CompressNextHelper(out crOutput, false);
		}

		/// <summary>
		/// Returns true only when the pass has finished with EndOfRecords, and false while more
		/// steps remain; errors throw.
		/// </summary>
		public bool CompressNextB(out DB4COMPRESSRESPONSE crOutput)
		{
			if ( DB4RC.EndOfRecords != CompressNextHelper(out crOutput, true) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The engine writes three uint counters into a 12-byte buffer. OK and EOF both carry
		/// counters; any other code calls ChkCloseDB4 and throws, leaving crOutput null.
		/// </summary>
		private DB4RC CompressNextHelper(out DB4COMPRESSRESPONSE crOutput, bool bExcpOnly)
		{
			crOutput = null;

			if ( m_db4 == null )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.NotOpen;
				}
				else
				{
					throw new DB4Exception(m_rm.GetString("NotOpen"));
				}
			}

			byte[] abOutput = new byte[12];
			short sRetCode;

			unsafe
			{
				fixed( byte* pbOutput = &abOutput[0] )
				{
					m_db4.CompressNext(pbOutput, (ushort)abOutput.Length, out sRetCode);
				}
			}

			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			if ( retcode == DB4RETCODES.OK || retcode == DB4RETCODES.EOF )
			{
				crOutput = new DB4COMPRESSRESPONSE();
				MemoryStream msOut = new MemoryStream(abOutput);
				// BinaryReader reads little-endian: bytes 0-3 give lTotalBlocksInput, bytes 4-7
				// give lRecordsMoved and bytes 8-11 give lBlocksMoved.
				BinaryReader rdr = new BinaryReader(msOut);

				crOutput.lTotalBlocksInput = rdr.ReadUInt32();
				crOutput.lRecordsMoved = rdr.ReadUInt32();
				crOutput.lBlocksMoved = rdr.ReadUInt32();

				if ( retcode == DB4RETCODES.OK )
				{
					return DB4RC.OK;
				}

				return DB4RC.EndOfRecords;
			}

			this.ChkCloseDB4();

			throw BuildException(sRetCode);
		}

		/// <summary>
		/// Closes the open handle if there is one. m_db4 is cleared only after a successful close
		/// or when nothing was open; a failing close throws with m_db4 still set. m_db4RecLog is
		/// not touched here.
		/// </summary>
		public virtual DB4RC Close()
		{
			if ( m_db4 != null )
			{
				short sRetCode;
				m_db4.Close(out sRetCode);
				if ( sRetCode != (short) DB4RETCODES.OK )
				{
					throw BuildException(sRetCode);
				}
			}
			m_db4 = null;
			return DB4RC.OK;
		}

		public DB4RC CopyDatabase(string strNewDBName, string strNewRecLog)
		{
			return this.CopyDatabase(strNewDBName, strNewRecLog, false);
		}

		public void CopyDatabaseE(string strNewDBName, string strNewRecLog)
		{
			this.CopyDatabase(strNewDBName, strNewRecLog, true);
		}

		/// <summary>
		/// Copies the open database to strNewDBName with a new record log name through the open
		/// handle; the one-argument overloads pass an empty log name. In both forms, any failure
		/// calls ChkCloseDB4 and throws.
		/// </summary>
		private DB4RC CopyDatabase(string strNewDBName, string strNewRecLog, bool bExcpOnly)
		{
			if ( m_db4 == null )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.NotOpen;
				}
				else
				{
					throw new DB4Exception(m_rm.GetString("NotOpen"));
				}
			}

			short sRetCode;
			IDB4SetRecordLogging db4l = (IDB4SetRecordLogging) m_db4;
			db4l.CopyDatabase(strNewDBName, strNewRecLog, out sRetCode);
			if ( sRetCode == (short) DB4RETCODES.OK )
			{
				return DB4RC.OK;
			}

			this.ChkCloseDB4();

			throw BuildException(sRetCode);
		}

		public DB4RC CopyDatabase(string strNewDBName)
		{
			return this.CopyDatabase(strNewDBName, "");
		}

		public void CopyDatabaseE(string strNewDBName)
		{
			this.CopyDatabaseE(strNewDBName, "");
		}

		public DB4RC GetDatabaseStats(out DB4STAT statOutput, bool bClear)
		{
			return this.GetDatabaseStats(out statOutput, bClear, false);
		}

		public void GetDatabaseStatsE(out DB4STAT statOutput, bool bClear)
		{
			this.GetDatabaseStats(out statOutput, bClear, true);
		}

		/// <summary>
		/// Works whether or not the database is open. With a handle it asks the open file; without
		/// one it builds a short-lived shim, asks by name and releases the shim at once. Refuses
		/// while m_db4RecLog is set.
		/// </summary>
		private DB4RC GetDatabaseStats(out DB4STAT statOutput, bool bClear, bool bExcpOnly)
		{
			if ( m_db4RecLog != null )
			{
				throw new DB4Exception(m_rm.GetString("ObjectOpen"));
			}

			// The buffer receives the engine's stats block; its first Int16 gives the offset of
			// the numeric stats, which is handed to FillDB4Stat.
			byte[] abOutput = new byte[2000];
			statOutput = null;

			short sRetCode;
			
			if ( m_db4 == null )
			{
				if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
				{
					throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
				}

				if ( m_strDatabaseName == null || m_strDatabaseName == "" )
				{
					throw new DB4Exception(m_rm.GetString("MissingDBName"));
				}

                IDB4 db4 = new DB4Shim();
				sRetCode = CallGetDatabaseStats(abOutput, db4, true, bClear);
                ReleaseHelper.Release((DB4Shim) db4);
				db4 = null;

				// Only a code of 11 from the name-based query is turned into UnableOpen or an
				// exception here; other codes returned by CallGetDatabaseStats go on to parsing.
				if ( sRetCode == 11 )
				{
					if ( !bExcpOnly )
					{
						return DB4RC.UnableOpen;
					}

					throw BuildException(sRetCode);
				}
			}
			else
			{
				sRetCode = CallGetDatabaseStats(abOutput, m_db4, false, bClear);
			}

			MemoryStream msOut = new MemoryStream(abOutput);
			BinaryReader rdr = new BinaryReader(msOut);

			// Numeric stats always up front - used by legacy interface
			short sNumericOffset = rdr.ReadInt16();

			statOutput = new DB4STAT();
			this.FillDB4Stat(statOutput, msOut, rdr, sNumericOffset);
			return DB4RC.OK;
		}

		/// <summary>
		/// Asks for the stats layout at version 3 first and steps down toward 1 while the engine
		/// answers INVVERNUMBER. For example, an engine that knows only version 1 answers
		/// INVVERNUMBER twice and then OK at sVer 1. OK and FILENOTFOUNDORCANTOPEN end the loop and
		/// are returned; any other code throws, after ChkCloseDB4 when the open handle was used.
		/// </summary>
		private unsafe short CallGetDatabaseStats(byte[] baOut, IDB4 db4, bool bTempDB4, bool bClear)
		{
			// Group like calls so that the version loop is consolidated.
			short sRetCode = 0;
			short sVer = 3;
			for ( ; sVer >= 1; sVer-- )
			{
				// The output buffer is pinned only for the length of each engine call.
				fixed ( byte* pbOut = &baOut[0] )
				{
					if ( bTempDB4 )
					{
						db4.GetDatabaseStats(m_strDatabaseName, pbOut, 
							(ushort)baOut.Length, sVer, (byte)(bClear ? 1 : 0), 
							out sRetCode, (m_strMachine == null ? "" : m_strMachine));
					}
					else
					{
						db4.GetOpenDatabaseStats(pbOut, 
							(ushort)baOut.Length, sVer, (byte)(bClear ? 1 : 0), 
							out sRetCode);
					}
				}

				DB4RETCODES retcode = (DB4RETCODES) sRetCode;

				if ( retcode == DB4RETCODES.OK || retcode == DB4RETCODES.FILENOTFOUNDORCANTOPEN )
				{
					break;
				}

				if ( retcode == DB4RETCODES.INVVERNUMBER )
				{
					continue;
				}

				if ( !bTempDB4 )
				{
					this.ChkCloseDB4();
				}

				throw BuildException(sRetCode);
			}

			// If all three versions were rejected, the loop ends with sVer at 0, which is reported
			// as the engine not being installed.
			if ( sVer < 1 )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}
			return sRetCode;
		}

		public DB4RC GetDatabaseStats(out DB4STAT statOutput)
		{
			return this.GetDatabaseStats(out statOutput, false);
		}

		public void GetDatabaseStatsE(out DB4STAT statOutput)
		{
			this.GetDatabaseStatsE(out statOutput, false);
		}


		public DB4RC GetHiSpeedRollBackDate(out DateTime dtOut)
		{
			return this.GetHiSpeedRollBackDate(out dtOut, false);
		}

		public void GetHiSpeedRollBackDateE(out DateTime dtOut)
		{
			this.GetHiSpeedRollBackDate(out dtOut, true);
		}

		/// <summary>
		/// Asks for the time of the copy a hi-speed session rolls back to, through the open
		/// handle or a short-lived shim by name.
		/// </summary>
		private unsafe DB4RC GetHiSpeedRollBackDate(out DateTime dtOut, bool bExcpOnly)
		{
			// Uses the open handle when there is one and otherwise a temporary shim. The temporary
			// shim is released whatever the result, and the open handle is never released here.
			dtOut = DateTime.MinValue;

			if ( !ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine) )
			{
				throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
			}

			if ( m_strDatabaseName == null || m_strDatabaseName == "" )
			{
				throw new DB4Exception(m_rm.GetString("MissingDBName"));
			}

			IDB4 db4 = (m_db4 != null ? m_db4 : new DB4Shim());
			uint uTime;
			short sRetCode;
			char[] acDate = new char[50];
			fixed ( char* pcDate = &acDate[0] )
			{
				db4.GetHiSpeedRollBackDate(m_strDatabaseName, out uTime, pcDate, (ushort)acDate.Length,
					out sRetCode, (m_strMachine == null ? "" : m_strMachine));
			}
			if ( db4 != m_db4 )
			{
				ReleaseHelper.Release((DB4Shim) db4);
			}

			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			// For example, uTime 86400 gives one day past the epoch in UTC, which ToLocalTime then
			// shifts to the machine's time zone.
			if ( retcode == DB4RETCODES.OK )
			{
				// The engine gives seconds since 1 Jan 1970 UTC.
				dtOut = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(uTime).ToLocalTime();
				return DB4RC.OK;
			}
			// NOTHISPEEDMODE and FILENOTFOUNDORCANTOPEN become DB4RC values in the non-E form;
			// every other code throws.
			if ( retcode == DB4RETCODES.NOTHISPEEDMODE && !bExcpOnly )
			{
				return DB4RC.NotHiSpeed;
			}
			if ( retcode == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly )
			{
				return DB4RC.UnableOpen;
			}

			throw BuildException(sRetCode);
		}

		/// <summary>
		/// Fetches GetLastComError's value from whichever handle is set, preferring m_db4 over
		/// m_db4RecLog. With neither set it returns NotOpen and nOutput stays 0.
		/// </summary>
		public DB4RC GetLastComError(out int nOutput)
		{
			nOutput = 0;
			if ( m_db4 == null && m_db4RecLog == null )
			{
				return DB4RC.NotOpen;
			}

			(m_db4 ?? (IDB4) m_db4RecLog).GetLastComError(out nOutput);

			return DB4RC.OK;
		}

		public void GetLastComErrorE(out int nOutput)
		{
			nOutput = 0;
			if ( m_db4 == null && m_db4RecLog == null )
			{
				throw new DB4Exception(m_rm.GetString("NotOpen"));
			}

			(m_db4 ?? (IDB4) m_db4RecLog).GetLastComError(out nOutput);

			return;
		}

		/// <summary>
		/// GetByteArray may return a buffer longer than the record, so only sSize is passed as the
		/// record length.
		/// </summary>
		public DB4RC Add(IDB4Record rec, bool bProtect)
		{
			short sSize;
			byte[] abRecord = rec.GetByteArray(out sSize);
			return this.Add(abRecord, sSize, bProtect);
		}

		public void AddE(IDB4Record rec, bool bProtect)
		{
			short sSize;
			byte[] abRecord = rec.GetByteArray(out sSize);
			this.AddE(abRecord, sSize, bProtect);
		}

		public DB4RC Add(IDB4Record rec)
		{
			return this.Add(rec, false);
		}

		public void AddE(IDB4Record rec)
		{
			this.AddE(rec, false);
		}

		public DB4RC Add(byte[] aKeyRec, int nRecLth, bool bProtect)
		{
			return AddHelper(aKeyRec, (uint)nRecLth, bProtect, false);
		}

		public void AddE(byte[] aKeyRec, int nRecLth, bool bProtect)
		{
			AddHelper(aKeyRec, (uint)nRecLth, bProtect, true);
		}

		public DB4RC Add(byte[] aKeyRec, int nRecLth)
		{
			return AddHelper(aKeyRec, (uint)nRecLth, false, false);
		}

		public void AddE(byte[] aKeyRec, int nRecLth)
		{
			AddHelper(aKeyRec, (uint)nRecLth, false, true);
		}

		/// <summary>
		/// Adds one record through the open handle. While record logging is active and the user
		/// data has not yet been written, the add goes through the user-data interface carrying
		/// m_abRecLogUserData, or an empty array. After one successful add,
		/// m_bRecLogUserDataWritten routes later adds through IDB4UpdateEx.
		/// </summary>
		private DB4RC AddHelper(byte[] aKeyRec, uint uRecLth, bool bProtect, bool bExcpOnly)
		{
			if ( m_db4 == null )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.NotOpen;
				}
				else
				{
					throw new DB4Exception(m_rm.GetString("NotOpen"));
				}
			}

			short sRetCode;

			if ( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4UpdateEx db4u = (IDB4UpdateEx) m_db4;
				db4u.Add(aKeyRec, uRecLth, 
					(byte)(bProtect ? 1 : 0), 
					(byte)(m_bSuppressRecLog ? 1 : 0),
					(byte)(m_bNonUpdRange ? 1 : 0), 
					out sRetCode);
			}
			else
			{
				byte[] abUserData = (m_abRecLogUserData == null ? 
					new byte[0] : m_abRecLogUserData);

				IDB4SetRecordLogUserDataUpdate db4rlu = 
					(IDB4SetRecordLogUserDataUpdate) m_db4;
				db4rlu.Add(aKeyRec, uRecLth, 
					(byte)(bProtect ? 1 : 0), 
					(byte)(m_bSuppressRecLog ? 1 : 0),
					(byte)(m_bNonUpdRange ? 1 : 0),
					(short)abUserData.Length,
					abUserData,
					out sRetCode);

				if ( sRetCode == (short)DB4RETCODES.OK )
				{
					m_bRecLogUserDataWritten = true;
				}
			}

			// ONFILE means the key is already on file. It is returned as RecExists, or thrown in
			// the E form, without calling ChkCloseDB4; any other failure calls ChkCloseDB4 before
			// throwing.
			if ( (DB4RETCODES) sRetCode == DB4RETCODES.ONFILE )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.RecExists;
				}

				throw BuildException(sRetCode);
			}

			if ( sRetCode != (short) DB4RETCODES.OK )
			{
				this.ChkCloseDB4();
				throw BuildException(sRetCode);
			}

			return DB4RC.OK;
		}

		[CLSCompliant(false)]
		public DB4RC Add(byte[][] baRecs, out short nAdded, out short nErrIndex)
		{
			return this.AddHelper(baRecs, out nAdded, out nErrIndex, false);
		}

		/// <summary>
		/// Packs the records into one bulk buffer. Each entry is a zero byte, a little-endian uint
		/// length and the record bytes, so it takes 5 + length bytes. For records of 10 and 20
		/// bytes, nSize is 15 + 25 = 40 and the second entry starts at offset 15. LookupErrOffset
		/// then turns the engine's failing offset into a record index through htError.
		/// </summary>
		private DB4RC AddHelper(byte[][] baRecs, out short nAdded, out short nErrIndex, bool bExcpOnly)
		{
			nAdded = 0;
			nErrIndex = -1;

			int nSize = 0;
			foreach ( byte[] baRec in baRecs )
			{
				nSize += (5 + baRec.Length);
			}

			// nSize is 0 only for an empty list, since every entry adds at least 5 bytes. That
			// case returns OK without checking that the database is open.
			if ( nSize == 0 )
			{
				return DB4RC.OK;
			}

			byte[] baBulkRecs = new byte[nSize];
			Hashtable htError = new Hashtable();
			MemoryStream msOut = new MemoryStream(baBulkRecs, true);
			BinaryWriter mryOut = new BinaryWriter(msOut);
			short nAddCount = 0;
			foreach ( byte[] baRec in baRecs )
			{
				// Get a copy and store in the hash - these copies are a) used in the
				// lookup, and b) not the same object as the original array of arrays.
				// Both of these facts are important - we want to be able to zero in on
				// specific error offsets quickly and to let the caller do anything
				// with his objects that he wants and not worry about offsets.
				byte[] baID = new byte[m_nKeyLth];
				// The key is the first m_nKeyLth bytes, with the length set by OpenHelper. A
				// record shorter than the key length makes Array.Copy throw ArgumentException.
				Array.Copy(baRec, 0, baID, 0, baID.Length);
				// Each key copy maps to the record's position in baRecs.
				htError[baID] = nAddCount;

				mryOut.Write((byte) 0);
				mryOut.Write((uint) baRec.Length);
				mryOut.Write(baRec);

				nAddCount++;
			}

			long lErrOffset;
			// Delegates to the single-buffer helper, which fills nAdded and sets lErrOffset to -1
			// when the engine reports no offset.
			DB4RC RetCode = this.AddHelper(baBulkRecs, out nAdded, out lErrOffset, bExcpOnly);

			LookupErrOffset(lErrOffset, htError, baBulkRecs, out nErrIndex);
				
			return RetCode;
		}

		[CLSCompliant(false)]
		public DB4RC Add(byte[][] baRecs, out short nErrIndex) 
		{
			short sAdded;
			return this.Add(baRecs, out sAdded, out nErrIndex);
		}

		/// <summary>
		/// Delegates to the overload that takes one out parameter after the records.
		/// </summary>
		[CLSCompliant(false)]
		public DB4RC Add(byte[][] baRecs) 
		{
			short sAdded;
			return this.Add(baRecs, out sAdded);
		}

		[CLSCompliant(false)]
		public void AddE(byte[][] baRecs) 
		{
			short sHGV, sAdd;
			this.AddHelper(baRecs, out sAdd, out sHGV, true);
		}

		/// <summary>
		/// Public entry for a caller-built bulk buffer in the same entry format that the list
		/// overloads pack.
		/// </summary>
		public DB4RC Add(byte[] baRecs, out short nAdded, out long lErrOffset)
		{
			return this.AddHelper(baRecs, out nAdded, out lErrOffset, false);
		}

		/// <summary>
		/// Sends the whole pre-built buffer in one call. It chooses between the plain bulk
		/// interface and the user-data interface by the same rule as the single-record add. Any
		/// other error offset is a byte position in baRecs.
		/// </summary>
		private unsafe DB4RC AddHelper(byte[] baRecs, out short nAdded, out long lErrOffset, bool bExcpOnly)
		{
			nAdded = 0;
			lErrOffset = -1;

			if ( m_db4 == null )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.NotOpen;
				}
				else
				{
					throw new DB4Exception(m_rm.GetString("NotOpen"));
				}
			}

			short sRetCode;
			uint uErrOffset;

			if ( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4BulkUpdate db4bu = (IDB4BulkUpdate) m_db4;
				fixed ( byte* pcIn = &baRecs[0] )
				{
					db4bu.BulkAdd(
						pcIn, 
						(uint)baRecs.Length, 
						(byte)(m_bSuppressRecLog ? 1 : 0),
						(byte)(m_bNonUpdRange ? 1 : 0), 
						out nAdded, 
						out uErrOffset, 
						out sRetCode);
				}
			}
			else
			{
				byte[] abUserData = (this.m_abRecLogUserData == null ? 
					new byte[0] : m_abRecLogUserData);

				IDB4SetRecordLogUserDataUpdate db4rlu = 
					(IDB4SetRecordLogUserDataUpdate) m_db4;
				fixed ( byte* pcIn = &baRecs[0] )
				{
					db4rlu.BulkAdd(
						pcIn, 
						(uint)baRecs.Length, 
						(byte)(m_bSuppressRecLog ? 1 : 0),
						(byte)(m_bNonUpdRange ? 1 : 0),
						out nAdded, 
						out uErrOffset, 
						(short)abUserData.Length,
						abUserData,
						out sRetCode);
				}

				if ( sRetCode == (short)DB4RETCODES.OK )
				{
					this.m_bRecLogUserDataWritten = true;
				}
			}

			// The engine reports uint.MaxValue when it has no offset, and this is passed on as -1.
			if ( uErrOffset == uint.MaxValue )
			{
				lErrOffset = -1;
			}
			else
			{
				lErrOffset = uErrOffset;
			}

			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			// As in the single add, ONFILE is an expected result and skips ChkCloseDB4; any other
			// failure goes through ChkCloseDB4 and throws.
			if ( retcode == DB4RETCODES.ONFILE )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.RecExists;
				}

				throw BuildException(sRetCode);
			}

			if ( sRetCode != (short) DB4RETCODES.OK )
			{
				this.ChkCloseDB4();
				throw BuildException(sRetCode);
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// These convenience overloads drop the error offset, the added count or both.
		/// </summary>
		public DB4RC Add(byte[] baRecs, out short nAdded)
		{
			long lErrOffset; // Ignored
			return this.Add(baRecs, out nAdded, out lErrOffset);
		}

		public void AddE(byte[] baRecs, out short nAdded)
		{
			long lErrOffset; // Ignored
			this.AddHelper(baRecs, out nAdded, out lErrOffset, true);
		}

		public DB4RC Add(byte[] baRecs)
		{
			short sAdded; // Ignored
			return this.Add(baRecs, out sAdded);
		}

		public void AddE(byte[] baRecs)
		{
			short sAdded; // Ignored
			long lErrOffset; // Ignored
			this.AddHelper(baRecs, out sAdded, out lErrOffset, true);
		}

		public DB4RC Add(byte[] baRecs, out long lErrOffset)
		{
			short sAdded; // Ignored
			return this.Add(baRecs, out sAdded, out lErrOffset);
		}

		public DB4RC Add(IDB4Record[] raRecs, out short nAdded, out short nErrIndex)
		{
			return this.AddHelper(raRecs, out nAdded, out nErrIndex, false);
		}

		/// <summary>
		/// Copies exactly sSize bytes of each record into its own array, because the packing step
		/// uses each array's full length as the entry length; then it continues as the byte-array
		/// form.
		/// </summary>
		private DB4RC AddHelper(IDB4Record[] raRecs, out short nAdded, out short nErrIndex, bool bExcpOnly)
		{
			nAdded = 0;
			nErrIndex = -1;
			if ( raRecs.Length == 0 )
			{
				return DB4RC.OK;
			}

			byte[][] baRecs = new byte[raRecs.Length][];
			int nCount = 0;
			foreach ( IDB4Record rec in raRecs )
			{
				short sSize;
				byte[] baRec = rec.GetByteArray(out sSize);
				baRecs[nCount] = new byte[sSize];
				Array.Copy(baRec, 0, baRecs[nCount], 0, sSize);
				nCount++;
			}

			return this.AddHelper(baRecs, out nAdded, out nErrIndex, bExcpOnly);
		}

		public DB4RC Add(IDB4Record[] raRecs, out short nErrIndex)
		{
			short nAdded;
			return this.Add(raRecs, out nAdded, out nErrIndex);
		}

		public DB4RC Add(IDB4Record[] raRecs)
		{
			short nAdded;
			return this.Add(raRecs, out nAdded);
		}

		public void AddE(IDB4Record[] raRecs)
		{
			short nAdded, nErrIndex;
			this.AddHelper(raRecs, out nErrIndex, out nAdded, true);
		}

		[CLSCompliant(false)]
		public DB4RC AddOrUpdate(byte[][] baRecs, out short nAdded, out short nUpdated, out short nErrIndex)
		{
			return AddOrUpdateHelper(baRecs, out nAdded, out nUpdated, out nErrIndex, false);
		}

		/// <summary>
		/// Uses the same packing and offset lookup as the list add, but the engine may add or
		/// update each record and reports both counts.
		/// </summary>
		private DB4RC AddOrUpdateHelper(byte[][] baRecs, 
			out short nAdded, out short nUpdated, out short nErrIndex, bool bExcpOnly)
		{
			nAdded = nUpdated = 0;
			nErrIndex = -1;

			int nSize;
			nSize = 0;
			foreach ( byte[] baRec in baRecs )
			{
				nSize += (5 + baRec.Length);
			}

			if ( nSize == 0 )
			{
				return DB4RC.OK;
			}

			byte[] baBulkRecs = new byte[nSize];
			Hashtable htError = new Hashtable();
			MemoryStream msOut = new MemoryStream(baBulkRecs, true);
			BinaryWriter mryOut = new BinaryWriter(msOut);
			short nAddCount = 0;
			foreach ( byte[] baRec in baRecs )
			{
				// Get a copy and store in the hash - these copies are a) used in the
				// lookup, and b) not the same object as the original array of arrays.
				// Both of these facts are important - we want to be able to zero in on
				// specific error offsets quickly and to let the caller do anything
				// with his objects that he wants and not worry about offsets.
				byte[] baID = new byte[m_nKeyLth];
				Array.Copy(baRec, 0, baID, 0, baID.Length);
				htError[baID] = nAddCount;

				mryOut.Write((byte) 0); 
				mryOut.Write((uint) baRec.Length);
				mryOut.Write(baRec);

				nAddCount++;
			}

			long lErrOffset;
			DB4RC RetCode = this.AddOrUpdateHelper(baBulkRecs, out nAdded, out nUpdated, out lErrOffset, bExcpOnly);

			LookupErrOffset(lErrOffset, htError, baBulkRecs, out nErrIndex);
				
			return RetCode;
		}

		[CLSCompliant(false)]
		public DB4RC AddOrUpdate(byte[][] baRecs, out short nErrIndex) 
		{
			short sAdded;
			short sUpdated;
			return this.AddOrUpdate(baRecs, out sAdded, out sUpdated, out nErrIndex);
		}

		[CLSCompliant(false)]
		public DB4RC AddOrUpdate(byte[][] baRecs) 
		{
			short sAdded;
			return this.AddOrUpdate(baRecs, out sAdded);
		}

		[CLSCompliant(false)]
		public void AddOrUpdateE(byte[][] baRecs) 
		{
			short sHGV;
			short sUpdated;
			short sAdd;
			this.AddOrUpdateHelper(baRecs, out sAdd, out sUpdated, out sHGV, true);
		}

		[CLSCompliant(false)]
		public DB4RC AddOrUpdate(byte[][] baRecs, out short nAdded, out short nUpdated) 
		{
			short sError;
			return this.AddOrUpdate(baRecs, out nAdded, out nUpdated, out sError);
		}

		[CLSCompliant(false)]
		public void AddOrUpdateE(byte[][] baRecs, out short nAdded, out short nUpdated) 
		{
			short sError;
			this.AddOrUpdateHelper(baRecs, out nAdded, out nUpdated, 
				out sError, true);
		}

		public DB4RC AddOrUpdate(byte[] baRecs, out short nAdded, out short nUpdated, out long lErrOffset)
		{
			return this.AddOrUpdateHelper(baRecs, out nAdded, out nUpdated, out lErrOffset, false);
		}

		/// <summary>
		/// Bulk add-or-update on the open handle, with m_bChkVerBulk passed as a byte flag.
		/// </summary>
		private unsafe DB4RC AddOrUpdateHelper(byte[] baRecs, out short nAdded, 
			out short nUpdated, out long lErrOffset, bool bExcpOnly)
		{
			nAdded = nUpdated = 0;
			lErrOffset = -1;

			if ( m_db4 == null )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.NotOpen;
				}
				else
				{
					throw new DB4Exception(m_rm.GetString("NotOpen"));
				}
			}

			short sRetCode;
			uint uErrOffset;

			// While the record log is active, user data is attached only until the first
			// successful call, as in Add.
			if ( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4BulkUpdate db4bu = (IDB4BulkUpdate) m_db4;
				fixed ( byte* pcIn = &baRecs[0] )
				{
					db4bu.BulkAddOrUpdate(
						pcIn,
						(uint)baRecs.Length,
						(byte)(m_bChkVerBulk ? 1 : 0), 
						(byte)(m_bSuppressRecLog ? 1 : 0),
						(byte)(m_bNonUpdRange ? 1 : 0), 
						out nAdded, 
						out nUpdated, 
						out uErrOffset,
						out sRetCode);
				}
			}
			else
			{
				byte[] abUserData = (m_abRecLogUserData == null ? 
					new byte[0] : m_abRecLogUserData);

				IDB4SetRecordLogUserDataUpdate db4rlu = 
					(IDB4SetRecordLogUserDataUpdate) m_db4;
				fixed ( byte* pcIn = &baRecs[0] )
				{
					db4rlu.BulkAddOrUpdate(
						pcIn,
						(uint)baRecs.Length,
						(byte)(m_bChkVerBulk ? 1 : 0), 
						(byte)(m_bSuppressRecLog ? 1 : 0),
						(byte)(m_bNonUpdRange ? 1 : 0), 
						out nAdded, 
						out nUpdated, 
						out uErrOffset,
						(short)abUserData.Length,
						abUserData,
						out sRetCode);
				}

				if ( sRetCode == (short)DB4RETCODES.OK )
				{
					m_bRecLogUserDataWritten = true;
				}
			}

			if ( uErrOffset == uint.MaxValue )
			{
				lErrOffset = -1;
			}
			else
			{
				lErrOffset = uErrOffset;
			}

			DB4RETCODES retcode = (DB4RETCODES) sRetCode;
			// In the non-E forms, WRONGVER becomes RecUpdated and RECNOTPROTECTED becomes
			// RecNotProtected. Like ONFILE in Add, neither calls ChkCloseDB4; other failures do.
			if ( retcode == DB4RETCODES.WRONGVER )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.RecUpdated;
				}

				throw BuildException(sRetCode);
			}
			if ( retcode == DB4RETCODES.RECNOTPROTECTED )
			{
				if ( !bExcpOnly )
				{
					return DB4RC.RecNotProtected;
				}

				throw BuildException(sRetCode);
			}

			if ( sRetCode != (short) DB4RETCODES.OK )
			{
				this.ChkCloseDB4();
				throw BuildException(sRetCode);
			}

			return DB4RC.OK;
		}

		public DB4RC AddOrUpdate(byte[] baRecs, out short nAdded, out short nUpdated)
		{
			long lErrOffset; // Ignored
			return this.AddOrUpdate(baRecs, out nAdded, out nUpdated, out lErrOffset);
		}

		public void AddOrUpdateE(byte[] baRecs, out short nAdded, out short nUpdated)
		{
			long lErrOffset; // Ignored
			this.AddOrUpdateHelper(baRecs, out nAdded, out nUpdated, 
				out lErrOffset, true);
		}

		public DB4RC AddOrUpdate(byte[] baRecs)
		{
			short sAdded; // Ignored
			short sUpdated; // Ignored
			return this.AddOrUpdate(baRecs, out sAdded, out sUpdated);
		}

		public void AddOrUpdateE(byte[] baRecs)
		{
			short sAdded; // Ignored
			short sUpdated; // Ignored
			long lErrOffset; // Ignored
			this.AddOrUpdateHelper(baRecs, out sAdded, out sUpdated, out lErrOffset, true);
		}

		public DB4RC AddOrUpdate(byte[] baRecs, out long lErrOffset)
		{
			short sAdded; // Ignored
			short sUpdated; // Ignored
			return this.AddOrUpdate(baRecs, out sAdded, out sUpdated, out lErrOffset);
		}

		public DB4RC AddOrUpdate(IDB4Record[] raRecs, out short nAdded, out short nUpdated, out short nErrIndex)
		{
			return AddOrUpdateHelper(raRecs, out nAdded, out nUpdated, out nErrIndex, false);
		}

		/// <summary>
		/// Copies each record's first sSize bytes into an exact-length array before packing, as the
		/// add path does.
		/// </summary>
		private DB4RC AddOrUpdateHelper(IDB4Record[] raRecs, 
			out short nAdded, out short nUpdated, out short nErrIndex, bool bExcpOnly)
		{
			nAdded = nUpdated = 0;
			nErrIndex = -1;
			if ( raRecs.Length == 0 )
			{
				return DB4RC.OK;
			}

			byte[][] baRecs = new byte[raRecs.Length][];
			int nCount = 0;
			foreach ( IDB4Record rec in raRecs )
			{
				short sSize;
				byte[] baRec = rec.GetByteArray(out sSize);
				baRecs[nCount] = new byte[sSize];
				Array.Copy(baRec, 0, baRecs[nCount], 0, sSize);
				nCount++;
			}

			return this.AddOrUpdateHelper(baRecs, out nAdded, out nUpdated, out nErrIndex, bExcpOnly);
		}

		public DB4RC AddOrUpdate(IDB4Record[] raRecs, out short nErrIndex)
		{
			short nAdded, nUpdated;
			return this.AddOrUpdate(raRecs, out nAdded, out nUpdated, out nErrIndex);
		}

		/// <summary>
		/// Delegates to the overload that takes one out parameter after the records.
		/// </summary>
		public DB4RC AddOrUpdate(IDB4Record[] raRecs)
		{
			short nAdded;
			return this.AddOrUpdate(raRecs, out nAdded);
		}
   }
}

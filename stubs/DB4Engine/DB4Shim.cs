// Stands in for DB4Shim, the coclass of the native DB4 database engine (a COM keyed-record server
// that cannot be had here). It implements the IDB4 interfaces that LANNOLOR.DB4CLR.DB4 casts it to,
// with only the members DB4 calls, over the files of DB4ShimFile. One instance is one connection:
// it holds the cursor, the protected records and the running unload, compress and record log read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace LANNOLOR.DB4CLR
{
	public class DB4Shim : IDB4, IDB4Status, IDB43, IDB4DatabaseInfo, IDB4BulkUpdate, IDB4ChkVerDelete,
		IDB4Encrypt, IDB4Exclusive, IDB4OpenTemp, IDB4RangeDelete, IDB4ReadRecordLog, IDB4Replication,
		IDB4SetRecordLogUserDataUpdate, IDB4SetRecordLogging, IDB4SetRecordLogging2, IDB4UpdateEx
	{
		private const short OK = (short)DB4RETCODES.OK;
		private static DB4Shim s_lockOwner;

		private DB4ShimFile m_file;
		private bool m_bReadOnly, m_bConnected = true;
		// Cursor: 0 not yet moved, 1 at or just past m_abCursor, 2 before the first, 3 after the last.
		private int m_nCursor;
		private byte[] m_abCursor;
		private Dictionary<string, uint> m_protect = new Dictionary<string, uint>();
		private byte[] m_abUnloadAfter;
		private bool m_bUnloading;
		private byte[] m_abUserData;
		private DB4ShimFile m_compress;
		private List<byte[]> m_logRecs;
		private List<long> m_logTimes;
		private int m_nLogPos;

		public DB4Shim()
		{
		}

		#region helpers
		private static short Code(DB4RETCODES rc) { return (short)rc; }

		private short Chk(bool bWrite)
		{
			if (!m_bConnected || m_file == null)
				return Code(DB4RETCODES.INVHANDLE);
			if (bWrite && m_bReadOnly)
				return Code(DB4RETCODES.INVROSTATE);
			return OK;
		}

		private string KeyId(byte[] ab)
		{
			return Convert.ToBase64String(ab, 0, Math.Min(ab.Length, m_file.nKeyLth));
		}

		private static unsafe byte[] Copy(byte* p, int nLth)
		{
			byte[] ab = new byte[nLth];
			if (nLth > 0)
				Marshal.Copy((IntPtr)p, ab, 0, nLth);
			return ab;
		}

		private static unsafe void PutText(char* p, int nMaxChars, string str)
		{
			if (nMaxChars <= 0)
				return;
			int n = Math.Min(str.Length, nMaxChars - 1);
			for (int i = 0; i < n; i++)
				p[i] = str[i];
			p[n] = '\0';
		}

		private static SDateTime ToSDate(long lTicks)
		{
			SDateTime sdt = new SDateTime();
			if (lTicks == 0)
				return sdt;
			DateTime dt = new DateTime(lTicks);
			sdt.nYear = (short)dt.Year; sdt.nMonth = (sbyte)dt.Month; sdt.nDay = (sbyte)dt.Day;
			sdt.nHour = (sbyte)dt.Hour; sdt.nMinute = (sbyte)dt.Minute; sdt.nSecond = (sbyte)dt.Second;
			sdt.nMilli = (ushort)dt.Millisecond;
			return sdt;
		}

		private static long FromSDate(SDateTime sdt)
		{
			if (sdt.nYear < 1 || sdt.nMonth < 1 || sdt.nDay < 1)
				return 0;
			return new DateTime(sdt.nYear, sdt.nMonth, sdt.nDay, sdt.nHour, sdt.nMinute, sdt.nSecond, sdt.nMilli).Ticks;
		}

		private static string Machine()
		{
			string str = Environment.MachineName;
			return str.Length > 15 ? str.Substring(0, 15) : str;
		}

		private static uint Blocks(long lBytes, int nBlkSize)
		{
			int n = nBlkSize > 0 ? nBlkSize : 4096;
			return (uint)((lBytes + n - 1) / n);
		}

		private static void Save(DB4ShimFile f, ref short nRC)
		{
			try
			{
				f.Save();
			}
			catch (Exception)
			{
				nRC = Code(DB4RETCODES.COMERROR);
			}
		}
		#endregion

		#region open, create, close
		private short DoOpen(string strName, byte bReadOnly, byte bExclusive, string strToken, bool bTemp, out uint uKeyLth)
		{
			uKeyLth = 0;
			lock (DB4ShimFile.s_lock)
			{
				if (m_file != null)
					return Code(DB4RETCODES.OUTOFSEQ);
				if (s_lockOwner != null && s_lockOwner != this)
					return Code(DB4RETCODES.MULTIUSERS);
				short nRC;
				DB4ShimFile f = DB4ShimFile.Get(strName, out nRC);
				if (f == null)
					return nRC;
				if (f.exclusive != null || bExclusive != 0 && f.users.Count > 0)
					return Code(DB4RETCODES.MULTIUSERS);
				if (!f.Unlock(strToken))
				{
					f.lFailed.Add(new KeyValuePair<long, string>(DateTime.Now.Ticks, Machine()));
					Save(f, ref nRC);
					return Code(strToken == null || strToken.Length == 0 ? DB4RETCODES.ENCRYPTED : DB4RETCODES.INVSECTOKEN);
				}
				short nOK = OK;
				if (f.bHiSpeed && f.users.Count == 0)
				{
					if (!bTemp)
						return Code(DB4RETCODES.HISPEED);
					nOK = Code(DB4RETCODES.OPENTEMPOK);
				}
				try
				{
					f.ReadRecords();
				}
				catch (Exception)
				{
					return Code(DB4RETCODES.FILENOTFOUNDORCANTOPEN);
				}
				DB4ShimFile.s_open[f.strPath] = f;
				f.users.Add(this);
				if (bExclusive != 0)
					f.exclusive = this;
				f.lLastOpen = DateTime.Now.Ticks;
				f.auStats[6]++;
				f.bStatsDirty = true;
				m_file = f;
				m_bReadOnly = bReadOnly != 0 || f.bReadOnly;
				m_nCursor = 0;
				m_protect.Clear();
				m_bUnloading = false;
				uKeyLth = (uint)f.nKeyLth;
				return nOK;
			}
		}

		private short DoCreate(string strName, uint uKeyLth, uint uMaxRecLth, byte bDataComp, byte bKeyComp,
			uint uBlkSize, byte bSizeLthFld, DB4COMPRESSTYPE eComp, string strToken, byte bBackDoor,
			string strRecLog, uint uRecLogMax)
		{
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = new DB4ShimFile();
				try
				{
					f.strPath = DB4ShimFile.FullPath(strName);
				}
				catch (Exception)
				{
					return Code(DB4RETCODES.FILENOTFOUNDORCANTOPEN);
				}
				if (File.Exists(f.strPath) || DB4ShimFile.s_open.ContainsKey(f.strPath))
					return Code(DB4RETCODES.FILEEXISTS);
				if (uKeyLth == 0 || uMaxRecLth < uKeyLth || uMaxRecLth > 65535)
					return Code(DB4RETCODES.INVRECLTH);
				f.nKeyLth = (int)uKeyLth;
				f.nMaxRecLth = (int)uMaxRecLth;
				f.nBlkSize = uBlkSize == 0 ? 4096 : (int)uBlkSize;
				f.bSizeLthFld = bSizeLthFld == 0 ? (byte)2 : bSizeLthFld;
				f.bDataComp = bDataComp;
				f.bKeyComp = bKeyComp;
				f.eCompress = eComp;
				f.lCreated = f.lStatReset = DateTime.Now.Ticks;
				f.recs = new List<DB4ShimRec>();
				f.SetToken(strToken);
				f.bBackDoor = bBackDoor != 0;
				if (strRecLog != null && strRecLog.Length > 0)
				{
					string strLog = DB4ShimFile.FullPath(strRecLog);
					if (File.Exists(strLog))
						return Code(DB4RETCODES.RECLOGFILEEXISTS);
					if (!DB4ShimFile.CreateLog(strLog, f.abSalt, f.abVerifier))
						return Code(DB4RETCODES.UNABLECREATERECLOGFILE);
					f.strRecLog = strLog;
					f.bRecLogActive = true;
					f.uRecLogMax = uRecLogMax;
				}
				try
				{
					f.Save();
				}
				catch (Exception)
				{
					return Code(DB4RETCODES.FILENOTFOUNDORCANTOPEN);
				}
				return OK;
			}
		}

		void IDB4.CreateDatabase(string pFileName, uint dwKeyLth, uint dwMaxRecLth, byte bDataCompress, byte bKeyCompress,
			uint dwBlkSize, uint dwMaxDataCache, uint dwMaxIndexCache, byte nSizeLenFld, DB4COMPRESSTYPE cfCompression,
			out short pRet, string pMachine)
		{
			pRet = DoCreate(pFileName, dwKeyLth, dwMaxRecLth, bDataCompress, bKeyCompress, dwBlkSize, nSizeLenFld,
				cfCompression, "", 0, "", 0);
		}

		void IDB4SetRecordLogging.CreateDatabaseRecordLogging(string pFileName, uint dwKeyLth, uint dwMaxRecLth,
			byte bDataCompress, byte bKeyCompress, uint dwBlkSize, uint dwMaxDataCache, uint dwMaxIndexCache,
			byte nSizeLenFld, DB4COMPRESSTYPE cfCompression, string strRecLogFile, uint dwMaxRecLog, out short pRet,
			string pMachine)
		{
			pRet = DoCreate(pFileName, dwKeyLth, dwMaxRecLth, bDataCompress, bKeyCompress, dwBlkSize, nSizeLenFld,
				cfCompression, "", 0, strRecLogFile, dwMaxRecLog);
		}

		void IDB4Encrypt.CreateDatabaseEncrypt(string pFileName, uint dwKeyLth, uint dwMaxRecLth, byte bDataCompress,
			byte bKeyCompress, byte bAllowBackDoor, uint dwBlkSize, uint dwMaxDataCache, uint dwMaxIndexCache,
			byte nSizeLenFld, DB4COMPRESSTYPE cfCompression, string strPassword, string strRecLogFile, uint dwMaxRecLog,
			out short pRet, string pMachine)
		{
			pRet = DoCreate(pFileName, dwKeyLth, dwMaxRecLth, bDataCompress, bKeyCompress, dwBlkSize, nSizeLenFld,
				cfCompression, strPassword, bAllowBackDoor, strRecLogFile, dwMaxRecLog);
		}

		void IDB4.Open(string pFileName, byte bReadOnly, uint dwMaxDataCache, uint dwMaxIndexCache, uint dwInitDataCache,
			uint dwInitIndexCache, ushort wKeyVerPairs, short nStaleSeconds, out uint pdwKeyLth, out short pOutRC,
			string pMachine)
		{
			pOutRC = DoOpen(pFileName, bReadOnly, 0, "", false, out pdwKeyLth);
		}

		void IDB4Encrypt.Open(string pFileName, byte bReadOnly, uint dwMaxDataCache, uint dwMaxIndexCache,
			uint dwInitDataCache, uint dwInitIndexCache, ushort wKeyVerPairs, short nStaleSeconds, out uint pdwKeyLth,
			byte bExclusive, string pSecToken, out short pOutRC, string pMachine)
		{
			pOutRC = DoOpen(pFileName, bReadOnly, bExclusive, pSecToken, false, out pdwKeyLth);
		}

		void IDB4OpenTemp.OpenTemp(string pFileName, byte bReadOnly, uint dwMaxDataCache, uint dwMaxIndexCache,
			uint dwInitDataCache, uint dwInitIndexCache, ushort wKeyVerPairs, short nStaleSeconds, out uint pdwKeyLth,
			byte bExclusive, string pSecToken, out short pOutRC, string pMachine)
		{
			pOutRC = DoOpen(pFileName, bReadOnly, bExclusive, pSecToken, true, out pdwKeyLth);
		}

		void IDB4.Close(out short poutRC)
		{
			poutRC = OK;
			lock (DB4ShimFile.s_lock)
			{
				m_compress = null;
				m_logRecs = null;
				if (s_lockOwner == this)
					s_lockOwner = null;
				DB4ShimFile f = m_file;
				if (f == null)
					return;
				m_file = null;
				f.users.Remove(this);
				if (f.exclusive == this)
					f.exclusive = null;
				if (f.bDirty)
					Save(f, ref poutRC);
				else if (f.bStatsDirty)
				{
					short nIgnored = OK;
					Save(f, ref nIgnored);
				}
				if (f.users.Count == 0)
					DB4ShimFile.s_open.Remove(f.strPath);
			}
		}

		void IDB4.Destroy(string pFileName, out short pRet, string pMachine)
		{
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				if (f.users.Count > 0)
				{
					pRet = Code(DB4RETCODES.MULTIUSERS);
					return;
				}
				try
				{
					File.Delete(f.strPath);
					File.Delete(f.strPath + ".hsb");
				}
				catch (Exception)
				{
					pRet = Code(DB4RETCODES.FILENOTFOUNDORCANTOPEN);
				}
			}
		}

		void IDB4Exclusive.CloseAllUsers(string pFileName, string pMachine, out uint pdwClosed, out short pRet)
		{
			pdwClosed = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				foreach (DB4Shim s in f.users.ToArray())
				{
					short nRC;
					((IDB4)s).Close(out nRC);
					s.m_bConnected = false;
					pdwClosed++;
				}
			}
		}

		void IDB4.LockServer(byte bLock, out short pRet, string pMachine)
		{
			pRet = OK;
			lock (DB4ShimFile.s_lock)
			{
				if (s_lockOwner != null && s_lockOwner != this)
					pRet = Code(DB4RETCODES.MULTIUSERS);
				else
					s_lockOwner = bLock != 0 ? this : null;
			}
		}

		void IDB4.GetLastComError(out int pHR)
		{
			pHR = 0;
		}

		void IDB4.IsEngineConnected(out byte pConnected)
		{
			pConnected = (byte)(m_bConnected ? 1 : 0);
		}

		void IDB43.ClearClientCache(out short pRet)
		{
			pRet = Chk(false);
		}

		unsafe void IDB4Status.IsInterfaceSupported(byte* refid, out short pRet, string pMachine)
		{
			Guid iid = new Guid(Copy(refid, 16));
			pRet = Code(DB4RETCODES.COMERROR);
			foreach (Type t in typeof(DB4Shim).GetInterfaces())
				if (t.GUID == iid)
					pRet = OK;
		}

		void IDB4Status.IndexStatus(out uint pdwTotalL1Entries, out uint pdwUsedL1Entires, out short pRet)
		{
			pdwTotalL1Entries = pdwUsedL1Entires = 0;
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet != OK)
					return;
				uint uPerBlk = (uint)Math.Max(1, m_file.nBlkSize / (m_file.nKeyLth + 8));
				pdwUsedL1Entires = (uint)m_file.recs.Count;
				pdwTotalL1Entries = Math.Max(1, (pdwUsedL1Entires + uPerBlk - 1) / uPerBlk) * uPerBlk;
			}
		}

		void IDB4DatabaseInfo.GetSizeLthFld(out byte sizeLthFld, out short pRet)
		{
			sizeLthFld = 0;
			pRet = Chk(false);
			if (pRet == OK)
				sizeLthFld = m_file.bSizeLthFld;
		}

		void IDB4Encrypt.GetFileInfoEx(out uint pdwBlkSize, out uint pdwKeyLth, out byte pbDataComp, out short pnCompFormat,
			out byte pbKeyComp, out byte pbReadOnly, out byte pbPermReadOnly, out byte pbRemote, out byte pbEncrypted,
			out short pRet)
		{
			pdwBlkSize = pdwKeyLth = 0;
			pbDataComp = pbKeyComp = pbReadOnly = pbPermReadOnly = pbRemote = pbEncrypted = 0;
			pnCompFormat = 0;
			pRet = Chk(false);
			if (pRet != OK)
				return;
			pdwBlkSize = (uint)m_file.nBlkSize;
			pdwKeyLth = (uint)m_file.nKeyLth;
			pbDataComp = m_file.bDataComp;
			pbKeyComp = m_file.bKeyComp;
			pnCompFormat = (short)m_file.eCompress;
			pbReadOnly = (byte)(m_bReadOnly ? 1 : 0);
			pbPermReadOnly = (byte)(m_file.bReadOnly ? 1 : 0);
			pbEncrypted = (byte)(m_file.Encrypted ? 1 : 0);
		}
		#endregion

		#region read, next, prev
		private unsafe short Deliver(DB4ShimRec rec, byte* pOut, out uint pdwOutLth, uint dwMaxLth, byte bProtect)
		{
			pdwOutLth = (uint)rec.abData.Length;
			m_abCursor = new byte[m_file.nKeyLth];
			Array.Copy(rec.abData, m_abCursor, m_abCursor.Length);
			m_nCursor = 1;
			// A record longer than the buffer fills it and gives RECTOOLONG with its whole length.
			Marshal.Copy(rec.abData, 0, (IntPtr)pOut, (int)Math.Min(pdwOutLth, dwMaxLth));
			if (pdwOutLth > dwMaxLth)
				return Code(DB4RETCODES.RECTOOLONG);
			if (bProtect != 0)
				m_protect[KeyId(rec.abData)] = rec.uVer;
			return OK;
		}

		unsafe void IDB4.Read(uint dwKeyLth, byte[] pKey, byte* pOutRecord, out uint pdwOutLth, uint dwMaxLth, byte bProtect, out short pRet)
		{
			pdwOutLth = 0;
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet != OK)
					return;
				m_file.auStats[0]++;
				int i = m_file.Find(pKey);
				if (i < 0)
				{
					// The cursor stays where the key would be, so Next and Prev go on from there.
					m_abCursor = new byte[m_file.nKeyLth];
					Array.Copy(pKey, m_abCursor, Math.Min(pKey.Length, m_abCursor.Length));
					m_nCursor = 1;
					pRet = Code(DB4RETCODES.NOTFOUND);
					return;
				}
				pRet = Deliver(m_file.recs[i], pOutRecord, out pdwOutLth, dwMaxLth, bProtect);
			}
		}

		private unsafe short Step(bool bNext, byte* pOut, out uint pdwOutLth, uint dwMaxLth, byte bProtect)
		{
			pdwOutLth = 0;
			lock (DB4ShimFile.s_lock)
			{
				short nRC = Chk(false);
				if (nRC != OK)
					return nRC;
				m_file.auStats[bNext ? 3 : 4]++;
				int i;
				if (bNext)
					i = m_nCursor == 1 ? m_file.Lower(m_abCursor, true) : m_nCursor == 3 ? m_file.recs.Count : 0;
				else
					i = m_nCursor == 1 ? m_file.Lower(m_abCursor, false) - 1 : m_nCursor == 2 ? -1 : m_file.recs.Count - 1;
				if (i < 0 || i >= m_file.recs.Count)
				{
					m_nCursor = bNext ? 3 : 2;
					return Code(DB4RETCODES.EOF);
				}
				return Deliver(m_file.recs[i], pOut, out pdwOutLth, dwMaxLth, bProtect);
			}
		}

		unsafe void IDB4.Next(byte* pOutRecord, out uint pdwOutLth, uint dwMaxLth, byte bProtect, out short pRet)
		{
			pRet = Step(true, pOutRecord, out pdwOutLth, dwMaxLth, bProtect);
		}

		unsafe void IDB4.Prev(byte* pOutRecord, out uint pdwOutLth, uint dwMaxLth, byte bProtect, out short pRet)
		{
			pRet = Step(false, pOutRecord, out pdwOutLth, dwMaxLth, bProtect);
		}
		#endregion

		#region add, update, delete
		private short DoAdd(byte[] abRec, uint uLth, byte bProtect, byte bSuppress)
		{
			short nRC = Chk(true);
			if (nRC != OK)
				return nRC;
			if (uLth < m_file.nKeyLth || uLth > abRec.Length)
				return Code(DB4RETCODES.INVRECLTH);
			if (uLth > m_file.nMaxRecLth)
				return Code(DB4RETCODES.RECTOOLONG);
			int i = m_file.Find(abRec);
			if (i >= 0)
				return Code(DB4RETCODES.ONFILE);
			DB4ShimRec rec = new DB4ShimRec();
			rec.abData = new byte[uLth];
			Array.Copy(abRec, rec.abData, (int)uLth);
			rec.uVer = 1;
			m_file.recs.Insert(~i, rec);
			m_file.auStats[2]++;
			m_file.bDirty = true;
			if (bProtect != 0)
				m_protect[KeyId(rec.abData)] = rec.uVer;
			if (bSuppress == 0)
				m_file.Log(DB4LOGRECORD.RecordType.Add, m_abUserData, rec.abData, null);
			return OK;
		}

		// bBulk: an unchanged record counts as updated instead of giving NOUPDATE. A record this
		// connection read protected must still have the version it was read with.
		private short DoUpdate(byte[] abRec, uint uLth, byte bProtect, byte bSuppress, bool bChkVer, bool bBulk)
		{
			short nRC = Chk(true);
			if (nRC != OK)
				return nRC;
			if (uLth < m_file.nKeyLth || uLth > abRec.Length)
				return Code(DB4RETCODES.INVRECLTH);
			if (uLth > m_file.nMaxRecLth)
				return Code(DB4RETCODES.RECTOOLONG);
			int i = m_file.Find(abRec);
			if (i < 0)
				return Code(DB4RETCODES.NOTFOUND);
			DB4ShimRec rec = m_file.recs[i];
			string strId = KeyId(rec.abData);
			uint uVer;
			if (bChkVer && m_protect.TryGetValue(strId, out uVer) && uVer != rec.uVer)
				return Code(DB4RETCODES.WRONGVER);
			byte[] abNew = new byte[uLth];
			Array.Copy(abRec, abNew, (int)uLth);
			bool bSame = abNew.Length == rec.abData.Length;
			for (int j = 0; bSame && j < abNew.Length; j++)
				bSame = abNew[j] == rec.abData[j];
			if (bSame && !bBulk)
				return Code(DB4RETCODES.NOUPDATE);
			byte[] abOld = rec.abData;
			rec.abData = abNew;
			rec.uVer++;
			m_file.auStats[1]++;
			m_file.bDirty = true;
			if (bProtect != 0)
				m_protect[strId] = rec.uVer;
			else
				m_protect.Remove(strId);
			if (bSuppress == 0)
			{
				byte[] abAfter = new byte[abNew.Length - m_file.nKeyLth];
				Array.Copy(abNew, m_file.nKeyLth, abAfter, 0, abAfter.Length);
				m_file.Log(DB4LOGRECORD.RecordType.Update, m_abUserData, abOld, abAfter);
			}
			return OK;
		}

		private short DoDelete(byte[] abKey, byte bSuppress, bool bChkVer)
		{
			short nRC = Chk(true);
			if (nRC != OK)
				return nRC;
			int i = m_file.Find(abKey);
			if (i < 0)
				return Code(DB4RETCODES.NOTFOUND);
			DB4ShimRec rec = m_file.recs[i];
			string strId = KeyId(rec.abData);
			uint uVer;
			// A version-checked delete deletes nothing when the record changed since it was read.
			if (bChkVer && m_protect.TryGetValue(strId, out uVer) && uVer != rec.uVer)
				return Code(DB4RETCODES.NOTFOUND);
			m_file.recs.RemoveAt(i);
			m_protect.Remove(strId);
			m_file.auStats[5]++;
			m_file.bDirty = true;
			if (bSuppress == 0)
				m_file.Log(DB4LOGRECORD.RecordType.Delete, m_abUserData, rec.abData, null);
			return OK;
		}

		// Deletes the keys from pKey1 up to, not including, pKey2.
		private short DoRangeDelete(byte[] pKey1, byte[] pKey2, byte bSuppress, out uint pdwRecsDeleted)
		{
			pdwRecsDeleted = 0;
			short nRC = Chk(true);
			if (nRC != OK)
				return nRC;
			int lo = m_file.Lower(pKey1, false), hi = m_file.Lower(pKey2, false);
			if (hi <= lo)
				return Code(DB4RETCODES.NOTFOUND);
			m_file.recs.RemoveRange(lo, hi - lo);
			pdwRecsDeleted = (uint)(hi - lo);
			m_file.auStats[22]++;
			m_file.auStats[23] += pdwRecsDeleted;
			m_file.bDirty = true;
			if (bSuppress == 0)
			{
				byte[] abKeys = new byte[2 * m_file.nKeyLth];
				Array.Copy(pKey1, abKeys, Math.Min(pKey1.Length, m_file.nKeyLth));
				Array.Copy(pKey2, 0, abKeys, m_file.nKeyLth, Math.Min(pKey2.Length, m_file.nKeyLth));
				m_file.Log(DB4LOGRECORD.RecordType.RangeDelete, m_abUserData, abKeys, null);
			}
			return OK;
		}

		// Entries of [byte 0][length, 4 bytes LE][key and record]; nMode 0 add, 1 update, 2 both.
		private unsafe short DoBulk(byte* pBuffer, uint dwBufferLth, int nMode, byte bChkVersion, byte bSuppress,
			out short pnAdded, out short pnUpdated, out uint pdwOffsetErr)
		{
			pnAdded = pnUpdated = 0;
			pdwOffsetErr = uint.MaxValue;
			lock (DB4ShimFile.s_lock)
			{
				byte[] abBuf = Copy(pBuffer, (int)dwBufferLth);
				int nOff = 0;
				while (nOff < abBuf.Length)
				{
					short nRC;
					uint uLth = nOff + 5 <= abBuf.Length ? BitConverter.ToUInt32(abBuf, nOff + 1) : uint.MaxValue;
					if (uLth > abBuf.Length - nOff - 5)
						nRC = Code(DB4RETCODES.INVRECLTH);
					else
					{
						byte[] abRec = new byte[uLth];
						Array.Copy(abBuf, nOff + 5, abRec, 0, (int)uLth);
						bool bAdd = nMode == 0 || nMode == 2 && m_file != null && m_file.Find(abRec) < 0;
						nRC = bAdd ? DoAdd(abRec, uLth, 0, bSuppress) : DoUpdate(abRec, uLth, 0, bSuppress, bChkVersion != 0, true);
						if (nRC == OK && bAdd)
							pnAdded++;
						else if (nRC == OK)
							pnUpdated++;
					}
					if (nRC != OK)
					{
						pdwOffsetErr = (uint)nOff;
						return nRC;
					}
					nOff += 5 + (int)uLth;
				}
				return OK;
			}
		}

		void IDB4UpdateEx.Add(byte[] pKeyRec, uint dwLth, byte bProtect, byte bSuppressRecordLog, byte bNonUpdateRange, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
				pRet = DoAdd(pKeyRec, dwLth, bProtect, bSuppressRecordLog);
		}

		void IDB4UpdateEx.Update(byte[] pKeyRec, uint dwLth, byte bProtect, byte bSuppressRecordLog, byte bNonUpdateRange, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
				pRet = DoUpdate(pKeyRec, dwLth, bProtect, bSuppressRecordLog, true, false);
		}

		void IDB4UpdateEx.Delete(uint dwKeyLth, byte[] pKey, byte bSuppressRecordLog, byte bNonUpdateRange, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
				pRet = DoDelete(pKey, bSuppressRecordLog, false);
		}

		void IDB4ChkVerDelete.ChkVerDelete(uint dwKeyLth, byte[] pKey, byte bSuppressRecordLog, byte bNonUpdateRange, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
				pRet = DoDelete(pKey, bSuppressRecordLog, true);
		}

		void IDB4RangeDelete.RangeDelete(uint dwKeyLth, byte[] pKey1, byte[] pKey2, byte bSuppressRecordLog,
			out uint pdwRecsDeleted, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
				pRet = DoRangeDelete(pKey1, pKey2, bSuppressRecordLog, out pdwRecsDeleted);
		}

		unsafe void IDB4BulkUpdate.BulkAdd(byte* pBuffer, uint dwBufferLth, byte bSuppressRecordLog, byte bNonUpdateRange,
			out short pnAdded, out uint pdwOffsetErr, out short pRet)
		{
			short nUpdated;
			pRet = DoBulk(pBuffer, dwBufferLth, 0, 0, bSuppressRecordLog, out pnAdded, out nUpdated, out pdwOffsetErr);
		}

		unsafe void IDB4BulkUpdate.BulkUpdate(byte* pBuffer, uint dwBufferLth, byte bChkVersion, byte bSuppressRecordLog,
			byte bNonUpdateRange, out short pnUpdated, out uint pdwOffsetErr, out short pRet)
		{
			short nAdded;
			pRet = DoBulk(pBuffer, dwBufferLth, 1, bChkVersion, bSuppressRecordLog, out nAdded, out pnUpdated, out pdwOffsetErr);
		}

		unsafe void IDB4BulkUpdate.BulkAddOrUpdate(byte* pBuffer, uint dwBufferLth, byte bChkVersion, byte bSuppressRecordLog,
			byte bNonUpdateRange, out short pnAdded, out short pnUpdated, out uint pdwOffsetErr, out short pRet)
		{
			pRet = DoBulk(pBuffer, dwBufferLth, 2, bChkVersion, bSuppressRecordLog, out pnAdded, out pnUpdated, out pdwOffsetErr);
		}

		// The record log user data variants keep the user data for this connection's later log
		// records, then do the same work.
		void IDB4SetRecordLogUserDataUpdate.Add(byte[] pKeyRec, uint dwLth, byte bProtect, byte bSuppressRecordLog,
			byte bNonUpdateRange, short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4UpdateEx)this).Add(pKeyRec, dwLth, bProtect, bSuppressRecordLog, bNonUpdateRange, out pRet);
		}

		void IDB4SetRecordLogUserDataUpdate.Update(byte[] pKeyRec, uint dwLth, byte bProtect, byte bSuppressRecordLog,
			byte bNonUpdateRange, short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4UpdateEx)this).Update(pKeyRec, dwLth, bProtect, bSuppressRecordLog, bNonUpdateRange, out pRet);
		}

		void IDB4SetRecordLogUserDataUpdate.Delete(uint dwKeyLth, byte[] pKey, byte bSuppressRecordLog, byte bNonUpdateRange,
			byte bChkVersion, short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			lock (DB4ShimFile.s_lock)
				pRet = DoDelete(pKey, bSuppressRecordLog, bChkVersion != 0);
		}

		void IDB4SetRecordLogUserDataUpdate.RangeDelete(uint dwKeyLth, byte[] pKey1, byte[] pKey2, byte bSuppressRecordLog,
			out uint pdwRecsDeleted, short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4RangeDelete)this).RangeDelete(dwKeyLth, pKey1, pKey2, bSuppressRecordLog, out pdwRecsDeleted, out pRet);
		}

		unsafe void IDB4SetRecordLogUserDataUpdate.BulkAdd(byte* pBuffer, uint dwBufferLth, byte bSuppressRecordLog,
			byte bNonUpdateRange, out short pnAdded, out uint pdwOffsetErr, short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4BulkUpdate)this).BulkAdd(pBuffer, dwBufferLth, bSuppressRecordLog, bNonUpdateRange, out pnAdded, out pdwOffsetErr, out pRet);
		}

		unsafe void IDB4SetRecordLogUserDataUpdate.BulkUpdate(byte* pBuffer, uint dwBufferLth, byte bChkVersion,
			byte bSuppressRecordLog, byte bNonUpdateRange, out short pnUpdated, out uint pdwOffsetErr, short nUserDataLth,
			byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4BulkUpdate)this).BulkUpdate(pBuffer, dwBufferLth, bChkVersion, bSuppressRecordLog, bNonUpdateRange,
				out pnUpdated, out pdwOffsetErr, out pRet);
		}

		unsafe void IDB4SetRecordLogUserDataUpdate.BulkAddOrUpdate(byte* pBuffer, uint dwBufferLth, byte bChkVersion,
			byte bSuppressRecordLog, byte bNonUpdateRange, out short pnAdded, out short pnUpdated, out uint pdwOffsetErr,
			short nUserDataLth, byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			((IDB4BulkUpdate)this).BulkAddOrUpdate(pBuffer, dwBufferLth, bChkVersion, bSuppressRecordLog, bNonUpdateRange,
				out pnAdded, out pnUpdated, out pdwOffsetErr, out pRet);
		}

		private unsafe short DoUserRecord(short nDataLth, byte* pData)
		{
			lock (DB4ShimFile.s_lock)
			{
				short nRC = Chk(false);
				if (nRC != OK)
					return nRC;
				if (m_file.strRecLog.Length == 0 || !m_file.bRecLogActive)
					return Code(DB4RETCODES.RECLOGINACTIVE);
				m_file.Log(DB4LOGRECORD.RecordType.UserRecord, m_abUserData, Copy(pData, nDataLth), null);
				return OK;
			}
		}

		unsafe void IDB4SetRecordLogging.AddUserRecord(short nDataLth, byte* pData, out short pRet)
		{
			pRet = DoUserRecord(nDataLth, pData);
		}

		unsafe void IDB4SetRecordLogUserDataUpdate.AddUserRecord(short nDataLth, byte* pData, short nUserDataLth,
			byte[] pUserData, out short pRet)
		{
			m_abUserData = pUserData;
			pRet = DoUserRecord(nDataLth, pData);
		}
		#endregion

		#region load, unload
		unsafe void IDB4.Load(byte* pInBuffer, uint dwInBufferLth, byte bCopy, short nPercFreeData, short nPercFreeIndex,
			byte* pLoadResp, ushort wRespLth, byte nSizeLthFld, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(true);
				if (pRet != OK)
					return;
				int nSize = nSizeLthFld != 0 ? nSizeLthFld : m_file.bSizeLthFld;
				byte[] abBuf = Copy(pInBuffer, (int)dwInBufferLth);
				List<DB4ShimRec> lNew = new List<DB4ShimRec>();
				long lBytes = 0;
				for (int nOff = 0; nOff < abBuf.Length; )
				{
					long lLth = 0;
					for (int i = nSize - 1; i >= 0 && nOff + i < abBuf.Length; i--)
						lLth = lLth * 256 + abBuf[nOff + i];
					if (nOff + nSize > abBuf.Length || lLth < m_file.nKeyLth || lLth > m_file.nMaxRecLth
						|| lLth > abBuf.Length - nOff - nSize)
					{
						pRet = Code(lNew.Count == 0 ? DB4RETCODES.INVFIRSTLOADREC : DB4RETCODES.INVLOADBUFFER);
						return;
					}
					DB4ShimRec rec = new DB4ShimRec();
					rec.abData = new byte[lLth];
					rec.uVer = 1;
					Array.Copy(abBuf, nOff + nSize, rec.abData, 0, (int)lLth);
					lNew.Add(rec);
					lBytes += lLth;
					nOff += nSize + (int)lLth;
				}
				lNew.Sort(delegate(DB4ShimRec a, DB4ShimRec b) { return m_file.Compare(a.abData, b.abData); });
				for (int i = 0; i < lNew.Count; i++)
					if (m_file.Find(lNew[i].abData) >= 0 || i > 0 && m_file.Compare(lNew[i - 1].abData, lNew[i].abData) == 0)
					{
						pRet = Code(DB4RETCODES.ONFILE);
						return;
					}
				foreach (DB4ShimRec rec in lNew)
				{
					m_file.recs.Insert(~m_file.Find(rec.abData), rec);
					if (bCopy == 0)
						m_file.Log(DB4LOGRECORD.RecordType.Add, m_abUserData, rec.abData, null);
				}
				m_file.auStats[2] += (uint)lNew.Count;
				m_file.bDirty = true;
				if (wRespLth >= 12)
				{
					uint[] au = { (uint)lNew.Count, Blocks(lBytes, m_file.nBlkSize),
						Blocks((long)lNew.Count * (m_file.nKeyLth + 8), m_file.nBlkSize) };
					for (int i = 0; i < 3; i++)
						Marshal.Copy(BitConverter.GetBytes(au[i]), 0, (IntPtr)(pLoadResp + 4 * i), 4);
				}
			}
		}

		// Length-prefixed records from where the last call stopped: OK while more are left, EOF
		// with the last batch.
		unsafe void IDB4.Unload(byte* pOutBuffer, out uint pdwOutLth, uint dwMaxOutLth, byte nSizeLthFld,
			out uint pdwOutNumbRecs, uint dwNewKeyLth, out short pRet)
		{
			pdwOutLth = pdwOutNumbRecs = 0;
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet != OK)
					return;
				int nSize = nSizeLthFld != 0 ? nSizeLthFld : m_file.bSizeLthFld;
				int nKeyLth = m_file.nKeyLth, nNewKeyLth = dwNewKeyLth == 0 ? nKeyLth : (int)dwNewKeyLth;
				int i = m_bUnloading ? m_file.Lower(m_abUnloadAfter, true) : 0;
				for (; i < m_file.recs.Count; i++)
				{
					byte[] abRec = m_file.recs[i].abData;
					int nLth = abRec.Length - nKeyLth + nNewKeyLth;
					if (nSize < 4 && nLth >= 1L << (8 * nSize))
					{
						pRet = Code(DB4RETCODES.INVRECLTH);
						return;
					}
					if (pdwOutLth + nSize + nLth > dwMaxOutLth)
					{
						if (pdwOutNumbRecs == 0)
						{
							pdwOutLth = (uint)(nSize + nLth);
							pRet = Code(DB4RETCODES.BUFFERTOOSMALL);
						}
						return;
					}
					// A new key length cuts the key short or pads it with zero bytes.
					byte[] abOut = new byte[nSize + nLth];
					for (int j = 0; j < nSize; j++)
						abOut[j] = (byte)(nLth >> (8 * j));
					Array.Copy(abRec, 0, abOut, nSize, Math.Min(nKeyLth, nNewKeyLth));
					Array.Copy(abRec, nKeyLth, abOut, nSize + nNewKeyLth, abRec.Length - nKeyLth);
					Marshal.Copy(abOut, 0, (IntPtr)(pOutBuffer + pdwOutLth), abOut.Length);
					pdwOutLth += (uint)abOut.Length;
					pdwOutNumbRecs++;
					m_abUnloadAfter = abRec;
					m_bUnloading = true;
				}
				m_bUnloading = false;
				pRet = Code(DB4RETCODES.EOF);
			}
		}
		#endregion

		#region statistics
		private static byte[] StatBlock(DB4ShimFile f, short nVer, bool bHeader)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			if (bHeader)
				w.Write(nVer);
			f.WriteStats(w, nVer, f.users.Count);
			w.Flush();
			return ms.ToArray();
		}

		private static unsafe short PutStats(DB4ShimFile f, byte* pStatOutput, ushort wOutLth, short nVersion, byte bClear)
		{
			if (nVersion < 1 || nVersion > 3)
				return Code(DB4RETCODES.INVVERNUMBER);
			byte[] ab = StatBlock(f, nVersion, true);
			if (ab.Length > wOutLth)
				return Code(DB4RETCODES.BUFFERTOOSMALL);
			Marshal.Copy(ab, 0, (IntPtr)pStatOutput, ab.Length);
			if (bClear != 0)
			{
				Array.Clear(f.auStats, 0, f.auStats.Length);
				f.lStatReset = DateTime.Now.Ticks;
				f.bStatsDirty = true;
			}
			return OK;
		}

		unsafe void IDB4.GetOpenDatabaseStats(byte* pStatOutput, ushort wOutLth, short nVersion, byte bClear, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet == OK)
					pRet = PutStats(m_file, pStatOutput, wOutLth, nVersion, bClear);
			}
		}

		unsafe void IDB4.GetDatabaseStats(string strFileName, byte* pStatOutput, ushort wOutLth, short nVersion, byte bClear,
			out short pRet, string pMachine)
		{
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(strFileName, out pRet);
				if (f == null)
					return;
				pRet = PutStats(f, pStatOutput, wOutLth, nVersion, bClear);
				if (pRet == OK && bClear != 0 && f.users.Count == 0)
					Save(f, ref pRet);
			}
		}

		// Every database open in this process: [offset to next][users][version][stat block] and
		// one [count][16-byte client name] per client.
		unsafe void IDB4.ServerStats(byte* pStatOutput, uint dwOutLen, out uint pdwNeededLen, out short pnEntriesReturned,
			short nVersion, out short pRet, string pMachine)
		{
			pdwNeededLen = 0;
			pnEntriesReturned = 0;
			if (nVersion < 1 || nVersion > 3)
			{
				pRet = Code(DB4RETCODES.INVVERNUMBER);
				return;
			}
			lock (DB4ShimFile.s_lock)
			{
				MemoryStream ms = new MemoryStream();
				BinaryWriter w = new BinaryWriter(ms);
				foreach (DB4ShimFile f in DB4ShimFile.s_open.Values)
				{
					byte[] abStat = StatBlock(f, nVersion, false);
					w.Write((ushort)(6 + abStat.Length + 18));
					w.Write((ushort)1);
					w.Write(nVersion);
					w.Write(abStat);
					w.Write((short)f.users.Count);
					byte[] abName = new byte[16];
					Encoding.ASCII.GetBytes(Machine(), 0, Machine().Length, abName, 0);
					w.Write(abName);
					pnEntriesReturned++;
				}
				w.Flush();
				pdwNeededLen = (uint)ms.Length;
				if (ms.Length > dwOutLen)
				{
					pRet = Code(DB4RETCODES.BUFFERTOOSMALL);
					return;
				}
				Marshal.Copy(ms.ToArray(), 0, (IntPtr)pStatOutput, (int)ms.Length);
				pRet = OK;
			}
		}

		unsafe void IDB4Encrypt.GetFailedOpenAttempts(string pFileName, byte* pOutBuffer, out uint pdwOutLth, uint dwMaxOutLth,
			out short pRet, string pMachine)
		{
			pdwOutLth = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				if (!f.Encrypted)
				{
					pRet = Code(DB4RETCODES.NOTENCRYPTED);
					return;
				}
				// 23 bytes each: file time, then the machine name padded with spaces; the latest fit.
				int n = Math.Min(f.lFailed.Count, (int)(dwMaxOutLth / 23));
				for (int i = f.lFailed.Count - n; i < f.lFailed.Count; i++)
				{
					byte[] ab = new byte[23];
					BitConverter.GetBytes(new DateTime(f.lFailed[i].Key).ToFileTime()).CopyTo(ab, 0);
					for (int j = 8; j < 23; j++)
						ab[j] = (byte)' ';
					Encoding.ASCII.GetBytes(f.lFailed[i].Value, 0, Math.Min(15, f.lFailed[i].Value.Length), ab, 8);
					Marshal.Copy(ab, 0, (IntPtr)(pOutBuffer + pdwOutLth), 23);
					pdwOutLth += 23;
				}
			}
		}
		#endregion

		#region admin
		// Applies a change to the header of a database no connection has open.
		private delegate short Change(DB4ShimFile f);

		private short Admin(string strName, bool bNeedClosed, Change change)
		{
			lock (DB4ShimFile.s_lock)
			{
				short nRC;
				DB4ShimFile f = DB4ShimFile.Get(strName, out nRC);
				if (f == null)
					return nRC;
				if (bNeedClosed && f.users.Count > 0)
					return Code(DB4RETCODES.MULTIUSERS);
				nRC = change(f);
				if (nRC == OK)
					Save(f, ref nRC);
				return nRC;
			}
		}

		void IDB4.MarkReadOnly(string pFileName, byte bMark, out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, true, delegate(DB4ShimFile f)
			{
				if (f.bHiSpeed)
					return Code(DB4RETCODES.HISPEED);
				if (f.bReadOnly == (bMark != 0))
					return Code(DB4RETCODES.INVROSTATE);
				f.bReadOnly = bMark != 0;
				return OK;
			});
		}

		void IDB4.HiSpeed(byte bCopy, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(true);
				if (pRet != OK)
					return;
				if (m_file.users.Count > 1)
					pRet = Code(DB4RETCODES.MULTUSERS);
				else if (m_file.bHiSpeed)
					pRet = Code(DB4RETCODES.HISPEED);
				else
				{
					try
					{
						// The copy taken here is what RecoverHiSpeed rolls back to.
						if (bCopy != 0)
							m_file.SaveAs(m_file.strPath + ".hsb");
						m_file.bHiSpeed = true;
						m_file.lHiSpeed = DateTime.Now.Ticks;
						m_file.Save();
					}
					catch (Exception)
					{
						pRet = Code(DB4RETCODES.COMERROR);
					}
				}
			}
		}

		void IDB4.LoSpeed(out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet != OK)
					return;
				if (!m_file.bHiSpeed)
				{
					pRet = Code(DB4RETCODES.NOTHISPEEDMODE);
					return;
				}
				m_file.bHiSpeed = false;
				Save(m_file, ref pRet);
				File.Delete(m_file.strPath + ".hsb");
			}
		}

		void IDB4.RecoverHiSpeed(string pFileName, out short pRet, string pMachine)
		{
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				if (f.users.Count > 0)
					pRet = Code(DB4RETCODES.MULTIUSERS);
				else if (!f.bHiSpeed)
					pRet = Code(DB4RETCODES.NOTHISPEEDMODE);
				else
				{
					// The copy HiSpeed took replaces what was written since; without one the
					// database just leaves hi-speed mode.
					string strCopy = f.strPath + ".hsb";
					try
					{
						if (File.Exists(strCopy))
						{
							File.Copy(strCopy, f.strPath, true);
							File.Delete(strCopy);
						}
						else
						{
							f.bHiSpeed = false;
							f.Save();
						}
					}
					catch (Exception)
					{
						pRet = Code(DB4RETCODES.COMERROR);
					}
				}
			}
		}

		unsafe void IDB4.GetHiSpeedRollBackDate(string pFileName, out uint pdwTime, char* pstrDate, ushort nMaxLth,
			out short pRet, string pMachine)
		{
			pdwTime = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				if (!f.bHiSpeed)
				{
					pRet = Code(DB4RETCODES.NOTHISPEEDMODE);
					return;
				}
				DateTime dt = new DateTime(f.lHiSpeed);
				pdwTime = (uint)(dt.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
				PutText(pstrDate, nMaxLth, dt.ToString("MM/dd/yyyy HH:mm:ss"));
			}
		}

		void IDB4.RecoverCompress(string pFileName, out byte pbCompressed, out short pRet, string pMachine)
		{
			// A compress here is done in one step, so none is ever left half done.
			pbCompressed = 0;
			lock (DB4ShimFile.s_lock)
				if (DB4ShimFile.Get(pFileName, out pRet) != null)
					pRet = Code(DB4RETCODES.NOTCOMPRESSING);
		}

		void IDB4Encrypt.Compress(string pFileName, uint dwNewBlkSize, uint dwNewKeyLth, short nPercFreeData,
			short nPercFreeIndex, byte bUseExistCompress, byte bDataCompress, byte bKeyCompress, uint dwBufferSize,
			out uint pdwKeyLth, DB4COMPRESSTYPE cfCompression, byte bUseExistRecLog, string pFileNameRecLog,
			uint dwMaxSizeRecLog, string pSecToken, byte bChgEncryption, string pNewSecToken, byte bAllowBackDoor,
			out short pRet, string pMachine)
		{
			pdwKeyLth = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f == null)
					return;
				if (f.users.Count > 0)
				{
					pRet = Code(DB4RETCODES.MULTIUSERS);
					return;
				}
				if (!f.Unlock(pSecToken))
				{
					pRet = Code(pSecToken == null || pSecToken.Length == 0 ? DB4RETCODES.ENCRYPTED : DB4RETCODES.INVSECTOKEN);
					return;
				}
				f.ReadRecords();
				if (dwNewKeyLth != 0 && dwNewKeyLth != f.nKeyLth)
				{
					foreach (DB4ShimRec rec in f.recs)
						if (rec.abData.Length < dwNewKeyLth)
						{
							pRet = Code(DB4RETCODES.INVRECLTH);
							return;
						}
					f.nKeyLth = (int)dwNewKeyLth;
					f.recs.Sort(delegate(DB4ShimRec a, DB4ShimRec b) { return f.Compare(a.abData, b.abData); });
					for (int i = 1; i < f.recs.Count; i++)
						if (f.Compare(f.recs[i - 1].abData, f.recs[i].abData) == 0)
						{
							pRet = Code(DB4RETCODES.ONFILE);
							return;
						}
				}
				if (dwNewBlkSize != 0)
					f.nBlkSize = (int)dwNewBlkSize;
				if (bUseExistCompress == 0)
				{
					f.bDataComp = bDataCompress;
					f.bKeyComp = bKeyCompress;
					f.eCompress = cfCompression;
				}
				if (bUseExistRecLog == 0)
				{
					f.strRecLog = pFileNameRecLog == null || pFileNameRecLog.Length == 0 ? "" : DB4ShimFile.FullPath(pFileNameRecLog);
					f.uRecLogMax = dwMaxSizeRecLog;
					if (f.strRecLog.Length > 0 && !File.Exists(f.strRecLog) && !DB4ShimFile.CreateLog(f.strRecLog, f.abSalt, f.abVerifier))
					{
						pRet = Code(DB4RETCODES.UNABLECREATERECLOGFILE);
						return;
					}
				}
				if (bChgEncryption != 0)
				{
					f.SetToken(pNewSecToken);
					f.bBackDoor = bAllowBackDoor != 0;
				}
				f.lLastCompress = DateTime.Now.Ticks;
				f.auStats[7]++;
				pdwKeyLth = (uint)f.nKeyLth;
				m_compress = f;
			}
		}

		unsafe void IDB4.CompressNext(byte* pOutInfo, ushort wOutLth, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = m_compress;
				if (f == null)
				{
					pRet = Code(DB4RETCODES.NOTCOMPRESSING);
					return;
				}
				m_compress = null;
				long lBytes = 0;
				foreach (DB4ShimRec rec in f.recs)
					lBytes += rec.abData.Length;
				pRet = Code(DB4RETCODES.EOF);
				Save(f, ref pRet);
				if (wOutLth >= 12)
				{
					uint[] au = { Blocks(lBytes, f.nBlkSize), (uint)f.recs.Count, Blocks(lBytes, f.nBlkSize) };
					for (int i = 0; i < 3; i++)
						Marshal.Copy(BitConverter.GetBytes(au[i]), 0, (IntPtr)(pOutInfo + 4 * i), 4);
				}
			}
		}

		void IDB4SetRecordLogging.CopyDatabase(string strFileName, string strNewRecLogFile, out short pRet)
		{
			lock (DB4ShimFile.s_lock)
			{
				pRet = Chk(false);
				if (pRet != OK)
					return;
				string strPath = DB4ShimFile.FullPath(strFileName);
				if (File.Exists(strPath))
				{
					pRet = Code(DB4RETCODES.FILEEXISTS);
					return;
				}
				string strLog = m_file.strRecLog, strArchive = m_file.strRecLogArchive;
				m_file.strRecLog = m_file.strRecLogArchive = "";
				if (strNewRecLogFile != null && strNewRecLogFile.Length > 0)
				{
					m_file.strRecLog = DB4ShimFile.FullPath(strNewRecLogFile);
					if (File.Exists(m_file.strRecLog))
						pRet = Code(DB4RETCODES.RECLOGFILEEXISTS);
					else if (!DB4ShimFile.CreateLog(m_file.strRecLog, m_file.abSalt, m_file.abVerifier))
						pRet = Code(DB4RETCODES.UNABLECREATERECLOGFILE);
				}
				try
				{
					if (pRet == OK)
						m_file.SaveAs(strPath);
				}
				catch (Exception)
				{
					pRet = Code(DB4RETCODES.FILENOTFOUNDORCANTOPEN);
				}
				m_file.strRecLog = strLog;
				m_file.strRecLogArchive = strArchive;
			}
		}

		void IDB4SetRecordLogging.RenameDatabase(string pOldFileName, string strNewFileName, string strNewRecLogFileName,
			string[] astrArchiveFiles, short nArcFiles, out short pRet, string pMachine)
		{
			pRet = Admin(pOldFileName, true, delegate(DB4ShimFile f)
			{
				string strNew = DB4ShimFile.FullPath(strNewFileName), strOld = f.strPath;
				if (File.Exists(strNew))
					return Code(DB4RETCODES.FILEEXISTS);
				if (strNewRecLogFileName.Length > 0 && f.strRecLog.Length > 0)
				{
					string strLog = DB4ShimFile.FullPath(strNewRecLogFileName);
					if (File.Exists(strLog))
						return Code(DB4RETCODES.RECLOGFILEEXISTS);
					File.Move(f.strRecLog, strLog);
					f.strRecLog = strLog;
				}
				f.strPath = strNew;
				File.Move(strOld, strNew);
				return OK;
			});
		}

		void IDB4SetRecordLogging.SetRecordLogging(string pFileName, byte bLogRecords, out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, false, delegate(DB4ShimFile f)
			{
				if (f.strRecLog.Length == 0)
					return Code(DB4RETCODES.RECLOGNOTENABLED);
				if (f.bRecLogActive == (bLogRecords != 0))
					return Code(DB4RETCODES.RECLOGSTATEEXISTS);
				f.bRecLogActive = bLogRecords != 0;
				return OK;
			});
		}

		// Moves the record log to the archive (or drops it) and starts an empty one.
		void IDB4SetRecordLogging.ResetRecordLog(string pFileName, string pArchiveFilePath, out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, false, delegate(DB4ShimFile f)
			{
				if (f.strRecLog.Length == 0)
					return Code(DB4RETCODES.RECLOGNOTENABLED);
				if (pArchiveFilePath != null)
				{
					string strArchive = DB4ShimFile.FullPath(pArchiveFilePath);
					if (File.Exists(strArchive))
						return Code(DB4RETCODES.RECLOGARCHIVEEXISTS);
					if (File.Exists(f.strRecLog))
						File.Move(f.strRecLog, strArchive);
					f.strRecLogArchive = strArchive;
				}
				else
					File.Delete(f.strRecLog);
				return DB4ShimFile.CreateLog(f.strRecLog, f.abSalt, f.abVerifier) ? OK : Code(DB4RETCODES.UNABLECREATERECLOGFILE);
			});
		}

		void IDB4SetRecordLogging2.AttachRecLogFile(string pFileName, string pRecLogFileName, byte bCreateNewRecLog,
			out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, false, delegate(DB4ShimFile f)
			{
				string strLog = DB4ShimFile.FullPath(pRecLogFileName);
				if (bCreateNewRecLog != 0)
				{
					if (File.Exists(strLog))
						return Code(DB4RETCODES.RECLOGFILEEXISTS);
					if (!DB4ShimFile.CreateLog(strLog, f.abSalt, f.abVerifier))
						return Code(DB4RETCODES.UNABLECREATERECLOGFILE);
				}
				else if (!File.Exists(strLog))
					return Code(DB4RETCODES.UNABLEOPENRECLOG);
				f.strRecLog = strLog;
				f.bRecLogActive = true;
				return OK;
			});
		}

		void IDB4SetRecordLogging2.DetachRecLogFile(string pFileName, out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, false, delegate(DB4ShimFile f)
			{
				if (f.strRecLog.Length == 0)
					return Code(DB4RETCODES.RECLOGNOTENABLED);
				f.strRecLog = "";
				f.bRecLogActive = false;
				return OK;
			});
		}
		#endregion

		#region security token
		void IDB4Encrypt.ChangeSecToken(string pFileName, string pCurrentSecToken, string pNewSecToken, out short pRet, string pMachine)
		{
			pRet = Admin(pFileName, true, delegate(DB4ShimFile f)
			{
				if (!f.Encrypted)
					return Code(DB4RETCODES.NOTENCRYPTED);
				if (!f.Unlock(pCurrentSecToken) || pNewSecToken == null || pNewSecToken.Length == 0)
					return Code(DB4RETCODES.INVSECTOKEN);
				f.ReadRecords();
				f.SetToken(pNewSecToken);
				return OK;
			});
		}

		void IDB4Encrypt.ChangeSecTokenLogFile(string pLogFileName, string pCurrentSecToken, string pNewSecToken,
			out short pRet, string pMachine)
		{
			long lCreated, lPos;
			byte[] abSalt, abVerifier;
			lock (DB4ShimFile.s_lock)
			{
				if (!DB4ShimFile.ReadLogHeader(pLogFileName, out lCreated, out abSalt, out abVerifier, out lPos))
					pRet = Code(DB4RETCODES.UNABLECREATERECLOGFILE);
				else if (abSalt == null)
					pRet = Code(DB4RETCODES.NOTENCRYPTED);
				else if (!DB4ShimFile.LogTokenOk(abSalt, abVerifier, pCurrentSecToken) || pNewSecToken == null || pNewSecToken.Length == 0)
					pRet = Code(DB4RETCODES.INVSECTOKEN);
				else
				{
					DB4ShimFile f = new DB4ShimFile();
					f.SetToken(pNewSecToken);
					DB4ShimFile.WriteLogToken(pLogFileName, f.abSalt, f.abVerifier);
					pRet = OK;
				}
			}
		}

		// A token from a challenge and its response is the engine maker's password recovery; this
		// replacement cannot check any response, so it refuses every one.
		unsafe void IDB4Encrypt.GetSecToken(string pFileName, uint dwChallenge, short nYear, short nMonth, short nDay,
			short nHour, short nMinute, short nSecond, uint dwResp, char* pSecToken, out short pnSecTokenChars,
			short nMaxSecTokenChars, out short pRet, string pMachine)
		{
			pnSecTokenChars = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pRet);
				if (f != null)
					pRet = Code(!f.Encrypted ? DB4RETCODES.NOTENCRYPTED : !f.bBackDoor ? DB4RETCODES.NOBACKDOOR : DB4RETCODES.INVCHALRESP);
			}
		}

		unsafe void IDB4Encrypt.GetSecTokenLogFile(string pFileName, uint dwChallenge, short nYear, short nMonth, short nDay,
			short nHour, short nMinute, short nSecond, uint dwResp, char* pSecToken, out short pnSecTokenChars,
			short nMaxSecTokenChars, out short pRet, string pMachine)
		{
			pnSecTokenChars = 0;
			long lCreated, lPos;
			byte[] abSalt, abVerifier;
			if (!DB4ShimFile.ReadLogHeader(pFileName, out lCreated, out abSalt, out abVerifier, out lPos))
				pRet = Code(DB4RETCODES.UNABLEOPENRECLOG);
			else
				pRet = Code(abSalt == null ? DB4RETCODES.NOTENCRYPTED : DB4RETCODES.INVCHALRESP);
		}
		#endregion

		#region record log reading
		private unsafe short OpenLog(string pFileName, bool bArchive, SDateTime* pdtStart, byte* pOutLogFileName,
			out uint pdwOutChars, uint dwMaxChars, SDateTime* pTimeOnFile, string pSecToken)
		{
			pdwOutChars = 0;
			lock (DB4ShimFile.s_lock)
			{
				short nRC;
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out nRC);
				if (f == null)
					return nRC;
				if (m_logRecs != null)
					return Code(DB4RETCODES.OUTOFSEQ);
				string strLog = bArchive ? f.strRecLogArchive : f.strRecLog;
				if (strLog.Length == 0)
					return Code(bArchive ? DB4RETCODES.UNABLEOPENRECLOG : DB4RETCODES.RECLOGNOTENABLED);
				long lCreated, lPos;
				byte[] abSalt, abVerifier;
				if (!DB4ShimFile.ReadLogHeader(strLog, out lCreated, out abSalt, out abVerifier, out lPos))
					return Code(DB4RETCODES.UNABLEOPENRECLOG);
				if (!DB4ShimFile.LogTokenOk(abSalt, abVerifier, pSecToken))
					return Code(DB4RETCODES.INVSECTOKEN);
				long lStart = FromSDate(*pdtStart);
				m_logRecs = new List<byte[]>();
				m_logTimes = new List<long>();
				m_nLogPos = 0;
				using (BinaryReader r = new BinaryReader(File.OpenRead(strLog)))
				{
					r.BaseStream.Seek(lPos, SeekOrigin.Begin);
					while (r.BaseStream.Length - r.BaseStream.Position >= 12)
					{
						long lTime = r.ReadInt64();
						byte[] ab = r.ReadBytes(r.ReadInt32());
						if (lTime >= lStart)
						{
							m_logTimes.Add(lTime);
							m_logRecs.Add(ab);
						}
					}
				}
				PutText((char*)pOutLogFileName, (int)dwMaxChars, strLog);
				pdwOutChars = (uint)Math.Min(strLog.Length, (int)dwMaxChars - 1);
				*pTimeOnFile = ToSDate(lCreated);
				return OK;
			}
		}

		unsafe void IDB4Encrypt.OpenRecordLog(string pFileName, SDateTime* pdtStart, byte* pOutLogFileName, out uint pdwOutChars,
			uint dwMaxChars, SDateTime* pTimeOnFile, string pSecToken, out short pOutRC, string pMachine)
		{
			pOutRC = OpenLog(pFileName, false, pdtStart, pOutLogFileName, out pdwOutChars, dwMaxChars, pTimeOnFile, pSecToken);
		}

		unsafe void IDB4Encrypt.OpenRecordLogArchive(string pFileName, SDateTime* pdtStart, byte* pOutLogFileName,
			out uint pdwOutChars, uint dwMaxChars, SDateTime* pTimeOnFile, string pSecToken, out short pOutRC, string pMachine)
		{
			pOutRC = OpenLog(pFileName, true, pdtStart, pOutLogFileName, out pdwOutChars, dwMaxChars, pTimeOnFile, pSecToken);
		}

		unsafe void IDB4Encrypt.OpenRecordLogDisconnected(string pFileName, uint dwBufLth, SDateTime* pdtStart,
			byte* pOutLogFileName, out uint pdwOutChars, uint dwMaxChars, SDateTime* pTimeOnFile, string pSecToken,
			out short pOutRC, string pMachine)
		{
			pOutRC = OpenLog(pFileName, false, pdtStart, pOutLogFileName, out pdwOutChars, dwMaxChars, pTimeOnFile, pSecToken);
		}

		unsafe void IDB4ReadRecordLog.NextRecordLogRecord(byte* pOutRecord, out uint pdwOutLth, uint dwMaxLth,
			SDateTime* pdtRecTime, out short pRet)
		{
			pdwOutLth = 0;
			if (m_logRecs == null)
			{
				pRet = Code(DB4RETCODES.RECLOGNOTOPEN);
				return;
			}
			if (m_nLogPos >= m_logRecs.Count)
			{
				pRet = Code(DB4RETCODES.EOF);
				return;
			}
			byte[] ab = m_logRecs[m_nLogPos];
			pdwOutLth = (uint)ab.Length;
			if (ab.Length > dwMaxLth)
			{
				pRet = Code(DB4RETCODES.BUFFERTOOSMALL);
				return;
			}
			Marshal.Copy(ab, 0, (IntPtr)pOutRecord, ab.Length);
			*pdtRecTime = ToSDate(m_logTimes[m_nLogPos++]);
			pRet = OK;
		}

		void IDB4ReadRecordLog.CloseRecordLog(out short pRet)
		{
			pRet = m_logRecs == null ? Code(DB4RETCODES.RECLOGNOTOPEN) : OK;
			m_logRecs = null;
		}

		unsafe void IDB4Encrypt.GetRecordLogStatus(string pFileName, out byte pbActive, out byte pbEnabled, out uint pdwBufSize,
			byte* pOutLogFileName, out uint pdwOutChars, uint dwMaxChars, out byte pbReset, SDateTime* pdtCreateResetTime,
			out byte pbEncrypted, out short pOutRC, string pMachine)
		{
			pbActive = pbEnabled = pbReset = pbEncrypted = 0;
			pdwBufSize = pdwOutChars = 0;
			lock (DB4ShimFile.s_lock)
			{
				DB4ShimFile f = DB4ShimFile.Get(pFileName, out pOutRC);
				if (f == null)
					return;
				pbEnabled = (byte)(f.strRecLog.Length > 0 ? 1 : 0);
				pbActive = (byte)(pbEnabled != 0 && f.bRecLogActive ? 1 : 0);
				pbEncrypted = (byte)(f.Encrypted ? 1 : 0);
				pdwBufSize = (uint)(2 * f.nMaxRecLth + 2 * f.nKeyLth + 64);
				PutText((char*)pOutLogFileName, (int)dwMaxChars, f.strRecLog);
				pdwOutChars = (uint)Math.Min(f.strRecLog.Length, Math.Max(0, (int)dwMaxChars - 1));
				long lCreated, lPos;
				byte[] abSalt, abVerifier;
				if (pbEnabled != 0 && DB4ShimFile.ReadLogHeader(f.strRecLog, out lCreated, out abSalt, out abVerifier, out lPos))
					*pdtCreateResetTime = ToSDate(lCreated);
			}
		}
		#endregion

		#region replication
		// No replication server stands behind this replacement: no database is replicating.
		void IDB4Replication.DemandRepl(out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		void IDB4Replication.ReplaceDatabase(out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		void IDB4Replication.VerifySame(byte bSendRecords, out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		void IDB4Replication.ApplyDiffs(string pDeltaFileName, out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		unsafe void IDB4Replication.GetCheckpointStatus(byte* pStatus, out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		void IDB4Replication.TerminateCheckpoint(out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		void IDB4Replication.SetReplicationState(byte bActive, out short pRet) { pRet = Code(DB4RETCODES.NOTREPLICATING); }
		#endregion

		#region error text
		private static readonly Dictionary<short, string[]> s_texts = new Dictionary<short, string[]>();

		private static void Text(DB4RETCODES rc, string strLong, string strShort)
		{
			s_texts[(short)rc] = new string[] { strLong, strShort };
		}

		static DB4Shim()
		{
			Text(DB4RETCODES.OK, "The operation completed.", "OK");
			Text(DB4RETCODES.NOTFOUND, "No record with the given key is in the database.", "Record not found");
			Text(DB4RETCODES.ONFILE, "A record with the given key is already in the database.", "Record already on file");
			Text(DB4RETCODES.EOF, "There are no more records in this direction.", "End of records");
			Text(DB4RETCODES.RECNOTPROTECTED, "The record is not protected by this connection.", "Record not protected");
			Text(DB4RETCODES.NOUPDATE, "The record was not updated: it is the same as the record on file.", "Record not changed");
			Text(DB4RETCODES.FILENOTFOUNDORCANTOPEN, "The database file was not found or could not be opened.", "Unable to open file");
			Text(DB4RETCODES.FILEEXISTS, "A file of that name already exists.", "File exists");
			Text(DB4RETCODES.HISPEED, "The database is in hi-speed mode.", "Hi-speed mode");
			Text(DB4RETCODES.NOTHISPEEDMODE, "The database is not in hi-speed mode.", "Not in hi-speed mode");
			Text(DB4RETCODES.INVHANDLE, "No database is open on this connection.", "Invalid handle");
			Text(DB4RETCODES.INVRECLTH, "The record length is not valid for this database.", "Invalid record length");
			Text(DB4RETCODES.RECTOOLONG, "The record is longer than the buffer or the maximum record length.", "Record too long");
			Text(DB4RETCODES.MULTIUSERS, "Other users have the database open.", "Multiple users");
			Text(DB4RETCODES.INVROSTATE, "The read-only state of the database does not allow this.", "Invalid read-only state");
			Text(DB4RETCODES.INVLOADBUFFER, "The load buffer is not laid out correctly.", "Invalid load buffer");
			Text(DB4RETCODES.INVFIRSTLOADREC, "The first record of the load buffer is not valid.", "Invalid first load record");
			Text(DB4RETCODES.NOTCOMPRESSING, "The database is not being compressed.", "Not compressing");
			Text(DB4RETCODES.WRONGVER, "The record was changed by another user since it was read.", "Wrong record version");
			Text(DB4RETCODES.OUTOFSEQ, "The call was made out of sequence.", "Out of sequence");
			Text(DB4RETCODES.BUFFERTOOSMALL, "The buffer is too small for the data.", "Buffer too small");
			Text(DB4RETCODES.COMENGINECREATEERR, "The database engine could not be started.", "Engine not started");
			Text(DB4RETCODES.COMERROR, "The database engine could not complete the call.", "Engine error");
			Text(DB4RETCODES.INVVERNUMBER, "The version asked for is not supported.", "Invalid version");
			Text(DB4RETCODES.CANTCLOSEALL, "Not all users of the database could be closed.", "Cannot close all");
			Text(DB4RETCODES.RECLOGFILEEXISTS, "The record log file already exists.", "Record log exists");
			Text(DB4RETCODES.UNABLECREATERECLOGFILE, "The record log file could not be created.", "Cannot create record log");
			Text(DB4RETCODES.RECLOGNOTENABLED, "The database has no record log.", "Record logging not enabled");
			Text(DB4RETCODES.UNABLEOPENRECLOG, "The record log file could not be opened.", "Cannot open record log");
			Text(DB4RETCODES.RECLOGSTATEEXISTS, "Record logging is already in that state.", "Record log state already set");
			Text(DB4RETCODES.RECLOGINACTIVE, "Record logging is not active.", "Record logging inactive");
			Text(DB4RETCODES.RECLOGARCHIVEEXISTS, "The record log archive file already exists.", "Archive exists");
			Text(DB4RETCODES.RECLOGNOTOPEN, "No record log is open on this connection.", "Record log not open");
			Text(DB4RETCODES.INVCHALRESP, "The response does not answer the challenge.", "Invalid response");
			Text(DB4RETCODES.NOTENCRYPTED, "The database is not encrypted.", "Not encrypted");
			Text(DB4RETCODES.NOBACKDOOR, "The password of this database cannot be recovered.", "Password not discoverable");
			Text(DB4RETCODES.INVSECTOKEN, "The security token is not valid for this database.", "Invalid security token");
			Text(DB4RETCODES.ENCRYPTED, "The database is encrypted and needs its security token.", "Encrypted");
			Text(DB4RETCODES.OPENTEMPOK, "The database was opened although it is in hi-speed mode.", "Opened temporarily");
			Text(DB4RETCODES.NOTREPLICATING, "The database is not replicating.", "Not replicating");
		}

		private static unsafe short ErrorText(short rc, char* pOut, uint wMaxLth, int nIndex)
		{
			string[] astr;
			if (!s_texts.TryGetValue(rc, out astr))
				return Code(DB4RETCODES.NOTFOUND);
			PutText(pOut, (int)(wMaxLth / 2), astr[nIndex]);
			return OK;
		}

		unsafe void IDB4.GetErrorText(short rc, char* pOut, uint wMaxLth, short nLCID, out short pRet)
		{
			pRet = ErrorText(rc, pOut, wMaxLth, 0);
		}

		unsafe void IDB4.GetShortErrorText(short rc, char* pOut, uint wMaxLth, short nLCID, out short pRet)
		{
			pRet = ErrorText(rc, pOut, wMaxLth, 1);
		}
		#endregion

		#region members DB4 never calls (vtable places of the engine's interfaces)
		void IDB4.Add() { throw new NotSupportedException(); }
		void IDB4.Compress() { throw new NotSupportedException(); }
		void IDB4.CopyDatabase() { throw new NotSupportedException(); }
		unsafe void IDB4.DatabaseList(string strFileName, byte* pFileList, uint dwOutLen, out uint pdwActual, out uint pdwNeededLen,
			out short pnEntriesReturned, byte bWantDir, out short pRet, string pMachine) { throw new NotSupportedException(); }
		void IDB4.DatabaseListCount() { throw new NotSupportedException(); }
		void IDB4.Delete() { throw new NotSupportedException(); }
		void IDB4.GetFileInfo() { throw new NotSupportedException(); }
		unsafe void IDB4.GetStatus(byte* pStatus, ushort wOutLth, short nVersion, out short pRet, string pMachine) { throw new NotSupportedException(); }
		void IDB4.RebuildIndex() { throw new NotSupportedException(); }
		void IDB4.RebuildIndexNext() { throw new NotSupportedException(); }
		void IDB4.RenameDatabase() { throw new NotSupportedException(); }
		void IDB4.Update() { throw new NotSupportedException(); }
		void IDB4Encrypt.GetChallenge(string pFileName, out uint pdwChallenge, out short pnYear, out short pnMonth, out short pnDay,
			out short pnHour, out short pnMinute, out short pnSecond, out short pRet) { throw new NotSupportedException(); }
		void IDB4ReadRecordLog.OpenRecordLog() { throw new NotSupportedException(); }
		void IDB4ReadRecordLog.OpenRecordLogArchive() { throw new NotSupportedException(); }
		void IDB4ReadRecordLog.OpenRecordLogDisconnected() { throw new NotSupportedException(); }
		void IDB4ReadRecordLog.GetRecordLogStatus() { throw new NotSupportedException(); }
		unsafe void IDB4SetRecordLogging.SetRecordLogUserData(short nDataLth, byte* pData, out short pRet) { throw new NotSupportedException(); }
		void IDB4SetRecordLogging.Compress() { throw new NotSupportedException(); }
		#endregion
	}
}

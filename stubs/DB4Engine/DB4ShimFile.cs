// Stands in for the storage of the native DB4 database engine (the COM server behind the IDB4
// interfaces of LANNOLOR.DB4CLR, which cannot be had here). One database is one file of this
// replacement's own format: a header, then the records sorted by key in unsigned byte order. An
// open database is held in memory, shared by every connection of the process, and written back
// when a connection closes, on admin calls and at process exit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LANNOLOR.DB4CLR
{
	internal class DB4ShimRec
	{
		internal byte[] abData;	// key followed by the record
		internal uint uVer;
	}

	internal class DB4ShimFile
	{
		private const string Magic = "DB4SHIM1";
		private const string LogMagic = "DB4SLOG1";

		// One lock for every engine call; databases open in this process by full path.
		internal static readonly object s_lock = new object();
		internal static readonly Dictionary<string, DB4ShimFile> s_open = new Dictionary<string, DB4ShimFile>(StringComparer.OrdinalIgnoreCase);

		internal string strPath;
		internal int nKeyLth, nMaxRecLth, nBlkSize;
		internal byte bSizeLthFld, bDataComp, bKeyComp;
		internal DB4COMPRESSTYPE eCompress;
		internal bool bReadOnly, bHiSpeed, bBackDoor, bRecLogActive;
		internal long lHiSpeed, lCreated, lLastOpen, lLastCompress, lStatReset;
		// reads, updates, adds, nexts, prevs, deletes, opens, compresses, 12 cache and lock
		// counters, bulk nexts, bulk prevs, range deletes, records range deleted
		internal uint[] auStats = new uint[24];
		internal string strRecLog = "", strRecLogArchive = "";
		internal uint uRecLogMax;
		internal byte[] abSalt, abVerifier, abKey;	// set when encrypted (abKey once unlocked)
		internal List<KeyValuePair<long, string>> lFailed = new List<KeyValuePair<long, string>>();
		internal List<DB4ShimRec> recs;				// null until the body is read
		internal byte[] abBody;						// body as stored, while not read
		internal List<DB4Shim> users = new List<DB4Shim>();
		internal DB4Shim exclusive;
		internal bool bDirty, bStatsDirty;

		static DB4ShimFile()
		{
			AppDomain.CurrentDomain.ProcessExit += delegate
			{
				lock (s_lock)
					foreach (DB4ShimFile f in s_open.Values)
						try { if (f.bDirty || f.bStatsDirty) f.Save(); } catch (Exception) { }
			};
		}

		// The callers' Windows paths work here too: backslashes are taken as separators.
		internal static string FullPath(string strName)
		{
			if (Path.DirectorySeparatorChar == '/')
				strName = strName.Replace('\\', '/');
			return Path.GetFullPath(strName);
		}

		// The database of that name: the one open in this process, else read from its file.
		internal static DB4ShimFile Get(string strName, out short nRC)
		{
			nRC = (short)DB4RETCODES.OK;
			try
			{
				string strPath = FullPath(strName);
				DB4ShimFile f;
				if (s_open.TryGetValue(strPath, out f))
					return f;
				if (!File.Exists(strPath))
				{
					nRC = (short)DB4RETCODES.FILENOTFOUNDORCANTOPEN;
					return null;
				}
				f = new DB4ShimFile();
				f.strPath = strPath;
				using (BinaryReader r = new BinaryReader(File.OpenRead(strPath)))
				{
					if (Encoding.ASCII.GetString(r.ReadBytes(8)) != Magic)
						throw new InvalidDataException();
					f.ReadHeader(r);
					f.abBody = r.ReadBytes(r.ReadInt32());
				}
				return f;
			}
			catch (Exception)
			{
				nRC = (short)DB4RETCODES.FILENOTFOUNDORCANTOPEN;
				return null;
			}
		}

		internal bool Encrypted { get { return abSalt != null; } }

		// Checks the security token; on success the records can be read.
		internal bool Unlock(string strToken)
		{
			if (!Encrypted)
				return true;
			byte[] abDerived = Derive(strToken, abSalt);
			if (!Same(abDerived, 0, abVerifier))
				return false;
			abKey = new byte[32];
			Array.Copy(abDerived, 32, abKey, 0, 32);
			return true;
		}

		internal void SetToken(string strToken)
		{
			if (strToken == null || strToken.Length == 0)
			{
				abSalt = abVerifier = abKey = null;
				return;
			}
			abSalt = new byte[16];
			RandomNumberGenerator.Create().GetBytes(abSalt);
			byte[] abDerived = Derive(strToken, abSalt);
			abVerifier = new byte[32];
			abKey = new byte[32];
			Array.Copy(abDerived, abVerifier, 32);
			Array.Copy(abDerived, 32, abKey, 0, 32);
		}

		internal static byte[] Derive(string strToken, byte[] abSalt)
		{
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(strToken == null ? "" : strToken, abSalt, 10000))
				return kdf.GetBytes(64);
		}

		private static bool Same(byte[] a, int nOff, byte[] b)
		{
			for (int i = 0; i < b.Length; i++)
				if (a[nOff + i] != b[i])
					return false;
			return true;
		}

		// Reads the records out of the stored body (after Unlock when encrypted).
		internal void ReadRecords()
		{
			if (recs != null)
				return;
			byte[] abPlain = abBody;
			if (Encrypted)
			{
				using (Aes aes = Aes.Create())
				{
					byte[] abIV = new byte[16];
					Array.Copy(abBody, abIV, 16);
					aes.Key = abKey;
					aes.IV = abIV;
					using (ICryptoTransform t = aes.CreateDecryptor())
						abPlain = t.TransformFinalBlock(abBody, 16, abBody.Length - 16);
				}
			}
			recs = new List<DB4ShimRec>();
			using (BinaryReader r = new BinaryReader(new MemoryStream(abPlain)))
			{
				int nCount = r.ReadInt32();
				for (int i = 0; i < nCount; i++)
				{
					DB4ShimRec rec = new DB4ShimRec();
					rec.uVer = r.ReadUInt32();
					rec.abData = r.ReadBytes(r.ReadInt32());
					recs.Add(rec);
				}
			}
			abBody = null;
		}

		internal void Save()
		{
			SaveAs(strPath);
			bDirty = bStatsDirty = false;
		}

		internal void SaveAs(string strFile)
		{
			byte[] abOut = abBody;
			if (recs != null)
			{
				MemoryStream ms = new MemoryStream();
				BinaryWriter w = new BinaryWriter(ms);
				w.Write(recs.Count);
				foreach (DB4ShimRec rec in recs)
				{
					w.Write(rec.uVer);
					w.Write(rec.abData.Length);
					w.Write(rec.abData);
				}
				w.Flush();
				abOut = ms.ToArray();
				if (Encrypted)
				{
					using (Aes aes = Aes.Create())
					{
						aes.Key = abKey;
						aes.GenerateIV();
						using (ICryptoTransform t = aes.CreateEncryptor())
						{
							byte[] abCipher = t.TransformFinalBlock(abOut, 0, abOut.Length);
							abOut = new byte[16 + abCipher.Length];
							aes.IV.CopyTo(abOut, 0);
							abCipher.CopyTo(abOut, 16);
						}
					}
				}
			}
			string strTmp = strFile + ".tmp";
			using (BinaryWriter w = new BinaryWriter(File.Create(strTmp)))
			{
				w.Write(Encoding.ASCII.GetBytes(Magic));
				WriteHeader(w);
				w.Write(abOut.Length);
				w.Write(abOut);
			}
			if (File.Exists(strFile))
				File.Delete(strFile);
			File.Move(strTmp, strFile);
		}

		private void WriteHeader(BinaryWriter w)
		{
			w.Write(nKeyLth); w.Write(nMaxRecLth); w.Write(nBlkSize);
			w.Write(bSizeLthFld); w.Write(bDataComp); w.Write(bKeyComp); w.Write((int)eCompress);
			w.Write(bReadOnly); w.Write(bHiSpeed); w.Write(bBackDoor); w.Write(bRecLogActive);
			w.Write(lHiSpeed); w.Write(lCreated); w.Write(lLastOpen); w.Write(lLastCompress); w.Write(lStatReset);
			foreach (uint u in auStats)
				w.Write(u);
			w.Write(strRecLog); w.Write(strRecLogArchive); w.Write(uRecLogMax);
			w.Write(Encrypted);
			if (Encrypted)
			{
				w.Write(abSalt);
				w.Write(abVerifier);
			}
			w.Write(lFailed.Count);
			foreach (KeyValuePair<long, string> kv in lFailed)
			{
				w.Write(kv.Key);
				w.Write(kv.Value);
			}
		}

		private void ReadHeader(BinaryReader r)
		{
			nKeyLth = r.ReadInt32(); nMaxRecLth = r.ReadInt32(); nBlkSize = r.ReadInt32();
			bSizeLthFld = r.ReadByte(); bDataComp = r.ReadByte(); bKeyComp = r.ReadByte(); eCompress = (DB4COMPRESSTYPE)r.ReadInt32();
			bReadOnly = r.ReadBoolean(); bHiSpeed = r.ReadBoolean(); bBackDoor = r.ReadBoolean(); bRecLogActive = r.ReadBoolean();
			lHiSpeed = r.ReadInt64(); lCreated = r.ReadInt64(); lLastOpen = r.ReadInt64(); lLastCompress = r.ReadInt64(); lStatReset = r.ReadInt64();
			for (int i = 0; i < auStats.Length; i++)
				auStats[i] = r.ReadUInt32();
			strRecLog = r.ReadString(); strRecLogArchive = r.ReadString(); uRecLogMax = r.ReadUInt32();
			if (r.ReadBoolean())
			{
				abSalt = r.ReadBytes(16);
				abVerifier = r.ReadBytes(32);
			}
			int nFailed = r.ReadInt32();
			for (int i = 0; i < nFailed; i++)
			{
				long l = r.ReadInt64();
				lFailed.Add(new KeyValuePair<long, string>(l, r.ReadString()));
			}
		}

		// Unsigned byte order over the key length.
		internal int Compare(byte[] a, byte[] b)
		{
			for (int i = 0; i < nKeyLth; i++)
			{
				int x = i < a.Length ? a[i] : 0, y = i < b.Length ? b[i] : 0;
				if (x != y)
					return x < y ? -1 : 1;
			}
			return 0;
		}

		// Index of the record with that key, or of the first one above it (~index when absent).
		internal int Find(byte[] abKey)
		{
			int lo = 0, hi = recs.Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) / 2;
				int c = Compare(recs[mid].abData, abKey);
				if (c == 0)
					return mid;
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return ~lo;
		}

		// First index whose key is at or above (bAbove false) or above (bAbove true) abKey.
		internal int Lower(byte[] abKey, bool bAbove)
		{
			int i = Find(abKey);
			if (i < 0)
				return ~i;
			return bAbove ? i + 1 : i;
		}

		internal string Stamp(long lTicks, bool bDate)
		{
			if (lTicks == 0)
				return "";
			return new DateTime(lTicks).ToString(bDate ? "MM/dd/yyyy" : "HH:mm:ss");
		}

		// The statistics block read by DB4.FillDB4Stat for versions 1 to 3.
		internal void WriteStats(BinaryWriter w, short nVer, int nUsers)
		{
			byte[] abName = new byte[260];
			for (int i = 0; i < abName.Length; i++)
				abName[i] = (byte)' ';
			byte[] abPath = Encoding.Default.GetBytes(strPath);
			int nLth = Math.Min(abPath.Length, abName.Length - 1);
			Array.Copy(abPath, abName, nLth);
			abName[nLth] = 0;
			w.Write(abName);
			w.Write((ushort)nUsers);
			w.Write((uint)nBlkSize);
			w.Write((uint)nKeyLth);
			foreach (bool b in new bool[] { bReadOnly, bKeyComp != 0, bDataComp != 0, bHiSpeed, false, false, false, false })
				w.Write((short)(b ? 1 : 0));
			long[] alStamps = { lCreated, lLastOpen, lLastCompress, 0 };
			foreach (long l in alStamps)
			{
				Fixed(w, Stamp(l, true), 18);
				Fixed(w, Stamp(l, false), 9);
			}
			for (int i = 0; i < 4; i++)
				w.Write((uint)0);	// rebuilds, data and index block splits, extra reads
			Fixed(w, Stamp(lStatReset, true), 18);
			Fixed(w, Stamp(lStatReset, false), 9);
			w.Write((byte)0);
			for (int i = 0; i < 22; i++)
				w.Write(auStats[i]);
			if (nVer > 1)
			{
				w.Write(auStats[22]);
				w.Write(auStats[23]);
				w.Write((byte)(eCompress == DB4COMPRESSTYPE.NORMAL ? 0 : 1));
				if (nVer > 2)
				{
					w.Write((byte)0);
					w.Write((uint)lFailed.Count);
					w.Write((byte)(Encrypted ? 1 : 0));
					w.Write((byte)0);
				}
			}
		}

		private static void Fixed(BinaryWriter w, string str, int nLth)
		{
			byte[] ab = new byte[nLth];
			Encoding.ASCII.GetBytes(str, 0, Math.Min(str.Length, nLth - 1), ab, 0);
			w.Write(ab);
		}

		// Record log file: magic, time created or reset, optional token check, then entries of
		// [time ticks][length][type, key length, user data, key data, after data].
		internal static bool CreateLog(string strLog, byte[] abSalt, byte[] abVerifier)
		{
			try
			{
				using (BinaryWriter w = new BinaryWriter(File.Create(strLog)))
				{
					w.Write(Encoding.ASCII.GetBytes(LogMagic));
					w.Write(DateTime.Now.Ticks);
					w.Write(abSalt != null);
					if (abSalt != null)
					{
						w.Write(abSalt);
						w.Write(abVerifier);
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		// Header of a record log: its time, and salt and verifier when it carries a token.
		internal static bool ReadLogHeader(string strLog, out long lCreated, out byte[] abSalt, out byte[] abVerifier, out long lDataPos)
		{
			lCreated = lDataPos = 0;
			abSalt = abVerifier = null;
			try
			{
				using (BinaryReader r = new BinaryReader(File.OpenRead(strLog)))
				{
					if (Encoding.ASCII.GetString(r.ReadBytes(8)) != LogMagic)
						return false;
					lCreated = r.ReadInt64();
					if (r.ReadBoolean())
					{
						abSalt = r.ReadBytes(16);
						abVerifier = r.ReadBytes(32);
					}
					lDataPos = r.BaseStream.Position;
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		internal static bool LogTokenOk(byte[] abSalt, byte[] abVerifier, string strToken)
		{
			return abSalt == null || Same(Derive(strToken, abSalt), 0, abVerifier);
		}

		internal static void WriteLogToken(string strLog, byte[] abSalt, byte[] abVerifier)
		{
			using (FileStream fs = File.OpenWrite(strLog))
			{
				fs.Seek(8 + 8 + 1, SeekOrigin.Begin);
				fs.Write(abSalt, 0, 16);
				fs.Write(abVerifier, 0, 32);
			}
		}

		internal void Log(DB4LOGRECORD.RecordType eType, byte[] abUser, byte[] abKeyData, byte[] abAfter)
		{
			if (strRecLog.Length == 0 || !bRecLogActive)
				return;
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			abUser = abUser ?? new byte[0];
			abAfter = abAfter ?? new byte[0];
			w.Write((byte)eType);
			w.Write((ushort)nKeyLth);
			w.Write((ushort)abUser.Length);
			w.Write(abUser);
			w.Write(abKeyData.Length);
			w.Write(abKeyData);
			w.Write(abAfter.Length);
			w.Write(abAfter);
			w.Flush();
			using (BinaryWriter wl = new BinaryWriter(new FileStream(strRecLog, FileMode.Append)))
			{
				wl.Write(DateTime.Now.Ticks);
				wl.Write((int)ms.Length);
				wl.Write(ms.ToArray());
			}
		}
	}
}

/*
 * Reads and writes values under existing registry keys by calling coredll.dll, the Windows CE core
 * library. The public helpers convert strings and integers to and from raw bytes and go through
 * GetValue and SetValue. Those open the key, query or write it, and close any handle they opened.
 * Errors are swallowed, so callers get an empty string or 0, and failed writes go unreported.
 */
using System;
using System.Runtime.InteropServices;

namespace RENREVIO.CustomCtrlLibCE.Registry
{
	public class Registry
	{			
		/// <summary>
		/// Predefined root key handles, passed as the parent handle to RegOpenKeyEx.
		/// </summary>
		public enum RootKey : uint
		{			
			// Root Keys
			ClassesRoot     = 0x80000000,
			CurrentUser     = 0x80000001,
			LocalMachine    = 0x80000002,
			Users           = 0x80000003
		}

		public enum RegValType
		{
			Error = -1,	// used internally to signal error
			None = 0,	// not defined in Win32
			String = 1,
			UnexpandedString = 2,
			Binary = 3,
			DWord = 4,
			DWordLE = 4,
			DWordBE = 5,
			SymbolicLink = 6,
			MultiString = 7,
			// The following are not implemented	
			ResourceList = 8,
			ResourceDescriptor = 9,		
			ResourceRequirements = 10
		} 

		 private Registry()
		{
		}

		/// <summary>
		/// Decodes the bytes as UTF-16 and trims trailing nulls; returns an empty string if the
		/// value is missing or anything throws.
		/// </summary>
		public static string GetString(RootKey rootKey, string keyName, string valueName)
		{
			string sValue = "";
			try
			{
				byte[] b = GetValue(rootKey, keyName, valueName);
				if (b != null)
				{
					sValue = System.Text.UnicodeEncoding.Unicode.GetString(b, 0, b.Length).TrimEnd('\0');
				}
			}
			catch {}
			return sValue;
		}

		/// <summary>
		/// The key must already exist, because nothing here creates it.
		/// </summary>
		public static void SetString(RootKey rootKey, string keyName, string valueName, string data)
		{
			try
			{
				byte[] b = System.Text.UnicodeEncoding.Unicode.GetBytes(data + "\0");
				// Strings are written with the String type, including the null terminator.
				SetValue(rootKey, keyName, valueName, b, RegValType.String);
			}
			catch {}
		}

		/// <summary>
		/// Reads the first four bytes as an Int32 in the machine's byte order; returns 0 if the
		/// value is missing, shorter than four bytes, or the read throws.
		/// </summary>
		public static int GetInt(RootKey rootKey, string keyName, string valueName)
		{
			int i = 0;
			try
			{
				byte[] b = GetValue(rootKey, keyName, valueName);
				if (b != null)
				{
					i = BitConverter.ToInt32(b, 0);
				}
			}
			catch {}
			return i;
		}

		#region Private "native" methods
		private class WinApi
		{
			[DllImport("coredll.dll")]
			public static extern int RegOpenKeyEx
			(
				uint    hKey,
				string  lpSubKey,
				int     ulOptions,
				int     samDesired,
				ref uint phkResult
			);

			[DllImport("coredll.dll")]
			public static extern int RegCloseKey
			(
				uint    hKey
			);

			[DllImport("coredll.dll")]
			public static extern int RegQueryValueEx
			(
				uint    hKey,
				string  lpValueName,
				int     lpReserved,
				out int lpType,
				byte[]  lpData,
				ref int lpcbData
			);

			[DllImport("coredll.dll")]
			public static extern int RegSetValueEx
			(
				uint    hKey,
				string  lpValueName,
				int     lpReserved,
				int     lpType,
				byte[]  lpData,
				int     lpcbData
			);
		}
		#endregion //Private "native" methods

		#region private methods
		/// <summary>
		/// Two-call query: the first call, with a null buffer, only reports the size, and the
		/// second fills a buffer of that size. Returns null if the key does not open or the size is
		/// 0.
		/// </summary>
		private static byte[] GetValue(RootKey rootKey, string keyName, string valueName)
		{		

			uint phKey = 0;
			byte[] bValue = null;
			try
			{
				// get the key handle
				int nCreatedOrOpened = WinApi.RegOpenKeyEx((uint)rootKey, keyName, 0, 0, ref phKey);
				if (nCreatedOrOpened == 0)
				{
					// query the key handle
					int lptype;
					int lpcbdata = 0;
					WinApi.RegQueryValueEx(phKey, valueName, 0, out lptype, null, ref lpcbdata);
					if (lpcbdata != 0)
					{
						bValue = new byte[lpcbdata];
						WinApi.RegQueryValueEx(phKey, valueName, 0, out lptype, bValue, ref lpcbdata);
					}
				}
			}
			finally
			{
				if (phKey != 0)
				{
					WinApi.RegCloseKey(phKey);
					phKey = 0;
				}
			}
			return bValue;
		}

		/// <summary>
		/// Writes only when the key opens, and closes the handle in finally even if the write
		/// throws.
		/// </summary>
		private static void SetValue(RootKey rootKey, string keyName, string valueName, byte[] data, RegValType type)
		{		
			uint phKey = 0;
			try
			{
				// get the key handle
				int nCreatedOrOpened = WinApi.RegOpenKeyEx((uint)rootKey, keyName, 0, 0, ref phKey);
				if (nCreatedOrOpened == 0)
				{
					// set the data
					int ldType = (int)type;
					int lpcbData = data.Length;
					WinApi.RegSetValueEx(phKey, valueName, 0, ldType, data, lpcbData);
				}
			}
			finally
			{
				if (phKey != 0)
				{
					WinApi.RegCloseKey(phKey);
					phKey = 0;
				}
			}
		}

		#endregion //private methods
	}
}

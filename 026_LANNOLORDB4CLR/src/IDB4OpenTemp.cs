/*
 * Declares an IUnknown-based COM interface, matched by GUID, whose one open call repeats
 * IDB4Encrypt.Open parameter for parameter and in the same order, so one set of arguments can be
 * passed to either call.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	/// IDB4OpenTemp Interface 
	[ Guid("0CCDA136-30B9-4f40-B0FE-1BA03C14C0EA"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4OpenTemp
	{
		void OpenTemp (
			[MarshalAs(UnmanagedType.LPWStr)] string pFileName
			, byte bReadOnly
			, uint dwMaxDataCache
			, uint dwMaxIndexCache
			, uint dwInitDataCache
			, uint dwInitIndexCache
			, ushort wKeyVerPairs
			, short nStaleSeconds
			, out uint pdwKeyLth
			, byte bExclusive
			, [MarshalAs(UnmanagedType.LPWStr)] string pSecToken
			, out short pOutRC
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine);
	}
}

/*
 * Declares an IUnknown-based COM interface, matched by GUID, that attaches or detaches a record
 * log file for a database; all strings go in as In-only wide strings, and pRet comes before
 * pMachine.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.DB4CLR
{
	[Guid ( "8CE47D50-2C02-11d4-9726-00062916620F" )]
	[InterfaceType ( ComInterfaceType.InterfaceIsIUnknown )]
	internal interface IDB4SetRecordLogging2
	{
		void AttachRecLogFile(
			[In, MarshalAs ( UnmanagedType.LPWStr)]string pFileName
			, [In, MarshalAs ( UnmanagedType.LPWStr )]string pRecLogFileName
			, byte bCreateNewRecLog
			, out short pRet
			, [In, MarshalAs ( UnmanagedType.LPWStr )]string pMachine
			);

		void DetachRecLogFile(
			[In, MarshalAs ( UnmanagedType.LPWStr)]string pFileName
			, out short pRet
			, [In, MarshalAs ( UnmanagedType.LPWStr )]string pMachine
			);

	}
}

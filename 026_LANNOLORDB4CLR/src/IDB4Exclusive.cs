/*
 * Declares an IUnknown-based COM interface, matched by GUID, whose one method sends file and
 * machine names as wide strings and returns a count and a status.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	/// IDB4Exclusive Interface 
	[ Guid("0D6F6370-28F2-11d3-965B-00062916620F"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4Exclusive
	{
		void CloseAllUsers ( 
			[MarshalAs(UnmanagedType.LPWStr)] string pFileName
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine 
			, out UInt32 pdwClosed
			, out Int16 pRet);
	}
}

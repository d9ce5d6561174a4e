/*
 * Declares an IUnknown-based COM interface, matched by GUID, with one call that takes two keys of
 * equal length and a flag, and returns a record count and a status.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	/// IDB4RangeDelete Interface 
	[ Guid("97B15D50-318B-11d4-972F-9ED7F5000000"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4RangeDelete
	{
		
		/// <summary>
		/// Both key arrays name dwKeyLth, parameter 0, as their size parameter, so one length
		/// describes both bounds.
		/// </summary>
		void RangeDelete(
			uint dwKeyLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey1
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey2
			, byte bSuppressRecordLog
			, out uint pdwRecsDeleted
			, out short pRet
			);

	}
}

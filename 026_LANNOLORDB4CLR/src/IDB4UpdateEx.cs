/*
 * Declares an IUnknown-based COM interface for adding, updating and deleting records; byte arrays
 * are sized by an adjacent length argument, and each call returns a short status.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.DB4CLR
{
	[ Guid("6AE0A9B0-10F8-11d4-9701-E22644000000"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4UpdateEx
	{
		void Add(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pKeyRec
			, uint dwLth
			, byte bProtect
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pRet
			);
		/// <summary>
		/// The key is sized by dwKeyLth placed before it, at index 0, whereas Add and Update size
		/// pKeyRec by dwLth placed after it, at index 1.
		/// </summary>
		void Delete(
			uint dwKeyLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pRet
			);
		void Update(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pKeyRec
			, uint dwLth
			, byte bProtect
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pRet
			);
	}
}

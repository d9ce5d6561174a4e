/*
 * Declares an IUnknown-based COM interface, matched by GUID, for single, range and bulk writes;
 * every method puts an nUserDataLth and pUserData pair just before the trailing pRet status, so
 * user data travels with each change.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	/// IDB4SetRecordLogUserDataUpdate Interface 
	[ Guid("6F4AE0C7-6816-43b5-8A1E-3954C5193596"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4SetRecordLogUserDataUpdate
	{
		
		/// <summary>
		/// Parameters follow IDB4UpdateEx.Add, with the user data pair appended: pKeyRec is sized
		/// by dwLth at index 1, and pUserData by nUserDataLth at index 5.
		/// </summary>
		void Add(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pKeyRec
			, uint dwLth
			, byte bProtect
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// Same layout and size indices as Add, so one set of arguments serves either call.
		/// </summary>
		void Update(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pKeyRec
			, uint dwLth
			, byte bProtect
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// Unlike IDB4UpdateEx.Delete, this call also takes bChkVersion, placed between
		/// bNonUpdateRange and the user data pair.
		/// </summary>
		void Delete(
			uint dwKeyLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, byte bChkVersion
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// As in IDB4RangeDelete, both keys share dwKeyLth as their size, and the deleted count
		/// comes back ahead of the user data pair, whose length sits at index 5.
		/// </summary>
		void RangeDelete(
			uint dwKeyLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey1
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] pKey2
			, byte bSuppressRecordLog
			, out uint pdwRecsDeleted
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// pBuffer is a raw pointer, so dwBufferLth is the only length the call receives for it;
		/// the added count and error offset come back as outputs.
		/// </summary>
		unsafe void BulkAdd(
			byte* pBuffer
			, uint dwBufferLth
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pnAdded
			, out uint pdwOffsetErr
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=6)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// bChkVersion precedes the two flags, which moves the user data length to index 7.
		/// </summary>
		unsafe void BulkUpdate(
			byte* pBuffer
			, uint dwBufferLth
			, byte bChkVersion
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pnUpdated
			, out uint pdwOffsetErr
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=7)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// Returns both an added and an updated count, which pushes the user data length to index
		/// 8.
		/// </summary>
		unsafe void BulkAddOrUpdate(
			byte* pBuffer
			, uint dwBufferLth
			, byte bChkVersion
			, byte bSuppressRecordLog
			, byte bNonUpdateRange
			, out short pnAdded
			, out short pnUpdated
			, out uint pdwOffsetErr
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=8)] byte[] pUserData
			, out short pRet
			);
		
		/// <summary>
		/// The payload is a raw pointer with nDataLth as its length, while pUserData is sized by
		/// nUserDataLth at index 2.
		/// </summary>
		unsafe void AddUserRecord(
			short nDataLth
			, byte* pData
			, short nUserDataLth
			, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] pUserData
			, out short pRet
			);
		
	}
}

/*
 * Declares an IUnknown-based COM interface, matched by GUID, for stepping through record log
 * entries, reading each into a caller buffer with its SDateTime.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	[ Guid("296F43F0-04BC-11d4-96F8-00062916620F"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4ReadRecordLog
	{
		/// <summary>
		/// Slots follow declaration order, so these parameterless entries still hold vtable
		/// positions and must not be moved.
		/// </summary>
		void OpenRecordLog();
		void OpenRecordLogArchive();
		void OpenRecordLogDisconnected();
		void CloseRecordLog(out short pRet);
		/// <summary>
		/// Record buffer and time are raw pointers, not marshalled, so dwMaxLth is the only buffer
		/// size the call receives.
		/// </summary>
		unsafe void NextRecordLogRecord(
			byte* pOutRecord
			, out uint pdwOutLth
			, uint dwMaxLth
			, SDateTime* pdtRecTime
			, out short pRet
			);
		void GetRecordLogStatus();
	}
}

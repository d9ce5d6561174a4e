/*
 * Declares an IUnknown-based COM interface, matched by GUID, for creating a database with a record
 * log, turning logging on or off, resetting it, attaching user data, and renaming or copying the
 * database with its log and archive files.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	[ Guid("AC68D8C0-043C-11d4-96F8-00062916620F"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4SetRecordLogging
	{
		/// <summary>
		/// Matches IDB4Encrypt.CreateDatabaseEncrypt without bAllowBackDoor and strPassword; pRet
		/// comes before the trailing pMachine, as in most calls here.
		/// </summary>
		void CreateDatabaseRecordLogging (
			[MarshalAs(UnmanagedType.LPWStr)] string pFileName
			, uint /*unsigned long*/ dwKeyLth
			, uint /*unsigned long*/ dwMaxRecLth
			, byte /*unsigned char*/ bDataCompress
			, byte /*unsigned char*/ bKeyCompress
			, uint /*unsigned long*/ dwBlkSize
			, uint /*unsigned long*/ dwMaxDataCache
			, uint /*unsigned long*/ dwMaxIndexCache
			, byte /*unsigned char*/ nSizeLenFld
			, DB4COMPRESSTYPE cfCompression
			, [MarshalAs(UnmanagedType.LPWStr)] string strRecLogFile
			, uint /*unsigned long*/ dwMaxRecLog
			, out short /*short*/ pRet
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

		void SetRecordLogging (
			[MarshalAs(UnmanagedType.LPWStr)] string pFileName
			, byte /*unsigned char*/ bLogRecords
			, out short /*short*/ pRet
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

		/// <summary>
		/// pArchiveFilePath is a second wide string passed next to the database file name.
		/// </summary>
		void ResetRecordLog (
			[MarshalAs(UnmanagedType.LPWStr)] string pFileName
			, [MarshalAs(UnmanagedType.LPWStr)] string pArchiveFilePath
			, out short /*short*/ pRet
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

		/// <summary>
		/// Data goes in as a raw pointer with nDataLth as its only length.
		/// </summary>
		unsafe void SetRecordLogUserData(
			short /*short*/ nDataLth
			, byte* /*void*/ pData
			, out short /*short*/ pRet
			);

		/// <summary>
		/// Same shape as SetRecordLogUserData; IDB4SetRecordLogUserDataUpdate.AddUserRecord adds a
		/// user data pair to it.
		/// </summary>
		unsafe void AddUserRecord(
			short /*short*/ nDataLth
			, byte* /*void*/ pData
			, out short /*short*/ pRet
			);

		/// <summary>
		/// astrArchiveFiles is marshalled as an array of wide-string pointers with no
		/// SizeParamIndex, so its count travels separately in nArcFiles.
		/// </summary>
		void RenameDatabase(
			[MarshalAs(UnmanagedType.LPWStr)] string pOldFileName
			, [MarshalAs(UnmanagedType.LPWStr)] string strNewFileName
			, [MarshalAs(UnmanagedType.LPWStr)] string strNewRecLogFileName
			, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPWStr)] string [] astrArchiveFiles
			, short nArcFiles
			, out short pRet
			, [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

		/// <summary>
		/// The only file-level call here that takes no machine name.
		/// </summary>
		void CopyDatabase(
			[MarshalAs(UnmanagedType.LPWStr)] string strFileName
			, [MarshalAs(UnmanagedType.LPWStr)] string strNewRecLogFile
			, out short pRet
			);

		/// <summary>
		/// Parameterless, but it still holds its vtable slot, since slots follow declaration order.
		/// </summary>
		void Compress ();
	}
}

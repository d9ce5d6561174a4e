using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	/// IDB4Encrypt Interface 

	[CLSCompliant(false), Guid ( "5E7C70C5-3D17-4fea-BCA8-FA04F457A8E4" ),
	InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
	public interface IDB4Encrypt
	{
		/// <summary>
		/// Declaration order must match the native vtable slot order, so methods here cannot be
		/// reordered, inserted or removed without breaking every call through this interface.
		/// </summary>
		void CreateDatabaseEncrypt (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, uint /*unsigned long*/ dwKeyLth
			, uint /*unsigned long*/ dwMaxRecLth
			, byte /*unsigned char*/ bDataCompress
			, byte /*unsigned char*/ bKeyCompress
			, byte /*unsigned char*/ bAllowBackDoor
			, uint /*unsigned long*/ dwBlkSize
			, uint /*unsigned long*/ dwMaxDataCache
			, uint /*unsigned long*/ dwMaxIndexCache
			, byte /*unsigned char*/ nSizeLenFld
			, DB4COMPRESSTYPE cfCompression
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string strPassword
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string strRecLogFile
			, uint /*unsigned long*/ dwMaxRecLog
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// The challenge and its date-time parts returned here are meant to be passed back
		/// unchanged to GetSecToken or GetSecTokenLogFile along with the response value.
		/// </summary>
		void GetChallenge (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, out uint /*unsigned long*/ pdwChallenge
			, out short /*short*/ pnYear
			, out short /*short*/ pnMonth
			, out short /*short*/ pnDay
			, out short /*short*/ pnHour
			, out short /*short*/ pnMinute
			, out short /*short*/ pnSecond
			, out short /*short*/ pRet);

		/// <summary>
		/// The caller owns pSecToken and must supply at least nMaxSecTokenChars UTF-16 chars of
		/// space, pinned for the call; pnSecTokenChars reports how many were written.
		/// </summary>
		unsafe void GetSecToken (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, uint /*unsigned long*/ dwChallenge
			, short /*short*/ nYear
			, short /*short*/ nMonth
			, short /*short*/ nDay
			, short /*short*/ nHour
			, short /*short*/ nMinute
			, short /*short*/ nSecond
			, uint /*unsigned long*/ dwResp
			, char* /*wchar_t*/ pSecToken
			, out short /*short*/ pnSecTokenChars
			, short /*short*/ nMaxSecTokenChars
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		void ChangeSecToken (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pCurrentSecToken
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pNewSecToken
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		void ChangeSecTokenLogFile (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pLogFileName
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pCurrentSecToken
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pNewSecToken
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// Same buffer contract as GetSecToken, but the token is issued for a record log file
		/// rather than a database file.
		/// </summary>
		unsafe void GetSecTokenLogFile (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, uint /*unsigned long*/ dwChallenge
			, short /*short*/ nYear
			, short /*short*/ nMonth
			, short /*short*/ nDay
			, short /*short*/ nHour
			, short /*short*/ nMinute
			, short /*short*/ nSecond
			, uint /*unsigned long*/ dwResp
			, char* /*wchar_t*/ pSecToken
			, out short /*short*/ pnSecTokenChars
			, short /*short*/ nMaxSecTokenChars
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// pdwKeyLth returns the key length of the opened file, which callers need in order to size
		/// key arrays for the Delete and RangeDelete calls.
		/// </summary>
		void Open (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, byte /*unsigned char*/ bReadOnly
			, uint /*unsigned long*/ dwMaxDataCache
			, uint /*unsigned long*/ dwMaxIndexCache
			, uint /*unsigned long*/ dwInitDataCache
			, uint /*unsigned long*/ dwInitIndexCache
			, ushort /*unsigned short*/ wKeyVerPairs
			, short /*short*/ nStaleSeconds
			, out uint /*unsigned long*/ pdwKeyLth
			, byte /*unsigned char*/ bExclusive
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pSecToken
			, out short /*short*/ pOutRC
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// pOutLogFileName is a caller-owned byte buffer of dwMaxChars; pdtStart and pTimeOnFile
		/// must point at caller-owned SDateTime values that stay pinned for the call.
		/// </summary>
		unsafe void OpenRecordLog (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, SDateTime* /*DateTime*/ pdtStart
			, byte* /*unsigned char*/ pOutLogFileName
			, out uint /*unsigned long*/ pdwOutChars
			, uint /*unsigned long*/ dwMaxChars
			, SDateTime* /*DateTime*/ pTimeOnFile
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pSecToken
			, out short /*short*/ pOutRC
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		unsafe void OpenRecordLogArchive (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, SDateTime* /*DateTime*/ pdtStart
			, byte* /*unsigned char*/ pOutLogFileName
			, out uint /*unsigned long*/ pdwOutChars
			, uint /*unsigned long*/ dwMaxChars
			, SDateTime* /*DateTime*/ pTimeOnFile
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pSecToken
			, out short /*short*/ pOutRC
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// Same as OpenRecordLog, with dwBufLth as an extra buffer-length argument for the
		/// disconnected form.
		/// </summary>
		unsafe void OpenRecordLogDisconnected (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, uint /*unsigned long*/ dwBufLth
			, SDateTime* /*DateTime*/ pdtStart
			, byte* /*unsigned char*/ pOutLogFileName
			, out uint /*unsigned long*/ pdwOutChars
			, uint /*unsigned long*/ dwMaxChars
			, SDateTime* /*DateTime*/ pTimeOnFile
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pSecToken
			, out short /*short*/ pOutRC
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// Every single-byte out value here is a native unsigned char flag; the file name buffer
		/// follows the same caller-owned dwMaxChars rule as OpenRecordLog.
		/// </summary>
		unsafe void GetRecordLogStatus (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, out byte /*unsigned char*/ pbActive
			, out byte /*unsigned char*/ pbEnabled
			, out uint /*unsigned long*/ pdwBufSize
			, byte* /*unsigned char*/ pOutLogFileName
			, out uint /*unsigned long*/ pdwOutChars
			, uint /*unsigned long*/ dwMaxChars
			, out byte /*unsigned char*/ pbReset
			, SDateTime* /*DateTime*/ pdtCreateResetTime
			, out byte /*unsigned char*/ pbEncrypted
			, out short /*short*/ pOutRC
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// Reports on the file already opened through this object, so it takes no file name.
		/// </summary>
		void GetFileInfoEx (
			out uint /*unsigned long*/ pdwBlkSize
			, out uint /*unsigned long*/ pdwKeyLth
			, out byte /*unsigned char*/ pbDataComp
			, out short /*short*/ pnCompFormat
			, out byte /*unsigned char*/ pbKeyComp
			, out byte /*unsigned char*/ pbReadOnly
			, out byte /*unsigned char*/ pbPermReadOnly
			, out byte /*unsigned char*/ pbRemote
			, out byte /*unsigned char*/ pbEncrypted
			, out short /*short*/ pRet);

		/// <summary>
		/// The bUseExist flags decide whether the new compression and record log arguments are read
		/// at all; bChgEncryption is marshalled as one byte, not a 4-byte BOOL.
		/// </summary>
		void Compress(
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, uint /*unsigned long*/ dwNewBlkSize
			, uint /*unsigned long*/ dwNewKeyLth
			, short /*short*/ nPercFreeData
			, short /*short*/ nPercFreeIndex
			, byte /*unsigned char*/ bUseExistCompress
			, byte /*unsigned char*/ bDataCompress
			, byte /*unsigned char*/ bKeyCompress
			, uint /*unsigned long*/ dwBufferSize
			, out uint /*unsigned long*/ pdwKeyLth
			, DB4COMPRESSTYPE cfCompression
			, byte /*unsigned char*/ bUseExistRecLog
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileNameRecLog
			, uint /*unsigned long*/ dwMaxSizeRecLog
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pSecToken
			, byte /*BOOL*/ bChgEncryption
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pNewSecToken
			, byte /*unsigned char*/ bAllowBackDoor
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);

		/// <summary>
		/// pOutBuffer is caller-owned with room for dwMaxOutLth bytes; pdwOutLth gives the count
		/// actually written.
		/// </summary>
		unsafe void GetFailedOpenAttempts (
			[ MarshalAs ( UnmanagedType.LPWStr ) ] string pFileName
			, byte* /*unsigned char*/ pOutBuffer
			, out uint /*unsigned long*/ pdwOutLth
			, uint /*unsigned long*/ dwMaxOutLth
			, out short /*short*/ pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine);
	}
}

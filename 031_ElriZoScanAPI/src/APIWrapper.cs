/*
 * Declares the ScanAPI.dll entry points that the managed scanner classes call. Each function
 * returns an int, which Scanner casts to ScanResult and, for the calls shown, turns into an
 * exception through BuildException unless it is SR_SUCCESS. In Scanner, the calls that take no
 * scanner handle run under mutexCallScanAPI. The per-device calls take an IntPtr scanner handle.
 * The pointer signatures need an unsafe context and buffers that the caller supplies.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using ElriZo.NET_CF.ScanAPI;

namespace ElriZo.ScanAPI
{
	/// 
	///  FOR ElriZo INTERNAL USE ONLY
	///  wrapper around the ElriZoScanAPI dll functions and structures
	/// 
	internal class APIWrapper
	{
	//------------------------------------------------
	//							METHODS
	//------------------------------------------------

		[DllImport("ScanAPI.dll")]
		internal static extern int ScanInit(IntPtr hWnd, uint insertion, uint removal);

		/// <summary>
		/// Scanner.Dispose calls this on both the explicit and the finalizer path.
		/// Scanner.ScanDeinit clears the managed scanner list and the active scanner only after
		/// this returns SR_SUCCESS.
		/// </summary>
		[DllImport("ScanAPI.dll")]
		internal static extern int ScanDeinit();

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanOpenDevice(IntPtr hScanner);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanCloseDevice(IntPtr hScanner);
		
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanGetStatus(IntPtr hScanner);
		
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanTrigger(IntPtr hScanner);
		
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanAbort(IntPtr hScanner);
		
		/// <summary>
		/// The buffer and its size are raw pointers, so the caller must supply fixed or stack
		/// memory that stays put for the whole call.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern unsafe int ScanGetData(IntPtr hScanner, void* buf, int* sizePtr);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern unsafe int ScanErrToText(int scanResult, void* buf, int* sizePtr);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanRequestDataEvents(IntPtr hScanner, IntPtr hWnd, uint wmScannerData);

		/// <summary>
		/// The native side fills the InternalScanDevInfo struct, and ScanDevInfo copies its
		/// scannerType, flags and symbolType fields.
		/// </summary>
		[DllImport("ScanAPI.dll")]
		internal static extern unsafe int ScanGetDevInfo(IntPtr hScanner, InternalScanDevInfo* sdev);

		/// <summary>
		/// The WAV path is marshalled explicitly as an ANSI char pointer.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanSetGoodReadSound(IntPtr hScanner, GRSTypes sound, [MarshalAs(UnmanagedType.LPStr)] string wavFile);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanParamSend(IntPtr hScanner, byte[] paramIn, uint paramInLen, byte[] paramVal, uint paramValLen);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern unsafe int ScanParamRequest(IntPtr hScanner, byte[] paramIn, uint paramInLen, byte* paramOut, uint* paramOutLen);

		/// <summary>
		/// The Ex variants take 16-bit ushort parameter ids instead of the byte-encoded ids used by
		/// ScanParamSend.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Unicode)]
		internal static extern int ScanParamSendEx(IntPtr hScanner, ushort[] paramIn, uint paramInLen, byte[] paramVal, uint paramValLen);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Unicode)]
		internal static extern unsafe int ScanParamRequestEx(IntPtr hScanner, ushort[] paramIn, uint paramInLen, byte* paramOut, uint* paramOutLen);

		/// <summary>
		/// With default marshalling, the bool flag crosses as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanEnableDisableSymbology(IntPtr hScanner, int nSymID, bool flag);

		/// <summary>
		/// The StringBuilder serves as both the command input and the response buffer.
		/// Scanner.ScanSendCommand throws NotSupportedException instead of calling this.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
       internal static extern unsafe int ScanSendCommand(IntPtr hScanner, StringBuilder pCmd_CmdResponse, [In, Out] uint* piLength);

		/// <summary>
		/// This takes a window handle, not a scanner handle. Scanner passes its hidden window and
		/// message 10004, which OnWindowMessage turns into ScannerCHSEvent with wParam cast to
		/// CHSEvents.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanEnableCHS(IntPtr hWnd, uint wmCHSStatus);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanDisableCHS(IntPtr hScanner);

		/// <summary>
		/// Scanner.IsScannerConnected treats only a return of exactly 1 as connected.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int IsScannerConnected();

		[DllImport("ScanAPI.dll")]
		internal unsafe static extern int ScanSendCmdtoCHS(IntPtr hScanner, byte* paramIn, uint paramInLen, int Timeout);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanRFIDSelectTag(IntPtr hScanner, byte tagType, byte[] tagID, bool loopMode, bool invMode, byte afi);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanRFIDReadTag(IntPtr hScanner, byte tagType, byte[] tagID, int startBlock, int numBlocks);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanRFIDWriteTag(
			IntPtr hScanner,
			byte tagType,
			byte[] tagID,
			int startBlock,
			int numBlocks,
			byte[] data,
			int dataSize);

		/// <summary>
		/// The response struct's ten tag id byte fields are later rebuilt into a 10-byte array by
		/// tagIdAsByteArray.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern unsafe int ScanRFIDGetData(IntPtr hScanner, InternalRfidResponse *response, byte *responseData, uint *responseDataSize);

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanRFIDLockTag(IntPtr hScanner, byte tagType, byte[] tagID, int startBlock, int numBlocks);

		/// <summary>
		/// This takes no handle, so it acts on the whole library; Scanner calls it while holding
		/// mutexCallScanAPI.
		/// </summary>
		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi)]
		internal static extern int ScanEnableMultiScanner();

		[DllImport("ScanAPI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Winapi)]
		internal unsafe static extern int ScanCommandFeature(
			IntPtr hScanner, 
			int commandId,
			InternalCommandFeature* command);
}

}

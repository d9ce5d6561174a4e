using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using ElriZo.NET_CF.ScanAPI;

namespace ElriZo.ScanAPI
{
	#region Other Private Structures
	/// 
	/// Represent the status of the last Rfid command executed
	/// 
	[StructLayout(LayoutKind.Sequential)]
	internal struct InternalRfidResponse
	{
		/// <summary>
		/// The native side fills this struct through a pointer, so field order and sizes must match
		/// its layout exactly.
		/// </summary>
		internal uint lastError;
		internal byte tagType;

		/// <summary>
		/// Ten separate byte fields keep the tag id inline in the struct. Their count must equal
		/// RfidResponse.MaxTagIdSize.
		/// </summary>
		internal byte tagId1;
		internal byte tagId2;
		internal byte tagId3;
		internal byte tagId4;
		internal byte tagId5;
		internal byte tagId6;
		internal byte tagId7;
		internal byte tagId8;
		internal byte tagId9;
		internal byte tagId10;

		internal uint dataLength; // of data pointed to by data param
	
		
		internal InternalRfidResponse(		
			byte tagType,
			byte[] tagId)
		{
			// A null tagId fails at this Length check with NullReferenceException. An over-long id
			// throws with SR_SUCCESS as its code, since no native call failed.
			if (tagId.Length > RfidResponse.MaxTagIdSize) 
			{
				throw new SocketScannerException(ScanResult.SR_SUCCESS, "Tagid cannot be longer than " + RfidResponse.MaxTagIdSize + " bytes");
			}
			lastError = 0;
			this.tagType = tagType;
			// Copying into a zeroed 10-byte buffer pads short ids. For example, a 4-byte id leaves
			// tagId5 through tagId10 at 0.
			byte[] tempTagId = new byte[RfidResponse.MaxTagIdSize];
			tagId.CopyTo(tempTagId, 0);


			// A struct constructor must assign every field before it returns.
			dataLength = 0;;
			
			tagId1 = tempTagId[0];
			tagId2 = tempTagId[1];;
			tagId3 = tempTagId[2];;
			tagId4 = tempTagId[3];;
			tagId5 = tempTagId[4];;
			tagId6 = tempTagId[5];;
			tagId7 = tempTagId[6];;
			tagId8 = tempTagId[7];;
			tagId9 = tempTagId[8];;
			tagId10 = tempTagId[9];;
		}

		internal byte[] tagIdAsByteArray
		{
			get
			{
				// A new array is built on each call, so changes to it never reach the struct.
				byte[] tempTagId = new byte[RfidResponse.MaxTagIdSize];
				tempTagId[0] =  tagId1;
				tempTagId[1] =  tagId2;;
				tempTagId[2] =  tagId3;;
				tempTagId[3] =  tagId4;;
				tempTagId[4] =  tagId5;;
				tempTagId[5] =  tagId6;
				tempTagId[6] =  tagId7;
				tempTagId[7] =  tagId8;
				tempTagId[8] =  tagId9;
				tempTagId[9] =  tagId10;
				
				return tempTagId;
			}
			
		}


	}
	#endregion

	/// 
	///	 Managed class that declares a Scanner object which hooks to native counterpart.
	/// This class implements the IDisposable interface and will properly clean up when the destructor is invoked.
	public partial class Scanner: System.IDisposable, IScanEventSource
	{ 
		#region Private Members
		/// <summary>
		/// Set after the first Dispose, so later calls do nothing.
		/// </summary>
		private bool disposed = false;

		private ScannerDevice activeScanner = null;
		private ScannerCollection scanners = new ScannerCollection();

		/// <summary>
		/// Held around each direct call into ScanAPI.dll from this class. It is internal, so other
		/// types in the assembly can take the same lock.
		/// </summary>
		internal Mutex mutexCallScanAPI = null;

		internal ScanWindowWrapper wrappedWindow = null;
		#endregion

        /// 
        /// Constructs a scan object.
        /// 
        /// 
        /// The object reference to this Scanner instance. This object reference must be stored in order
        /// to revoke the add-in, otherwise the Scanner object will get disposed without releasing the SDK's resources.
        /// 
		public Scanner() 
		{
			// Created unowned, so the first WaitOne takes it.
			mutexCallScanAPI = new Mutex(false);

			// Attach event listeners to the window
			this.wrappedWindow = new ScanWindowWrapper();
			// The handler is attached before ScanInit can hand this window's handle to the native
			// layer, so the first insertion message is not missed.
			this.hiddenWindow.WindowMessageEvent += new WindowMessageEventHandler(OnWindowMessage);
		}

		// Tear down all resources
		~Scanner()
		{
			// Finalizer path: managed members may already be finalized, so only the native deinit
			// runs.
			this.Dispose(false);
		}

		/// <summary>
		/// ScanInit and ScanEnableCHS register this window's handle, so every notification message
		/// arrives here.
		/// </summary>
		internal IScanWindow hiddenWindow 
		{
			get 
			{
				return this.wrappedWindow.theWindow;
			}
		}

		/// 
		/// Ensures that a scanner has been selected (non null reference)
		/// 
		protected void ValidateScannerHandle() 
		{
			// Most per-device methods start with this check. activeScanner is null before any
			// insertion, after a removal event, and after SelectScanner finds no match.
			if (this.activeScanner == null) 
			{
                throw new SocketScannerException( "No active scanner selected");
			}
		}

		private void Dispose(bool disposing) 
		{
			// Returns at once if already disposed, so a second Dispose, or the finalizer after
			// Dispose, does nothing.
			if (!this.disposed) 
			{
				if (disposing)
				{
					// CHS is disabled on each CHS device before that device is closed.
					foreach(ScannerDevice scanner in scanners)
					{
						if(scanner.ScannerType == ScannerTypes.SCANNER_CHS)
						{
							scanner.ScanDisableCHS();
						}					
						scanner.ScanCloseDevice();
					}

					//flush the list of scanners connected
					scanners.Clear();
					// Clearing the list and the selection after closing makes later calls fail in
					// ValidateScannerHandle instead of reaching a closed device.
					activeScanner = null;

				    this.wrappedWindow.Dispose ();
				    // The window and mutex are released only on the explicit path. On the
				    // finalizer path they are left to their own finalization.
				    this.mutexCallScanAPI.Close();
				}

				// Runs on both paths, at most once per instance because of the disposed flag. Its
				// result is ignored.
				ElriZo.ScanAPI.APIWrapper.ScanDeinit (); // decrement the dll's attach process count
			}
			this.disposed = true;
		}

        #region Private Methods

        #region Exception Builders

		/// <summary>
		/// Returns null for the pass and loop codes, and for any code not listed. Callers must
		/// check for null before throwing.
		/// </summary>
		internal SocketScannerRfidException BuildException(RfidResponse s) 
		{
			SocketScannerRfidException exception = null;
			string sMessage = "";
			switch (s.LastError) 
			{
				case RfidResponseCodes.RESP_SELECT_TAG_PASS:
					exception = null;
					break;
				case RfidResponseCodes.RESP_SELECT_TAG_LOOP_ACTIVATE:
					exception = null;
					break;
				case RfidResponseCodes.RESP_SELECT_TAG_LOOP_CANCEL:
					exception = null;
					break;
				case RfidResponseCodes.RESP_READ_TAG_PASS:
					exception = null;
					break;
				case RfidResponseCodes.RESP_WRITE_TAG_PASS:
					exception = null;
					break;
				case RfidResponseCodes.RESP_SELECT_TAG_FAIL:
					sMessage = "Select tag failed";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_SELECT_TAG_FAIL, sMessage);
					break;
				case RfidResponseCodes.RESP_WRITE_TAG_FAIL:
					sMessage = "Failed to write data to tag";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_WRITE_TAG_FAIL, sMessage);
					break;
				case RfidResponseCodes.RESP_BAD_CRC :
					sMessage = "Bad crc error";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_BAD_CRC, sMessage);
					break;
				case RfidResponseCodes.RESP_FLAGS_DONT_MATCH_COMMAND :
					sMessage = "Command flags do not match";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_FLAGS_DONT_MATCH_COMMAND, sMessage);
					break;
				case RfidResponseCodes.RESP_FLAGS_DONT_MATCH_TAG_TYPE :
					sMessage = "Tag type doesn't match";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_FLAGS_DONT_MATCH_TAG_TYPE, sMessage);
					break;
				case RfidResponseCodes.RESP_UNKNOWN_COMMAND :
					sMessage = "Unknown command";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_UNKNOWN_COMMAND, sMessage);
					break;
				case RfidResponseCodes.RESP_UNKNOWN_TAG_TYPE :
					sMessage = "Unknown tag type";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_UNKNOWN_TAG_TYPE, sMessage);
					break;
				case RfidResponseCodes.RESP_INVALID_STARTING_BLOCK :
					sMessage = "Invalid starting block specified";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_INVALID_STARTING_BLOCK, sMessage);
					break;
				case RfidResponseCodes.RESP_INVALID_NUMBER_OF_BLOCKS :
					sMessage = "Invalid number of blocks specified";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_INVALID_NUMBER_OF_BLOCKS, sMessage);
					break;
				case RfidResponseCodes.RESP_INVALID_MESSAGE_LENGTH:
					sMessage = "The size of the data does not match the size determined by the number of blocks";
					exception = new SocketScannerRfidException(RfidResponseCodes.RESP_INVALID_MESSAGE_LENGTH, sMessage);
					break;
			}
			return exception;
		}		
		
		/// 
		/// translates a Scan SDK 'result code' into a System.Exception or an 
		/// inherited class
		/// 
		internal SocketScannerException BuildException( ScanResult s) 
		{
			SocketScannerException exception;
			// The text is fetched before the switch, so every exception type carries the same
			// message.
			string sMessage = GetScannerErrorText(s);
			switch( s) 
			{
				case ScanResult.SR_SCANNER_NOT_OPEN :
					exception = new SocketScannerNotPresentException(s, sMessage);
					break;
				case ScanResult.SR_TOO_MANY_USERS :
					exception = new SocketScannerInUseException(s, sMessage);
					break;
				// SR_INVALID_SOUND_TYPE and SR_INVALID_PARAMETERS get the base type, the same as
				// the default case.
				case ScanResult.SR_INVALID_SOUND_TYPE :
				case ScanResult.SR_INVALID_PARAMETERS :
					exception = new SocketScannerException(s, sMessage);
					break;
				case ScanResult.SR_WAVFILE_NOT_FOUND :
					exception = new WAVFileNotFoundException(s, sMessage);
					break;
				default :
					exception = new SocketScannerException( s, sMessage);
					break;
			}
			return exception;
		}
	
		#endregion
		#endregion
		
		#region Connection/Initialization (public)
		public void Dispose()
		{
			this.Dispose (true); // Dispose our resources
			// The resources are already released, so the finalizer need not run.
			GC.SuppressFinalize(this);
		}		
		#endregion

		
		#region Properties 

		/// 
		/// An instance to the ScannerDevice object which represents the device selected.
		/// 
		public ScannerDevice ActiveScanner
		{	
			get
			{
				return activeScanner;
			}
		}

		/// 
		/// Specifies whether scanner will be producing a sound upon a good decode of a scan.
		/// 
		public bool ScanGoodReadSoundEnabled
		{	
			get
			{
				this.ValidateScannerHandle();
				return activeScanner.ScanGoodReadSoundEnabled;
			}
			set
			{
				this.ValidateScannerHandle();
				activeScanner.ScanGoodReadSoundEnabled = value;
			}
		}		

		/// 
		/// Specifies the wav file to use if we are producing a sound upon a good decode of a scan.
		/// The wav file specified must exist on the device (CE device) otherwise this property will 
		/// fail.
		/// 
		public string ScanGoodReadSoundFile
		{	
			get
			{
				this.ValidateScannerHandle();
				return activeScanner.ScanGoodReadSoundFile;
			}
			set
			{
				this.ValidateScannerHandle();
				activeScanner.ScanGoodReadSoundFile = value;
			}
		}

		/// 
        /// Retrieves the enumeration of the scanners detected so far.
        /// 
        public IEnumerable Scanners 
        {
            get 
            {
				// Returns the live collection itself, not a copy, so it reflects later insertions
				// and removals.
				return scanners;
            }
        }		

        #endregion

		#region API Methods 

		#region Connection/Initialization (public)

		/// 
        /// Gets the ScannerDevice object from the specified scanner type.
        /// 
        /// Scanner type
        /// returns the ScannerDevice object associated with the given scanner type.
        public ScannerDevice Find (ScannerTypes scannerType) 
        {
            // A missing type throws here. SelectScanner instead leaves the selection null.
            ScannerDevice scanner = this.scanners.Find (scannerType);
            if (scanner == null) 
			{
                throw new SocketScannerNotPresentException( );
			}
            return scanner;
        }

		/// 
		/// Enables multi-scanner mode.
		/// 
		/// Any error condition from the native layer will cause this method to throw a ElriZo.ScanAPI.SocketScannerException. See also ElriZo.ScanAPI.ScanResult.
		public void ScanEnableMultiScanner() 
		{
			// Each direct native call takes the mutex and releases it in finally, so an exception
			// from BuildException does not leave the mutex held.
			this.mutexCallScanAPI.WaitOne();
			try 
			{
				ScanResult result = (ScanResult)APIWrapper.ScanEnableMultiScanner();

				if (result != ScanResult.SR_SUCCESS)
					throw BuildException (result);
			}
			finally 
			{
				this.mutexCallScanAPI.ReleaseMutex();
			}		
		}
		
		/// 
		/// Initializes the scanner object.
		/// 
		/// Any error condition from the native layer will cause this method to throw a ElriZo.ScanAPI.SocketScannerException. See also ElriZo.ScanAPI.ScanResult.
		public void ScanInit() 
		{
			this.mutexCallScanAPI.WaitOne();
			try 
			{
				// 10001 and 10002 are the insertion and removal message ids that OnWindowMessage
				// switches on. Changing one means changing both places.
				ScanResult result = (ScanResult)APIWrapper.ScanInit (this.hiddenWindow.Hwnd, 10001u, 10002u);
                
				if (result != ScanResult.SR_SUCCESS)
					throw BuildException (result);
			}
			finally 
			{
				this.mutexCallScanAPI.ReleaseMutex();				
			}
		}
		public void ScanDeinit() 
		{
			this.mutexCallScanAPI.WaitOne();
			try 
			{
				ScanResult result = (ScanResult)APIWrapper.ScanDeinit();

                // On failure the scanner list and the selection are kept. They are cleared only
                // after a successful deinit.
                if (result != ScanResult.SR_SUCCESS)
                    throw BuildException( result);
				// force cleaning of the scanners
				scanners.Clear();
				// Devices are dropped here without ScanCloseDevice, unlike in Dispose.
				activeScanner = null;
			}
			finally 
			{
				this.mutexCallScanAPI.ReleaseMutex();
			}
		}

		/// 
		/// Initializes the Scanner object for use.
		/// 
		public void ScanOpenDevice() 
		{
			this.ValidateScannerHandle();
			
			activeScanner.ScanOpenDevice();
		}
		/// 
		/// De-initializes the Scanner object.
		/// 
		public void ScanCloseDevice() 
		{
			this.ValidateScannerHandle();
			
			 activeScanner.ScanCloseDevice();		
		}
		/// 
		/// Closes all devices that may have been opened by ScanOpenDevice()
		/// 
		public void ScanCloseAllDevices() 
		{
			// Loops over a snapshot, so changes to scanners during a close do not disturb the
			// loop. No active scanner is needed.
			System.Collections.ArrayList tempScanners = new System.Collections.ArrayList(scanners.Count);
			tempScanners.AddRange(this.scanners.Collection);
			foreach(ScannerDevice eachDevice in tempScanners)
			{
				eachDevice.ScanCloseDevice();
			}
		}
		#endregion
		
		#region Scanner Data Manipulation (public)
		/// 
		/// Gets the status of the active scanner.
		/// 
		public ScanResult ScanGetStatus() 
		{
			this.ValidateScannerHandle();
			
			ScanResult result = this.activeScanner.ScanGetStatus();
			return result;
		}

		/// 
		/// Trigger scans. If a scan is already pending, this function is harmless.
		/// 
		/// 
		/// Any scan already pending is not interrupted by this function, no other error will be produced
		/// 
		public void ScanTrigger() 
		{
			this.ValidateScannerHandle();
			activeScanner.ScanTrigger();
		}
		/// 
		/// Abort an active scan.
		/// 
		/// 
		/// If a scan is active, it will be canceled (as if the user let go
		/// of the trigger.  Any data from that scan will not be returned, and the 
		/// ScannerData event will not occur.
		/// If a scan is not active, this function is harmless.
		/// 
		public void ScanAbort() 
		{
			this.ValidateScannerHandle();
			activeScanner.ScanAbort();
		}
		/// 
		/// Retrieves the most recently scanned data as a string.
		/// 
		/// 
		/// Note this function should only be performed once per
		/// ScannerData event.  If additional scans are pending, the caller is not
		/// required to call ScanGetData() and any remaining scans will be 
		/// automatically decoded at the appropriate time. 
		/// 
        /// Returns the string decoded by the scanner.
		public string ScanGetData() 
		{
			this.ValidateScannerHandle();
			
            return activeScanner.ScanGetData(); 
		}
		#endregion
		
		#region CHS Interface (public)

		/// 
		/// Enables the CHS interface. This must be done before attempting any CHS communication.
		///
		public void ScanEnableCHS() 
		{
			this.mutexCallScanAPI.WaitOne();
			try 
			{
				// 10004 is the CHS message id handled in OnWindowMessage. Only the window handle
				// is passed, so no active scanner is needed.
				ScanResult result = (ScanResult)APIWrapper.ScanEnableCHS(this.hiddenWindow.Hwnd, 10004u);

                if (result != ScanResult.SR_SUCCESS)
                    throw BuildException( result);
			}
			finally 
			{
				this.mutexCallScanAPI.ReleaseMutex();
			}
		}
		/// 
		/// Disable the CHS feature of any CHS scanner currently in multi-scanner mode
		/// 
		public void ScanDisableCHS()
		{
			this.ValidateScannerHandle();
			// The handle check comes before the lock, so a missing scanner throws without ever
			// taking the mutex.
			this.mutexCallScanAPI.WaitOne();
			try 
			{
			 	activeScanner.ScanDisableCHS();
			}
			finally 
			{
				this.mutexCallScanAPI.ReleaseMutex();
			}

		}
		/// 
		/// Check if the scanner is connected
		/// 
        public bool IsScannerConnected()
        {
            int Connected = 0;
			this.mutexCallScanAPI.WaitOne();
			Connected = APIWrapper.IsScannerConnected();
			this.mutexCallScanAPI.ReleaseMutex();
			// Only a return of exactly 1 counts as connected. Any other value gives false.
			return (Connected == 1);
        }

		/// 
		/// Sends the CHS command and on success places the data in the
		/// CHS event response queue.  Packet error checking is not performed
		/// by the API. 
		/// 
		/// The user supplied buffer containing the CHS request data.
		///The time, in milliseconds, to wait for the response data.
		public void ScanSendCmdtoCHS(
			byte[] paramIn, 
			int Timeout 
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanSendCmdtoCHS(paramIn, Timeout);
		}
		#endregion
		
		#region Scanner Device Attributes /Misc (public)

		/// 
		/// Gets information relative to the device added to the scanner instance.
		/// 
		public ScanDevInfo ScanGetDevInfo() 
		{
			this.ValidateScannerHandle();
			return activeScanner.ScanGetDevInfo();
		}
		#endregion
		
		#region Parameters API

		/// 
		/// Sends a 1-byte value to a parameter number.
		/// 
		/// 
		/// Invalid parameters are not checked 
		/// by the API. The scanner device will simply ignore any parameters that it 
		/// considers invalid.
		///
		/// The full list of parameters, their values and descriptions are available from the
		/// Scanner SDK manual.
		/// i.e. ScanParamSend(new byte[] {248, 2, 9}, new byte[] {0}) will turn off the scan beep.
		///
		/// The parameter number (see ScanAPI2Def.cs for a complete list) preceded by a byte-length.
		/// There is not a constant defined in the .NET framework, this needs to be done since
		/// ScanParamxxx functions only require a termitating double-null.
		/// i.e. new byte[] {248, 2, 9} to specify the SP_GEN_SCAN_BEEP parameter.
		/// Parameter value to set.  The parameter value must be
		/// specified exactly as described by the Scanner SDK Users Manual.
		/// Note: Multiple parameter writes may be combined in a 
		/// single call to ScanParamSend.  This would be done by first specifying a 
		/// complete parameter (parameter number and parameter value) to be
		/// set, followed by the next parameter.  Refer to the programmer's
		/// guide in the scanner SDK manual for more information.
		/// 
		public void ScanParamSend(
			byte[] paramIn, 
			byte[] paramVal 
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanParamSend(paramIn, paramVal);
		}
		
		/// 
		/// Requests the current value, or set of values, contained within
		/// a parameter(s) (trigger, data formatting, scan beep, etc.).
		/// 
		/// User-supplied buffer that contains the parameter(s) to 
		/// request.
		/// Returns the requested parameter(s) value(s), or CHS data when used with a CHS scanner.
		/// 
		/// Note: Multiple parameter requests may be 
		/// combined in a single call to ScanParamRequest.  This would be done by
		/// first specifying a parameter number to be requested, followed by the
		/// next parameter.  Refer to the
		/// programmer's guide in the scanner SDK manual for more information.
		/// 
		public byte[] ScanParamRequest(
			byte[] paramIn 
			)
		{
			this.ValidateScannerHandle();
			return activeScanner.ScanParamRequest(paramIn);
		}

		/// 
		/// Sends a 2-byte value to a extended parameter number. The maximum extended parameter value is 65535
		/// 
		/// 
		/// like ScanParamSend with the only difference being that it sends parameter value in 2-bytes where as 
		/// ScanParamSend supports in 1-byte. This is the API to use to set the BarCode scanning timeout (ie 10 seconds)
		/// the parameter number to use is SP_DEC_SCAN_TIME_OUT.
		/// 
		/// 
		/// The full list of parameters, their values and descriptions are available from the
		/// Scanner SDK manual.
		/// i.e. ScanParamSendEx(new ushort[] {COMMAND_PARAMETER_ID.SP_DEC_SCAN_TIME_OUT}, new byte[] {10}) 
		/// will set the scan decoding timeout to 10 seconds.
		///
		/// The parameter number (see source file ScanAPI2Def.cs for a complete list) 
		/// The parameter value to set.  The parameter value must be
		/// specified exactly as described by the Scanner SDK Users Manual.
		/// 
		/// 
		/// Note: Multiple parameter writes may be combined in a 
		/// single call to ScanParamSendEx.  This would be done by first specifying a 
		/// complete parameter (parameter number and parameter value) to be
		/// set, followed by the next parameter.  Refer to the programmer's
		/// guide in the scanner SDK manual for more information. The total number of parameter
		/// value cannot be greater than the specified value in SP_MAX_TOTAL_GET_ARGCOUNT.
		/// 
		public void ScanParamSendEx(short[] paramIn, byte[] paramVal) 
		{
			this.ValidateScannerHandle();
			activeScanner.ScanParamSendEx(paramIn, paramVal);
		}
		
		
		/// 
		/// Requests the current value, or set of values, contained within
		/// a parameter(s) (Symbology Id). ScanParamRequestEx requires higher byte and lower 
		/// byte for each parameter argument in paramIn buffer. If no parameter value is specified
		/// this function return all the paramaters in paramOut buffer.	
		/// 
		/// 
		/// 
		/// User supplied buffer that contains the parameter(s) to 
		/// request.
		/// User supplied buffer to receive the requested 
		/// parameter(s) value(s)
		/// 
		/// Note: Multiple parameter requests may be 
		/// combined in a single call to ScanParamRequestEx.  This would be done by
		/// first specifying a parameter number to be requested, followed by the
		/// next parameter.  Refer to the programmer's guide in the scanner SDK 
		/// manual for more information. If there is no input parameter specified in paramIn 
		/// then this function returns a list of all the symbology parameters in paramOut.
		/// 
		public byte[] ScanParamRequestEx(
			short[] paramIn			// Character array requesting parameter number. The parameter number should not 
			// include length.
			)
		{
			this.ValidateScannerHandle();
			return activeScanner.ScanParamRequestEx(paramIn);
		}
		#endregion

		#region Send Sdk 2.x commands, refer to the scanner SDK manual
		/// 
		/// Sends any SDK 2.0x commands to the scanner, CHS command or Parameters and retrieves the
		/// response string. Not supported on this platform.
		/// 
		public string ScanSendCommand(string command) 
		{
			// Always throws, whatever the command.
			throw new System.NotSupportedException();
		}
		#endregion

		#region Symbology control APIs
		/// 
		/// Enable or disable individual one dimensional symbologies. This function is 
		/// deprecated and ScanParamSend()/ScanParamRequest() or the ActiveX control are the preferred methods
		/// to change a symbology value.
		/// 
		public void ScanEnableDisableSymbology(
			int nSymID,  // Symbology ID (See Scanner User's Manual, Chapter 5 - 
			// Symblogy Control for the list of all 1D Symbologies and ID) 
			bool flag // The scan enable/disable flag
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanEnableDisableSymbology(nSymID, flag);
		}
		#endregion

		#region RFID API

		/// 
		/// Sends a command to the RFID tag to place it in the selected state
		/// 
		/// 
		/// Follow the select command with the appropriate 
		/// read/write commands.  The ElriZo.ScanAPI.Scanner.ScanRFIDWriteTag(ElriZo.ScanAPI.TagTypes,byte[],int,int,byte[]) 
		/// function may be used to write the tagID.  The 
		/// ElriZo.ScanAPI.Scanner.ScanRFIDReadTag(ElriZo.ScanAPI.TagTypes,byte[],int,int) function may be used to read 
		/// the tagID.
		///
		/// Note that in SetupLoop mode, ScanRFIDLockTag will not be able to 
		/// execute locking because all the write prtotection will be lost.
		///
		/// ScanRFIDLockTag cannot be executed on an empty tag.
		/// 
		public byte[] ScanRFIDSelectTag(
			TagTypes tagType,  // the type of tag being selected. Can be one of: PROTOCOL_ISO14443_A", PROTOCOL_ISO15693, PROTOCOL_TAGIT 
			byte[] tagId,  // the tag ID to set
			bool loopMode,  // Tells if the tag should be looped until the time-out fires or the user press a trigger.
			bool invMode,  // Tells if the tag should be selected or de-selected
			byte afi  // Your specified AFI
			)
		{
			this.ValidateScannerHandle();
			return activeScanner.ScanRFIDSelectTag(tagType, tagId, loopMode, invMode, afi);
		}

		/// 
		/// Issues a read command to the RFID tag
		/// 
		public void ScanRFIDReadTag(
			TagTypes tagType,  // the type of the tag to be read
			byte[] tagId,  // the tag id of the tag to read
			int startBlock,  // starting block to read (must be > 0)
			int numBlocks  // the number of blocks to read
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanRFIDReadTag(	tagType,
				tagId,
				startBlock,
				numBlocks);
		}
		
		/// 
		/// Writes data to the RFID Tag.
		/// 
		/// 
		/// If the tag type is other than TAG_MIFAREUL, the tag must
		/// be selected using the ElriZo.ScanAPI.Scanner.ScanRFIDSelectTag(ElriZo.ScanAPI.TagTypes,byte[],bool,bool,byte).  
		/// Additionally, no other commands may be 
		/// issued in between calls of ElriZo.ScanAPI.Scanner.ScanRFIDSelectTag(ElriZo.ScanAPI.TagTypes,byte[],bool,bool,byte) and
		/// ElriZo.ScanAPI.Scanner.ScanRFIDWriteTag(ElriZo.ScanAPI.TagTypes,byte[],int,int,byte[]).
		/// 
		public void ScanRFIDWriteTag(
			TagTypes tagType,  // the type of tag being written to. PROTOCOL_ISO14443_A", PROTOCOL_ISO15693, PROTOCOL_TAGIT 
			byte[] tagId,  // the id of the tag being written to
			int startBlock,  // Block to start writing to (must be > 0)
			int numBlocks,  // number of blocks to be written
			byte[] data  // Data to be written (must be multiple of block size)
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanRFIDWriteTag(tagType, tagId, startBlock, numBlocks, data);
		}

		/// 
		/// Writes a lock byte command to the tag.
		/// 
		/// 
		/// When writing a lock byte to the tag, the start block parameter must equal the number of 
		/// blocks parameter. This function will not write the lock byte of the tag.
		/// Note that lock byte command only works for TAGIT and ISO14443A type. It does NOT work for TAGIT HFI.
		/// 
		public void ScanRFIDLockTag(
			TagTypes tagType,  // the type of the tag being locked. PROTOCOL_ISO14443_A", PROTOCOL_ISO15693, PROTOCOL_TAGIT 
			byte[] tagID,  // the unique ID of the tag being locked
			int startBlock,  // the starting block to lock
			int numBlocks  // the ending block to lock
			)
		{
			this.ValidateScannerHandle();
			activeScanner.ScanRFIDLockTag(tagType, tagID, startBlock, numBlocks);
		}

		/// 
		/// Recuperate the result of the last RFID operation after a scan occured.
		/// 
		/// 
		/// The ScanRFIDGetData must be used after a ScannerData event or a ScannerRFIDData event. 
		/// 
		
		public RfidResponse ScanRFIDGetData() 
		{
			this.ValidateScannerHandle();
			RfidResponse response = activeScanner.ScanRFIDGetData();

			return response;
		}

		#endregion	
		#endregion		
		#region Other Methods

		/// 
		/// Selects a scanner as the active scanner if it has been plugged to the device.
		/// 
		public void SelectScanner(ScannerTypes scannerType) 
		{
			// Clears the previous selection first. On a miss the selection stays null, with no
			// exception, unlike Select.
			this.activeScanner = null;
			this.activeScanner = this.scanners.Find(scannerType);
		}

		/// 
		/// Selects a scanner as the active scanner if it has been plugged to the device.
		/// 
		public void Select(ScannerTypes scannerType) 
		{
			// If Find throws, the selection stays null instead of keeping the previous device.
			this.activeScanner = null;
			this.activeScanner = Find(scannerType);
		}

		/// 
		/// Toggle a command feature
		/// 
		public void ScanCommandFeature(CommandID commandID, ref CommandFeature command)
		{
			this.ValidateScannerHandle();
			this.activeScanner.ScanCommandFeature(commandID, ref command);
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Removes the device from the list only. It does not close the device or change
		/// activeScanner.
		/// </summary>
		internal void Remove( ScannerDevice device)
		{
			scanners.Remove( device);
		}

		/// 
		/// Adds or removes an event handler for this event
		/// 
		public event ScannerInsertionEventHandler ScannerInsertion;
		/// 
		/// Adds or removes an event handler for this event
		/// 
		public event ScannerRemovalEventHandler ScannerRemoval;
		/// 
		/// Adds or removes an event handler for this event
		/// 
		public event ScannerDataEventHandler ScannerData;
		/// 
		/// Adds or removes an event handler for this event
		/// 
		public event ScannerCHSEventHandler ScannerCHSEvent;
		/// 
		/// Adds or removes an event handler for this event
		/// 
		public event ScannerActivePairingFailureHandler ActivePairingFailureEvent;


		/// <summary>
		/// Runs for each message from the hidden window. Ids other than 10001 to 10004 fall through
		/// the switch and are ignored.
		/// </summary>
		internal void OnWindowMessage(WindowEventArgs arg)
		{
			switch( arg.msg)
			{
				case 10001: //Insertion
					// wParam of zero or the pairing success code means a normal insertion. The
					// failure code raises ActivePairingFailureEvent. Any other value is ignored.
					if(arg.wParam == System.IntPtr.Zero || arg.wParam.ToInt32() == Convert.ToInt32(ActivePairingCode.Success))
					{
						//add it to our collection, returns null if not present
						ScannerDevice tempScanner = new ScannerDevice(this, arg.lParam);

						// lParam is the native device handle. An entry with the same handle is
						// replaced, so a re-inserted device is listed once.
						if(scanners.Contains(arg.lParam))
						{
							scanners.Remove(arg.lParam);
						}
						scanners.Add(tempScanner);

						// automatically select this new device
						activeScanner = tempScanner;

						//create a scanner client event arg to reflect this action
						ScannerEventArgs eventArgs = new ScannerEventArgs(tempScanner);

						// fire new device inserted, note native c code user already referenced
						OnScannerInsertion( eventArgs);
					}
					else if(arg.wParam.ToInt32() == Convert.ToInt32(ActivePairingCode.Failure))
					{
						OnActivePairingFailure();
					}
					break;
				case 10002: //Removal
					// Whatever Remove returns for this handle goes to the handlers as it is.
					ScannerDevice scanner = scanners.Remove( arg.lParam );
					// still currently support this exception
					ScannerEventArgs args = new ScannerEventArgs( scanner );
					// The removed device is active only while the handlers run, so they can still
					// query it through this Scanner. Afterwards no scanner is selected, even if a
					// different one was active before.
					try 
					{
						this.activeScanner = scanner;
						// fire new device about to be removed, caller still holds reference to 
						// this scanner in managed scopte, but internal scanner queue will remove this scanner,
						// and native dll will free resources regardless of managed state, if caller holds on to
						// the device they will get disposed exceptions.
						OnScannerRemoval( args);
					} 
					finally 
					{
						this.activeScanner = null;
					}
					break;
				case 10003: //Data received
					// Data handlers take no arguments, so the sending device is made active while
					// they run and the prior selection is restored afterwards. Handlers read the
					// data through this Scanner, for example with ScanGetData.
					ScannerEventArgs eventArgs1 = new ScannerEventArgs( scanners.Find(arg.lParam) );
                
					ScannerDevice savedScanner = activeScanner;
					try 
					{
						activeScanner = scanners.Find(arg.lParam);
						OnScannerData();
					} 
					finally 
					{
						activeScanner = savedScanner;
					}
					break;
				case 10004: //CHS
					// wParam carries the CHS event type here, not a device, and the active scanner
					// is left unchanged.
					ScannerCHSEventArgs eventArgs2 = new ScannerCHSEventArgs((CHSEvents)arg.wParam.ToInt32());

					// fire CHS request had an event
					OnScannerCHSEvent( eventArgs2);
					break;
			}
		}

		// fire new device inserted, note native c code user already referenced
		internal void OnScannerInsertion( ScannerEventArgs args)
		{
			if (ScannerInsertion != null) 
			{
				ScannerInsertion( args);
			}
		}
		// fire new device about to be removed, caller still holds reference to 
		// this scanner in managed scopte, but internal scanner queue will remove this scanner,
		// and native dll will free resources regardless of managed state, if caller holds on to
		// the device they will get disposed exceptions.
		internal void OnScannerRemoval( ScannerEventArgs args)
		{
			if (ScannerRemoval!= null) 
			{
				ScannerRemoval( args);
			}
		}
		// fire scanner data event
		internal void OnScannerData()
		{
			if (ScannerData!= null) 
			{
				ScannerData();
			}
		}
		// fire CHS request had an event
		internal void OnScannerCHSEvent( ScannerCHSEventArgs args)
		{
			if (ScannerCHSEvent!= null) 
			{
				ScannerCHSEvent( args);
			}
		}
		//fire ActivePairingFailure event, this occurs after an npairing failure
		internal void OnActivePairingFailure()
		{
			if (ActivePairingFailureEvent!= null) 
			{
				ActivePairingFailureEvent();
			}
		}
		#endregion
	} // end class
}

using System;
using System.Threading;
using Microsoft.WindowsCE.Forms;

namespace ElriZo.ScanAPI
{
    public partial class ScannerDevice
    {
        /// <summary>
        /// Constructs a ScannerDevice with the scanner controller
        /// and a scanner device handle
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="handle"></param>
        internal ScannerDevice(Scanner controller, IntPtr handle)
        {
            this.controller = controller;
            this.handle = handle;
        }

       


        /// <summary>
        /// Determines if this scanner is the active scanner available
        /// when ever a scanner data is present.
        /// This call is only meanfull when multiple scanners are connected 
        /// </summary>
        /// <returns>
        /// True: This scanner is the active scanner
        /// False: This scanner is the not active scanner
        /// </returns>
        public bool IsActiveDevice
        {
            get
            {
                bool retValue = false;
                if (controller.ActiveScanner != null)
                {
                    // Compares by handle, so a different ScannerDevice object for the same native
                    // scanner still counts as active.
                    retValue = this.Equals(controller.ActiveScanner);
                }

                return retValue;
            }
        }


        /// <summary>
        /// Gets the current ScannerType 
        /// </summary>        
        public ScannerTypes ScannerType
        {
            get
            {
                // devInfo is only filled by ScanOpenDevice, so SCANNER_NONE is reported until the
                // device has been opened.
                if (devInfo != null)
                    return devInfo.ScannerType;
                else return ScannerTypes.SCANNER_NONE;
            }
        }
       

        /// <summary>
        /// Gets current device driver information on demand
        /// </summary>
        /// <returns>
        /// Information about the current scanner driver
        /// </returns>
        public ScanDevInfo DeviceInfo
        {
            // Null until ScanOpenDevice succeeds; the value is cached there and not refreshed on
            // each read.
            get
            {
                return devInfo;
            }
        }



        /// <summary>
        /// Determines if the device emits a sound after a 
        /// good read is performed.
        /// </summary>
        /// <returns>
        /// True: the device will generate sound
        /// False: the device is silent
        /// </returns>
        public bool ScanGoodReadSoundEnabled
        {
            get
            {
                ValidateScannerHandle();
                return internalScanGoodReadSoundEnabled;

            }
            // The field is updated before the native call, so if SetSound throws, the getter
            // reports a setting the device never accepted.
            set
            {
                ValidateScannerHandle();
                internalScanGoodReadSoundEnabled = value;
                SetSound();
            }
        }

        /// <summary>
        /// File the scanner emits when a good read is performed
        /// </summary>
        public string ScanGoodReadSoundFile
        {
            get
            {
                ValidateScannerHandle();
                return internalScanGoodReadSoundFile;
            }
            // An empty string selects the message beep instead of a WAV file when sound is
            // enabled. A null value makes SetSound throw on Length.
            set
            {
                ValidateScannerHandle();
                internalScanGoodReadSoundFile = value;
                SetSound();
            }
        }

        public bool Equals(IntPtr otherHandle)
        {
            bool retValue = false;

            retValue = handle.Equals(otherHandle);

            return retValue;
        }

        /// <summary>
        /// Request a system cancel for some special cases
        /// </summary>
        /// <param name="paramIn">
        ///  Parameters to appy
        /// </param>
        /// <param name="paramVal">
        /// Parameter value to be apply
        /// </param>	
        public void ScanParamSend(byte[] paramIn, byte[] paramVal)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanParamSend(handle, paramIn, (uint)paramIn.Length, paramVal, (uint)paramVal.Length);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }


        /// <summary>
        /// This function sends a special command to the device, not expecting a response from the device.
        /// </summary>
        /// <param name="paramIn">
        /// Command to send
        /// </param>
        /// <param name="Timeout">
        /// set to 0
        /// </param>
        unsafe public void ScanSendCmdtoCHS(byte[] paramIn, int Timeout)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                uint paramInLen = (uint)paramIn.Length;
                fixed (byte* bParamIn = &paramIn[0])
                {
                    ScanResult ret = (ScanResult)APIWrapper.ScanSendCmdtoCHS(handle, bParamIn, paramInLen, Timeout);
                    if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                }
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// This function is used with the sled charging feature. 
        /// It allows disabling teh sled triggger from working with ht enable to work with the sled at the same time.
        /// </summary>
        public void ScanDisableCHS()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // The result code is discarded here, so a failure of this call is never reported
                // to the caller.
                APIWrapper.ScanDisableCHS(handle);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Request a system cancel for some special cases
        /// </summary>
        /// <param name="paramIn">
        ///  Set of parameters having two sets
        ///  first set is a set of paired parameters
        ///  second set is a shorted lenght set of parameters
        /// </param>
        /// <param name="paramVal">
        /// Parameter value to be apply
        /// </param>	
        public void ScanParamSendEx(short[] paramIn, byte[] paramVal)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ushort[] conparam = Convert(paramIn);
                ScanResult ret = (ScanResult)APIWrapper.ScanParamSendEx(handle, conparam, (uint)conparam.Length, paramVal, (uint)paramVal.Length);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Enables or disables symbology
        /// </summary>
        /// <param name="nSymID">
        /// Unique identifier of one symbology
        /// </param>
        /// <param name="flag">
        /// True: enables a symbology
        /// False: disables a symbology
        /// </param>
        public void ScanEnableDisableSymbology(int nSymID, bool flag)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanEnableDisableSymbology(handle, nSymID, flag);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// The application calls ScnSelectTag to verify the tag type and identity. Multiple different sequences of calls are typically made. First the application verifies that the correct tag type is present by using ScnSelectTag with tag type set to TAG_AUTO_DETECT. Next the application calls ScnSelectTag again with tag type specified. Often the application also specifies the tag identity to be sure that it has the correct tag. 
        /// </summary>
        /// <param name="tagType">
        /// ISO 15693 – TAG_ISO_15693
        /// I-CODE1 – TAG_I_CODE1
        /// TAG-IT HF – TAG_TAG_IT_HF
        /// AUTO DETECT – TAG_AUTO_DETECT
        /// </param>
        /// <param name="tagId">
        /// Tag Id to find
        /// </param>
        /// <param name="loopMode">
        /// Sets/Unsets the loopmode
        /// True: Sets
        /// False: Unsets
        /// </param>
        /// <param name="invMode">
        /// sets/unset enventory mode
        /// </param>
        /// <param name="afi">
        /// AFI is the most common value used for automatic detection
        /// </param>
        /// <returns>
        /// Current tag id
        /// </returns>
        public byte[] ScanRFIDSelectTag(TagTypes tagType, byte[] tagId, bool loopMode, bool invMode, byte afi)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanRFIDSelectTag(handle, (byte)tagType, tagId, loopMode, invMode, afi);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
            return tagId;
        }

        /// <summary>
        ///  An application calls ScnRFIDReadTag to read a tag 
        /// </summary>
        /// <param name="tagType">
        /// ISO 15693 – TAG_ISO_15693
        /// I-CODE1 – TAG_I_CODE1
        /// TAG IT HF – TAG_TAG_IT_HF
        /// AUTO DETECT – TAG_AUTO_DETECT
        /// </param>
        /// <param name="tagId">
        /// Tag Id to find:
        /// </param>
        /// <param name="startBlock">
        /// First block to write:
        /// </param>
        /// <param name="numBlocks">
        /// Number of blocks to write
        /// </param>
        public void ScanRFIDReadTag(TagTypes tagType, byte[] tagId, int startBlock, int numBlocks)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanRFIDReadTag(handle, (byte)tagType, tagId, startBlock, numBlocks);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }


        /// <summary>
        /// An application calls ScnRFIDWriteTag to write to a tag.
        /// </summary>
        /// <param name="tagType">
        /// ISO 15693 – TAG_ISO_15693
        /// I-CODE1 – TAG_I_CODE1
        /// TAG IT HF – TAG_TAG_IT_HF
        /// AUTO DETECT – TAG_AUTO_DETECT
        /// </param>
        /// <param name="tagId">
        /// Tag Id to find:
        /// </param>
        /// <param name="startBlock">
        /// First block to write
        /// </param>
        /// <param name="numBlocks">
        /// Number of blocks to write
        /// </param>
        /// <param name="data">
        /// Data to be written
        /// </param>
        public void ScanRFIDWriteTag(TagTypes tagType, byte[] tagId, int startBlock, int numBlocks, byte[] data)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // data.Length is passed as the buffer size, so data must not be null.
                ScanResult ret = (ScanResult)APIWrapper.ScanRFIDWriteTag(handle, (byte)tagType, tagId, startBlock, numBlocks, data, data.Length);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }


        /// <summary>
        /// An application calls ScnRFIDLockTag to lock any previous writings.
        /// </summary>
        /// <param name="tagType">
        /// ISO 15693 – TAG_ISO_15693
        /// I-CODE1 – TAG_I_CODE1
        /// TAG IT HF – TAG_TAG_IT_HF
        /// AUTO DETECT – TAG_AUTO_DETECT
        /// </param>
        /// <param name="tagID">
        /// Tag Id to find:
        /// </param>
        /// <param name="startBlock">
        /// First block to write
        /// </param>
        /// <param name="numBlocks">
        /// Number of blocks to write
        /// </param>
        public void ScanRFIDLockTag(TagTypes tagType, byte[] tagID, int startBlock, int numBlocks)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanRFIDLockTag(handle, (byte)tagType, tagID, startBlock, numBlocks);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        public void ScanAbort()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanAbort(handle);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        public void ScanTrigger()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanTrigger(handle);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }


        /// <summary>
        /// Unlike the other calls this neither validates the handle nor throws; the raw status is
        /// returned, including for a zero handle. The mutex is released without try/finally, so an
        /// exception in the native call would leave it held.
        /// </summary>
        public ScanResult ScanGetStatus()
        {
            controller.mutexCallScanAPI.WaitOne();
            ScanResult ret = (ScanResult)APIWrapper.ScanGetStatus(handle);
            controller.mutexCallScanAPI.ReleaseMutex();
            return ret;
        }

        public void ScanCloseDevice()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanCloseDevice(handle);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);

            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }

        }

        /// <summary>
        /// Order matters: the device must be open before data events can be requested, and device
        /// info is read last. If event registration fails the device stays open and devInfo is not
        /// set.
        /// </summary>
        public void ScanOpenDevice()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanOpenDevice(handle); 
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                // Scan data arrives as WM_SCANNERDATA posted to the controller's hidden window, so
                // that window must exist before any device is opened.
                ret = (ScanResult)APIWrapper.ScanRequestDataEvents(handle, controller.hiddenWindow.Hwnd,
                    (uint)WMMessages.WM_SCANNERDATA);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);

                //start getting scanner info
                devInfo = this.ScanGetDevInfo();
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Compares native handles only. A null argument throws NullReferenceException.
        /// </summary>
        public bool Equals(ScannerDevice other)
        {
            bool retValue = false;

            retValue = handle.Equals(other.handle);

            return retValue;
        }

        
        #region Private members
       
        

        /// <summary>
        /// A zero handle marks a ScannerDevice without a native scanner; every guarded call checks
        /// it before taking the mutex.
        /// </summary>
        private void ValidateScannerHandle()
        {
            if (handle == IntPtr.Zero)
            {
                throw new SocketScannerException("Not a valid scanner");
            }
        }

        /// <summary>
        /// Unchecked cast: for example -1 becomes 65535.
        /// </summary>
        private ushort[] Convert(Int16[] input)
        {
            ushort[] retValue = new ushort[input.Length];

            for (int i = 0; i < input.Length; i++)
            {
                retValue[i] = (ushort)input[i];
            }

            return retValue;
        }


        private void SetSound()
        {
            // Chooses the mode: disabled gives GRS_NONE; enabled with a file name gives
            // GRS_WAVFILE; enabled with an empty name gives GRS_MESSAGEBEEP.
            GRSTypes sound = GRSTypes.GRS_MESSAGEBEEP;
            if (internalScanGoodReadSoundEnabled)
            {
                sound = internalScanGoodReadSoundFile.Length > 0 ? GRSTypes.GRS_WAVFILE : GRSTypes.GRS_MESSAGEBEEP;
            }
            else
            {
                sound = GRSTypes.GRS_NONE;
            }
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                ScanResult ret = (ScanResult)APIWrapper.ScanSetGoodReadSound(handle, sound, internalScanGoodReadSoundFile);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }



        #endregion

        #region Internal members

        internal IntPtr Handle
        {
            get
            {
                return handle;
            }
        }

        #endregion

        #region Private data member
        private Scanner controller;
        private IntPtr handle = IntPtr.Zero;
        private ScanDevInfo devInfo = null;

        /// <summary>
        /// Sound defaults to enabled with no file, which means a message beep, but nothing is sent
        /// to the device until one of the sound setters is first called.
        /// </summary>
        private bool internalScanGoodReadSoundEnabled = true;
        private string internalScanGoodReadSoundFile = string.Empty;
        #endregion

    }
}

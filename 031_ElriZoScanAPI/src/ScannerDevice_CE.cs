/*
 * Wraps the native scanner calls for one device handle, and every public method uses the same
 * sequence. It validates the handle and takes the controller's mutexCallScanAPI, so these native
 * calls run one at a time. It then makes the call, throws the controller's built exception when
 * the call does not return SR_SUCCESS, and copies out the result. The mutex is released in a
 * finally block. Variable-length outputs use a MaxDataSize buffer that stays pinned only for the
 * call. The native side writes back the length it used, and that length sets the size of the array
 * that is returned.
 */
using System;
using ElriZo.NET_CF.ScanAPI;

namespace ElriZo.ScanAPI
{
    public partial class ScannerDevice
    {
        /// <summary>
        /// Largest scan, parameter or RFID data buffer handed to the native calls.
        /// </summary>
        private const int MaxDataSize = 1024;

        /// <summary>
        /// Reads the driver information of this scanner.
        /// </summary>
        public unsafe ScanDevInfo ScanGetDevInfo()
        {
            // Runs before the mutex is taken, so anything it throws needs no release.
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // Zero-filled before its address is passed, so the native call writes into a known
                // starting state.
                InternalScanDevInfo info = new InternalScanDevInfo(0, 0, 0);
                ScanResult ret = (ScanResult)APIWrapper.ScanGetDevInfo(handle, &info);
                // Thrown inside the try, so the finally still releases the mutex.
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                return new ScanDevInfo(info);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Retrieves the most recently scanned data as a string.
        /// </summary>
        public unsafe string ScanGetData()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                byte[] buffer = new byte[MaxDataSize];
                // Goes in as the buffer's capacity (1024) and comes back as the byte count
                // written; a 13-byte barcode gives size 13 and a 13-byte data array.
                int size = buffer.Length;
                // Pinning keeps the garbage collector from moving the buffer while native code
                // writes through the pointer; the pointer is valid only inside this block.
                fixed (byte* pBuffer = buffer)
                {
                    ScanResult ret = (ScanResult)APIWrapper.ScanGetData(handle, pBuffer, &size);
                    if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                }
                byte[] data = new byte[size];
                Array.Copy(buffer, data, size);
                // Only the bytes the native call reported are decoded, so the unused tail of the
                // buffer never reaches the string.
                return Decoder.Decode(data);
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Requests the values of the parameters named in paramIn.
        /// </summary>
        public unsafe byte[] ScanParamRequest(byte[] paramIn)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                byte[] paramOut = new byte[MaxDataSize];
                // The same in/out length pattern as ScanGetData, held as uint to match the native
                // signature.
                uint outLen = (uint)paramOut.Length;
                fixed (byte* pParamOut = paramOut)
                {
                    ScanResult ret = (ScanResult)APIWrapper.ScanParamRequest(handle, paramIn, (uint)paramIn.Length, pParamOut, &outLen);
                    if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                }
                byte[] retValue = new byte[outLen];
                Array.Copy(paramOut, retValue, outLen);
                return retValue;
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Requests the values of the extended (16-bit) parameters named in paramIn.
        /// </summary>
        public unsafe byte[] ScanParamRequestEx(short[] paramIn)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // The native call takes ushort values, so the converted array and its own length
                // are passed rather than paramIn.
                ushort[] conparam = Convert(paramIn);
                byte[] paramOut = new byte[MaxDataSize];
                uint outLen = (uint)paramOut.Length;
                fixed (byte* pParamOut = paramOut)
                {
                    ScanResult ret = (ScanResult)APIWrapper.ScanParamRequestEx(handle, conparam, (uint)conparam.Length, pParamOut, &outLen);
                    if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                }
                byte[] retValue = new byte[outLen];
                Array.Copy(paramOut, retValue, outLen);
                return retValue;
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Result of the last RFID operation; a failing response code is thrown as a
        /// SocketScannerRfidException.
        /// </summary>
        public unsafe RfidResponse ScanRFIDGetData()
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // The call returns two things: the fixed response structure and a separate
                // variable-length data block.
                InternalRfidResponse internalResponse = new InternalRfidResponse();
                byte[] data = new byte[MaxDataSize];
                uint dataSize = (uint)data.Length;
                fixed (byte* pData = data)
                {
                    ScanResult ret = (ScanResult)APIWrapper.ScanRFIDGetData(handle, &internalResponse, pData, &dataSize);
                    if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);
                }
                RfidResponse response = new RfidResponse(internalResponse);
                response.Data = new byte[dataSize];
                Array.Copy(data, response.Data, dataSize);

                // A call can return SR_SUCCESS and still carry a failing RFID response; a null
                // result here means the response passed.
                SocketScannerRfidException exception = controller.BuildException(response);
                if (exception != null) throw exception;
                return response;
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }

        /// <summary>
        /// Runs an RFID command feature (read, write or lock the AFI) and returns the tag's answer in command.
        /// </summary>
        public unsafe void ScanCommandFeature(CommandID commandID, ref CommandFeature command)
        {
            ValidateScannerHandle();
            controller.mutexCallScanAPI.WaitOne();
            try
            {
                // Only these four input fields are sent; the structure size is read back from the
                // native side afterwards.
                InternalCommandFeature internalCommand = new InternalCommandFeature(command.rfidAfi, command.rfidTagType,
                    command.rfidTagId, command.rfidTagIdLength);
                ScanResult ret = (ScanResult)APIWrapper.ScanCommandFeature(handle, (int)commandID, &internalCommand);
                if (ret != ScanResult.SR_SUCCESS) throw controller.BuildException(ret);

                // The caller's command is overwritten only after a successful call, so on an
                // exception it keeps its input values.
                command.structureSize = internalCommand.structSize;
                command.rfidAfi = internalCommand.rfidAfi;
                command.rfidTagType = internalCommand.rfidTagType;
                command.rfidTagId = internalCommand.tagIdAsByteArray;
                command.rfidTagIdLength = internalCommand.rfidTagIdLength;
            }
            finally
            {
                controller.mutexCallScanAPI.ReleaseMutex();
            }
        }
    }
}

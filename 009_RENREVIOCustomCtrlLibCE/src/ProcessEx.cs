using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// Process Object Implementation
    /// </summary>
    public class ProcessEx
    {
        /// <summary>
        /// Process entry object
        /// </summary>
        private class PROCESSENTRY32
        {
            #region Constructors

            /// <summary>
            /// Used only to build the sized buffer that ToByteArray returns.
            /// </summary>
            public PROCESSENTRY32()
            {
            }

            /// <summary>
            /// Takes a PROCESS_INFORMATION struct as a byte array and set's the class property values from it
            /// </summary>
            /// <param name="aData"></param>
            public PROCESSENTRY32(byte[] aData)
            {
                // Reads each field at a fixed byte offset from the buffer the toolhelp calls
                // filled, in the byte order BitConverter uses.
                dwSize = GetUInt(aData, SizeOffset);
                cntUsage = GetUInt(aData, UsageOffset);
                th32ProcessID = GetUInt(aData, ProcessIDOffset);
                th32DefaultHeapID = GetUInt(aData, DefaultHeapIDOffset);
                th32ModuleID = GetUInt(aData, ModuleIDOffset);
                cntThreads = GetUInt(aData, ThreadsOffset);
                th32ParentProcessID = GetUInt(aData, ParentProcessIDOffset);
                pcPriClassBase = GetUInt(aData, PriClassBaseOffset);
                dwFlags = GetUInt(aData, dwFlagsOffset);
                // The name is read as MAX_PATH UTF-16 bytes, which is 130 characters, and keeps
                // any trailing NULs; callers trim them.
                szExeFile = GetString(aData, ExeFileOffset, MAX_PATH);
                th32MemoryBase = GetUInt(aData, MemoryBaseOffset);
                th32AccessKey = GetUInt(aData, AccessKeyOffset);
            }
            #endregion

            #region private constants
            // size offsets
            private const int SizeOffset = 0x00;
            private const int UsageOffset = 0x04;
            private const int ProcessIDOffset = 0x08;
            private const int DefaultHeapIDOffset = 0x0C;
            private const int ModuleIDOffset = 0x10;
            private const int ThreadsOffset = 0x14;
            private const int ParentProcessIDOffset = 0x18;
            private const int PriClassBaseOffset = 0x1C;
            private const int dwFlagsOffset = 0x20;
            /// <summary>
            /// 0x24 plus 260 name bytes is 0x128; the next offset is 0x22C, which equals 0x24 plus
            /// 520, the byte size of 260 UTF-16 characters.
            /// </summary>
            private const int ExeFileOffset = 0x24;
            private const int MemoryBaseOffset = 0x22C;
            private const int AccessKeyOffset = 0x230;
            /// <summary>
            /// 0x234 is 564 bytes, the end of the last four-byte field at 0x230.
            /// </summary>
            private const int Size = 0x234;
            private const int MAX_PATH = 260;
            #endregion

            #region internal variables

            public UInt32 dwSize; 
            public UInt32 cntUsage; 
            public UInt32 th32ProcessID; 
            public UInt32 th32DefaultHeapID; 
            public UInt32 th32ModuleID; 
            public UInt32 cntThreads; 
            public UInt32 th32ParentProcessID; 
            public Int64 pcPriClassBase; 
            public UInt32 dwFlags; 
            public string szExeFile; 
            public UInt32 th32MemoryBase; 
            public UInt32 th32AccessKey;
            #endregion

            #region internal methods
            private static UInt32 GetUInt(byte[] aData, int Offset)
            {
                return BitConverter.ToUInt32(aData, Offset);
            }
            private static void SetUInt(byte[] aData, int Offset, Int32 Value)
            {
                byte[] bValue = BitConverter.GetBytes(Value);
                Buffer.BlockCopy(bValue, 0, aData, Offset, bValue.Length);
            }
            private static UInt16 GetUShort(byte[] aData, int Offset)
            {
                return BitConverter.ToUInt16(aData, Offset);
            }
            private static void SetUShort(byte[] aData, int Offset, Int32 Value)
            {
                byte[] bValue = BitConverter.GetBytes((Int16)Value);
                Buffer.BlockCopy(bValue, 0, aData, Offset, bValue.Length);
            }
            private static String GetString(byte[] aData, int Offset, int Length)
            {
                string lString = System.Text.Encoding.Unicode.GetString(aData, Offset, Length);
                return lString;
            }
            private static void SetString(byte[] aData, int Offset, String Value)
            {
                byte[] bValue = System.Text.Encoding.ASCII.GetBytes(Value);
                Buffer.BlockCopy(bValue, 0, aData, Offset, bValue.Length);
            }
            #endregion

            #region public methods
            public byte[] ToByteArray()
            {
                byte[] lData = new byte[Size];
                // The first field must hold the buffer size before Process32First is called; all
                // other bytes stay zero.
                SetUInt(lData, SizeOffset, Size);
                return lData;
            }
            #endregion
            #region Properties
            public string ExeFile
            {
                get { return szExeFile; }
            }
            public UInt64 ProcessID
            {
                get { return th32ProcessID; }
            }
            public UInt32 BaseAddress
            {
                get { return th32MemoryBase; }
            }
            public UInt64 ThreadCount
            {
                get { return cntThreads; }
            }
            #endregion
        }
        #region private constants
        /// <summary>
        /// Not passed to OpenProcess; the call below uses 0 as its access value.
        /// </summary>
        private const Int32 PROCESS_TERMINATE = 0x00000001;
        #endregion

        #region external constants

        private const int INVALID_HANDLE_VALUE = -1;
        private const int TH32CS_SNAPPROCESS = 0x00000002;
        #endregion

        #region external methods

        [DllImport("toolhelp.dll")]
        private static extern IntPtr CreateToolhelp32Snapshot(UInt32 flags, UInt32 processid);
        [DllImport("toolhelp.dll")]
        private static extern Int32 CloseToolhelp32Snapshot(IntPtr handle);
        [DllImport("toolhelp.dll")]
        private static extern Int32 Process32First(IntPtr handle, byte[] pe);
        [DllImport("toolhelp.dll")]
        private static extern Int32 Process32Next(IntPtr handle, byte[] pe);
        [DllImport("Coredll.dll")]
        private static extern int SendMessageW(int hwnd, int wMsg, int wparam, string lparam);
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern IntPtr FindWindowNext(string lpClassName, string lpWindowName);
        [DllImport("Coredll.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern int CloseHandle(IntPtr hObject);
        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern bool TerminateProcess(IntPtr hProcess, int uExitCode);
        [DllImport("coredll", SetLastError = true)]
        internal static extern IntPtr OpenProcess(uint fdwAccess, bool fInherit, IntPtr IDProcess);
        #endregion

        #region public constants
        public static int WM_CLOSE = 0x0010;
        #endregion

        #region public methods

        /// <summary>
        /// This method terminates all running proceesses of the
        /// specified executable
        /// </summary>
        /// <param name="sProcToKill">Either the full path, or just the .exe
        /// of the image you want to terminate (process will run in context
        /// of this user)</param>
        public static void KillProcesses(String sProcToKill)
        {
            // get snapshot of running processes
            IntPtr lSnapHandle = CreateToolhelp32Snapshot(TH32CS_SNAPPROCESS, 0);

            // we must have a valid handle to continue
            if ((Int32)lSnapHandle > 0)
            {
                // process structure
                PROCESSENTRY32 lPE32;
                PROCESSENTRY32 lPE32Read = new PROCESSENTRY32();
                // One buffer is reused for every entry; its leading size field is kept across the
                // Next calls.
                Byte[] aPE32ReadData = lPE32Read.ToByteArray();

                // for storing process handle
                IntPtr lIDProcess;
                IntPtr lHwndProcess;

                try
                {
                    // get the first process from our snapshot
                    Int32 lSuccess = Process32First(lSnapHandle, aPE32ReadData);

                    // Entries are read while the toolhelp call returns exactly 1.
                    while (lSuccess == 1)
                    {
                        // convert 32 byte array to PROCESSENTRY32 struct
                        lPE32 = new PROCESSENTRY32(aPE32ReadData);

                        // get process id
                        lIDProcess = new IntPtr((Int32)lPE32.ProcessID);

                        // get process name
                        String sProcName = lPE32.ExeFile;
                        // Trailing NULs from the fixed-size name field must go, or no name would
                        // ever equal the requested one.
                        sProcName = sProcName.Trim(new Char[] { (char)(0) });
                        sProcName = sProcName.ToUpper();

                        // if we have a match
                        if (sProcName == sProcToKill.ToUpper())
                        {

                            // open process
                            lHwndProcess = OpenProcess(0, false, lIDProcess);

                            // All matching processes are ended, not just the first; one failure
                            // throws and stops the rest.
                            if (TerminateProcess(lHwndProcess, 0))
                            {
                                // release handle
                                CloseHandle(lHwndProcess);
                            }
                            else
                            {
                                // definitely not admin rights..?
                                throw new System.ComponentModel.Win32Exception(
                                    Marshal.GetLastWin32Error(),
                                    String.Format("{0} process could not be terminated", sProcToKill));
                            }
                        }//  if (sProcName == spro .... match

                        // get the next entry
                        lSuccess = Process32Next(lSnapHandle, aPE32ReadData);
                    }// while (lSuccess == 1)
                }// try
                catch (Exception e)
                {
                    // Rewrapping keeps only the message, so the Win32 error code and the original
                    // exception type are lost to the caller.
                    throw new Exception("Exception: " + e.Message);
                }

                // close the snapshot handle
                CloseToolhelp32Snapshot(lSnapHandle);
                // if we don't have a valid handle
            }
            else
            {
                // oh oh.. we can't get a snapshot
                throw new Exception("Unable to create snapshot of processes");
            }

        }


        /// <summary>
        /// This method checks to see if a given process exists, and returns
        /// true or false if found or not.
        /// </summary>
        /// <param name="sProc">The process to search for (<i>either .exe name,
        /// or full path</i>)</param>
        /// <returns>true if found, false otherwise</returns>
        public static Boolean IsRunning(String sProc)
        {
            // process was not found
            Boolean bRunning = false;

            // get process snapshot
            IntPtr lSnapHandle = CreateToolhelp32Snapshot(TH32CS_SNAPPROCESS, 0);

            // if we have a valid shot
            if ((Int32)lSnapHandle > 0)
            {
                // process stuff
                PROCESSENTRY32 lPE32;
                PROCESSENTRY32 lPE32Read = new PROCESSENTRY32();
                Byte[] aPE32ReadData = lPE32Read.ToByteArray();

                try
                {
                    // get the first entry
                    Int32 lSuccess = Process32First(lSnapHandle, aPE32ReadData);

                    // while there is a process
                    while (lSuccess == 1)
                    {
                        // convert the 32 byte array to a PROCESSENTRY32 struct
                        lPE32 = new PROCESSENTRY32(aPE32ReadData);

                        // get the process name
                        String sProcName = lPE32.ExeFile;
                        // Same NUL trimming and upper-casing as KillProcesses, so both methods
                        // match names the same way.
                        sProcName = sProcName.Trim(new Char[] { (char)(0) });
                        sProcName = sProcName.ToUpper();

                        // if we have a match
                        if (sProcName == sProc.ToUpper())
                        {
                            // The scan goes on after a match so the whole snapshot is walked
                            // before the handle is closed.
                            bRunning = true;
                        }

                        // go to the next entry
                        lSuccess = Process32Next(lSnapHandle, aPE32ReadData);
                    }// while (lSuccess == 1)
                }// try
                catch (Exception e)
                {
                    throw new Exception("Exception: " + e.Message);
                }

                // close the snapshot handle
                CloseToolhelp32Snapshot(lSnapHandle);
                // if we don't have a valid handle
            }
            else
            {
                // oh oh...
                throw new Exception("Unable to create snapshot of processes");
            }

            // return whether the process was
            // found or not
            return bRunning;
        }
        #endregion
    }
}

/*
 * Depending on its arguments, this command-line tool either ends a named running process or asks
 * the kernel to reset the device, and it logs each step to a day-numbered text file. Main first
 * records the assembly version in the registry and then dispatches: with no arguments, or with "1"
 * alone, it targets RalvaToCE.exe; with "1" and a name, it targets that name; any other first
 * argument resets the device through ResetDevice. Each helper catches its own exceptions and logs
 * them, so a failure in one step does not stop the steps after it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using Microsoft.Win32;
using OpenNETCF.ToolHelp;

namespace DisposeRalvaToCE
{
    class KillRalvaToCE
    {
        [DllImport("Coredll.dll")]
        private static extern Int32 SendMessageW(
            Int32 hwnd,            // handle to destination window
            Int32 wMsg,            // message
            Int32 wparam,          // first message parameter
            String lparam);         // second message parameter

        [DllImport("coredll.dll", SetLastError = true)]
        static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        [DllImport("coredll.dll", SetLastError = true)]
        static extern IntPtr FindWindowNext(String lpClassName, string lpWindowName);
        [DllImportAttribute("Coredll.dll")]
        public extern static IntPtr GetParent(IntPtr hWnd);

        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern Int32 CloseHandle(IntPtr hObject);

        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern Boolean TerminateProcess(IntPtr hProcess, Int32 uExitCode);

        [DllImport("coredll", SetLastError = true)]
        internal static extern IntPtr OpenProcess(UInt32 fdwAccess, bool fInherit, IntPtr IDProcess);

        public static int WM_CLOSE = 0x0010;
        
        bool _bLogMessages = true;

        static void Main(string[] args)
        {
            try
            {
                LogInfo("-------Starting Dispose Pocket LANNOLOR-Plus-------");
                // This runs before the argument checks, so the version is written on every launch,
                // whatever action follows.
                SetVersionNumber();

                LogInfo(String.Format("Args.Length = {0}", args.Length));
                
                if (args.Length == 0)
                {
                    //Kill RalvaToCE.exe just in case its there
                    KillProcess("RalvaToCE.exe");
                }

                // The tests for zero arguments and for at least one argument exclude each other,
                // so only one branch runs per launch.
                if (args.Length >= 1)
                {
                    // The comparison is an exact string match, so an argument such as "01" or " 1"
                    // falls through to the device reset.
                    if (args[0] == "1")
                    {

                        if (args.Length == 1)
                        {
                            KillProcess("RalvaToCE.exe");
                        }
                        else
                        {
                            // Any arguments after the second are ignored.
                            KillProcess(args[1]);
                        }
                    }
                    else
                    {
                        //Reset the device
                        ResetDevice rd = new ResetDevice();
                        rd.ResetPocketPC();
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfo(String.Format("An Exception has occurred in Dipose.  Message: {0}\nStack Trace: {1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                LogInfo("-------Closing Dispose Pocket LANNOLOR-Plus-------");
            }
        }

        private static void SetVersionNumber()
        {
            LogInfo(String.Format("SetVersionNumber has begun"));

            try
            {
                // OpenSubKey returns null when the key is missing, and the version is then
                // silently skipped, because this method never creates the key.
                RegistryKey rkSubKey = Registry.LocalMachine.OpenSubKey(String.Format(@"Software\Apps\LANNOLOR DisposePocketLANNOLORPlus"), true);

                if (rkSubKey != null)
                {
                    string sVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    rkSubKey.SetValue("Version", sVersion);

                }//if (rkSubKey != null)
            }
            catch (Exception ex)
            {
                LogInfo(String.Format("An Exception has occurred in SetVersionNumber.  Message: {0}\nStack Trace: {1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                LogInfo(String.Format("SetVersionNumber has finished"));
            }

        }//SetVersionNumber()

        /// <summary>
        /// This matches a process by executable name and kills only the first match. For
        /// EZTECHCE.EXE it also sets the Running value to 0, whether or not a process was found.
        /// </summary>
        private static void KillProcess(string p)
        {
            LogInfo(String.Format("KillProcess has begun -- Process Name: {0}", p));

            try
            {
                ProcessEntry[] processes = ProcessEntry.GetProcesses();

                //Lets see if the Process is running
                bool bFoundProcess = false;

                foreach (ProcessEntry pe in processes)
                {
                    // Both sides are upper-cased, so "ralvatoce.exe" matches "RalvaToCE.exe".
                    if (pe.ExeFile.ToUpper() == p.ToUpper())
                    {
                        bFoundProcess = true;

                        LogInfo(String.Format("KillProcess found the process: {0} running as is attempting to Kill", p));

                        //Found the process Attempt to Kill it
                        pe.Kill();

                        // The loop stops at the first match, so other processes with the same name
                        // keep running.
                        break;
                    }
                }//foreach (ProcessEntry pe in processes)

                // This registry reset runs even when no matching process was found.
                if (p.ToUpper() == "EZTECHCE.EXE")
                {
                    string keyName = @"Software\LANNOLOR\Pocket LANNOLOR-Plus";
                    RegistryKey diskRegKey = Registry.LocalMachine.OpenSubKey(keyName, true);

                    // Unlike SetVersionNumber, this path creates the key when it is missing, so
                    // the Running value is always attempted.
                    if (diskRegKey == null)
                        diskRegKey = Registry.LocalMachine.CreateSubKey(keyName);

                    if (diskRegKey != null)
                        diskRegKey.SetValue("Running", 0);

                }//if (p.ToUpper() == "EZTECHCE.EXE")

                if (!bFoundProcess)
                    LogInfo(String.Format("KillProcess was unable to find the process: {0} running", p));

            }
            catch (Exception ex)
            {
                LogInfo(String.Format("An Exception has occurred in KillProcess.  Message: {0}\nStack Trace: {1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                LogInfo(String.Format("KillProcess has finished"));
            }

        }//KillProcess(string p)

        /// <summary>
        /// This appends one timestamped line to DisposeLog_&lt;day of month&gt;.txt in a relative
        /// Logs folder, creating the folder if needed. The catch swallows every error, so logging
        /// can never throw into callers, including their own catch blocks.
        /// </summary>
        public static void LogInfo(string sLogInfo)
        {
            try
            {
                string sLogFolder = @"Pocket LANNOLORPlus\Logs\";

                if (!Directory.Exists(sLogFolder))
                    Directory.CreateDirectory(sLogFolder);

                sLogFolder = Path.Combine(sLogFolder, String.Format("DisposeLog_{0}.txt",DateTime.Now.Day));

                if (File.Exists (sLogFolder))
                {
                    FileInfo fiLogInfo = new FileInfo(sLogFolder);

                    // The file name repeats every month, so a file from an earlier date is deleted
                    // before writing. For example, on 3 March, a DisposeLog_3.txt created on 3
                    // February is removed and started fresh.
                    if (fiLogInfo.CreationTime.Date != DateTime.Now.Date)
                        fiLogInfo.Delete();

                }//if (File.Exists (sLogFolder))

                using (FileStream fs = new FileStream(sLogFolder, FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.AutoFlush = true;
                        // Each line has the form "MM-dd-yyyy HH:mm:ss", then a space and a tab,
                        // then the message.
                        sw.WriteLine(String.Format("{0} \t{1}", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"), sLogInfo));
                    }//using (StreamWriter sw = new StreamWriter(fs))
                }//using (FileStream fs = new FileStream(sLogFolder, FileMode.Append, FileAccess.Write))

            }//try
            catch
            { }//catch
        }//LogInfo(string sLogInfo)

    }//KillRalvaToCE
}

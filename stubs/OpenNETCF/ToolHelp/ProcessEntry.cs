// Stands in for OpenNETCF.ToolHelp.ProcessEntry (OpenNETCF Smart Device Framework): the Windows CE
// toolhelp process snapshot. Hands on to System.Diagnostics.Process.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace OpenNETCF.ToolHelp
{
    public class ProcessEntry
    {
        private readonly Process process;
        private readonly string exeFile;

        private ProcessEntry(Process process, string exeFile)
        {
            this.process = process;
            this.exeFile = exeFile;
        }

        /// <summary>
        /// The executable's file name with its extension (e.g. RalvaToCE.exe), as toolhelp reports it.
        /// </summary>
        public string ExeFile
        {
            get { return exeFile; }
        }

        /// <summary>
        /// A snapshot of the running processes; processes that end while it is taken are not listed.
        /// </summary>
        public static ProcessEntry[] GetProcesses()
        {
            List<ProcessEntry> entries = new List<ProcessEntry>();
            foreach (Process p in Process.GetProcesses())
            {
                string name;
                try
                {
                    name = p.MainModule.ModuleName;
                }
                catch (Exception)
                {
                    try { name = p.ProcessName; }
                    catch (Exception) { continue; }
                }
                entries.Add(new ProcessEntry(p, name));
            }
            return entries.ToArray();
        }

        public void Kill()
        {
            process.Kill();
        }
    }
}

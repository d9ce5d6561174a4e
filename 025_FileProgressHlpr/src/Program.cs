using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace FileProgressHlpr
{
    /// <summary>
    /// Polls one file's size into a machine-wide registry key until told to stop or until fifteen
    /// minutes pass.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Make sure the command line includes what we need.
            if ((args.Length == 0) || (args.Length < 2))
            {
                return;
            }

            // Grab the arguments.
            string filePath = args[0];
            string registrySubKey = args[1];

            // Open the registry key.  Create it if it doesn't exist.
            RegistryKey registryWorkspace =
                Registry.LocalMachine.OpenSubKey(registrySubKey, true);
            if (registryWorkspace == null)
            {
                registryWorkspace = Registry.LocalMachine.CreateSubKey(registrySubKey);
            }
            List<string> valueNames = new List<string>(registryWorkspace.GetValueNames());

            // The fifteen-minute limit counts from launch, not from when a watched file first
            // appears.
            DateTime startupTime = DateTime.Now;
            // This stays null until some named file exists, and no size is written before then.
            FileInfo fileInfo = null;

            // If the file exists, just store it right away.
            if (File.Exists(filePath))
            {
                fileInfo = new FileInfo(filePath);
            }

            while (true)
            {
                // Make sure we didn't exceed our maximum time.
                TimeSpan timeDifference = DateTime.Now - startupTime;

                if (timeDifference.TotalMinutes > 15)
                {
                    return;
                }

                // See if the filename has changed.
                string newFilePath = (string)registryWorkspace.GetValue("FileToMonitor",
                    string.Empty);

                // A new name is taken only once its file exists, so one written early is picked up
                // on a later pass. Until then the old file keeps being reported.
                if ((newFilePath != filePath) && (File.Exists(newFilePath)))
                {
                    filePath = newFilePath;
                    fileInfo = new FileInfo(filePath);
                }

                if (fileInfo != null)
                {
                    // Update its information.
                    fileInfo.Refresh();
                    // If the file is gone, nothing is written and the key keeps the last size
                    // stored.
                    if (fileInfo.Exists)
                    {
                        // Update the registry with the information.
                        registryWorkspace.SetValue("FileSize",
                            (int)Math.Min(fileInfo.Length, int.MaxValue),
                            RegistryValueKind.DWord);
                    }
                }

                int isItDone = (int)registryWorkspace.GetValue("Finished", 0);
                if (isItDone == 1)
                {
                    return;
                }

                // Sleep briefly to let the update run
                Thread.Sleep(250);
            }
        }
    }
}

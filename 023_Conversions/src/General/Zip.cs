/*
 * Extracts an archive file into a directory. A .gz file is first decompressed in-process with
 * GZipStream, retrying on failure. If that fails, or the file is of another type, extraction falls
 * back to running winrar.exe as an external process, and the result reports success as true or
 * false.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace Conversions.General
{
    public class Zip
    {
        public static bool ExtractArchive(string zipFilename, string ExtractDir)
        {
            bool result = false;

            // A missing or empty path returns false before any directory is created.
            if (string.IsNullOrEmpty(zipFilename) || !File.Exists(zipFilename))
                return result;

            // Adds a trailing backslash so both extractors get a directory path, e.g. C:\out
            // becomes C:\out\.
            if (!ExtractDir.EndsWith("\\"))
                ExtractDir += "\\";


            // Only names ending in .gz, in any letter case, try in-process decompression; if that
            // returns false, the WinRAR fallback below still runs.
            if (zipFilename.ToLower().EndsWith(".gz"))
                result = ExtractGzArchive(zipFilename, ExtractDir);

            if (!result)
            {
                try
                {
                    Directory.CreateDirectory(ExtractDir);
                    // The file is opened for reading and closed at once; whether this succeeds or
                    // throws, the same external extraction runs next.
                    using (Stream stream = File.Open(zipFilename, FileMode.Open, FileAccess.Read))
                    {
                        stream?.Close();
                    }
                    result = ExtractArchiveAlternatively(zipFilename, ExtractDir);
                }
                catch (Exception)
                {
                    result = ExtractArchiveAlternatively(zipFilename, ExtractDir);
                }
            }

            return result;
        }

        private static bool ExtractArchiveAlternatively(string zipFilename, string ExtractDir)
        {
            try
            {
                using (Process zipProcess = new Process())
                {
                    zipProcess.StartInfo.FileName = "winrar.exe";
                    zipProcess.StartInfo.Arguments = $"x -y -o+ \"{zipFilename}\" \"{ExtractDir}\"";
                    zipProcess.Start();
                    // Waits at most 20 seconds; a process still running after that counts as
                    // failure, as does a non-zero exit code.
                    zipProcess.WaitForExit(20000);
                    return zipProcess.HasExited && zipProcess.ExitCode.Equals(0);
                }
            }
            catch (Exception)
            {

            }
            return false;
        }


        private static bool ExtractGzArchive(string zipFilename, string ExtractDir, int retry = 3, Exception initialException = null)
        {
            bool result = false;
            if (!File.Exists(zipFilename))
                return true;
            
            try
            {
                var fileToDecompress = new FileInfo(zipFilename);
                using (FileStream originalFileStream = fileToDecompress.OpenRead())
                {
                    var currentFileName = fileToDecompress.Name;
                    // Strips only the last extension, so data.csv.gz is written out as data.csv in
                    // the target directory, replacing any existing file of that name.
                    var newFileName = currentFileName.Remove(currentFileName.Length - fileToDecompress.Extension.Length);

                    Directory.CreateDirectory(ExtractDir);
                    using (FileStream decompressedFileStream = File.Create(ExtractDir.TrimEnd('\\') + $"\\{newFileName}"))
                    {
                        using (System.IO.Compression.GZipStream decompressionStream = new System.IO.Compression.GZipStream(originalFileStream, System.IO.Compression.CompressionMode.Decompress))
                        {
                            decompressionStream.CopyTo(decompressedFileStream);
                            decompressionStream.Close();
                        }
                        decompressedFileStream.Close();
                    }
                    originalFileStream.Close();
                }
                result = true;
            }
            catch(Exception ex)
            {
                // With the default of 3, a failing file gets up to four attempts spaced 2.5
                // seconds apart; after the last one, false is returned.
                if (retry > 0)
                {
                    Thread.Sleep(2500);
                    result = ExtractGzArchive(zipFilename, ExtractDir, retry - 1, initialException == null ? ex : initialException);
                }
            }
            return result;
        }
    }
}

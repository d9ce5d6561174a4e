// Stands in for the Xceed Zip ActiveX control (COM library XceedZipLib: the XceedZip interface and its
// XceedZipClass coclass). Zip writes the files named by AddFilesToProcess into ZipFilename (adding to or
// replacing entries of an archive that is already there), Unzip extracts ZipFilename into
// UnzipToFolder; both hand the work to SharpZipLib. With an EncryptionPassword, entries are written with
// and read through the traditional PKZIP encryption. License accepts any string and unlocks nothing:
// there is no licensing in this stand-in. An unpacked file keeps the time it is written at, as its
// creation time is on Windows: Mono reads a file's creation time as its last-write time, so the file just
// unpacked is the newest one there (the Reader selects the newest report or graph after unzipping).
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace XceedZipLib
{
    public class XceedZip
    {
        private readonly List<string> _filesToProcess = new List<string>();

        public string ZipFilename { get; set; } = "";
        public string UnzipToFolder { get; set; } = "";
        public string EncryptionPassword { get; set; } = "";
        public bool PreservePaths { get; set; } = true;
        public bool ProcessSubfolders { get; set; }
        public bool SkipIfExisting { get; set; }
        public bool SkipIfNotExisting { get; set; }
        public bool SkipIfOlderDate { get; set; }
        /// <summary>Kept for the callers; files carry no version resource here, so nothing is skipped by it.</summary>
        public bool SkipIfOlderVersion { get; set; }
        public xcdDiskSpanning SpanMultipleDisks { get; set; }
        public xcdSfxExistingFileBehavior SfxExistingFileBehavior { get; set; }

        /// <summary>No key is checked or stored; returns false because nothing is unlocked.</summary>
        public bool License(string key)
        {
            return false;
        }

        /// <summary>Adds a file path, or a folder with a wildcard file name, to the files Zip takes.</summary>
        public void AddFilesToProcess(string files)
        {
            _filesToProcess.Add(files);
        }

        public xcdError Zip()
        {
            List<string[]> files = new List<string[]>();   // { path on disk, entry name }
            foreach (string spec in _filesToProcess)
            {
                string folder = Path.GetDirectoryName(spec);
                if (string.IsNullOrEmpty(folder)) folder = ".";
                string pattern = Path.GetFileName(spec);
                if (pattern.IndexOfAny(new[] { '*', '?' }) < 0 && File.Exists(spec))
                {
                    files.Add(new[] { spec, EntryName(spec) });
                    continue;
                }
                if (!Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, pattern, ProcessSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                    files.Add(new[] { file, EntryName(file) });
            }
            if (files.Count == 0) return xcdError.xerNothingToDo;

            try
            {
                using (ZipFile zip = File.Exists(ZipFilename) ? new ZipFile(ZipFilename) : ZipFile.Create(ZipFilename))
                {
                    if (!string.IsNullOrEmpty(EncryptionPassword)) zip.Password = EncryptionPassword;
                    zip.BeginUpdate();
                    foreach (string[] file in files)
                        zip.Add(file[0], file[1]);
                    zip.CommitUpdate();
                }
            }
            catch (ZipException) { return xcdError.xerNotAZipFile; }
            catch (IOException) { return xcdError.xerWriteZipFile; }
            catch (UnauthorizedAccessException) { return xcdError.xerWriteZipFile; }
            return xcdError.xerSuccess;
        }

        public xcdError Unzip()
        {
            if (!File.Exists(ZipFilename)) return xcdError.xerOpenZipFile;
            bool skipped = false;
            try
            {
                using (ZipFile zip = new ZipFile(ZipFilename))
                {
                    if (!string.IsNullOrEmpty(EncryptionPassword)) zip.Password = EncryptionPassword;
                    foreach (ZipEntry entry in zip)
                    {
                        if (!entry.IsFile) continue;
                        string name = entry.Name.Replace('\\', '/');
                        bool inSubfolder = name.IndexOf('/') >= 0;
                        if (!PreservePaths) name = name.Substring(name.LastIndexOf('/') + 1);
                        if (inSubfolder && !ProcessSubfolders) continue;
                        string dest = Path.Combine(UnzipToFolder, name.Replace('/', Path.DirectorySeparatorChar));
                        bool exists = File.Exists(dest);
                        if ((exists && SkipIfExisting) || (!exists && SkipIfNotExisting) ||
                            (exists && SkipIfOlderDate && entry.DateTime < File.GetLastWriteTime(dest)))
                        {
                            skipped = true;
                            continue;
                        }
                        try
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dest)));
                            using (Stream input = zip.GetInputStream(entry))
                            using (FileStream output = File.Create(dest))
                                input.CopyTo(output);
                        }
                        catch (ZipException)
                        {
                            // A wrong or missing password: the entry is skipped, as is any half-written file.
                            if (File.Exists(dest) && !exists) File.Delete(dest);
                            skipped = true;
                        }
                    }
                }
            }
            catch (ZipException) { return xcdError.xerNotAZipFile; }
            return skipped ? xcdError.xerFilesSkipped : xcdError.xerSuccess;
        }

        public string GetErrorDescription(xcdValueType valueType, int value)
        {
            switch ((xcdError)value)
            {
                case xcdError.xerSuccess: return "The operation completed successfully.";
                case xcdError.xerNothingToDo: return "No files matched the files to process.";
                case xcdError.xerOpenZipFile: return "The zip file could not be opened.";
                case xcdError.xerNotAZipFile: return "The file is not a valid zip file.";
                case xcdError.xerWriteZipFile: return "The zip file could not be written.";
                case xcdError.xerFilesSkipped: return "One or more files were skipped (existing or newer files, or a wrong password).";
                default: return string.Format("Unknown error {0}.", value);
            }
        }

        private string EntryName(string path)
        {
            if (!PreservePaths) return Path.GetFileName(path);
            string full = Path.GetFullPath(path);
            return full.Substring(Path.GetPathRoot(full).Length);
        }
    }

    /// <summary>The coclass name the COM interop assembly gives the control (015 creates it by this name).</summary>
    public class XceedZipClass : XceedZip
    {
    }
}

/*
 * Holds one client session's state: the logon identity and challenge, the operation in progress,
 * status messages, and transfer progress (hash, total length, partial data stream, offset and
 * download name). The static idle timer and its flag belong to the class, not to any one session.
 * The constructor only sets LastActive, CurrentFunc and Messages, so every other field stays null
 * or zero until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;

namespace Renrevio.DStreamX2wcf
{
    public class SessionState
    {
        /// <summary>
        /// Static, so a single timer and flag are shared by all sessions.
        /// </summary>
        private static Timer idleKicker = new System.Timers.Timer();
        private static bool idleKickerInitted = false;

        private DateTime lastActive;

        public DateTime LastActive { get => lastActive; set => lastActive = value; }

        private string user;

        public string User { get => user; set => user = value; }

        private string machId;

        public string  MachineId { get => machId; set => machId = value; }

        /// <summary>
        /// Joins User and MachineId with no separator, so user "ab" on machine "c1" gives "abc1". A
        /// null part formats as empty.
        /// </summary>
        public string Key
        {
            get
            {
                return string.Format("{0}{1}", User, MachineId);
            }
        }

        private string challenge;

        public string Challenge { get => challenge; set => challenge = value; }

        private CurrentFunction currFunc;

        public CurrentFunction CurrentFunc { get => currFunc; set => currFunc = value; }

        private string lastFile;

        public string LastFile { get => lastFile; set => lastFile = value; }

        private string lastDir;

        public string LastDir { get => lastDir; set => lastDir = value; }

        private List<string> messages;

        public List<string> Messages { get => messages; set => messages = value; }

        private byte[] hash; // hash of file being sent

        public byte[] Hash { get => hash; set => hash = value; }

        private int totalFileLength;    // legnth of file being sent

        public int TotalFileLength { get => totalFileLength; set => totalFileLength = value; }

        private Stream fileData;    // [partial] file being sent

        /// <summary>
        /// The constructor leaves this null, so a transfer must assign it before use.
        /// </summary>
        public Stream FileData { get => fileData; set => fileData = value; }

        private int fileOffset;     // how much of the file has been sent so far

        /// <summary>
        /// This is an int like TotalFileLength, so a transfer can track at most int.MaxValue bytes.
        /// </summary>
        public int FileOffset { get => fileOffset; set => fileOffset = value; }


        private string downFile;    // name of file being downloaded

        public string DownloadFileName { get => downFile; set => downFile = value; }

        public SessionState()
        {
            // MinValue comes before any real timestamp until activity is recorded.
            LastActive = DateTime.MinValue;
            CurrentFunc = CurrentFunction.None;
            // Starts as an empty list, not null, so callers can add messages without a null check.
            Messages = new List<string> { };
        }
    }

    /// <summary>
    /// Names the operation a session is doing. None is the value the constructor sets.
    /// </summary>
    public enum CurrentFunction
    {
        None,
        Logon,
        Get,
        GetFileList,
        Put,
        Delete
    }
}

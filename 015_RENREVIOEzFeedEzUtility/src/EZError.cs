using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The error list of one EzDB (EzDB.Errors): an Add records one EZStackTraceError with the
    /// method, its message and level, or, when made by a caller of the method that added the last
    /// error (its stack trace ends with the caller's), adds the method to that error, so that
    /// ClearLastStackTraceError drops the whole chain; DisplayErrors shows and clears them unless they are
    /// suppressed; ExportBuildSmryErrors appends them to a file in the data folder and clears them.
    /// </summary>
    public class EZError : IDisposable
    {
        private EZStackTraceErrorCollection _errors = new EZStackTraceErrorCollection();
        private string _sDataPath;
        private bool _bSupressErrors;

        public EZError(string sDataPath)
        {
            _sDataPath = sDataPath;
        }

        public bool SupressErrors
        {
            get { return _bSupressErrors; }
            set { _bSupressErrors = value; }
        }

        public int ErrorCount
        {
            get { return _errors.Count; }
        }

        public bool HasErrors
        {
            get { return _errors.Count > 0; }
        }

        public EZStackTraceErrorCollection StackTraceErrors
        {
            get { return _errors; }
        }

        public EZRC Add(MethodBase methodBase, EZErrorLevel errorLevel)
        {
            return Add(methodBase, Environment.StackTrace, "", errorLevel);
        }

        public EZRC Add(MethodBase methodBase, string sMessage, EZErrorLevel errorLevel)
        {
            return Add(methodBase, Environment.StackTrace, sMessage, errorLevel);
        }

        public EZRC Add(MethodBase methodBase, Exception e, EZErrorLevel errorLevel)
        {
            return Add(methodBase, e.StackTrace, e.Message, errorLevel);
        }

        public EZRC Add(MethodBase methodBase, string sMessage, Exception e, EZErrorLevel errorLevel)
        {
            return Add(methodBase, e.StackTrace, string.Format("{0} {1}", sMessage, e.Message), errorLevel);
        }

        public EZRC Add(MethodBase methodBase, string sStackTrace, string sMessage, DB4RC rc, EZErrorLevel errorLevel)
        {
            return Add(methodBase, sStackTrace, string.Format("{0} (DB4RC: {1})", sMessage, rc), errorLevel);
        }

        public EZRC Add(MethodBase methodBase, string sMessage, DB4RC rc, EZErrorLevel errorLevel)
        {
            return Add(methodBase, Environment.StackTrace, sMessage, rc, errorLevel);
        }

        public EZRC Add(MethodBase methodBase, string sStackTrace, string sMessage, EZErrorLevel errorLevel)
        {
            if (_errors.Count > 0 && IsCallerOf(sStackTrace, _errors[_errors.Count - 1].StackTrace))
                return _errors[_errors.Count - 1].AddMethodInfo(methodBase, sMessage, errorLevel);
            EZStackTraceError error = new EZStackTraceError(sStackTrace, errorLevel);
            error.AddMethodInfo(methodBase, sMessage, errorLevel);
            _errors.Add(error);
            return EZRC.Successful;
        }

        public EZRC Add(string sMethodName, string sStackTrace, string sMessage, DB4RC rc, EZErrorLevel errorLevel)
        {
            EZStackTraceError error = new EZStackTraceError(sStackTrace, errorLevel);
            error.AddMethodInfo(sMethodName, string.Format("{0} (DB4RC: {1})", sMessage, rc), errorLevel);
            _errors.Add(error);
            return EZRC.Successful;
        }

        public EZRC Add(string sMethodName, string sMessage, Exception e, EZErrorLevel errorLevel)
        {
            EZStackTraceError error = new EZStackTraceError(e.StackTrace, errorLevel);
            error.AddMethodInfo(sMethodName, string.Format("{0} {1}", sMessage, e.Message), errorLevel);
            _errors.Add(error);
            return EZRC.Successful;
        }

        /// <summary>True when the frames below EZError in outerTrace are the last frames of innerTrace, and fewer.</summary>
        private static bool IsCallerOf(string outerTrace, string innerTrace)
        {
            string[] outer = Frames(outerTrace), inner = Frames(innerTrace);
            if (outer.Length == 0 || inner.Length <= outer.Length)
                return false;
            for (int i = 1; i <= outer.Length; i++)
                if (outer[outer.Length - i] != inner[inner.Length - i])
                    return false;
            return true;
        }

        private static string[] Frames(string trace)
        {
            var frames = new System.Collections.Generic.List<string>();
            foreach (string line in (trace ?? "").Split('\n'))
            {
                string frame = line.Trim();
                int cut = frame.IndexOf(" [0x");
                if (cut < 0) cut = frame.IndexOf(" in ");
                if (cut > 0) frame = frame.Substring(0, cut);
                if (frame.Length == 0 || frame.Contains("System.Environment") || frame.Contains(typeof(EZError).FullName + "."))
                    continue;
                frames.Add(frame);
            }
            return frames.ToArray();
        }

        public void ClearLastStackTraceError()
        {
            if (_errors.Count > 0)
                _errors.RemoveAt(_errors.Count - 1);
        }

        public void Clear()
        {
            _errors.Clear();
        }

        private string ErrorText()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _errors.Count; i++)
            {
                string sMessage;
                _errors[i].GetLastErrorMsg(out sMessage);
                sb.AppendLine(sMessage);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Shows the collected errors in one message box and clears them, unless errors are
        /// suppressed.
        /// </summary>
        public void DisplayErrors()
        {
            if (_bSupressErrors || _errors.Count == 0)
                return;
            string sText = ErrorText();
            _errors.Clear();
            MessageBox.Show(sText, "EZfeed Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Appends the collected errors to sFileName (in the data folder unless rooted; ".log" added
        /// when it has no extension) and clears them.
        /// </summary>
        public void ExportBuildSmryErrors(string sFileName)
        {
            string sFile = Path.IsPathRooted(sFileName) ? sFileName : Path.Combine(_sDataPath, sFileName);
            if (!Path.HasExtension(sFile))
                sFile += ".log";
            File.AppendAllText(sFile, ErrorText());
            _errors.Clear();
        }

        public void Close()
        {
            _errors.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }
}

// Stands in for the logging contracts of the outside library Braretec.Core (namespace Braretec.Core.Logging),
// not part of this code and served by no package: ILog, LogLevel and LogEntry as 021's XmlLogger2 uses them.
using System;

namespace Braretec.Core.Logging
{
    public enum LogLevel
    {
        Verbose,
        Information,
        Warning,
        Error
    }

    public interface ILog
    {
        LogLevel LogLevel { get; set; }
        bool Open(TimeSpan flushInterval, LogLevel logLevel = LogLevel.Information);
        bool Close();
        bool Flush();
        void Write(string message, LogLevel level, string debugDetails, string systemId, string context, Exception ex);
    }

    public class LogEntry
    {
        public DateTime DateTime { get; set; }
        public int ThreadId { get; set; }
        public string Message { get; set; }
        public LogLevel Level { get; set; }
        public string DebugDetails { get; set; }
        public string SystemId { get; set; }
        public string Context { get; set; }
        public Exception Ex { get; set; }

        public override string ToString()
        {
            var text = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}: {3}", DateTime, ThreadId, Level, Message);
            if (!string.IsNullOrEmpty(SystemId)) text += " | System: " + SystemId;
            if (!string.IsNullOrEmpty(Context)) text += " | Context: " + Context;
            if (!string.IsNullOrEmpty(DebugDetails)) text += " | Details: " + DebugDetails;
            if (Ex != null) text += " | Exception: " + Ex;
            return text;
        }
    }
}

/*
 * Writes log entries to per-day XML files through a background thread. Write only enqueues entries
 * into a concurrent queue. The reader thread started by Open drains that queue, attaches an
 * XmlWriterTraceListener for the file named after each entry's day of month, and traces the entry.
 * Flush and Close talk to that thread through the _flushing and _closing flags: the caller raises
 * a flag and polls every 50 ms until the thread clears it or a timeout passes. Open must run
 * before LogLevel, Write, Flush or Close can do anything, because it creates the trace source, the
 * queue and the thread.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Braretec.Core.Logging;

namespace EZfeed.Common.Logging
{
    public class XmlLogger2 : ILog
    {
        /// <summary>
        /// Open sets this and Close clears it; Write, Flush and Close act only while it is true.
        /// </summary>
        private bool _open;
        private string _logFilePath;
        private string _application;
        /// <summary>
        /// These are handshake flags: a caller sets one to true, and the reader thread sets it back
        /// to false once it has flushed or is about to exit.
        /// </summary>
        private bool _closing;
        private bool _flushing;
        /// <summary>
        /// Day of month of the file the attached listener writes to; it stays null until the reader
        /// handles its first entry.
        /// </summary>
        private int? _dayOfMonthForListener;
        private ConcurrentQueue<LogEntryWithDayOfMonth> _logEntries;
        private Thread _readThread;
        private TimeSpan _flushInterval;
        private LogLevel _logLevel;
        public TraceSource _traceSource;

        public TimeSpan FlushInterval
        {
            get => _flushInterval;
            set
            {
                // Longer intervals are rejected with an exception; the reader compares its
                // stopwatch against this value on every pass.
                if (value > TimeSpan.FromHours(1))
                    throw new Exception("Maximum logger flush interval cannot be longer than 1 hour");
                _flushInterval = value;
            }
        }

        public LogLevel LogLevel
        {
            // Both directions go through the trace source switch, so Open must already have
            // created _traceSource.
            get => SourceLevelsToLogLevel(_traceSource.Switch.Level);
            set => _traceSource.Switch.Level = LogLevelToSourceLevels(value);
        }

        public XmlLogger2(string logFilePath, string application)
        {
            // The path must be a directory because the reader builds the file names per day; for
            // example, a path ending in app.log is rejected.
            if (!String.IsNullOrEmpty(Path.GetExtension(logFilePath)))
                throw new Exception("A file name should not be included in the path");
            _logFilePath = logFilePath;
            _application = application;
        }

        public bool Open(TimeSpan flushInterval, LogLevel logLevel = LogLevel.Information)
        {
            // A second call while the logger is open leaves the running thread alone and returns
            // false.
            if (!_open)
            {
                // Start reader
                FlushInterval = flushInterval;
                _dayOfMonthForListener = null;
                _flushInterval = TimeSpan.FromSeconds(5);
                _traceSource = new TraceSource(_application, LogLevelToSourceLevels(logLevel));
                _logEntries = new ConcurrentQueue<LogEntryWithDayOfMonth>();
                // A background thread does not keep the process alive when it exits.
                _readThread = new Thread(ReadAndSaveLogEntries) { IsBackground = true };
                _readThread.Start();

                _closing = false;
                _open = true;
                return true;
            }
            return false;
        }

        public bool Close()
        {
            var result = true;

            // Returns false without waiting if the logger was never opened or the reader thread
            // has already ended.
            if (_open && _readThread.IsAlive)
            {
                var sw = new Stopwatch();
                try
                {
                    // Flush before closing
                    result &= Flush();

                    // Close trace source
                    _traceSource.Close();

                    // Set signal
                    sw.Start();
                    // The flag is raised after the flush, so the reader drains and flushes once
                    // more before it clears the flag and returns; the loop below waits up to one
                    // second for that.
                    _closing = true;

                    // Wait for reading thread to shut down...
                    while (sw.Elapsed < TimeSpan.FromSeconds(1))
                    {
                        if (!_closing)
                            return result;

                        // Let the log queue to fetch all log events
                        Thread.Sleep(50);
                    }

                    // Outlived threshold time - should not happen - but well...
                    _readThread.Abort();
                }
                finally
                {
                    // This also runs on the early return, so the logger counts as closed whether
                    // the thread stopped on its own or was aborted.
                    _open = false;
                    sw.Stop();
                }
            }
            else
                result = false;

            return result;
        }

        public bool Flush()
        {
            // Returns true once the reader has flushed, and false if the logger is not open or if
            // 5 seconds pass first.
            if (_open && _readThread.IsAlive)
            {
                var sw = new Stopwatch();
                try
                {
                    sw.Start();
                    // The reader checks this only after draining the queue, so entries queued
                    // before this call are traced before the flush.
                    _flushing = true;
                    while (sw.Elapsed < TimeSpan.FromSeconds(5))
                    {
                        if (!_flushing)
                            return true;

                        Thread.Sleep(50);
                    }
                }
                finally
                {
                    sw.Stop();
                }
            }
            return false;
        }

        public void Write(string message, LogLevel level, string debugDetails, string systemId, string context, Exception ex)
        {
            // Entries written before Open or after Close are dropped without an error; the file
            // work itself happens on the reader thread.
            if (_open && _readThread.IsAlive)
            {
                lock (this)
                {
                    // The day is captured here rather than at dequeue, so an entry written just
                    // before midnight still goes to that day's file.
                    _logEntries.Enqueue(
                        new LogEntryWithDayOfMonth()
                        {
                            DayOfMonth = DateTime.Now.Day,
                            DateTime = DateTime.Now,
                            ThreadId = Thread.CurrentThread.ManagedThreadId,
                            Message = message,
                            Level = level,
                            DebugDetails = debugDetails,
                            SystemId = systemId,
                            Context = context,
                            Ex = ex
                        }
                    );
                }
            }
        }

        // Helper methods
        private TraceEventType LogLevelToTraceEventType(LogLevel level)
        {
            // Any level not listed falls through to Verbose.
            switch (level)
            {
                case LogLevel.Verbose: return TraceEventType.Verbose;
                case LogLevel.Error: return TraceEventType.Error;
                case LogLevel.Information: return TraceEventType.Information;
                case LogLevel.Warning: return TraceEventType.Warning;
            }
            return TraceEventType.Verbose;
        }

        private LogLevel SourceLevelsToLogLevel(SourceLevels sl)
        {
            // Critical and Error both map to Error, and any other value, such as All or Off, falls
            // through to Verbose.
            switch (sl)
            {
                case SourceLevels.Critical: return LogLevel.Error;
                case SourceLevels.Error: return LogLevel.Error;
                case SourceLevels.Information: return LogLevel.Information;
                case SourceLevels.Verbose: return LogLevel.Verbose;
                case SourceLevels.Warning: return LogLevel.Warning;
            }
            return LogLevel.Verbose;
        }

        private SourceLevels LogLevelToSourceLevels(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Verbose: return SourceLevels.Verbose;
                case LogLevel.Error: return SourceLevels.Error;
                case LogLevel.Information: return SourceLevels.Information;
                case LogLevel.Warning: return SourceLevels.Warning;
            }
            return SourceLevels.Verbose;
        }

        // Thread
        private void ReadAndSaveLogEntries()
        {
            LogEntryWithDayOfMonth logEntry = null;
            var sw = new Stopwatch();
            try
            {
                sw.Start();
                // Each pass drains the queue, flushes if one is due or requested, checks for
                // shutdown, then sleeps 50 ms.
                while (true)
                {
                    // Read entries from queue
                    while (_logEntries.Count > 0)
                    {
                        if (!_logEntries.TryDequeue(out logEntry))
                            throw new Exception("An unknown entity removed a log entry from the queue");

                        // Determine if trace listener needs to be changed
                        if (_dayOfMonthForListener == null)
                        {
                            // For the first entry, a listener is attached for that entry's day;
                            // for example, day 7 gives log_07.xml in the log directory.
                            _dayOfMonthForListener = logEntry.DayOfMonth;
                            var filename = String.Format("log_{0:D2}.xml", logEntry.DayOfMonth); // eg. 01 ... 31
                            var filePath = Path.Combine(_logFilePath, filename);

                            if (File.Exists(filePath))
                            {
                                // find last write date
                                var lastWriteTime = File.GetLastWriteTime(filePath);
                                // A file with the same day number that was last written on another
                                // date is deleted, while one written today is kept.
                                if (lastWriteTime.Date != DateTime.Now.Date)
                                    File.Delete(filePath);
                            }
                            var xtl = new XmlWriterTraceListener(filePath, "XmlWriterTraceListener");
                            _traceSource.Listeners.Add(xtl);
                        }
                        else
                        {
                            // When the day changes, the current listener is closed and removed by
                            // the name it was added under, and then the new day's file is opened.
                            if (_dayOfMonthForListener != logEntry.DayOfMonth)
                            {
                                _traceSource.Flush();
                                _traceSource.Close();
                                _traceSource.Listeners.Remove("XmlWriterTraceListener");
                                _dayOfMonthForListener = logEntry.DayOfMonth;
                                var filename = String.Format("log_{0:D2}.xml", logEntry.DayOfMonth); // eg. 01 ... 31
                                var filePath = Path.Combine(_logFilePath, filename);

                                // Here any existing file for the new day is deleted without
                                // checking its date.
                                if (File.Exists(filePath))
                                    File.Delete(filePath);

                                _traceSource.Listeners.Add(new XmlWriterTraceListener(filePath, "XmlWriterTraceListener"));
                            }
                        }

                        // Record event
                        _traceSource.TraceEvent(LogLevelToTraceEventType(logEntry.Level), 0, "{0}", logEntry);

                    }

                    // Check time to flush, or whether a flush was requested
                    if (sw.Elapsed > FlushInterval || _flushing)
                    {
                        // Clearing _flushing here is what lets a waiting Flush call return true.
                        _traceSource.Flush();
                        _flushing = false;
                        sw.Restart();
                    }

                    if (_closing)
                    {
                        // Clearing the flag tells Close that the thread is exiting normally.
                        _closing = false;
                        return;
                    }

                    Thread.Sleep(50);
                }
            }
            finally
            {
                sw.Stop();
            }
        }

    }

    /// <summary>
    /// Carries the day the entry was written, so the reader picks the target file from that day
    /// rather than from when it dequeues the entry.
    /// </summary>
    public class LogEntryWithDayOfMonth : LogEntry
    {
        public int DayOfMonth { get; set; }

    }

}

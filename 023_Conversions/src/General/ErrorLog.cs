/*
 * Writes warning, information and error messages to the Windows event log under one fixed source
 * name; the three public-facing methods differ only in the entry type they pass to one private
 * helper.
 */
using System;
using System.Diagnostics;

namespace Conversions.General
{
    /// <summary>
    /// Summary description for ErrorLog.
    /// </summary>
    public class ErrorLog
    {
        internal static void SaveWarning(string remarks, Exception exception = null)
        {
            SaveLog(remarks, EventLogEntryType.Warning, exception);
        }
        internal static void SaveInfo(string remarks, Exception exception = null)
        {
            SaveLog(remarks, EventLogEntryType.Information, exception);
        }
        internal static void SaveError(string remarks, Exception exception = null)
        {
            SaveLog(remarks, EventLogEntryType.Error, exception);
        }
        private static void SaveLog(string remarks, EventLogEntryType type, Exception exception = null)
        {
            // Each entry holds the prefixed remarks and a line break, followed by the full
            // exception text when an exception is given.
            var enti = string.Format("Conversion.General: {0}{1}", remarks, Environment.NewLine);

            if (exception != null)
                enti += exception.ToString();

            // Any failure while writing the entry is swallowed, so a logging call never throws
            // back into its caller.
            try
            {
                EventLog.WriteEntry("Brimemex", enti, type);
            }
            catch
            { }
        }
    }
}

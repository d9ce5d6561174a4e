/*
 * Severity levels are spaced by 100, so levels can be compared numerically.
 */
namespace EZfeed.Common.Enums
{
    public enum LogSeverity
    {
        Diagnostic = 0,
        Information = 100,
        Warning = 200,
        Error = 300
    }
}

using System;
using EZfeed.Common.Enums;

namespace RENREVIO.EzFeed.EzUtility
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Converts a log severity to the DB4 severity level.
        /// </summary>
        public static byte ToDb4(this LogSeverity logLevel)
        {
            // Any severity not listed below maps to 2, the same level as Error.
            byte db4Severity = 2;

            switch (logLevel)
            {
                // Levels rise with severity, from Info at 0 to Critical at 3.
                case (LogSeverity)400: // Critical: above Error; EZfeed.Common's LogSeverity names none
                    db4Severity = 3;
                    break;
                case LogSeverity.Error:
                    db4Severity = 2;
                    break;
                case LogSeverity.Warning:
                    db4Severity = 1;
                    break;
                case LogSeverity.Information:
                    db4Severity = 0;
                    break;
            }

            return db4Severity;
        }

        /// <summary>
        /// Returns true when exactly one of the objects is null, or when both are set
        /// and the values selected by func differ.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="R"></typeparam>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static bool Diff<T, R>(this T obj1, T obj2, Func<T, R> func) where R : struct
        {
            // True when exactly one side is null; both null returns false just below.
            bool bIsDiff = (obj1 != null && obj2 == null) || (obj1 == null && obj2 != null);

            if (obj1 == null && obj2 == null)
            {
                return false;
            }
            else if (!bIsDiff && func != null)
            {
                // The selected values are compared with Equals, so two different objects with
                // equal selected values count as the same. With a null func, two non-null objects
                // always count as the same.
                bIsDiff = !func(obj1).Equals(func(obj2));
            }

            return bIsDiff;
        }
    
    }
}

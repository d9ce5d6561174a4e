/*
 * Error codes numbered from 1; no member has the value 0.
 */
namespace EZfeed.Common.Enums
{
    public enum EZfeedErrorCode : int
    {
        Unknown = 1,
        NoRationSpecified = 2,
        NoUnloadsSpecified = 3,
        RationConflict = 4
    }
}

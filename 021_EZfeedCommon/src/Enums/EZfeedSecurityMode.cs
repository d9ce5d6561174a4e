namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the security strictness that will be applied.
    /// </summary>
    public enum EZfeedSecurityMode : byte
    {
        /// <summary>
        /// The enum is byte-backed and its numbers may be stored. Keep 0 and 1 as they are.
        /// </summary>
        NoSecurity = 0,
        SecurityEnabled = 1
    }
}

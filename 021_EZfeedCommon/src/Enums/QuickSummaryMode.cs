namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the operation of Quick Summary
    /// </summary>
    public enum QuickSummaryMode : byte
    {
        /// <summary>
        /// The enum is byte-backed, so the default (0) is LoadAutomaticallyAtStartup.
        /// </summary>
        LoadAutomaticallyAtStartup = 0,
        LoadManually = 1
    }
}

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the status of a Load
    /// </summary>
    public enum LoadStatus : short
    {
        /// <summary>
        /// Unknown (0) is what an unset LoadStatus reads as.
        /// </summary>
        Unknown = 0,
        Started = 1,
        Completed = 2,
        Aborted = 3,
        AutoCompleted = 4,
        Transferred = 5,
        MarkedAsFed = 6,
        ManualMade = 7,
        RationConflict = 8,
        NoPens = 9
    }
}

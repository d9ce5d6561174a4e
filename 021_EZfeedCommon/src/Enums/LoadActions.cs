namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the initial action to take when performing a Load
    /// </summary>
    public enum LoadActions
    {
        /// <summary>
        /// Keep the member names as spelled, since callers refer to them by name.
        /// </summary>
        NewLoad = 0,
        ResumeLoad = 1,
        AddtoPreviousMix = 2,
        SelectDifferentLoad = 3,
        ViewCompletedLoad = 4,
        ChangeLoad = 5,
        StopLoad = 6
    }
}

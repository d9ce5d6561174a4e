namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the units that will be used for displaying measurements in the EZfeed UI relative to the specific unit settings of a Mixer
    /// </summary>
    public enum EZfeedUnits : byte
    {
        /// <summary>
        /// The enum is byte-backed, so a default or unset value reads as English_US (0).
        /// </summary>
        English_US = 0,
        Metric = 1
    }
}

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The type of measurement being used for the length.
    /// </summary>
    public enum LengthType : byte
    {
        /// <summary>
        /// This selects the unit of a scale effect's Length: seconds, or mixer revolutions.
        /// </summary>
        Seconds = 0,
        Revolutions = 1
    }
}

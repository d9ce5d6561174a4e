namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies if the item is active or not
    /// </summary>
    public enum Status : byte
    {
        /// <summary>
        /// The enum is byte-backed; Active (0) is the default for an unset value.
        /// </summary>
        Active = 0,
        Inactive = 1,
        Deleted = 2
    }
}

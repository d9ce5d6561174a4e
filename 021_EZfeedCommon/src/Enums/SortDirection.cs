namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The direction in which to sort a collection
    /// </summary>
    public enum SortDirection : byte
    {
        /// <summary>
        /// None (0) means no sort is applied, and it is also the default value.
        /// </summary>
        None = 0,
        Ascending = 1,
        Descending = 2,
    }
}

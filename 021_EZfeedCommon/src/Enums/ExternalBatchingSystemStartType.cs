namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The type of start for an External Batching System
    /// </summary>
    public enum ExternalBatchingSystemStartType : byte
    {
        /// <summary>
        /// The enum is byte-backed, so an unset value reads as CurrentMixOrder (0).
        /// </summary>
        CurrentMixOrder = 0,
        After1stIngredient = 1,
    }
}

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies if the RationIngredient is active or not
    /// </summary>
    public enum RationIngredientStatus : byte
    {
        /// <summary>
        /// Values 0 to 2 parallel Status (Active/Normal, Inactive, Deleted), and Locked (3) is
        /// added here.
        /// </summary>
        Normal = 0,
        Inactive = 1,
        Deleted = 2,
        Locked = 3
    }
}

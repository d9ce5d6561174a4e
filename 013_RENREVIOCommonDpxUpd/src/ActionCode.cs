namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Summary description for ActionCode.
    /// </summary>
    public enum ActionCode
    {
        /// <summary>
        /// Ignore is 255, which fits in a byte.
        /// </summary>
        Undo = -1,
        Insert = 0,
        Update = 1,
        Delete = 2,
        Ignore = 255
    }
}

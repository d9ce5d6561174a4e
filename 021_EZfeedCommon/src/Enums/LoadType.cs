namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the type of Load
    /// </summary>
    public enum LoadType
    {
        /// <summary>
        /// Unknown is -1, so a default (0) LoadType reads as ScriptedLoad, not Unknown.
        /// </summary>
        Unknown = -1,
        ScriptedLoad = 0,
        AutoUnload = 1,
        GetRefusal = 2,
        AddToRefusal = 3,
        Premix = 4,
        FlexLoad = 5,
        FlexLoad_AddToRefusal = 6,
        FlexLoad_AutoUnload = 7
    }
}

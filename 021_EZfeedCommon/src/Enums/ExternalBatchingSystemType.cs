namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the system type of an External Batching System
    /// </summary>
    public enum ExternalBatchingSystemType : short
    {
        /// <summary>
        /// Manual adding system
        /// </summary>
        Manual = 0,
        /// <summary>
        /// Micro adding system
        /// </summary>
        Micro = 1,
        /// <summary>
        /// External batching system
        /// </summary>
        External = 2,
        /// <summary>
        /// Simply controls adding system
        /// </summary>
        SimplyControls = 3,
        /// <summary>
        /// Micro2 adding system
        /// </summary>
        Micro2 = 4,
        /// <summary>
        /// Integrated Standard V2 addition system
        /// </summary>
        StandardV2 = 5,
    }
}

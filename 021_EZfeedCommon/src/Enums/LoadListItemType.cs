namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Provides the the type of LoadListItem of this instance.
    /// </summary>
    public enum LoadListItemType : byte
    {
        /// <summary>
        /// The LoadListItem references a specific Load.
        /// </summary>
        Load = 0,
        /// <summary>
        /// The LoadListItem references a specific Premix.
        /// </summary>
        Premix = 1,
        /// <summary>
        /// The LoadListItem references all Premixes.
        /// </summary>
        AllPremixes = 2,
        /// <summary>
        /// The LoadListItem references all Loads currently being fed.
        /// </summary>
        AllLoadsInFeeding = 3,
        /// <summary>
        /// The LoadListItem references all Loads currently being operated upon.
        /// </summary>
        AllLoadsInOperation = 4,
        /// <summary>
        /// The LoadListItem references all Loads.
        /// </summary>
        AllLoads = 5,
        /// <summary>
        /// The LoadListItem references all Rations.
        /// </summary>
        AllRations = 6,
        /// <summary>
        /// The LoadListItem references all RationFeedings.
        /// </summary>
        AllRationFeedings = 7,
        /// <summary>
        /// The LoadListItem references all RationFeedings that are currently being fed.
        /// </summary>
        AllRationFeedingsInFeeding = 8,
        /// <summary>
        /// The LoadListItem references a specific Ration.
        /// </summary>
        Ration = 9,
        /// <summary>
        /// The LoadListItem references a specific RationFeeding.
        /// </summary>
        RationFeeding = 10,
        /// <summary>
        /// The LoadListItem references a specific Transfer Load.
        /// </summary>
        TransferLoads = 11
    }
}

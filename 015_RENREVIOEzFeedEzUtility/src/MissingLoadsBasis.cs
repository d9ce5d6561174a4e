namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Indicates the operation to take when getting Target Loads.
    /// Basically, means the operation to take when user is adding/copying/moving loads within an HerdScenario.
    /// </summary>
    public enum MissingLoadsBasis : byte {
        /// <summary>
        /// Means to fetch loads to maintain the expected # of loads per day & per pen.
        /// </summary>
        [DisplayName("# Expected")]
        NumExpected,
        /// <summary>
        /// Means to fetch loads to desire an 'Inventory-In-Pen-Over-Time' value.
        /// </summary>
        [DisplayName("Desired Inv.")]
        DesiredInventory,
    }
}

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Stored as a byte, so the members must stay within 0 to 255.
    /// </summary>
    public enum LoadType : byte {
        Standard,
        Jake,
        GetRfsl,
        Add2Rfsl,
        Premix,
        /// <summary>
        /// The FlexLoad variants repeat the Add2Rfsl and Jake kinds.
        /// </summary>
        FlexLoad,
        FlexLoad_Add2Rfsl,
        FlexLoad_Jake,
    }
}

using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility {
    #region HPD_DataValue_Common
    /// <summary>
    /// Describes whether the data item should be AsFed or DmFed.
    /// Some use <see cref="HPD_InfoType1"></see> and some use <see cref="HPD_InfoType2"></see>.
    /// </summary>
    public enum HPD_InfoType1 {
        /// <summary>
        /// Selects the as-fed basis or the dry-matter basis.
        /// </summary>
        Asfed,
        Dmfed,
    }

    /// <summary>
    /// Selects per-head values or per-pen values.
    /// </summary>
    public enum HPD_InfoType2 {
        PerHd,
        PerPen,
    }
    #endregion
}

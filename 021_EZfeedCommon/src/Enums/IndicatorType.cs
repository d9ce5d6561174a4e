namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the indicator type
    /// </summary>
    public enum IndicatorType : short
    {
        /// <summary>
        /// These numbers differ from EZfeedIndicatorType, so map between the two enums by member
        /// name, not by value.
        /// </summary>
        None = 0,
        DigiStar320 = 1,
        DigiStar3500 = 2,
        DigiStar2400 = 3,
        AWT640 = 4,
        DGWinScale = 5,
        Virtual = 6
    }
}

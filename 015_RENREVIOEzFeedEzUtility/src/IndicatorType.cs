/*
 * Scale indicator models and unit systems, each member labelled by DisplayName, with the
 * upper-case members acting as aliases.
 */
namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// After the first member, each value is a single bit from 2 to 32.
    /// </summary>
    public enum IndicatorType {
        [DisplayName("DigiStar320 w/ EZfeed chip")]
        DigiStar320wEZfeedChip = 0,
        [DisplayName("DigiStar3500/3600/4300")]
        DigiStar3500 = 2,
        [DisplayName("DgScales-WinScale2")]
        DgScaleWinScale = 4,
        [DisplayName("Weigh-Tronix 640")]
        WeighTronixM640 = 8,
        [DisplayName("DigiStar EZ2000/2400/2810/3410/3610")]
        DigiStar2400 = 16,
        [DisplayName("None")]
        None = 32,
        /// <summary>
        /// Alias of value 0, with no DisplayName of its own.
        /// </summary>
        INDICATOR_320 = DigiStar320wEZfeedChip,
    }

    public enum IndicatorUnits {
        [DisplayName("English")]
        English,
        [DisplayName("Metric")]
        Metric,
        INDICATOR_UNITS_LB = English,
    }
}

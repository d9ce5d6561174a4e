/*
 * Derives trimmed herd-milk feed and cost figures for a pen summary from accumulated totals and
 * counts held elsewhere in the partial class, and computes how each figure changed against a
 * previous summary. Each property is computed on every read and nothing is cached, so a getter
 * always reflects the current totals. Totals come in target and actual forms, split into wRfsl,
 * wRfsl2 and nonRfsl variants. Per-head averages divide by a feed count, daily averages divide by
 * HerdMilk_NumDays, and ton figures divide unit figures by EzDB.LbsPerTon. Change properties
 * subtract the _prevSmry value from the current one and return double.MinValue when there is no
 * previous summary.
 */
using System.Security.Cryptography;

using System.Runtime;


using System.Xml.XPath;

using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
    using LANNOLOR;

    public partial class HistPenSmry : HistSmry
    {
        //milk wRfsl
        public double HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units
        {
            // Divides the whole-period target as-fed total by the number of days, so 900 over 30
            // days gives 30 per day. With zero days the getter returns 0 instead of letting double
            // division yield Infinity or NaN, so a 0 here can mean either no days or no feed.
            get { return HerdMilk_NumDays == 0? 0: this.HerdMilk_asFedPerPenTgt_wRfsl / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            // Converts the daily average from units to tons by dividing by EzDB.LbsPerTon. This
            // getter reads the HerdMilk_Trimmed property above.
            get { return HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }

        //milk nonRfsl
        public double HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            // Same rule as the wRfsl daily average, but the numerator is read straight from the
            // private nonRfsl total field rather than through a property.
            get { return HerdMilk_NumDays == 0 ? 0 : this._herdMilk_asFedPerPenTgt_nonRfsl / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            // Built on the Units property, so it inherits the zero-day guard and gives 0 tons when
            // HerdMilk_NumDays is 0.
            get { return HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }

        //total milk wRfsl
        public double HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units { get { return HerdMilk_asFedPerPenTgt_wRfsl; } }
        /// <summary>
        /// This total in tons is derived from HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons 
        { 
            get 
            { 
                return HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon; 
            } 
        }

        //milk nonRfsl
        public double HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units { get { return this._herdMilk_asFedPerPenTgt_nonRfsl; } }
        /// <summary>
        /// Period total with no day count involved, so it grows with the length of the period and
        /// is not comparable across periods of different lengths the way the daily averages are.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                return HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }


        /// <summary>
        /// Per-head actual average uses the count-adjusted total divided by the actual feed count,
        /// not by days. For example, an adjusted total of 5000 over a count of 100 gives 50. A zero
        /// count returns 0.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg
        {
            get { return this._herdMilk_FeedActCount == 0 ? 0 : this.HerdMilk_asFedPerPenAct_wRfsl_CountAdjd / this._herdMilk_FeedActCount; }
        }
        /// <summary>
        /// Shares the same actual feed count divisor as the wRfsl variant, so the two per-head
        /// figures differ only in their numerators.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg
        {
            get { return this._herdMilk_FeedActCount == 0 ? 0 : this.HerdMilk_asFedPerPenAct_wRfsl2_CountAdjd / this._herdMilk_FeedActCount; }
        }
        /// <summary>
        /// The nonRfsl count-adjusted total is read from its private field, and the shared actual
        /// feed count guards against division by zero.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg
        {
            get { return this._herdMilk_FeedActCount == 0 ? 0 : this._herdMilk_asFedPerPenAct_nonRfsl_CountAdjd / this._herdMilk_FeedActCount; }
        }
        /// <summary>
        /// Unlike the per-head figure, this uses the unadjusted actual total and divides by
        /// HerdMilk_NumDays. That is the same divisor the target daily averages use, so target and
        /// actual daily totals line up day for day.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this.HerdMilk_asFedPerPenAct_wRfsl / HerdMilk_NumDays; }
        }
        /// <summary>
        /// The wRfsl2 actual total over the same day count, with 0 returned when there are no days.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this.HerdMilk_asFedPerPenAct_wRfsl2 / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get { return HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Tons follow the Units property, so zero days gives 0 tons here too.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get { return HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        public double HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this._herdMilk_asFedPerPenAct_nonRfsl / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get { return HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Pass-through of the accumulated actual total. The Tons siblings below divide these same
        /// values by EzDB.LbsPerTon.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units { get { return this.HerdMilk_asFedPerPenAct_wRfsl; } }
        public double HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units { get { return this.HerdMilk_asFedPerPenAct_wRfsl2; } }
        public double HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons { get { return HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon; } }
        public double HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons { get { return HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon; } }
        public double HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units { get { return this._herdMilk_asFedPerPenAct_nonRfsl; } }
        public double HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons { get { return HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon; } }

        /// <summary>
        /// Current value minus the previous summary's value, so current 52.5 and previous 50 give
        /// 2.5, and a positive result means an increase. double.MinValue marks a missing previous
        /// summary, and callers must test for it before showing or summing the result.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units : double.MinValue; }
        }
        /// <summary>
        /// Each side supplies its own Tons value, so the result equals the Units change divided by
        /// EzDB.LbsPerTon, apart from floating-point rounding.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons : double.MinValue; }
        }
        /// <summary>
        /// Compares raw period totals, so a difference can come from a different number of days as
        /// well as from different feeding.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units : double.MinValue; }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons : double.MinValue; }
        }
        /// <summary>
        /// When either summary has a zero actual feed count, its average reads as 0, and the change
        /// is then just the other side's value. For example, current 48 against a previous summary
        /// with no count gives 48.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units : double.MinValue; }
        }
        /// <summary>
        /// Daily-average change for the wRfsl2 actual total. Each side is zero-guarded on its own
        /// HerdMilk_NumDays.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons : double.MinValue; }
        }
        /// <summary>
        /// Change in the unadjusted actual period total, taken straight from the two pass-through
        /// properties.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units - this._prevSmry.HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units : double.MinValue; }
        }
        /// <summary>
        /// Ton change for the nonRfsl actual total, with the same double.MinValue result when there
        /// is no previous summary.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons - this._prevSmry.HerdMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons : double.MinValue; }
        }

        /// <summary>
        /// Target cost per head divides by the target feed count, while the actual per-head figures
        /// use the actual feed count. For example, a cost of 600 over a count of 120 gives 5.
        /// </summary>
        public double HerdMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // The early return keeps an empty target count from producing Infinity or NaN, so
                // callers see 0 instead.
                if (this._herdMilk_FeedTgtCount == 0) return 0;
                return HerdMilk_costPerPenTgt_wRfsl / this._herdMilk_FeedTgtCount;
            }
        }
        public double HerdMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._herdMilk_FeedTgtCount == 0) return 0;
                return this._herdMilk_costPerPenTgt_nonRfsl / this._herdMilk_FeedTgtCount;
            }
        }
        /// <summary>
        /// Target cost spread over HerdMilk_NumDays. Zero days yields 0.
        /// </summary>
        public double HerdMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this.HerdMilk_costPerPenTgt_wRfsl / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this._herdMilk_costPerPenTgt_nonRfsl / HerdMilk_NumDays; }
        }
        /// <summary>
        /// Cost and MCost totals are plain pass-throughs of the accumulated fields, with no day or
        /// head scaling.
        /// </summary>
        public double HerdMilk_Trimmed_CostTgt_wRfsl_Ttl { get { return HerdMilk_costPerPenTgt_wRfsl; } }
        public double HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl { get { return this._herdMilk_costPerPenTgt_nonRfsl; } }
        public double HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl { get { return HerdMilk_mcostPerPenTgt_wRfsl; } }
        public double HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl { get { return this._herdMilk_mcostPerPenTgt_nonRfsl; } }
        /// <summary>
        /// Divides CostTgt_wRfsl_Ttl by DmFedTgt_wRfsl_Ttl_Units, returning 0 when the divisor is
        /// zero. For example, 3000 over 1500 gives 2 per unit.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerUnit_DmFedTgt
        {
            get
            {
                if (DmFedTgt_wRfsl_Ttl_Units != 0) return CostTgt_wRfsl_Ttl / DmFedTgt_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        /// <summary>
        /// Multiplies CostPerUnit_DmFedTgt by EzDB.LbsPerTon, turning a cost per unit into a cost
        /// per ton. The zero result from an empty divisor stays 0 after scaling.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerTon_DmFedTgt
        {
            get
            {
                return CostPerUnit_DmFedTgt * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Divides CostTgt_wRfsl_Ttl by AsFedTgt_wRfsl_Ttl_Units, returning 0 when the as-fed total
        /// is zero.
        /// </summary>
        public double HerdMilk_MilkTrimmed_CostPerUnit_AsFedTgt
        {
            get
            {
                if (AsFedTgt_wRfsl_Ttl_Units != 0) return CostTgt_wRfsl_Ttl / AsFedTgt_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        /// <summary>
        /// Scales CostPerUnit_AsFedTgt by EzDB.LbsPerTon. It multiplies because a cost per unit
        /// times units per ton gives a cost per ton.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerTon_AsFedTgt
        {
            get
            {
                return CostPerUnit_AsFedTgt * EzDB.LbsPerTon;
            }
        }

        //actual: c/wRfsl wRfsl2 and nonRfsl
        public double HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._herdMilk_FeedActCount == 0) return 0;
                // Numerator is the count-adjusted actual cost, which pairs with the actual feed
                // count divisor in the same way the as-fed per-head averages do.
                return HerdMilk_costPerPenAct_wRfsl_CountAdjd / this._herdMilk_FeedActCount;
            }
        }
        /// <summary>
        /// The wRfsl2 count-adjusted cost over the same actual feed count, with 0 returned for an
        /// empty count.
        /// </summary>
        public double HerdMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (this._herdMilk_FeedActCount == 0) return 0;
                return HerdMilk_costPerPenAct_wRfsl2_CountAdjd / this._herdMilk_FeedActCount;
            }
        }
        public double HerdMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._herdMilk_FeedActCount == 0) return 0;
                return this._herdMilk_costPerPenAct_nonRfsl_CountAdjd / this._herdMilk_FeedActCount;
            }
        }
        /// <summary>
        /// The daily average uses the unadjusted actual cost, not the count-adjusted one used for
        /// per-head figures.
        /// </summary>
        public double HerdMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this.HerdMilk_costPerPenAct_wRfsl / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this.HerdMilk_costPerPenAct_wRfsl2 / HerdMilk_NumDays; }
        }
        public double HerdMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg
        {
            get { return HerdMilk_NumDays == 0 ? 0 : this._herdMilk_costPerPenAct_nonRfsl / HerdMilk_NumDays; }
        }
        /// <summary>
        /// Actual cost and MCost totals for each variant pass straight through from their
        /// accumulated fields.
        /// </summary>
        public double HerdMilk_Trimmed_CostAct_wRfsl_Ttl { get { return HerdMilk_costPerPenAct_wRfsl; } }
        public double HerdMilk_Trimmed_CostAct_wRfsl2_Ttl { get { return HerdMilk_costPerPenAct_wRfsl2; } }
        public double HerdMilk_Trimmed_CostAct_nonRfsl_Ttl { get { return this._herdMilk_costPerPenAct_nonRfsl; } }
        public double HerdMilk_Trimmed_MCostAct_wRfsl_Ttl { get { return this.HerdMilk_mcostPerPenAct_wRfsl; } }
        public double HerdMilk_Trimmed_MCostAct_wRfsl2_Ttl { get { return this.HerdMilk_mcostPerPenAct_wRfsl2; } }
        public double HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl { get { return this._herdMilk_mcostPerPenAct_nonRfsl; } }

        /// <summary>
        /// Divides CostAct_wRfsl_Ttl by DmFedAct_wRfsl_Ttl_Units, returning 0 when the DM total is
        /// zero.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerUnit_DmFedAct
        {
            get
            {
                if (DmFedAct_wRfsl_Ttl_Units != 0) return CostAct_wRfsl_Ttl / DmFedAct_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        /// <summary>
        /// Pairs the wRfsl2 actual cost with the wRfsl2 DM total, so that variant's numerator and
        /// divisor stay matched. It returns 0 on a zero divisor.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerUnit_DmFedAct2
        {
            get
            {
                if (DmFedAct_wRfsl2_Ttl_Units != 0) return CostAct_wRfsl2_Ttl / DmFedAct_wRfsl2_Ttl_Units;
                else return 0;
            }
        }
        /// <summary>
        /// Scales CostPerUnit_DmFedAct by EzDB.LbsPerTon.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerTon_DmFedAct
        {
            get
            {
                return CostPerUnit_DmFedAct * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Scales CostPerUnit_DmFedAct2 by EzDB.LbsPerTon, so it is 0 whenever that per-unit value
        /// is 0.
        /// </summary>
        public double HerdMilk_Trimmed_CostPerTon_DmFedAct2
        {
            get
            {
                return CostPerUnit_DmFedAct2 * EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Trimmed_CostPerUnit_AsFedAct
        {
            get
            {
                // Divides CostAct_wRfsl_Ttl by AsFedAct_wRfsl_Ttl_Units, guarding the zero case by
                // returning 0.
                if (AsFedAct_wRfsl_Ttl_Units != 0) return CostAct_wRfsl_Ttl / AsFedAct_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        public double HerdMilk_Trimmed_CostPerUnit_AsFedAct2
        {
            get
            {
                // The wRfsl2 cost over the wRfsl2 as-fed total, with 0 returned on an empty
                // divisor.
                if (AsFedAct_wRfsl2_Ttl_Units != 0) return CostAct_wRfsl2_Ttl / AsFedAct_wRfsl2_Ttl_Units;
                else return 0;
            }
        }
        public double HerdMilk_Trimmed_CostPerTon_AsFedAct
        {
            get
            {
                // Scales CostPerUnit_AsFedAct by EzDB.LbsPerTon.
                return CostPerUnit_AsFedAct * EzDB.LbsPerTon;
            }
        }
        public double HerdMilk_Trimmed_CostPerTon_AsFedAct2
        {
            get
            {
                // Scales CostPerUnit_AsFedAct2 by EzDB.LbsPerTon.
                return CostPerUnit_AsFedAct2 * EzDB.LbsPerTon;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg
        {
            // Change in target cost per head. A previous summary with a zero target count reads as
            // 0, so the change equals the current value.
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg - this._prevSmry.HerdMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg - this._prevSmry.HerdMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg : double.MinValue; }
        }
        /// <summary>
        /// Compares total target cost, which depends on period length as well as on feeding.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_wRfsl_Ttl
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_wRfsl_Ttl - this._prevSmry.HerdMilk_Trimmed_CostTgt_wRfsl_Ttl : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl - this._prevSmry.HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl : double.MinValue; }
        }

        /// <summary>
        /// Compares two ratios, so a shift in either cost or DM total moves the result. If one
        /// side's divisor was zero, that side reads as 0.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerUnit_DmFedTgt
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostPerUnit_DmFedTgt - this._prevSmry.HerdMilk_Trimmed_CostPerUnit_DmFedTgt : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_DmFedTgt
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostPerTon_DmFedTgt - this._prevSmry.HerdMilk_Trimmed_CostPerTon_DmFedTgt : double.MinValue; }
        }
        /// <summary>
        /// Change in target cost per as-fed unit, built on the HerdMilk_MilkTrimmed property.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTrimmed_CostPerUnit_AsFedTgt
        {
            get { return this._prevSmry != null ? this.HerdMilk_MilkTrimmed_CostPerUnit_AsFedTgt - this._prevSmry.HerdMilk_MilkTrimmed_CostPerUnit_AsFedTgt : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_AsFedTgt
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostPerTon_AsFedTgt - this._prevSmry.HerdMilk_Trimmed_CostPerTon_AsFedTgt : double.MinValue; }
        }
        /// <summary>
        /// Change in actual cost per head, with each side guarded by its own actual feed count.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg : double.MinValue; }
        }
        /// <summary>
        /// Daily-average change for the wRfsl2 actual cost. Each side divides by its own
        /// HerdMilk_NumDays.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg - this._prevSmry.HerdMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg : double.MinValue; }
        }
        /// <summary>
        /// Change in the unadjusted actual cost totals. double.MinValue signals that there is no
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl_Ttl
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl_Ttl - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl_Ttl : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_wRfsl2_Ttl
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_wRfsl2_Ttl - this._prevSmry.HerdMilk_Trimmed_CostAct_wRfsl2_Ttl : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostAct_nonRfsl_Ttl
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostAct_nonRfsl_Ttl - this._prevSmry.HerdMilk_Trimmed_CostAct_nonRfsl_Ttl : double.MinValue; }
        }
        /// <summary>
        /// Change in actual cost per DM unit, comparing the zero-guarded ratios of the two
        /// summaries.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerUnit_DmFedAct
        {
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostPerUnit_DmFedAct - this._prevSmry.HerdMilk_Trimmed_CostPerUnit_DmFedAct : double.MinValue; }
        }
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerUnit_DmFedAct2
        {
            // Difference of the wRfsl2 per-unit DM costs. The double.MinValue sentinel applies
            // here as it does in every change property.
            get { return this._prevSmry != null ? this.HerdMilk_Trimmed_CostPerUnit_DmFedAct2 - this._prevSmry.HerdMilk_Trimmed_CostPerUnit_DmFedAct2 : double.MinValue; }
        }
    }
}

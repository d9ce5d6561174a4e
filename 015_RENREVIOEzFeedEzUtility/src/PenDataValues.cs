/*
 * Lists every per-pen value the program can report, as one enum in which each member carries a
 * long Tooltip text and a shorter EZDescription label. The members form four parallel measure
 * blocks: dry matter (DmFed), as fed (AsFed), Cost and MarketCost (MCost). Each block is split
 * into target, actual, difference and percentage groups. After the blocks come a missing-amounts
 * count, a head count, and milk-production and income-over-feed-cost measures. No member has an
 * explicit value, so the compiler numbers them 0 to 219 in declaration order, and any code that
 * stores, casts or compares those numbers depends on that order staying fixed.
 */
using System.Reflection;
using RENREVIO.Common;
using RENREVIO.Ctrls;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The enum has no base type, so its underlying type is int and each member's value is its
    /// zero-based position. For example, DmFedTgtWRfslPerHdDailyAvg is 0 and
    /// MilkUnits_Per_DmFedActUnit is 219. Inserting a member anywhere but after the last one shifts
    /// every later value by one. Enum.ToString returns the declared name, so renaming a member also
    /// changes any text derived from it.
    /// </summary>
    public enum PenDataValues
    {
        // TARGET
        [Tooltip("DmFed Target Intake (lbs/hd/day)")]
        [EZDescription("DmFed Tgt Intake (lbs/hd/day)")]
        DmFedTgtWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 1. In each Target, Actual and Difference group of the two weight blocks, names
        /// containing WRfsl carry the "Intake" label, NonRfsl the "Fed" label and Rfsl the
        /// "Refusal" label, always in that order. Three per-head daily members come first, then six
        /// daily totals, then six overall totals, which makes 15 members per group.
        /// </summary>
        [Tooltip("DmFed Target Fed (lbs/hd/day)")]
        [EZDescription("DmFed Tgt Fed (lbs/hd/day)")]
        DmFedTgtNonRfslPerHdDailyAvg,
        /// <summary>
        /// Value 2, the last of the per-head trio. Its "lbs/hd/day" label is the only unit in the
        /// trio, so these three members have no tons twins.
        /// </summary>
        [Tooltip("DmFed Target Refusal (lbs/hd/day)")]
        [EZDescription("DmFed Tgt Rfsl (lbs/hd/day)")]
        DmFedTgtRfslPerHdDailyAvg,
        /// <summary>
        /// Value 3, which opens the daily totals. A name ending in Units carries a "lbs" label and
        /// a name ending in Tons carries a "tons" label. Each Units member sits directly before its
        /// Tons twin, giving the pairs (3,4), (5,6) and (7,8) for intake, fed and refusal.
        /// </summary>
        [Tooltip("DmFed Target Intake (lbs/day)")]
        [EZDescription("DmFed Tgt Intake (lbs/day)")]
        DmFedTgtWRfslDailyTtlAvgUnits,
        /// <summary>
        /// Value 4, the Tons twin of value 3. Code that steps from a Units member to its Tons
        /// partner by adding one relies on this adjacency.
        /// </summary>
        [Tooltip("DmFed Target Intake (tons/day)")]
        [EZDescription("DmFed Tgt Intake (tons/day)")]
        DmFedTgtWRfslDailyTtlAvgTons,
        [Tooltip("DmFed Target Fed (lbs/day)")]
        [EZDescription("DmFed Tgt Fed (lbs/day)")]
        DmFedTgtNonRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Target Fed (tons/day)")]
        [EZDescription("DmFed Tgt Fed (tons/day)")]
        DmFedTgtNonRfslDailyTtlAvgTons,
        [Tooltip("DmFed Target Refusal (lbs/day)")]
        [EZDescription("DmFed Tgt Rfsl (lbs/day)")]
        DmFedTgtRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Target Refusal (tons/day)")]
        [EZDescription("DmFed Tgt Rfsl (tons/day)")]
        DmFedTgtRfslDailyTtlAvgTons,
        /// <summary>
        /// Value 9, which opens the overall totals. They repeat the daily pairing (intake, fed,
        /// refusal, each lbs then tons) across values 9 to 14.
        /// </summary>
        [Tooltip("DmFed Target Intake (lbs total)")]
        [EZDescription("DmFed Tgt Intake (lbs total)")]
        DmFedTgtWRfslTtlUnits,
        [Tooltip("DmFed Target Intake (tons total)")]
        [EZDescription("DmFed Tgt Intake (tons total)")]
        DmFedTgtWRfslTtlTons,
        [Tooltip("DmFed Target Fed (lbs total)")]
        [EZDescription("DmFed Tgt Fed (lbs total)")]
        DmFedTgtNonRfslTtlUnits,
        [Tooltip("DmFed Target Fed (tons total)")]
        [EZDescription("DmFed Tgt Fed (tons total)")]
        DmFedTgtNonRfslTtlTons,
        [Tooltip("DmFed Target Refusal (lbs total)")]
        [EZDescription("DmFed Tgt Rfsl (lbs total)")]
        DmFedTgtRfslTtlUnits,
        /// <summary>
        /// Value 14, the last Target member of the DmFed block. The Actual group starts at 15.
        /// </summary>
        [Tooltip("DmFed Target Refusal (tons total)")]
        [EZDescription("DmFed Tgt Rfsl (tons total)")]
        DmFedTgtRfslTtlTons,
        // ACTUAL
        [Tooltip("DmFed Actual Intake (lbs/hd/day)")]
        [EZDescription("DmFed Act Intake (lbs/hd/day)")]
        DmFedActWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 16. The Actual group starts at 15 with DmFedActWRfslPerHdDailyAvg and copies the
        /// Target layout member for member. Each Actual member therefore equals its Target
        /// counterpart plus 15; here that is DmFedTgtNonRfslPerHdDailyAvg (1) plus 15.
        /// </summary>
        [Tooltip("DmFed Actual Fed (lbs/hd/day)")]
        [EZDescription("DmFed Act Fed (lbs/hd/day)")]
        DmFedActNonRfslPerHdDailyAvg,
        [Tooltip("DmFed Actual Refusal (lbs/hd/day)")]
        [EZDescription("DmFed Act Rfsl (lbs/hd/day)")]
        DmFedActRfslPerHdDailyAvg,
        [Tooltip("DmFed Actual Intake (lbs/day)")]
        [EZDescription("DmFed Act Intake (lbs/day)")]
        DmFedActWRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Actual Intake (tons/day)")]
        [EZDescription("DmFed Act Intake (tons/day)")]
        DmFedActWRfslDailyTtlAvgTons,
        [Tooltip("DmFed Actual Fed (lbs/day)")]
        [EZDescription("DmFed Act Fed (lbs/day)")]
        DmFedActNonRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Actual Fed (tons/day)")]
        [EZDescription("DmFed Act Fed (tons/day)")]
        DmFedActNonRfslDailyTtlAvgTons,
        [Tooltip("DmFed Actual Refusal (lbs/day)")]
        [EZDescription("DmFed Act Rfsl (lbs/day)")]
        DmFedActRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Actual Refusal (tons/day)")]
        [EZDescription("DmFed Act Rfsl (tons/day)")]
        DmFedActRfslDailyTtlAvgTons,
        [Tooltip("DmFed Actual Intake (lbs total)")]
        [EZDescription("DmFed Act Intake (lbs total)")]
        DmFedActWRfslTtlUnits,
        [Tooltip("DmFed Actual Intake (tons total)")]
        [EZDescription("DmFed Act Intake (tons total)")]
        DmFedActWRfslTtlTons,
        [Tooltip("DmFed Actual Fed (lbs total)")]
        [EZDescription("DmFed Act Fed (lbs total)")]
        DmFedActNonRfslTtlUnits,
        [Tooltip("DmFed Actual Fed (tons total)")]
        [EZDescription("DmFed Act Fed (tons total)")]
        DmFedActNonRfslTtlTons,
        [Tooltip("DmFed Actual Refusal (lbs total)")]
        [EZDescription("DmFed Act Rfsl (lbs total)")]
        DmFedActRfslTtlUnits,
        /// <summary>
        /// Value 29, the last DmFed Actual member, paired with DmFedTgtRfslTtlTons (14).
        /// </summary>
        [Tooltip("DmFed Actual Refusal (tons total)")]
        [EZDescription("DmFed Act Rfsl (tons total)")]
        DmFedActRfslTtlTons,
        // DIFFERENCE
        [Tooltip("DmFed Difference Intake (lbs/hd/day)")]
        [EZDescription("DmFed Diff Intake (lbs/hd/day)")]
        DmFedDiffWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 31. The Difference group runs from 30 to 44 in the same layout, so each member is
        /// its Target counterpart plus 30. The enum holds only names and labels; nothing here
        /// encodes how a difference is formed.
        /// </summary>
        [Tooltip("DmFed Difference Fed (lbs/hd/day)")]
        [EZDescription("DmFed Diff Fed (lbs/hd/day)")]
        DmFedDiffNonRfslPerHdDailyAvg,
        [Tooltip("DmFed Difference Refusal (lbs/hd/day)")]
        [EZDescription("DmFed Diff Rfsl (lbs/hd/day)")]
        DmFedDiffRfslPerHdDailyAvg,
        [Tooltip("DmFed Difference Intake (lbs/day)")]
        [EZDescription("DmFed Diff Intake (lbs/day)")]
        DmFedDiffWRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Difference Intake (tons/day)")]
        [EZDescription("DmFed Diff Intake (tons/day)")]
        DmFedDiffWRfslDailyTtlAvgTons,
        [Tooltip("DmFed Difference Fed (lbs/day)")]
        [EZDescription("DmFed Diff Fed (lbs/day)")]
        DmFedDiffNonRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Difference Fed (tons/day)")]
        [EZDescription("DmFed Diff Fed (tons/day)")]
        DmFedDiffNonRfslDailyTtlAvgTons,
        [Tooltip("DmFed Difference Refusal (lbs/day)")]
        [EZDescription("DmFed Diff Rfsl (lbs/day)")]
        DmFedDiffRfslDailyTtlAvgUnits,
        [Tooltip("DmFed Difference Refusal (tons/day)")]
        [EZDescription("DmFed Diff Rfsl (tons/day)")]
        DmFedDiffRfslDailyTtlAvgTons,
        [Tooltip("DmFed Difference Intake (lbs total)")]
        [EZDescription("DmFed Diff Intake (lbs total)")]
        DmFedDiffWRfslTtlUnits,
        [Tooltip("DmFed Difference Intake (tons total)")]
        [EZDescription("DmFed Diff Intake (tons total)")]
        DmFedDiffWRfslTtlTons,
        [Tooltip("DmFed Difference Fed (lbs total)")]
        [EZDescription("DmFed Diff Fed (lbs total)")]
        DmFedDiffNonRfslTtlUnits,
        [Tooltip("DmFed Difference Fed (tons total)")]
        [EZDescription("DmFed Diff Fed (tons total)")]
        DmFedDiffNonRfslTtlTons,
        [Tooltip("DmFed Difference Refusal (lbs total)")]
        [EZDescription("DmFed Diff Rfsl (lbs total)")]
        DmFedDiffRfslTtlUnits,
        /// <summary>
        /// Value 44, the last DmFed Difference member. The percentage group follows from 45.
        /// </summary>
        [Tooltip("DmFed Difference Refusal (tons total)")]
        [EZDescription("DmFed Diff Rfsl (tons total)")]
        DmFedDiffRfslTtlTons,
        // PERCENTAGES
        [Tooltip("DmFed Target Refusal % of Daily Total")]
        [EZDescription("DmFed Tgt Rfsl % of Daily Total")]
        DmFedTgtRfslPercOfDailyTtl,
        /// <summary>
        /// Value 46. The seven-member percentage group (45 to 51) holds target and actual refusal
        /// shares, then actual and difference against target. After those come a base-ration amount
        /// and two intake-versus-base-ration percentages. Names containing PercOfTgt carry a "% of
        /// Daily Total" label, so search by name rather than by label.
        /// </summary>
        [Tooltip("DmFed Actual Refusal % of Daily Total")]
        [EZDescription("DmFed Act Rfsl % of Daily Total")]
        DmFedActRfslPercOfDailyTtl,
        /// <summary>
        /// Value 47, DmFedActPercOfTgtDailyTtl. Its Difference partner DmFedDiffPercOfTgtDailyTtl
        /// follows at 48.
        /// </summary>
        [Tooltip("DmFed Actual Intake % of Daily Total")]
        [EZDescription("DmFed Act Intake % of Daily Total")]
        DmFedActPercOfTgtDailyTtl,
        [Tooltip("DmFed Difference Intake % of Daily Total")]
        [EZDescription("DmFed Diff Intake % of Daily Total")]
        DmFedDiffPercOfTgtDailyTtl,
        /// <summary>
        /// Value 49. This member sits under the percentage heading, but its label gives a weight
        /// unit (lbs/hd/day) rather than a percent, so not every member of the group is a ratio.
        /// </summary>
        [Tooltip("DmFed Target Base Rations (lbs/hd/day)")]
        [EZDescription("DmFed Tgt Base Rtns (lbs/hd/day)")]
        DmFedAllBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 50, the target intake measured against the base-ration member just above it, going
        /// by the two labels.
        /// </summary>
        [Tooltip("DmFed Target Intake % of Base Rations")]
        [EZDescription("DmFed Tgt Intake % of Base Rtns")]
        DmFedTgtPercOfAllBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 51, the last DmFed member. The AsFed block starts at 52.
        /// </summary>
        [Tooltip("DmFed Actual Intake % of Base Rations")]
        [EZDescription("DmFed Act Intake % of Base Rtns")]
        DmFedActPercOfAllBaseRtnsPerHdDailyAvg,

        // TARGET
        [Tooltip("AsFed Target Intake (lbs/hd/day)")]
        [EZDescription("AsFed Tgt Intake (lbs/hd/day)")]
        AsFedTgtWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 53. The AsFed block, 52 to 103, repeats the 52-member DmFed layout exactly. Each
        /// AsFed member equals its DmFed counterpart plus 52; here that is
        /// DmFedTgtNonRfslPerHdDailyAvg (1) plus 52. Changing the layout of one block without the
        /// other breaks that fixed offset.
        /// </summary>
        [Tooltip("AsFed Target Fed (lbs/hd/day)")]
        [EZDescription("AsFed Tgt Fed (lbs/hd/day)")]
        AsFedTgtNonRfslPerHdDailyAvg,
        [Tooltip("AsFed Target Refusal (lbs/hd/day)")]
        [EZDescription("AsFed Tgt Rfsl (lbs/hd/day)")]
        AsFedTgtRfslPerHdDailyAvg,
        [Tooltip("AsFed Target Intake (lbs/day)")]
        [EZDescription("AsFed Tgt Intake (lbs/day)")]
        AsFedTgtWRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Target Intake (tons/day)")]
        [EZDescription("AsFed Tgt Intake (tons/day)")]
        AsFedTgtWRfslDailyTtlAvgTons,
        [Tooltip("AsFed Target Fed (lbs/day)")]
        [EZDescription("AsFed Tgt Fed (lbs/day)")]
        AsFedTgtNonRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Target Fed (tons/day)")]
        [EZDescription("AsFed Tgt Fed (tons/day)")]
        AsFedTgtNonRfslDailyTtlAvgTons,
        [Tooltip("AsFed Target Refusal (lbs/day)")]
        [EZDescription("AsFed Tgt Rfsl (lbs/day)")]
        AsFedTgtRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Target Refusal (tons/day)")]
        [EZDescription("AsFed Tgt Rfsl (tons/day)")]
        AsFedTgtRfslDailyTtlAvgTons,
        [Tooltip("AsFed Target Intake (lbs total)")]
        [EZDescription("AsFed Tgt Intake (lbs total)")]
        AsFedTgtWRfslTtlUnits,
        [Tooltip("AsFed Target Intake (tons total)")]
        [EZDescription("AsFed Tgt Intake (tons total)")]
        AsFedTgtWRfslTtlTons,
        [Tooltip("AsFed Target Fed (lbs total)")]
        [EZDescription("AsFed Tgt Fed (lbs total)")]
        AsFedTgtNonRfslTtlUnits,
        [Tooltip("AsFed Target Fed (tons total)")]
        [EZDescription("AsFed Tgt Fed (tons total)")]
        AsFedTgtNonRfslTtlTons,
        [Tooltip("AsFed Target Refusal (lbs total)")]
        [EZDescription("AsFed Tgt Rfsl (lbs total)")]
        AsFedTgtRfslTtlUnits,
        [Tooltip("AsFed Target Refusal (tons total)")]
        [EZDescription("AsFed Tgt Rfsl (tons total)")]
        AsFedTgtRfslTtlTons,
        // ACTUAL
        [Tooltip("AsFed Actual Intake (lbs/hd/day)")]
        [EZDescription("AsFed Act Intake (lbs/hd/day)")]
        AsFedActWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 68. The AsFed Actual group runs from 67 to 81, each member being its AsFed Target
        /// counterpart plus 15, as in the DmFed block.
        /// </summary>
        [Tooltip("AsFed Actual Fed (lbs/hd/day)")]
        [EZDescription("AsFed Act Fed (lbs/hd/day)")]
        AsFedActNonRfslPerHdDailyAvg,
        [Tooltip("AsFed Actual Refusal (lbs/hd/day)")]
        [EZDescription("AsFed Act Rfsl (lbs/hd/day)")]
        AsFedActRfslPerHdDailyAvg,
        [Tooltip("AsFed Actual Intake (lbs/day)")]
        [EZDescription("AsFed Act Intake (lbs/day)")]
        AsFedActWRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Actual Intake (tons/day)")]
        [EZDescription("AsFed Act Intake (tons/day)")]
        AsFedActWRfslDailyTtlAvgTons,
        [Tooltip("AsFed Actual Fed (lbs/day)")]
        [EZDescription("AsFed Act Fed (lbs/day)")]
        AsFedActNonRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Actual Fed (tons/day)")]
        [EZDescription("AsFed Act Fed (tons/day)")]
        AsFedActNonRfslDailyTtlAvgTons,
        [Tooltip("AsFed Actual Refusal (lbs/day)")]
        [EZDescription("AsFed Act Rfsl (lbs/day)")]
        AsFedActRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Actual Refusal (tons/day)")]
        [EZDescription("AsFed Act Rfsl (tons/day)")]
        AsFedActRfslDailyTtlAvgTons,
        [Tooltip("AsFed Actual Intake (lbs total)")]
        [EZDescription("AsFed Act Intake (lbs total)")]
        AsFedActWRfslTtlUnits,
        [Tooltip("AsFed Actual Intake (tons total)")]
        [EZDescription("AsFed Act Intake (tons total)")]
        AsFedActWRfslTtlTons,
        [Tooltip("AsFed Actual Fed (lbs total)")]
        [EZDescription("AsFed Act Fed (lbs total)")]
        AsFedActNonRfslTtlUnits,
        [Tooltip("AsFed Actual Fed (tons total)")]
        [EZDescription("AsFed Act Fed (tons total)")]
        AsFedActNonRfslTtlTons,
        [Tooltip("AsFed Actual Refusal (lbs total)")]
        [EZDescription("AsFed Act Rfsl (lbs total)")]
        AsFedActRfslTtlUnits,
        [Tooltip("AsFed Actual Refusal (tons total)")]
        [EZDescription("AsFed Act Rfsl (tons total)")]
        AsFedActRfslTtlTons,
        // DIFFERENCE
        [Tooltip("AsFed Difference Intake (lbs/hd/day)")]
        [EZDescription("AsFed Diff Intake (lbs/hd/day)")]
        AsFedDiffWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 83. The AsFed Difference group runs from 82 to 96, Target plus 30.
        /// </summary>
        [Tooltip("AsFed Difference Fed (lbs/hd/day)")]
        [EZDescription("AsFed Diff Fed (lbs/hd/day)")]
        AsFedDiffNonRfslPerHdDailyAvg,
        [Tooltip("AsFed Difference Refusal (lbs/hd/day)")]
        [EZDescription("AsFed Diff Rfsl (lbs/hd/day)")]
        AsFedDiffRfslPerHdDailyAvg,
        [Tooltip("AsFed Difference Intake (lbs/day)")]
        [EZDescription("AsFed Diff Intake (lbs/day)")]
        AsFedDiffWRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Difference Intake (tons/day)")]
        [EZDescription("AsFed Diff Intake (tons/day)")]
        AsFedDiffWRfslDailyTtlAvgTons,
        [Tooltip("AsFed Difference Fed (lbs/day)")]
        [EZDescription("AsFed Diff Fed (lbs/day)")]
        AsFedDiffNonRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Difference Fed (tons/day)")]
        [EZDescription("AsFed Diff Fed (tons/day)")]
        AsFedDiffNonRfslDailyTtlAvgTons,
        /// <summary>
        /// Value 89, that is 82 plus the seven members before it in the group. It is the daily
        /// refusal total in lbs, with its tons twin at 90.
        /// </summary>
        [Tooltip("AsFed Diff Refusal (lbs/day)")]
        [EZDescription("AsFed Diff Rfsl (lbs/day)")]
        AsFedDiffRfslDailyTtlAvgUnits,
        [Tooltip("AsFed Difference Refusal (tons/day)")]
        [EZDescription("AsFed Diff Rfsl (tons/day)")]
        AsFedDiffRfslDailyTtlAvgTons,
        [Tooltip("AsFed Difference Intake (lbs total)")]
        [EZDescription("AsFed Diff Intake (lbs total)")]
        AsFedDiffWRfslTtlUnits,
        [Tooltip("AsFed Difference Intake (tons total)")]
        [EZDescription("AsFed Diff Intake (tons total)")]
        AsFedDiffWRfslTtlTons,
        [Tooltip("AsFed Difference Fed (lbs total)")]
        [EZDescription("AsFed Diff Fed (lbs total)")]
        AsFedDiffNonRfslTtlUnits,
        [Tooltip("AsFed Difference Fed (tons total)")]
        [EZDescription("AsFed Diff Fed (tons total)")]
        AsFedDiffNonRfslTtlTons,
        [Tooltip("AsFed Difference Refusal (lbs total)")]
        [EZDescription("AsFed Diff Rfsl (lbs total)")]
        AsFedDiffRfslTtlUnits,
        [Tooltip("AsFed Difference Refusal (tons total)")]
        [EZDescription("AsFed Diff Rfsl (tons total)")]
        AsFedDiffRfslTtlTons,
        // PERCENTAGES
        [Tooltip("AsFed Target Refusal % of Daily Total")]
        [EZDescription("AsFed Tgt Rfsl % of Daily Total")]
        AsFedTgtRfslPercOfDailyTtl,
        /// <summary>
        /// Value 98. The AsFed percentage group runs from 97 to 103 in the same seven-member order
        /// as the DmFed group at 45 to 51.
        /// </summary>
        [Tooltip("AsFed Actual Refusal % of Daily Total")]
        [EZDescription("AsFed Act Rfsl % of Daily Total")]
        AsFedActRfslPercOfDailyTtl,
        [Tooltip("AsFed Actual Intake % of Daily Total")]
        [EZDescription("AsFed Act Intake % of Daily Total")]
        AsFedActPercOfTgtDailyTtl,
        [Tooltip("AsFed Difference Intake % of Daily Total")]
        [EZDescription("AsFed Diff Intake % of Daily Total")]
        AsFedDiffPercOfTgtDailyTtl,
        /// <summary>
        /// Value 101, the AsFed base-ration amount in lbs/hd/day, matching
        /// DmFedAllBaseRtnsPerHdDailyAvg (49) plus 52.
        /// </summary>
        [Tooltip("AsFed Target Base Rations (lbs/hd/day)")]
        [EZDescription("AsFed Tgt Base Rtns (lbs/hd/day)")]
        AsFedAllBaseRtnsPerHdDailyAvg,
        [Tooltip("AsFed Target Intake % of Base Rations")]
        [EZDescription("AsFed Tgt Intake % of Base Rtns")]
        AsFedTgtPercOfAllBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 103, the last AsFed member. The Cost block starts at 104.
        /// </summary>
        [Tooltip("AsFed Actual Intake % of Base Rations")]
        [EZDescription("AsFed Act Intake % of Base Rtns")]
        AsFedActPercOfAllBaseRtnsPerHdDailyAvg,

        // TARGET
        [Tooltip("Cost Target Intake ($/hd/day)")]
        [EZDescription("Cost Tgt Intake ($/hd/day)")]
        CostTgtWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 105. The Cost block has no lbs/tons split, so the per-head, daily and total rows
        /// for intake, fed and refusal form nine single dollar members. The Target group adds four
        /// per-weight prices ($/lb and $/ton, each for DmFed and AsFed), making 13 members from 104
        /// to 116.
        /// </summary>
        [Tooltip("Cost Target Fed ($/hd/day)")]
        [EZDescription("Cost Tgt Fed ($/hd/day)")]
        CostTgtNonRfslPerHdDailyAvg,
        [Tooltip("Cost Target Refusal ($/hd/day)")]
        [EZDescription("Cost Tgt Rfsl ($/hd/day)")]
        CostTgtRfslPerHdDailyAvg,
        /// <summary>
        /// Value 107. Cost daily and total names drop the Units/Tons suffix because each row has
        /// only one dollar figure.
        /// </summary>
        [Tooltip("Cost Target Intake ($/day)")]
        [EZDescription("Cost Tgt Intake ($/day)")]
        CostTgtWRfslDailyTtlAvg,
        [Tooltip("Cost Target Fed ($/day)")]
        [EZDescription("Cost Tgt Fed ($/day)")]
        CostTgtNonRfslDailyTtlAvg,
        [Tooltip("Cost Target Refusal ($/day)")]
        [EZDescription("Cost Tgt Rfsl ($/day)")]
        CostTgtRfslDailyTtlAvg,
        [Tooltip("Cost Target Intake ($ total)")]
        [EZDescription("Cost Tgt Intake ($ total)")]
        CostTgtWRfslTtl,
        [Tooltip("Cost Target Fed ($ total)")]
        [EZDescription("Cost Tgt Fed ($ total)")]
        CostTgtNonRfslTtl,
        [Tooltip("Cost Target Refusal ($ total)")]
        [EZDescription("Cost Tgt Rfsl ($ total)")]
        CostTgtRfslTtl,
        /// <summary>
        /// Value 113. In these four per-weight members, Tgt or Act comes last in the name, and Unit
        /// in the name goes with a "$/lb" label while Ton goes with "$/ton".
        /// </summary>
        [Tooltip("Cost Target Intake ($/lb DmFed)")]
        [EZDescription("Cost Tgt Intake ($/lb DmFed)")]
        CostPerUnitDmFedTgt,
        [Tooltip("Cost Target Intake ($/ton DmFed)")]
        [EZDescription("Cost Tgt Intake ($/ton DmFed)")]
        CostPerTonDmFedTgt,
        [Tooltip("Cost Target Intake ($/lb AsFed)")]
        [EZDescription("Cost Tgt Intake ($/lb AsFed)")]
        CostPerUnitAsFedTgt,
        /// <summary>
        /// Value 116, the last Cost Target member.
        /// </summary>
        [Tooltip("Cost Target Intake ($/ton AsFed)")]
        [EZDescription("Cost Tgt Intake ($/ton AsFed)")]
        CostPerTonAsFedTgt,
        // ACTUAL
        [Tooltip("Cost Actual Intake ($/hd/day)")]
        [EZDescription("Cost Act Intake ($/hd/day)")]
        CostActWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 118. The Cost Actual group runs from 117 to 129 with the same 13-member layout, so
        /// each member is its Cost Target counterpart plus 13.
        /// </summary>
        [Tooltip("Cost Actual Fed ($/hd/day)")]
        [EZDescription("Cost Act Fed ($/hd/day)")]
        CostActNonRfslPerHdDailyAvg,
        [Tooltip("Cost Actual Refusal ($/hd/day)")]
        [EZDescription("Cost Act Rfsl ($/hd/day)")]
        CostActRfslPerHdDailyAvg,
        [Tooltip("Cost Actual Intake ($/day)")]
        [EZDescription("Cost Act Intake ($/day)")]
        CostActWRfslDailyTtlAvg,
        [Tooltip("Cost Actual Fed ($/day)")]
        [EZDescription("Cost Act Fed ($/day)")]
        CostActNonRfslDailyTtlAvg,
        [Tooltip("Cost Actual Refusal ($/day)")]
        [EZDescription("Cost Act Rfsl ($/day)")]
        CostActRfslDailyTtlAvg,
        [Tooltip("Cost Actual Intake ($ total)")]
        [EZDescription("Cost Act Intake ($ total)")]
        CostActWRfslTtl,
        [Tooltip("Cost Actual Fed ($ total)")]
        [EZDescription("Cost Act Fed ($ total)")]
        CostActNonRfslTtl,
        [Tooltip("Cost Actual Refusal ($ total)")]
        [EZDescription("Cost Act Rfsl ($ total)")]
        CostActRfslTtl,
        /// <summary>
        /// Value 126, which is CostPerUnitDmFedTgt (113) plus 13.
        /// </summary>
        [Tooltip("Cost Actual Intake ($/lb DmFed)")]
        [EZDescription("Cost Act Intake ($/lb DmFed)")]
        CostPerUnitDmFedAct,
        [Tooltip("Cost Actual Intake ($/ton DmFed)")]
        [EZDescription("Cost Act Intake ($/ton DmFed)")]
        CostPerTonDmFedAct,
        [Tooltip("Cost Actual Intake ($/lb AsFed)")]
        [EZDescription("Cost Act Intake ($/lb AsFed)")]
        CostPerUnitAsFedAct,
        [Tooltip("Cost Actual Intake ($/ton AsFed)")]
        [EZDescription("Cost Act Intake ($/ton AsFed)")]
        CostPerTonAsFedAct,
        // DIFFERENCE
        [Tooltip("Cost Difference Intake ($/hd/day)")]
        [EZDescription("Cost Diff Intake ($/hd/day)")]
        CostDiffWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 131. The Cost Difference group runs from 130 to 138 and has only nine members,
        /// with no per-weight prices. The plus-26 offset from Target therefore holds only for the
        /// first nine Target members.
        /// </summary>
        [Tooltip("Cost Difference Fed ($/hd/day)")]
        [EZDescription("Cost Diff Fed ($/hd/day)")]
        CostDiffNonRfslPerHdDailyAvg,
        [Tooltip("Cost Difference Refusal ($/hd/day)")]
        [EZDescription("Cost Diff Rfsl ($/hd/day)")]
        CostDiffRfslPerHdDailyAvg,
        [Tooltip("Cost Difference Intake ($/day)")]
        [EZDescription("Cost Diff Intake ($/day)")]
        CostDiffWRfslDailyTtlAvg,
        [Tooltip("Cost Difference Fed ($/day)")]
        [EZDescription("Cost Diff Fed ($/day)")]
        CostDiffNonRfslDailyTtlAvg,
        [Tooltip("Cost Difference Refusal ($/day)")]
        [EZDescription("Cost Diff Rfsl ($/day)")]
        CostDiffRfslDailyTtlAvg,
        [Tooltip("Cost Difference Intake ($ total)")]
        [EZDescription("Cost Diff Intake ($ total)")]
        CostDiffWRfslTtl,
        [Tooltip("Cost Difference Fed ($ total)")]
        [EZDescription("Cost Diff Fed ($ total)")]
        CostDiffNonRfslTtl,
        /// <summary>
        /// Value 138, the last Cost Difference member. The percentage group follows from 139.
        /// </summary>
        [Tooltip("Cost Difference Refusal ($ total)")]
        [EZDescription("Cost Diff Rfsl ($ total)")]
        CostDiffRfslTtl,
        // PERCENTAGES
        [Tooltip("Cost Target Refusal % of Daily Total")]
        [EZDescription("Cost Tgt Rfsl % of Daily Total")]
        CostTgtRfslPercOfDailyTtl,
        /// <summary>
        /// Value 140. The Cost percentage group, 139 to 145, keeps the seven-member shape of the
        /// weight blocks, with dollar labels where the weight blocks had lbs.
        /// </summary>
        [Tooltip("Cost Actual Refusal % of Daily Total")]
        [EZDescription("Cost Act Rfsl % of Daily Total")]
        CostActRfslPercOfDailyTtl,
        [Tooltip("Cost Actual Intake % of Daily Total")]
        [EZDescription("Cost Act Intake % of Daily Total")]
        CostActPercOfTgtDailyTtl,
        [Tooltip("Cost Difference Intake % of Daily Total")]
        [EZDescription("Cost Diff Intake % of Daily Total")]
        CostDiffPercOfTgtDailyTtl,
        /// <summary>
        /// Value 143. The base-ration member here is labelled $/hd/day, again a money amount inside
        /// the percentage group.
        /// </summary>
        [Tooltip("Cost Target Base Rations ($/hd/day)")]
        [EZDescription("Cost Tgt Base Rtns ($/hd/day)")]
        CostAllBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 144. This name has a lowercase "all", unlike CostActPercOfAllBaseRtnsPerHdDailyAvg
        /// below. Enum.Parse is case-sensitive by default, so any lookup by name has to use this
        /// exact spelling.
        /// </summary>
        [Tooltip("Cost Target Intake % of Base Rations")]
        [EZDescription("Cost Tgt Intake % of Base Rtns")]
        CostTgtPercOfallBaseRtnsPerHdDailyAvg,
        [Tooltip("Cost Actual Intake % of Base Rations")]
        [EZDescription("Cost Act Intake % of Base Rtns")]
        CostActPercOfAllBaseRtnsPerHdDailyAvg,

        // TARGET
        [Tooltip("MarketCost Target Intake ($/hd/day)")]
        [EZDescription("MarketCost Tgt Intake ($/hd/day)")]
        MCostTgtWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 147. The MCost block, 146 to 187, repeats the 42-member Cost layout exactly, so
        /// each MCost member equals its Cost counterpart plus 42. Labels spell out "MarketCost"
        /// while names use the MCost prefix.
        /// </summary>
        [Tooltip("MarketCost Target Fed ($/hd/day)")]
        [EZDescription("MarketCost Tgt Fed ($/hd/day)")]
        MCostTgtNonRfslPerHdDailyAvg,
        [Tooltip("MarketCost Target Refusal ($/hd/day)")]
        [EZDescription("MarketCost Tgt Rfsl ($/hd/day)")]
        MCostTgtRfslPerHdDailyAvg,
        [Tooltip("MarketCost Target Intake ($/day)")]
        [EZDescription("MarketCost Tgt Intake ($/day)")]
        MCostTgtWRfslDailyTtlAvg,
        [Tooltip("MarketCost Target Fed ($/day)")]
        [EZDescription("MarketCost Tgt Fed ($/day)")]
        MCostTgtNonRfslDailyTtlAvg,
        [Tooltip("MarketCost Target Refusal ($/day)")]
        [EZDescription("MarketCost Tgt Rfsl ($/day)")]
        MCostTgtRfslDailyTtlAvg,
        [Tooltip("MarketCost Target Intake ($ total)")]
        [EZDescription("MarketCost Tgt Intake ($ total)")]
        MCostTgtWRfslTtl,
        [Tooltip("MarketCost Target Fed ($ total)")]
        [EZDescription("MarketCost Tgt Fed ($ total)")]
        MCostTgtNonRfslTtl,
        [Tooltip("MarketCost Target Refusal ($ total)")]
        [EZDescription("MarketCost Tgt Rfsl ($ total)")]
        MCostTgtRfslTtl,
        /// <summary>
        /// Value 155, which is CostPerUnitDmFedTgt (113) plus 42.
        /// </summary>
        [Tooltip("MarketCost Target Intake ($/lb DmFed)")]
        [EZDescription("MarketCost Tgt Intake ($/lb DmFed)")]
        MCostPerUnitDmFedTgt,
        [Tooltip("MarketCost Target Intake ($/ton DmFed)")]
        [EZDescription("MarketCost Tgt Intake ($/ton DmFed)")]
        MCostPerTonDmFedTgt,
        [Tooltip("MarketCost Target Intake ($/lb AsFed)")]
        [EZDescription("MarketCost Tgt Intake ($/lb AsFed)")]
        MCostPerUnitAsFedTgt,
        [Tooltip("MarketCost Target Intake ($/ton AsFed)")]
        [EZDescription("MarketCost Tgt Intake ($/ton AsFed)")]
        MCostPerTonAsFedTgt,
        // ACTUAL
        [Tooltip("MarketCost Actual Intake ($/hd/day)")]
        [EZDescription("MarketCost Act Intake ($/hd/day)")]
        MCostActWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 160. The MCost Actual group runs from 159 to 171, MCost Target plus 13.
        /// </summary>
        [Tooltip("MarketCost Actual Fed ($/hd/day)")]
        [EZDescription("MarketCost Act Fed ($/hd/day)")]
        MCostActNonRfslPerHdDailyAvg,
        [Tooltip("MarketCost Actual Refusal ($/hd/day)")]
        [EZDescription("MarketCost Act Rfsl ($/hd/day)")]
        MCostActRfslPerHdDailyAvg,
        [Tooltip("MarketCost Actual Intake ($/day)")]
        [EZDescription("MarketCost Act Intake ($/day)")]
        MCostActWRfslDailyTtlAvg,
        [Tooltip("MarketCost Actual Fed ($/day)")]
        [EZDescription("MarketCost Act Fed ($/day)")]
        MCostActNonRfslDailyTtlAvg,
        [Tooltip("MarketCost Actual Refusal ($/day)")]
        [EZDescription("MarketCost Act Rfsl ($/day)")]
        MCostActRfslDailyTtlAvg,
        [Tooltip("MarketCost Actual Intake ($ total)")]
        [EZDescription("MarketCost Act Intake ($ total)")]
        MCostActWRfslTtl,
        [Tooltip("MarketCost Actual Fed ($ total)")]
        [EZDescription("MarketCost Act Fed ($ total)")]
        MCostActNonRfslTtl,
        [Tooltip("MarketCost Actual Refusal ($ total)")]
        [EZDescription("MarketCost Act Rfsl ($ total)")]
        MCostActRfslTtl,
        [Tooltip("MarketCost Actual Intake ($/lb DmFed)")]
        [EZDescription("MarketCost Act Intake ($/lb DmFed)")]
        MCostPerUnitDmFedAct,
        [Tooltip("MarketCost Actual Intake ($/ton DmFed)")]
        [EZDescription("MarketCost Act Intake ($/ton DmFed)")]
        MCostPerTonDmFedAct,
        [Tooltip("MarketCost Actual Intake ($/lb AsFed)")]
        [EZDescription("MarketCost Act Intake ($/lb AsFed)")]
        MCostPerUnitAsFedAct,
        [Tooltip("MarketCost Actual Intake ($/ton AsFed)")]
        [EZDescription("MarketCost Act Intake ($/ton AsFed)")]
        MCostPerTonAsFedAct,
        // DIFFERENCE
        [Tooltip("MarketCost Difference Intake ($/hd/day)")]
        [EZDescription("MarketCost Diff Intake ($/hd/day)")]
        MCostDiffWRfslPerHdDailyAvg,
        /// <summary>
        /// Value 173. The MCost Difference group runs from 172 to 180, nine members with no
        /// per-weight prices, as in the Cost block.
        /// </summary>
        [Tooltip("MarketCost Difference Fed ($/hd/day)")]
        [EZDescription("MarketCost Diff Fed ($/hd/day)")]
        MCostDiffNonRfslPerHdDailyAvg,
        [Tooltip("MarketCost Difference Refusal ($/hd/day)")]
        [EZDescription("MarketCost Diff Rfsl ($/hd/day)")]
        MCostDiffRfslPerHdDailyAvg,
        [Tooltip("MarketCost Difference Intake ($/day)")]
        [EZDescription("MarketCost Diff Intake ($/day)")]
        MCostDiffWRfslDailyTtlAvg,
        [Tooltip("MarketCost Difference Fed ($/day)")]
        [EZDescription("MarketCost Diff Fed ($/day)")]
        MCostDiffNonRfslDailyTtlAvg,
        [Tooltip("MarketCost Difference Refusal ($/day)")]
        [EZDescription("MarketCost Diff Rfsl ($/day)")]
        MCostDiffRfslDailyTtlAvg,
        [Tooltip("MarketCost Difference Intake ($ total)")]
        [EZDescription("MarketCost Diff Intake ($ total)")]
        MCostDiffWRfslTtl,
        [Tooltip("MarketCost Difference Fed ($ total)")]
        [EZDescription("MarketCost Diff Fed ($ total)")]
        MCostDiffNonRfslTtl,
        [Tooltip("MarketCost Difference Refusal ($ total)")]
        [EZDescription("MarketCost Diff Rfsl ($ total)")]
        MCostDiffRfslTtl,
        // PERCENTAGES
        [Tooltip("MarketCost Target Refusal % of Daily Total")]
        [EZDescription("MarketCost Tgt Rfsl % of Daily Total")]
        MCostTgtRfslPercOfDailyTtl,
        /// <summary>
        /// Value 182. The MCost percentage group runs from 181 to 187 in the same seven-member
        /// order as the Cost group.
        /// </summary>
        [Tooltip("MarketCost Actual Refusal % of Daily Total")]
        [EZDescription("MarketCost Act Rfsl % of Daily Total")]
        MCostActRfslPercOfDailyTtl,
        [Tooltip("MarketCost Actual Intake % of Daily Total")]
        [EZDescription("MarketCost Act Intake % of Daily Total")]
        MCostActPercOfTgtDailyTtl,
        [Tooltip("MarketCost Difference Intake % of Daily Total")]
        [EZDescription("MarketCost Diff Intake % of Daily Total")]
        MCostDiffPercOfTgtDailyTtl,
        [Tooltip("MarketCost Target Base Rations ($/hd/day)")]
        [EZDescription("MarketCost Tgt Base Rtns ($/hd/day)")]
        MCostAllBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 186. Like its Cost counterpart, this name has a lowercase "all", so string lookups
        /// must match it exactly.
        /// </summary>
        [Tooltip("MarketCost Target Intake % of Base Rations")]
        [EZDescription("MarketCost Tgt Intake % of Base Rtns")]
        MCostTgtPercOfallBaseRtnsPerHdDailyAvg,
        /// <summary>
        /// Value 187, the last member of the four measure blocks. The members after it follow no
        /// block layout.
        /// </summary>
        [Tooltip("MarketCost Actual Intake % of Base Rations")]
        [EZDescription("MarketCost Act Intake % of Base Rtns")]
        MCostActPercOfAllBaseRtnsPerHdDailyAvg,

        /// <summary>
        /// Value 188. This is the only member with a Heading attribute besides Tooltip and
        /// EZDescription. Its arguments are an empty string, the same "# of missing amts" text as
        /// its label, CustGridCtrl.ColumnTypes.Content (written fully qualified) and 0. Its unit is
        /// a count of amounts rather than weight or money.
        /// </summary>
        [Tooltip("Number of Missing Amounts (# of amts)")]
        [EZDescription("# of missing amts (# of amts)"), Heading("", "# of missing amts", RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.Content, 0)]
        NumMissingAmts,

        /// <summary>
        /// Value 189, a count averaged per day. It stands alone, with no target, actual or
        /// difference variants.
        /// </summary>
        [Tooltip("Count (avg ttl/day)")]
        [EZDescription("Count (avg ttl/day)")]
        CountDailyTtlAvg,

        /// <summary>
        /// Value 190. The milk section runs from 190 to 219. It starts with three milk weights
        /// (total, per day, per head per day) and then three dollar values in the same order, so
        /// each Value member is its weight member plus 3.
        /// </summary>
        [Tooltip("Milk Production (lbs total)")]
        [EZDescription("Milk Production (lbs total)")]
        MilkTtlUnits,
        /// <summary>
        /// Value 191, the daily milk weight. The per-head weight follows at 192.
        /// </summary>
        [Tooltip("Milk Production (lbs/day)")]
        [EZDescription("Milk Production (lbs/day)")]
        MilkDailyTtlAvgUnits,
        [Tooltip("Milk Production (lbs/hd/day)")]
        [EZDescription("Milk Production (lbs/hd/day)")]
        MilkPerHdDailyAvg,
        /// <summary>
        /// Value 193, the dollar counterpart of MilkTtlUnits (190).
        /// </summary>
        [Tooltip("Milk Production ($ total)")]
        [EZDescription("Milk Production ($ total)")]
        MilkTtlValue,
        [Tooltip("Milk Production ($/day)")]
        [EZDescription("Milk Production ($/day)")]
        MilkDailyTtlAvgValue,
        [Tooltip("Milk Production ($/hd/day)")]
        [EZDescription("Milk Production ($/hd/day)")]
        MilkPerHdDailyAvgValue,
        /// <summary>
        /// Value 196. Target and actual feed cost per lb and per cwt of milk fill 196 to 199. These
        /// names use underscores, and they share the "CostTgt" or "CostAct" prefix with the Cost
        /// block, so prefix matching on names picks up both sets.
        /// </summary>
        [Tooltip("Milk Production Tgt Feed Cost ($/lb milk)")]
        [EZDescription("Milk Production Tgt Feed Cost ($/lb milk)")]
        CostTgt_wRfsl_perMilkUnit,
        /// <summary>
        /// Value 197, the per-cwt partner of the per-lb member at 196.
        /// </summary>
        [Tooltip("Milk Production Tgt Feed Cost ($/cwt milk)")]
        [EZDescription("Milk Production Tgt Feed Cost ($/cwt milk)")]
        CostTgt_wRfsl_perMilkCwt,
        /// <summary>
        /// Value 198. The actual per-lb and per-cwt feed costs sit at 198 and 199.
        /// </summary>
        [Tooltip("Milk Production Act Feed Cost ($/lb milk)")]
        [EZDescription("Milk Production Act Feed Cost ($/lb milk)")]
        CostAct_wRfsl_perMilkUnit,
        /// <summary>
        /// Value 199, the last of the four feed-cost-per-milk members.
        /// </summary>
        [Tooltip("Milk Production Act Feed Cost ($/cwt milk)")]
        [EZDescription("Milk Production Act Feed Cost ($/cwt milk)")]
        CostAct_wRfsl_perMilkCwt,
        /// <summary>
        /// Value 200. Names containing _Minus_ spell out two other member names, but an identifier
        /// creates no link to those members, and the capital in CostTgtwRfslTtl differs from
        /// CostTgtWRfslTtl.
        /// </summary>
        [Tooltip("Income Over Tgt Feed Cost ($ total)")]
        [EZDescription("Income Over Tgt Feed Cost ($ total)")]
        MilkTtlValue_Minus_CostTgtwRfslTtl,
        [Tooltip("Income Over Act Feed Cost ($ total)")]
        [EZDescription("Income Over Act Feed Cost ($ total)")]
        MilkTtlValue_Minus_CostActwRfslTtl,
        /// <summary>
        /// Value 202. The income-over-feed-cost members run in target/actual pairs: totals
        /// (200,201), per day (202,203) and per head per day (204,205).
        /// </summary>
        [Tooltip("Income Over Tgt Feed Cost ($/day)")]
        [EZDescription("Income Over Tgt Feed Cost ($/day)")]
        MilkDailyTtlAvgValue_Minus_CostTgtwRfslDailyTtlAvg,
        [Tooltip("Income Over Act Feed Cost ($/day)")]
        [EZDescription("Income Over Act Feed Cost ($/day)")]
        MilkDailyTtlAvgValue_Minus_CostActwRfslDailyTtlAvg,
        /// <summary>
        /// Value 204, the per-head target income member. Its actual partner is at 205.
        /// </summary>
        [Tooltip("Income Over Tgt Feed Cost ($/hd/day)")]
        [EZDescription("Income Over Tgt Feed Cost ($/hd/day)")]
        MilkPerHdDailyAvgValue_Minus_CostTgtwRfslPerHdDailyAvg,
        [Tooltip("Income Over Act Feed Cost ($/hd/day)")]
        [EZDescription("Income Over Act Feed Cost ($/hd/day)")]
        MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg,
        /// <summary>
        /// Value 206. From here, per-milk-unit income members run target then actual, per lb
        /// (206,207) before per cwt (208,209).
        /// </summary>
        [Tooltip("Income Over Target Feed Cost ($/lb milk)")]
        [EZDescription("Income Over Tgt Feed Cost ($/lb milk)")]
        IncomeOverTgtFeedCost_perMilkUnit,
        [Tooltip("Income Over Actual Feed Cost ($/lb milk)")]
        [EZDescription("Income Over Act Feed Cost ($/lb milk)")]
        IncomeOverActFeedCost_perMilkUnit,
        [Tooltip("Income Over Target Feed Cost ($/Cwt milk)")]
        [EZDescription("Income Over Tgt Feed Cost ($/Cwt milk)")]
        IncomeOverTgtFeedCost_perMilkCwt,
        [Tooltip("Income Over Actual Feed Cost ($/Cwt milk)")]
        [EZDescription("Income Over Act Feed Cost ($/Cwt milk)")]
        IncomeOverActFeedCost_perMilkCwt,
        /// <summary>
        /// Value 210. The target and actual percent returns on feed Cost are at 210 and 211.
        /// </summary>
        [Tooltip("Percent Return on Target Feed Cost (%)")]
        [EZDescription("Perc Return on Tgt Feed Cost (%)")]
        PercReturnOnTgtFeedCost,
        [Tooltip("Percent Return on Actual Feed Cost (%)")]
        [EZDescription("Perc Return on Act Feed Cost (%)")]
        PercReturnOnActFeedCost,
        /// <summary>
        /// Value 212. The MarketCost versions at 212 to 217 repeat the order of 206 to 211, so each
        /// is its Cost counterpart plus 6.
        /// </summary>
        [Tooltip("Income Over Target Feed MarketCost ($/lb milk)")]
        [EZDescription("Income Over Tgt Feed MarketCost ($/lb milk)")]
        IncomeOverTgtFeedMCost_perMilkUnit,
        [Tooltip("Income Over Actual Feed MarketCost ($/lb milk)")]
        [EZDescription("Income Over Act Feed MarketCost ($/lb milk)")]
        IncomeOverActFeedMCost_perMilkUnit,
        [Tooltip("Income Over Target Feed MarketCost ($/Cwt milk)")]
        [EZDescription("Income Over Tgt Feed MarketCost ($/Cwt milk)")]
        IncomeOverTgtFeedMCost_perMilkCwt,
        [Tooltip("Income Over Actual Feed MarketCost ($/Cwt milk)")]
        [EZDescription("Income Over Act Feed MarketCost ($/Cwt milk)")]
        IncomeOverActFeedMCost_perMilkCwt,
        /// <summary>
        /// Value 216. The MarketCost percent returns, target then actual, are at 216 and 217.
        /// </summary>
        [Tooltip("Percent Return on Target Feed MarketCost (%)")]
        [EZDescription("Perc Return on Tgt Feed MarketCost (%)")]
        PercReturnOnTgtFeedMCost,
        [Tooltip("Percent Return on Actual Feed MarketCost (%)")]
        [EZDescription("Perc Return on Act Feed MarketCost (%)")]
        PercReturnOnActFeedMCost,
        /// <summary>
        /// Value 218, milk weight per unit of DmFed target, labelled in lbs of milk.
        /// </summary>
        [Tooltip("Milk Units Per DmFed Tgt Unit (lbs milk)")]
        [EZDescription("Milk Units Per DmFed Tgt Unit (lbs milk)")]
        MilkUnits_Per_DmFedTgtUnit,
        /// <summary>
        /// Value 219, the highest value. Members added after this one leave every existing value
        /// unchanged.
        /// </summary>
        [Tooltip("Milk Units Per DmFed Act Unit (lbs milk)")]
        [EZDescription("Milk Units Per DmFed Act Unit (lbs milk)")]
        MilkUnits_Per_DmFedActUnit,
    }
}


/*
 * Lists the statistics that can be reported for the loading phase, the unloading phase and whole
 * loads, as three consecutive blocks of enum members. Each member carries a Tooltip text and a
 * shorter EZDescription text with the same meaning in abbreviated words. No member sets an
 * explicit value, so the 176 members take the ordinals 0 through 175 in declaration order: loading
 * 0–66, unloading 67–134 and load summary 135–175. Within a block, each measure repeats one
 * pattern: target, adjusted, actual and deviation figures, then deviation averages and
 * percentages, then per-second, per-minute and per-hour rates.
 */
namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// The underlying type is int by default, and every value comes from the member's position.
    /// Inserting, removing or reordering a member shifts the value of each later member, so any
    /// value stored or cast as an integer would then name a different statistic. For example,
    /// adding one member before UnldingCount would move UnldingCount from 70 to 71.
    /// </summary>
    public enum FeederMixerLoadDataValues
    {
        /// <summary>
        /// The loading block holds values 0 through 66. It opens with three action counts: the
        /// total (0), the exempt actions (1) and the non-exempt actions (2).
        /// </summary>
        [Tooltip("Loading Actual Actions (total #)")]
        [EZDescription("Lding Act Actions (ttl #)")]
        LdingNumActions,

        [Tooltip("Loading Actual Exempt Actions (total #)")]
        [EZDescription("Lding Act Exempt Actions (ttl #)")]
        LdingNumExemptActions,

        [Tooltip("Loading Actual Non-Exempt Actions (total #)")]
        [EZDescription("Lding Act Non-Exempt Actions (ttl #)")]
        LdingNumNonExemptActions,

        /// <summary>
        /// AsFed weights in lbs take values 3–6, in the fixed order target, adjusted, actual,
        /// deviation. The same four-step order recurs for DmFed, cost and market cost, so a
        /// member's position within its group tells which kind of figure it is.
        /// </summary>
        [Tooltip("Loading Target AsFed (total lbs)")]
        [EZDescription("Lding Tgt AsFed (ttl lbs)")]
        LdingAsFedTgtUnits,

        [Tooltip("Loading Adjusted AsFed (total lbs)")]
        [EZDescription("Lding Adj AsFed (ttl lbs)")]
        LdingAsFedAdjUnits,

        [Tooltip("Loading Actual AsFed (total lbs)")]
        [EZDescription("Lding Act AsFed (ttl lbs)")]
        LdingAsFedActUnits,

        [Tooltip("Loading Deviation AsFed (total lbs)")]
        [EZDescription("Lding Dev AsFed (ttl lbs)")]
        LdingAsFedDevUnits,

        /// <summary>
        /// These are the tons counterparts of the four lbs members above, each exactly four places
        /// later. For example, LdingAsFedTgtUnits (3) pairs with LdingAsFedTgtTons (7), and
        /// LdingAsFedDevUnits (6) pairs with LdingAsFedDevTons (10).
        /// </summary>
        [Tooltip("Loading Target AsFed (total tons)")]
        [EZDescription("Lding Tgt AsFed (ttl tons)")]
        LdingAsFedTgtTons,

        [Tooltip("Loading Adjusted AsFed (total tons)")]
        [EZDescription("Lding Adj AsFed (ttl tons)")]
        LdingAsFedAdjTons,

        [Tooltip("Loading Actual AsFed (total tons)")]
        [EZDescription("Lding Act AsFed (ttl tons)")]
        LdingAsFedActTons,

        [Tooltip("Loading Deviation AsFed (total tons)")]
        [EZDescription("Lding Dev AsFed (ttl tons)")]
        LdingAsFedDevTons,

        /// <summary>
        /// Values 11–13 summarise the AsFed deviation: an average in lbs per action, an average of
        /// per-action percentages, and one overall percentage.
        /// </summary>
        [Tooltip("Loading Average Deviation AsFed (avg lbs/action)")]
        [EZDescription("Lding Avg Dev AsFed (avg lbs/action)")]
        LdingAsFedDevAvg,

        /// <summary>
        /// The average of per-action percentages and the overall percentage generally differ. For
        /// example, one action off by 10 lbs on 100 lbs and one off by 0 lbs on 900 lbs average 5%
        /// per action. The same two actions give only 1% overall, because 10 lbs is 1% of 1000 lbs.
        /// </summary>
        [Tooltip("Loading Average Percent Deviation AsFed (avg %/action)")]
        [EZDescription("Lding Avg % Dev AsFed (avg %/action)")]
        LdingAsFedPercDevAvg,

        [Tooltip("Loading Overall Percent Deviation AsFed (%)")]
        [EZDescription("Lding Overall % Dev AsFed (%)")]
        LdingAsFedPercDevTtl,

        /// <summary>
        /// Values 14–16 give actual AsFed as rates per second, per minute and per hour. The same
        /// three-rate tail closes the DmFed, cost and market cost groups.
        /// </summary>
        [Tooltip("Loading Actual AsFed (avg lbs/sec)")]
        [EZDescription("Lding Act AsFed (avg lbs/sec)")]
        LdingAsFedActPerSec,

        [Tooltip("Loading Actual AsFed (avg lbs/min)")]
        [EZDescription("Lding Act AsFed (avg lbs/min)")]
        LdingAsFedActPerMin,

        [Tooltip("Loading Actual AsFed (avg lbs/hr)")]
        [EZDescription("Lding Act AsFed (avg lbs/hr)")]
        LdingAsFedActPerHour,

        /// <summary>
        /// The DmFed group (17–30) mirrors the AsFed group member for member, 14 places later. For
        /// example, LdingAsFedDevUnits (6) pairs with LdingDmFedDevUnits (20).
        /// </summary>
        [Tooltip("Loading Target DmFed (total lbs)")]
        [EZDescription("Lding Tgt DmFed (ttl lbs)")]
        LdingDmFedTgtUnits,

        [Tooltip("Loading Adjusted DmFed (total lbs)")]
        [EZDescription("Lding Adj DmFed (ttl lbs)")]
        LdingDmFedAdjUnits,

        [Tooltip("Loading Actual DmFed (total lbs)")]
        [EZDescription("Lding Act DmFed (ttl lbs)")]
        LdingDmFedActUnits,

        [Tooltip("Loading Deviation DmFed (total lbs)")]
        [EZDescription("Lding Dev DmFed (ttl lbs)")]
        LdingDmFedDevUnits,

        [Tooltip("Loading Target DmFed (total tons)")]
        [EZDescription("Lding Tgt DmFed (ttl tons)")]
        LdingDmFedTgtTons,

        [Tooltip("Loading Adjusted DmFed (total tons)")]
        [EZDescription("Lding Adj DmFed (ttl tons)")]
        LdingDmFedAdjTons,

        [Tooltip("Loading Actual DmFed (total tons)")]
        [EZDescription("Lding Act DmFed (ttl tons)")]
        LdingDmFedActTons,

        [Tooltip("Loading Deviation DmFed (total tons)")]
        [EZDescription("Lding Dev DmFed (ttl tons)")]
        LdingDmFedDevTons,

        /// <summary>
        /// Values 25–27 are the DmFed deviation summaries, laid out like the AsFed ones at 11–13.
        /// </summary>
        [Tooltip("Loading Average Deviation DmFed (avg lbs/action)")]
        [EZDescription("Lding Avg Dev DmFed (avg lbs/action)")]
        LdingDmFedDevAvg,

        [Tooltip("Loading Average Percent Deviation DmFed (avg %/action)")]
        [EZDescription("Lding Avg % Dev DmFed (avg %/action)")]
        LdingDmFedPercDevAvg,

        [Tooltip("Loading Overall Percent Deviation DmFed (%)")]
        [EZDescription("Lding Overall % Dev DmFed (%)")]
        LdingDmFedPercDevTtl,

        /// <summary>
        /// Values 28–30 are the DmFed rates, ending the DmFed group at LdingDmFedActPerHour (30).
        /// </summary>
        [Tooltip("Loading Actual DmFed (avg lbs/sec)")]
        [EZDescription("Lding Act DmFed (avg lbs/sec)")]
        LdingDmFedActPerSec,

        [Tooltip("Loading Actual DmFed (avg lbs/min)")]
        [EZDescription("Lding Act DmFed (avg lbs/min)")]
        LdingDmFedActPerMin,

        [Tooltip("Loading Actual DmFed (avg lbs/hr)")]
        [EZDescription("Lding Act DmFed (avg lbs/hr)")]
        LdingDmFedActPerHour, 

        /// <summary>
        /// The cost group (31–40) is in dollars. It holds target, adjusted, actual and deviation
        /// totals, then three deviation summaries and three rates. It has no second unit such as
        /// tons, so it is four members shorter than the AsFed group.
        /// </summary>
        [Tooltip("Loading Target Cost (total $)")]
        [EZDescription("Lding Tgt Cost (ttl $)")]
        LdingCostTgt,

        [Tooltip("Loading Adjusted Cost (total $)")]
        [EZDescription("Lding Adj Cost (ttl $)")]
        LdingCostAdj,

        [Tooltip("Loading Actual Cost (total $)")]
        [EZDescription("Lding Act Cost (ttl $)")]
        LdingCostAct,

        [Tooltip("Loading Deviation Cost (total $)")]
        [EZDescription("Lding Dev Cost (ttl $)")]
        LdingCostDev,

        [Tooltip("Loading Average Deviation Cost (avg $/action)")]
        [EZDescription("Lding Avg Dev Cost (avg $/action)")]
        LdingCostDevAvg,

        [Tooltip("Loading Average Percent Cost Deviation (avg %/action)")]
        [EZDescription("Lding Avg % Cost Dev (avg %/action)")]
        LdingCostPercDevAvg,

        [Tooltip("Loading Overall Percent Cost Deviation (%)")]
        [EZDescription("Lding Overall % Cost Dev (%)")]
        LdingCostPercDevTtl,

        [Tooltip("Loading Actual Cost (avg $/sec)")]
        [EZDescription("Lding Act Cost (avg $/sec)")]
        LdingCostActPerSec,

        [Tooltip("Loading Actual Cost (avg $/min)")]
        [EZDescription("Lding Act Cost (avg $/min)")]
        LdingCostActPerMin,

        [Tooltip("Loading Actual Cost (avg $/hr)")]
        [EZDescription("Lding Act Cost (avg $/hr)")]
        LdingCostActPerHour,

        /// <summary>
        /// The market cost group (41–50) repeats the cost layout exactly, each member ten places
        /// after its cost counterpart. For example, LdingCostDev (34) pairs with LdingMCostDev
        /// (44).
        /// </summary>
        [Tooltip("Loading Target MarketCost (total $)")]
        [EZDescription("Lding Tgt MarketCost (ttl $)")]
        LdingMCostTgt,

        [Tooltip("Loading Adjusted MarketCost (total $)")]
        [EZDescription("Lding Adj MarketCost (ttl $)")]
        LdingMCostAdj,

        [Tooltip("Loading Actual MarketCost (total $)")]
        [EZDescription("Lding Act MarketCost (ttl $)")]
        LdingMCostAct,

        [Tooltip("Loading Deviation MarketCost (total $)")]
        [EZDescription("Lding Dev MarketCost (ttl $)")]
        LdingMCostDev,

        [Tooltip("Loading Average Deviation MarketCost (avg $/action)")]
        [EZDescription("Lding Avg Dev MarketCost (avg $/action)")]
        LdingMCostDevAvg,

        [Tooltip("Loading Average Percent MarketCost Deviation (avg %/action)")]
        [EZDescription("Lding Avg % MarketCost Dev (avg %/action)")]
        LdingMCostPercDevAvg,

        [Tooltip("Loading Overall Percent MarketCost Deviation (%)")]
        [EZDescription("Lding Overall % MarketCost Dev (%)")]
        LdingMCostPercDevTtl,

        [Tooltip("Loading Actual MarketCost (avg $/sec)")]
        [EZDescription("Lding Act MarketCost (avg $/sec)")]
        LdingMCostActPerSec,

        [Tooltip("Loading Actual MarketCost (avg $/min)")]
        [EZDescription("Lding Act MarketCost (avg $/min)")]
        LdingMCostActPerMin,

        [Tooltip("Loading Actual MarketCost (avg $/hr)")]
        [EZDescription("Lding Act MarketCost (avg $/hr)")]
        LdingMCostActPerHour,

        /// <summary>
        /// Values 51–53 hold time: a total, then averages per day and per action. The averaged
        /// members are labelled in seconds.
        /// </summary>
        [Tooltip("Loading Actual Time (total time)")]
        [EZDescription("Lding Act Time (ttl time)")]
        LdingTimeTtl,

        [Tooltip("Loading Actual Time (avg secs/day)")]
        [EZDescription("Lding Act Time (avg secs/day)")]
        LdingTimeAvgDailyTtl,

        [Tooltip("Loading Actual Time (avg secs/action)")]
        [EZDescription("Lding Act Time (avg secs/action)")]
        LdingTimeAvgActionTtl,

        /// <summary>
        /// Values 54–59 hold revolutions: a total and two averages shaped like the time members,
        /// plus per-second, per-minute and per-hour rates.
        /// </summary>
        [Tooltip("Loading Actual Revolutions (total revs)")]
        [EZDescription("Lding Act Revs (ttl revs)")]
        LdingRevsTtl,

        [Tooltip("Loading Actual Revolutions (avg revs/day)")]
        [EZDescription("Lding Act Revs (avg revs/day)")]
        LdingRevsAvgDailyTtl,

        [Tooltip("Loading Actual Revolutions (avg revs/action)")]
        [EZDescription("Lding Act Revs (avg revs/action)")]
        LdingRevsAvgActionTtl,

        [Tooltip("Loading Actual Revolutions (avg revs/sec)")]
        [EZDescription("Lding Act Revs (avg revs/sec)")]
        LdingRevsPerSec,

        [Tooltip("Loading Actual Revs (avg revs/min)")]
        [EZDescription("Lding Act Revs (avg revs/min)")]
        LdingRevsPerMin,

        [Tooltip("Loading Actual Revolutions (avg revs/hr)")]
        [EZDescription("Lding Act Revs (avg revs/hr)")]
        LdingRevsPerHour, 

        /// <summary>
        /// Values 60–63 hold gross weight as totals and averages, each in lbs and in tons. There is
        /// no target gross member, so no deviation members follow.
        /// </summary>
        [Tooltip("Loading Actual Gross (total lbs)")]
        [EZDescription("Lding Act Gross (ttl lbs)")]
        LdingGrossUnits,

        [Tooltip("Loading Actual Gross (total tons)")]
        [EZDescription("Lding Act Gross (ttl tons)")]
        LdingGrossTons,

        [Tooltip("Loading Actual Gross (avg lbs)")]
        [EZDescription("Lding Act Gross (avg lbs)")]
        LdingGrossAvgUnits,

        [Tooltip("Loading Actual Gross (avg tons)")]
        [EZDescription("Lding Act Gross (avg tons)")]
        LdingGrossAvgTons,

        /// <summary>
        /// Values 64–66 cover pauses and close the loading block: a target length and a deviation
        /// in seconds, then the deviation averaged per pause rather than per action.
        /// </summary>
        [Tooltip("Loading Target Pauses (total secs)")]
        [EZDescription("Lding Tgt Pauses (ttl secs)")]
        LdingSeAllTgtLength,

        [Tooltip("Loading Deviation Pauses (total secs)")]
        [EZDescription("Lding Dev Pauses (ttl secs)")]
        LdingSeAllDev,

        [Tooltip("Loading Deviation Pauses (avg secs/pause)")]
        [EZDescription("Lding Dev Pauses (avg secs/pause)")]
        LdingSeAllDevAvg,

        /// <summary>
        /// The unloading block holds values 67 through 134. It opens with the same three action
        /// counts as loading, at 67–69, each exactly 67 places after its loading counterpart.
        /// </summary>
        [Tooltip("Unloading Actual Actions (total #)")]
        [EZDescription("Unlding Act Actions (ttl #)")]
        UnldingNumActions,

        [Tooltip("Unloading Actual Exempt Actions (total #)")]
        [EZDescription("Unlding Act Exempt Actions (ttl #)")]
        UnldingNumExemptActions,

        [Tooltip("Unloading Actual Non-Exempt Actions (total #)")]
        [EZDescription("Unlding Act Non-Exempt Actions (ttl #)")]
        UnldingNumNonExemptActions,
        
        /// <summary>
        /// UnldingCount (70) is the only unloading member without a loading counterpart. Because it
        /// sits here, each unloading member after it is 68 places after its loading counterpart
        /// instead of 67. For example, LdingAsFedTgtUnits (3) pairs with UnldingAsFedTgtUnits (71).
        /// Any mapping between the two blocks by arithmetic has to allow for this shift.
        /// </summary>
        [Tooltip("Unloading Count")]
        [EZDescription("Unlding Count")]
        UnldingCount,

        /// <summary>
        /// Unloading AsFed (71–84) follows the loading order: lbs quartet, tons quartet, three
        /// deviation summaries, three rates.
        /// </summary>
        [Tooltip("Unloading Target AsFed (lbs)")]
        [EZDescription("Unlding Tgt AsFed (lbs)")]
        UnldingAsFedTgtUnits,

        [Tooltip("Unloading Adjusted AsFed (lbs)")]
        [EZDescription("Unlding Adj AsFed (lbs)")]
        UnldingAsFedAdjUnits,

        [Tooltip("Unloading Actual AsFed (lbs)")]
        [EZDescription("Unlding Act AsFed (lbs)")]
        UnldingAsFedActUnits,

        [Tooltip("Unloading Deviations AsFed (total lbs)")]
        [EZDescription("Unlding Dev AsFed (ttl lbs)")]
        UnldingAsFedDevUnits,

        [Tooltip("Unloading Target AsFed (tons)")]
        [EZDescription("Unlding Tgt AsFed (tons)")]
        UnldingAsFedTgtTons,

        [Tooltip("Unloading Adjusted AsFed (tons)")]
        [EZDescription("Unlding Adj AsFed (tons)")]
        UnldingAsFedAdjTons,

        [Tooltip("Unloading Actual AsFed (tons)")]
        [EZDescription("Unlding Act AsFed (tons)")]
        UnldingAsFedActTons,

        [Tooltip("Unloading Deviation AsFed (total tons)")]
        [EZDescription("Unlding Dev AsFed (ttl tons)")]
        UnldingAsFedDevTons,

        /// <summary>
        /// Values 79–81 are the unloading AsFed deviation summaries: average lbs per action,
        /// average percent per action and the overall percent.
        /// </summary>
        [Tooltip("Unloading Average Deviation AsFed (avg lbs/action)")]
        [EZDescription("Unlding Avg Dev AsFed (avg lbs/action)")]
        UnldingAsFedDevAvg,

        [Tooltip("Unloading Average Percent Deviation AsFed (avg %/action)")]
        [EZDescription("Unlding Avg % Dev AsFed (avg %/action)")]
        UnldingAsFedPercDevAvg,

        [Tooltip("Unloading Overall Percent Deviation AsFed (%)")]
        [EZDescription("Unlding Overall % Dev AsFed (%)")]
        UnldingAsFedPercDevTtl,

        [Tooltip("Unloading Actual AsFed (avg lbs/sec)")]
        [EZDescription("Unlding Act AsFed (avg lbs/sec)")]
        UnldingAsFedActPerSec,

        [Tooltip("Unloading Actual AsFed (avg lbs/min)")]
        [EZDescription("Unlding Act AsFed (avg lbs/min)")]
        UnldingAsFedActPerMin,

        [Tooltip("Unloading Actual AsFed (avg lbs/hr)")]
        [EZDescription("Unlding Act AsFed (avg lbs/hr)")]
        UnldingAsFedActPerHour,

        /// <summary>
        /// Unloading DmFed (85–98) is again 14 members after its AsFed group, with the deviation
        /// summaries at 93–95 and the rates at 96–98.
        /// </summary>
        [Tooltip("Unloading Target DmFed (lbs)")]
        [EZDescription("Unlding Tgt DmFed (lbs)")]
        UnldingDmFedTgtUnits,

        [Tooltip("Unloading Adjusted DmFed (lbs)")]
        [EZDescription("Unlding Adj DmFed (lbs)")]
        UnldingDmFedAdjUnits,

        [Tooltip("Unloading Actual DmFed (lbs)")]
        [EZDescription("Unlding Act DmFed (lbs)")]
        UnldingDmFedActUnits,

        [Tooltip("Unloading Deviation DmFed (total lbs)")]
        [EZDescription("Unlding Dev DmFed (ttl lbs)")]
        UnldingDmFedDevUnits,

        [Tooltip("Unloading Target DmFed (tons)")]
        [EZDescription("Unlding Tgt DmFed (tons)")]
        UnldingDmFedTgtTons,

        [Tooltip("Unloading Adjusted DmFed (tons)")]
        [EZDescription("Unlding Adj DmFed (tons)")]
        UnldingDmFedAdjTons,

        [Tooltip("Unloading Actual DmFed (tons)")]
        [EZDescription("Unlding Act DmFed (tons)")]
        UnldingDmFedActTons,
        
        [Tooltip("Unloading Deviation DmFed (total tons)")]
        [EZDescription("Unlding Dev DmFed (ttl tons)")]
        UnldingDmFedDevTons,

        [Tooltip("Unloading Average Deviation DmFed (avg lbs/action)")]
        [EZDescription("Unlding Avg Dev DmFed (avg lbs/action)")]
        UnldingDmFedDevAvg,

        [Tooltip("Unloading Average Percent Deviation DmFed (avg %/action)")]
        [EZDescription("Unlding Avg % Dev DmFed (avg %/action)")]
        UnldingDmFedPercDevAvg,

        [Tooltip("Unloading Overall Percent Deviation DmFed (%)")]
        [EZDescription("Unlding Overall % Dev DmFed (%)")]
        UnldingDmFedPercDevTtl,

        [Tooltip("Unloading Actual DmFed (avg lbs/sec)")]
        [EZDescription("Unlding Act DmFed (avg lbs/sec)")]
        UnldingDmFedActPerSec,

        [Tooltip("Unloading Actual DmFed (avg lbs/min)")]
        [EZDescription("Unlding Act DmFed (avg lbs/min)")]
        UnldingDmFedActPerMin,

        [Tooltip("Unloading Actual DmFed (avg lbs/hr)")]
        [EZDescription("Unlding Act DmFed (avg lbs/hr)")]
        UnldingDmFedActPerHour,

        /// <summary>
        /// Unloading cost (99–108) keeps the ten-member layout of the loading cost group.
        /// </summary>
        [Tooltip("Unloading Target Cost ($)")]
        [EZDescription("Unlding Tgt Cost ($)")]
        UnldingCostTgt,

        [Tooltip("Unloading Adjusted Cost ($)")]
        [EZDescription("Unlding Adj Cost ($)")]
        UnldingCostAdj,

        [Tooltip("Unloading Actual Cost ($)")]
        [EZDescription("Unlding Act Cost ($)")]
        UnldingCostAct,

        [Tooltip("Unloading Deviation Cost (total $)")]
        [EZDescription("Unlding Dev Cost (ttl $)")]
        UnldingCostDev,

        [Tooltip("Unloading Average Deviation Cost (avg $/action)")]
        [EZDescription("Unlding Avg Dev Cost (avg $/action)")]
        UnldingCostDevAvg,

        [Tooltip("Unloading Average Percent Cost Deviation (avg %/action)")]
        [EZDescription("Unlding Avg % Cost Dev (avg %/action)")]
        UnldingCostPercDevAvg,

        [Tooltip("Unloading Overall Percent Cost Deviation (%)")]
        [EZDescription("Unlding Overall % Cost Dev (%)")]
        UnldingCostPercDevTtl,

        [Tooltip("Unloading Actual Cost (avg $/sec)")]
        [EZDescription("Unlding Act Cost (avg $/sec)")]
        UnldingCostActPerSec,

        [Tooltip("Unloading Actual Cost (avg $/min)")]
        [EZDescription("Unlding Act Cost (avg $/min)")]
        UnldingCostActPerMin,

        [Tooltip("Unloading Actual Cost (avg $/hr)")]
        [EZDescription("Unlding Act Cost (avg $/hr)")]
        UnldingCostActPerHour,

        /// <summary>
        /// Unloading market cost (109–118) sits ten places after unloading cost, member for member.
        /// </summary>
        [Tooltip("Unloading Target MarketCost ($)")]
        [EZDescription("Unlding Tgt MarketCost ($)")]
        UnldingMCostTgt,

        [Tooltip("Unloading Adjusted MarketCost ($)")]
        [EZDescription("Unlding Adj MarketCost ($)")]
        UnldingMCostAdj,

        [Tooltip("Unloading Actual MarketCost ($)")]
        [EZDescription("Unlding Act MarketCost ($)")]
        UnldingMCostAct,

        [Tooltip("Unloading Deviation MarketCost (total $)")]
        [EZDescription("Unlding Dev MarketCost (ttl $)")]
        UnldingMCostDev,

        [Tooltip("Unloading  Deviation MarketCost (avg $/action)")]
        [EZDescription("Unlding Dev MarketCost (avg $/action)")]
        UnldingMCostDevAvg,

        [Tooltip("Unloading Average Percent MarketCost Deviation (avg %/action)")]
        [EZDescription("Unlding Avg % MarketCost Dev (avg %/action)")]
        UnldingMCostPercDevAvg,

        [Tooltip("Unloading Overall Percent MarketCost Deviation (%)")]
        [EZDescription("Unlding Overall % MarketCost Dev (%)")]
        UnldingMCostPercDevTtl,

        [Tooltip("Unloading Actual MarketCost (avg $/sec)")]
        [EZDescription("Unlding Act MarketCost (avg $/sec)")]
        UnldingMCostActPerSec,

        [Tooltip("Unloading Actual MarketCost (avg $/min)")]
        [EZDescription("Unlding Act MarketCost (avg $/min)")]
        UnldingMCostActPerMin,

        [Tooltip("Unloading Actual MarketCost (avg $/hr)")]
        [EZDescription("Unlding Act MarketCost (avg $/hr)")]
        UnldingMCostActPerHour,

        /// <summary>
        /// Unloading time (119–121) and revolutions (122–127) match the loading time and revolution
        /// members in count and order.
        /// </summary>
        [Tooltip("Unloading Actual Time (total secs)")]
        [EZDescription("Unlding Act Time (ttl secs)")]
        UnldingTimeTtl,

        [Tooltip("Unloading Actual Time (avg secs/day)")]
        [EZDescription("Unlding Act Time (avg secs/day)")]
        UnldingTimeAvgDailyTtl,

        [Tooltip("Unloading Actual Time (avg secs/action)")]
        [EZDescription("Unlding Act Time (avg secs/action)")]
        UnldingTimeAvgActionTtl,

        [Tooltip("Unloading Actual Revolutions (total revs)")]
        [EZDescription("Unlding Act Revs (ttl revs)")]
        UnldingRevsTtl,

        [Tooltip("Unloading Actual Revolutions (avg revs/day)")]
        [EZDescription("Unlding Act Revs (avg revs/day)")]
        UnldingRevsAvgDailyTtl,

        [Tooltip("Unloading Actual Revolutions (avg revs/action)")]
        [EZDescription("Unlding Act Revs (avg revs/action)")]
        UnldingRevsAvgActionTtl,

        [Tooltip("Unloading Actual Revolutions (avg revs/sec)")]
        [EZDescription("Unlding Act Revs (avg revs/sec)")]
        UnldingRevsPerSec,

        [Tooltip("Unloading Actual Revolutions (avg revs/min)")]
        [EZDescription("Unlding Act Revs (avg revs/min)")]
        UnldingRevsPerMin,

        [Tooltip("Unloading Actual Revolutions (avg revs/hr)")]
        [EZDescription("Unlding Act Revs (avg revs/hr)")]
        UnldingRevsPerHour,

        /// <summary>
        /// Unloading gross weight takes values 128–131, and pauses take 132–134. UnldingSeAllDevAvg
        /// (134) is the last unloading value.
        /// </summary>
        [Tooltip("Unloading Actual Gross (total lbs)")]
        [EZDescription("Unlding Act Gross (ttl lbs)")]
        UnldingGrossUnits,

        [Tooltip("Unloading Actual Gross (total tons)")]
        [EZDescription("Unlding Act Gross (ttl tons)")]
        UnldingGrossTons,

        [Tooltip("Unloading Actual Gross (avg lbs)")]
        [EZDescription("Unlding Act Gross (avg lbs)")]
        UnldingGrossAvgUnits,

        [Tooltip("Unloading Actual Gross (avg tons)")]
        [EZDescription("Unlding Act Gross (avg tons)")]
        UnldingGrossAvgTons,

        [Tooltip("Unloading Target Pauses (total secs)")]
        [EZDescription("Unlding Tgt Pauses (ttl secs)")]
        UnldingSeAllTgtLength,

        [Tooltip("Unloading Deviation Pauses (total secs)")]
        [EZDescription("Unlding Dev Pauses (ttl secs)")]
        UnldingSeAllDev,

        [Tooltip("Unloading Deviation Pauses (avg secs /pause)")]
        [EZDescription("Unlding Dev Pauses (avg secs /pause)")]
        UnldingSeAllDevAvg,

        /// <summary>
        /// The summary block holds values 135 through 175 and describes whole loads. It begins with
        /// the number of loads (135) and of missing loads (136), then the three action counts at
        /// 137–139. It has no target, adjusted or actual totals, only deviations, deviation
        /// summaries and rates.
        /// </summary>
        [Tooltip("# of loads  (total #)")]
        [EZDescription("# of loads  (ttl #)")]
        SmryNumLoads,

        [Tooltip("# of missing loads  (total #)")]
        [EZDescription("# of missing loads  (ttl #)")]
        SmryNumMissingLoads,

        [Tooltip("Load Actual Actions (total #)")]
        [EZDescription("Load Act Actions (ttl #)")]
        SmryNumActions,

        [Tooltip("Load Actual Exempt Actions (total #)")]
        [EZDescription("Load Act Exempt Actions (ttl #)")]
        SmryNumExemptActions,

        [Tooltip("Load Actual Non-Exempt Actions (total #)")]
        [EZDescription("Load Act Non-Exempt Actions (ttl #)")]
        SmryNumNonExemptActions,

        /// <summary>
        /// Summary time (140–142) and revolutions (143–145) each give a total, a daily average and
        /// an average per load instead of per action. Revolutions here have no per-second,
        /// per-minute or per-hour rates.
        /// </summary>
        [Tooltip("Load Time (total secs)")]
        [EZDescription("Load Time (ttl secs)")]
        SmryTimeTtl,

        [Tooltip("Load Time (average secs/day)")]
        [EZDescription("Load Time (avg secs/day)")]
        SmryTimeAvgDailyTtl,

        [Tooltip("Load Time (avg secs/load)")]
        [EZDescription("Load Time (avg secs/load)")]
        SmryTimeAvgLoadTtl,

        [Tooltip("Load Revolutions (total revs)")]
        [EZDescription("Load Revs (ttl revs)")]
        SmryRevsTtl,

        [Tooltip("Load Revolutions (average revs/day)")]
        [EZDescription("Load Revs (avg revs/day)")]
        SmryRevsAvgDailyTtl,

        [Tooltip("Load Revolutions (avg revs/load)")]
        [EZDescription("Load Revs (avg revs/load)")]
        SmryRevsAvgLoadTtl,

        /// <summary>
        /// Summary AsFed (146–153) holds the deviation in lbs and tons, the three deviation
        /// summaries and the three rates.
        /// </summary>
        [Tooltip("Load Deviation AsFed (total lbs)")]
        [EZDescription("Load Dev AsFed (ttl lbs)")]
        SmryAsFedDevUnits,

        [Tooltip("Load Deviation AsFed (total tons)")]
        [EZDescription("Load Dev AsFed (ttl tons)")]
        SmryAsFedDevTons,

        [Tooltip("Load Average Deviation AsFed (avg lbs/action)")]
        [EZDescription("Load Avg Dev AsFed (avg lbs/action)")]
        SmryAsFedDevAvg,

        [Tooltip("Load Average Percent Deviation AsFed (avg %/action)")]
        [EZDescription("Load Avg % Dev AsFed (avg %/action)")]
        SmryAsFedPercDevAvg,

        [Tooltip("Load Overall Percent Deviation AsFed (%)")]
        [EZDescription("Load Overall % Dev AsFed (%)")]
        SmryAsFedPercDevTtl,

        [Tooltip("Load AsFed (avg lbs/sec)")]
        [EZDescription("Load AsFed (avg lbs/sec)")]
        SmryAsFedActPerSec,

        [Tooltip("Load AsFed (avg lbs/min)")]
        [EZDescription("Load AsFed (avg lbs/min)")]
        SmryAsFedActPerMin,

        [Tooltip("Load AsFed (avg lbs/hr)")]
        [EZDescription("Load AsFed (avg lbs/hr)")]
        SmryAsFedActPerHour,

        /// <summary>
        /// Summary DmFed (154–161) has the same eight-member shape as summary AsFed, eight places
        /// later.
        /// </summary>
        [Tooltip("Load Deviation DmFed (total lbs)")]
        [EZDescription("Load Dev DmFed (ttl lbs)")]
        SmryDmFedDevUnits,

        [Tooltip("Load Deviation DmFed (total tons)")]
        [EZDescription("Load Dev DmFed (ttl tons)")]
        SmryDmFedDevTons,

        [Tooltip("Load Average Deviation DmFed (avg lbs/action)")]
        [EZDescription("Load Avg Dev DmFed (avg lbs/action)")]
        SmryDmFedDevAvg,

        [Tooltip("Load Average Percent Deviation DmFed (avg %/action)")]
        [EZDescription("Load Avg % Dev DmFed (avg %/action)")]
        SmryDmFedPercDevAvg,

        [Tooltip("Load Overall Percent Deviation DmFed (%)")]
        [EZDescription("Load Overall % Dev DmFed (%)")]
        SmryDmFedPercDevTtl,

        [Tooltip("Load DmFed (avg lbs/sec)")]
        [EZDescription("Load DmFed (avg lbs/sec)")]
        SmryDmFedActPerSec,

        [Tooltip("Load DmFed (avg lbs/min)")]
        [EZDescription("Load DmFed (avg lbs/min)")]
        SmryDmFedActPerMin,

        [Tooltip("Load DmFed (avg lbs/hr)")]
        [EZDescription("Load DmFed (avg lbs/hr)")]
        SmryDmFedActPerHour,

        /// <summary>
        /// Summary cost (162–168) has no tons form, so it has seven members: the deviation total,
        /// its three summaries and three rates.
        /// </summary>
        [Tooltip("Load Deviation Cost (total $)")]
        [EZDescription("Load Dev Cost (ttl $)")]
        SmryCostDev,

        [Tooltip("Load Average Deviation Cost (avg $/action)")]
        [EZDescription("Load Avg Dev Cost (avg $/action)")]
        SmryCostDevAvg,

        [Tooltip("Load Average Percent Cost Deviation (avg %/action)")]
        [EZDescription("Load Avg % Cost Dev (avg %/action)")]
        SmryCostPercDevAvg,

        [Tooltip("Load Overall Percent Cost Deviation (%)")]
        [EZDescription("Load Overall % Cost Dev (%)")]
        SmryCostPercDevTtl,

        [Tooltip("Load Cost (avg $/sec)")]
        [EZDescription("Load Cost (avg $/sec)")]
        SmryCostActPerSec,

        [Tooltip("Load Cost (avg $/min)")]
        [EZDescription("Load Cost (avg $/min)")]
        SmryCostActPerMin,

        [Tooltip("Load Cost (avg $/hr)")]
        [EZDescription("Load Cost (avg $/hr)")]
        SmryCostActPerHour,

        /// <summary>
        /// Summary market cost (169–175) mirrors summary cost seven places later.
        /// SmryMCostActPerHour (175) is the highest value in the enum.
        /// </summary>
        [Tooltip("Load Deviation MarketCost (total $)")]
        [EZDescription("Load Dev MarketCost (ttl $)")]
        SmryMCostDev,

        [Tooltip("Load Deviation MarketCost (avg $/action)")]
        [EZDescription("Load Dev MarketCost (avg $/action)")]
        SmryMCostDevAvg,

        [Tooltip("Load Average Percent MarketCost Deviation (avg %/action)")]
        [EZDescription("Load Avg % MarketCost Dev (avg %/action)")]
        SmryMCostPercDevAvg,

        [Tooltip("Load Overall Percent MarketCost Deviation (%)")]
        [EZDescription("Load Overall % MarketCost Dev (%)")]
        SmryMCostPercDevTtl,

        [Tooltip("Load MarketCost (avg $/sec)")]
        [EZDescription("Load MarketCost (avg $/sec)")]
        SmryMCostActPerSec,

        [Tooltip("Load MarketCost (avg $/min)")]
        [EZDescription("Load MarketCost (avg $/min)")]
        SmryMCostActPerMin,

        [Tooltip("Load MarketCost (avg $/hr)")]
        [EZDescription("Load MarketCost (avg $/hr)")]
        SmryMCostActPerHour,

    };

}

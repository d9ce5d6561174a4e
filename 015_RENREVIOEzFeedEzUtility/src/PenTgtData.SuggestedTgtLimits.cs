/*
 * Produces the explanatory text for a pen's suggested feed target, once in as-fed units and once
 * in dry-matter (DM) units, and computes the increase and decrease limits that clamp that target.
 * Both text getters run the same chain of preconditions and emit only the first one that fails.
 * Otherwise they print three worked stages: desired intake, the pre-limit target, and the clamped
 * target with its change from the current amount. Limits come from _tgtDailyTtlDmFed_xxHrsAgo
 * scaled by the profile's percentages, and as-fed figures divide DM figures by DailyTtlDmPerc.
 * double.MinValue marks a missing value, and nothing is cached, so every read recomputes from the
 * other members.
 */
using System.Text;
using System.Windows.Forms;
using LANNOLOR.Database;
using RENREVIO.EzFeed.EzRecs;
using EZfeedConversion;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class PenTgtData : BaseUtility, IDispOrder
    {
        /// <summary>
        /// Branch decisions are made in DM units, while the amounts printed are their as-fed
        /// counterparts. The chosen branch therefore always matches the one
        /// SuggestedTgtAmount_Adj_DmFedPerHd takes when it clamps.
        /// </summary>
        public string SuggestedTgtAsFedAmount_UnAdj_Tooltip
        {
            get
            {
                // These are display-only percentages and stay 0 when no profile is selected. The
                // profile stores fractions, so a MaxIncreasePerc of 0.05 is shown as 5.0.
                double maxIncPerc = 0;
                double maxDecPerc = 0;
                if (_bunkProfileData != null)
                {
                    maxIncPerc = _bunkProfileData.MaxIncreasePerc * 100;
                    maxDecPerc = _bunkProfileData.MaxDecreasePerc * 100;
                }



                // The result is empty only if a branch appends nothing, which none does, so the
                // caller always receives some text.
                StringBuilder tooltipText = new StringBuilder();


                // The null check must come first because every later branch dereferences
                // _bunkProfileData. Each case is an else-if, so exactly one reason or the full
                // breakdown is written.
                if (_bunkProfileData == null)
                {
                    tooltipText.Append("\n- There is not a Bunk Management profile selected for this pen.  'Suggested Target' amounts will not be made for this pen.");
                }
                else
                {
                    // The order of the remaining checks decides which reason wins when several
                    // apply. For example, an inactive profile is reported even if the previous
                    // intake is also unknown.
                    if (BunkProfileActive == false)
                    {
                        tooltipText.Append("\n- The Bunk Management profile selected for this pen is not active.  'Suggested Target' amounts will not be made for this pen.");
                    }
                    else if (_prevIntake_DmFedPerHd == double.MinValue)
                    {
                        // Reached when _prevIntake_DmFedPerHd holds the double.MinValue sentinel,
                        // meaning no previous intake could be computed. The breakdown below would
                        // print that sentinel, so it is suppressed here.
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made because the 'Previous Intake' cannot be determined (not enough data).");
                    }
                    else if (_bunkProfileData.RequireRfslOrRfslLeft == 1 && ActRfslAsFedPerHd == 0 && RfslLeftExists == false)
                    {
                        // Applies only when the profile flag equals exactly 1. Any nonzero actual
                        // refusal, or an existing refusal-left entry, skips this branch.
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Actual Refusal' or 'Refusal Left' entry.");
                        tooltipText.Append("\n  - The Bunk Profile selected for this pen requires an 'Actual Refusal' entry or 'Refusal Left' entry before making a new 'Suggested Target'.");
                    }
                    else if (_bunkProfileData.RequireAppetiteEntry == 1 && AppetiteAdjExists == false)
                    {
                        // Checked only after the refusal requirement passes. A pen missing both
                        // entries therefore reports the refusal problem, not the appetite one.
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Appetite adjustment' entry.");
                        tooltipText.Append("\n  - The Bunk Profile selected for this pen requires an 'Appetite Adjustment' entry before making a 'Suggested Change'.");
                    }
                    else
                    {
                        // The earlier DM base target is converted to as-fed for display. It stays
                        // 0 when DailyTtlDmPerc is 0, which avoids a division by zero. Example:
                        // 20.00 DM at 0.80 gives 25.00 as-fed.
                        double xHrsTgtTtlAsFed = 0;

                        if (DailyTtlDmPerc != 0)
                        {
                            xHrsTgtTtlAsFed = _tgtDailyTtlDmFed_xxHrsAgo / DailyTtlDmPerc;
                        }

                        // These are the same two comparisons, in the same order, that
                        // SuggestedTgtAmount_Adj_DmFedPerHd uses. The heading is written only when
                        // the clamp actually changes the value.
                        if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd)
                        {
                            tooltipText.Append(
                                              $"The 'Suggested Target (PreLimit)' of {SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")} is above the 'Increase Limit' of {maxIncPerc.ToString("####0.0")}% of {xHrsTgtTtlAsFed.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                            // The two newlines leave a blank line between the limit warning and
                            // the breakdown that follows.
                            tooltipText.Append($"\n");
                            tooltipText.Append($"\n");
                        }
                        else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd)
                        {
                            tooltipText.Append(
                                               $"The 'Suggested Target (PreLimit)' of {SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")} is below the 'Decrease Limit' of {maxDecPerc.ToString("####0.0")}% of {xHrsTgtTtlAsFed.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                            tooltipText.Append($"\n");
                            tooltipText.Append($"\n");
                        }

                        // From here on, the text always describes three stages, whether or not a
                        // limit applied.
                        tooltipText.Append($"The 'Suggested Target' is calculated as follows:");

                        //-- Desired Intake Calc
                        tooltipText.Append($"\n");
                        // Stage one is the previous intake plus the appetite and global
                        // adjustments. The total shown is read from DesiredIntake_AsFedPerHd, not
                        // summed here, so these lines only explain it.
                        tooltipText.Append($"\n- The 'Desired Intake' of {DesiredIntake_AsFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        // Uses the as-fed previous-intake field. Its DM twin is the one checked
                        // against the sentinel above.
                        tooltipText.Append($"\n  {_prevIntake_AsFedPerHd.ToString("####0.00")} : 'Previous Intake' (AsFed lbs/hd)");
                        // The sign is tested on the DM adjustment but the as-fed value is printed.
                        // '+' is added only for zero or positive values, because negatives already
                        // format with '-'. For example, 1.5 prints "+1.50" and -1.5 prints
                        // "-1.50".
                        if (AppetiteAdj_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{AppetiteAdj_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Appetite' adjustment (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {AppetiteAdj_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Appetite' adjustment (AsFed lbs/hd)");
                        }

                        // Same sign rule as the appetite line, so a zero global adjustment prints
                        // as "+0.00".
                        if (GlobalAdj_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{GlobalAdj_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Global' adjustment (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {GlobalAdj_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Global' adjustment (AsFed lbs/hd)");
                        }
                        // The '=' rule separates the terms from the total, matching the later
                        // stages.
                        tooltipText.Append($"\n==============================================================");
                        tooltipText.Append($"\n  {DesiredIntake_AsFedPerHd.ToString("####0.00")} : 'Desired Intake' AsFed lbs/hd");
                        tooltipText.Append($"\n");

                        //-- Suggested Tgt Prelimit Calc

                        tooltipText.Append($"\n- Then the 'Suggested Target (PreLimit)' amount of {SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        // Stage two starts from the desired intake and adds the refusal-left,
                        // target-refusal and target/actual-fed difference adjustments. The total
                        // is again read from a property.
                        tooltipText.Append($"\n  {DesiredIntake_AsFedPerHd.ToString("####0.00")} : 'Desired Intake' (AsFed lbs/hd)");
                        // Each of the three adjustment lines uses the DM value for the sign and
                        // the as-fed value for the number.
                        if (RfslLeft_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{RfslLeft_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Refusal Left' adjustment (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {RfslLeft_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Refusal Left' adjustment (AsFed lbs/hd)");
                        }

                        if (TgtRfsl_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{TgtRfsl_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Target Refusal' adjustment (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {TgtRfsl_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Target Refusal' adjustment (AsFed lbs/hd)");
                        }

                        if (TgtActDiff_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{TgtActDiff_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Tgt/Act Fed Difference' adjustment (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {TgtActDiff_AsfedPerHd_Adjustment.ToString("####0.00")} : 'Tgt/Act Fed Difference' adjustment (AsFed lbs/hd)");
                        }
                        tooltipText.Append($"\n==============================================================");
                        // This pre-limit figure is the one the limit comparisons use, converted
                        // back to as-fed for display.
                        tooltipText.Append($"\n {SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")} : 'Suggested Target (PreLimit)' (AsFed lbs/hd)");
                        tooltipText.Append($"\n");

                        //-- Suggested Tgt Adj Calc
                        tooltipText.Append($"\n- Then the 'Suggested Target' amount of {SuggestedTgtAmount_Adj_AsFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        // Stage three restates the pre-limit value, then shows which limit, if
                        // any, replaced it.
                        tooltipText.Append($"\n  {SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")} : 'Suggested Target (PreLimit)' (AsFed lbs/hd)");
                        // Example: a base of 20 DM with MaxIncreasePerc 0.10 gives an increase
                        // limit of 22. A pre-limit value of 23 is reduced to 22, and 21 falls
                        // through to the no-adjustment line.
                        if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd)
                        {
                            // Prints the as-fed limit, which is 0 when DailyTtlDmPerc is 0, even
                            // though the comparison used the DM limit.
                            tooltipText.Append(
                                              $"\n  {SuggestedTgtAmount_IncreaseLimit_AsFedPerHd.ToString("####0.00")} : reduced to the 'Increase Limit' of {maxIncPerc.ToString("####0.0")}% of {xHrsTgtTtlAsFed.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd)
                        {
                            // Reached only when the pre-limit value is not above the increase
                            // limit, so a value cannot be reported as both too high and too low.
                            tooltipText.Append(
                                              $"\n  {SuggestedTgtAmount_DecreaseLimit_AsFedPerHd.ToString("####0.00")} : increased to the 'Decrease Limit' of {maxDecPerc.ToString("####0.0")}% of {xHrsTgtTtlAsFed.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        else
                        {
                            // No amount precedes the colon on this line, because the value is
                            // unchanged from the line above.
                            tooltipText.Append($"\n   : no adjustments necessary - within 'Increase Limit'({maxIncPerc.ToString("####0.0")}%) & 'Decrease Limit'({maxDecPerc.ToString("####0.0")}%) of {xHrsTgtTtlAsFed.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        tooltipText.Append($"\n==============================================================");
                        // The final figure comes from SuggestedTgtAmount_Adj_AsFedPerHd, which
                        // divides the clamped DM value by DailyTtlDmPerc.
                        tooltipText.Append($"\n {SuggestedTgtAmount_Adj_AsFedPerHd.ToString("####0.00")} : 'Suggested Target' (AsFed lbs/hd)");

                        // '+' is added only for a strictly positive change. A zero change prints
                        // as "0.00" with the plain indent.
                        if (SuggestedTgtChange_Adj_DmFedPerHd > 0)
                        {
                            // The change is measured against the current daily total
                            // (DailyTtlAsFedPerHd), not against the base target from hours ago.
                            tooltipText.Append($"\n +{SuggestedTgtChange_Adj_AsFedPerHd.ToString("####0.00")} Change from current target amount of {DailyTtlAsFedPerHd.ToString("####0.00")} (AsFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n  {SuggestedTgtChange_Adj_AsFedPerHd.ToString("####0.00")} Change from current target amount of {DailyTtlAsFedPerHd.ToString("####0.00")} (AsFed lbs/hd)");
                        }
                    }
                }

                // When the profile is missing or inactive, the text begins with a newline, unlike
                // the other reasons.
                return tooltipText.ToString();
            }
        }

        /// <summary>
        /// The DM counterpart of the text above, with the same precondition chain and layout. Every
        /// amount is printed in DM directly, so DailyTtlDmPerc does not affect any figure shown
        /// here. Keep both getters in step when changing either one.
        /// </summary>
        public string SuggestedTgtDmFedAmount_UnAdj_Tooltip
        {
            get
            {
                // Display-only percentages, converted from fractions as in the as-fed getter.
                double maxIncPerc = 0;
                double maxDecPerc = 0;
                if (_bunkProfileData != null)
                {
                    maxIncPerc = _bunkProfileData.MaxIncreasePerc * 100;
                    maxDecPerc = _bunkProfileData.MaxDecreasePerc * 100;
                }

                StringBuilder tooltipText = new StringBuilder();


                // The null check stays first so the later branches can safely read
                // _bunkProfileData.
                if (_bunkProfileData == null)
                {
                    tooltipText.Append("\n- There is not a Bunk Management profile selected for this pen.  'Suggested Target' amounts will not be made for this pen.");
                }
                else
                {
                    // Same order of checks as the as-fed text, so both report the same reason for
                    // a given pen.
                    if (BunkProfileActive == false)
                    {
                        tooltipText.Append("\n- The Bunk Management profile selected for this pen is not active.  'Suggested Target' amounts will not be made for this pen.");
                    }
                    else if (_prevIntake_DmFedPerHd == double.MinValue)
                    {
                        // Tests the same double.MinValue sentinel on the DM previous intake.
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made because the 'Previous Intake' cannot be determined (not enough data).");
                    }
                    else if (_bunkProfileData.RequireRfslOrRfslLeft == 1 && ActRfslAsFedPerHd == 0 && RfslLeftExists == false)
                    {
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Actual Refusal' or 'Refusal Left' entry.");
                        tooltipText.Append("\n  - The Bunk Profile selected for this pen requires an 'Actual Refusal' entry or 'Refusal Left' entry before making a new 'Suggested Target'.");
                    }
                    else if (_bunkProfileData.RequireAppetiteEntry == 1 && AppetiteAdjExists == false)
                    {
                        tooltipText.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Appetite adjustment' entry.");
                        tooltipText.Append("\n  - The Bunk Profile selected for this pen requires an 'Appetite Adjustment' entry before making a 'Suggested Change'.");
                    }
                    else
                    {
                        // Units match throughout this getter, so the compared values and the
                        // printed values are the same numbers.
                        if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd)
                        {
                            // The base printed here is the raw DM target from hours ago, with no
                            // conversion step.
                            tooltipText.Append(
                                              $"The 'Suggested Target (PreLimit)' of {SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")} is above the 'Increase Limit' of {maxIncPerc.ToString("####0.0")}% of {_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                            tooltipText.Append($"\n");
                            tooltipText.Append($"\n");
                        }
                        else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd)
                        {
                            tooltipText.Append(
                                              $"The 'Suggested Target (PreLimit)' of {SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")} is below the 'Decrease Limit' of {maxDecPerc.ToString("####0.0")}% of {_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                            tooltipText.Append($"\n");
                            tooltipText.Append($"\n");
                        }

                        tooltipText.Append($"The 'Suggested Target' is calculated as follows:");

                        //-- Desired Intake Calc
                        tooltipText.Append($"\n");
                        tooltipText.Append($"\n- The 'Desired Intake' of {DesiredIntake_DmFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        // Prints the DM previous intake, the very value tested for the sentinel
                        // above.
                        tooltipText.Append($"\n  {_prevIntake_DmFedPerHd.ToString("####0.00")} : 'Previous Intake' (DmFed lbs/hd)");
                        // Signs are tested and printed on the same DM value. '+' is added only for
                        // zero or positive values, since negatives already carry '-'.
                        if (AppetiteAdj_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{AppetiteAdj_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Appetite' adjustment (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {AppetiteAdj_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Appetite' adjustment (DmFed lbs/hd)");
                        }

                        if (GlobalAdj_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{GlobalAdj_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Global' adjustment (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {GlobalAdj_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Global' adjustment (DmFed lbs/hd)");
                        }
                        tooltipText.Append($"\n==============================================================");
                        tooltipText.Append($"\n  {DesiredIntake_DmFedPerHd.ToString("####0.00")} : 'Desired Intake' DmFed lbs/hd");
                        tooltipText.Append($"\n");

                        //-- Suggested Tgt Prelimit Calc

                        tooltipText.Append($"\n- Then the 'Suggested Target (PreLimit)' amount of {SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        // Stage two begins from the DM desired intake shown as the total just
                        // above.
                        tooltipText.Append($"\n  {DesiredIntake_DmFedPerHd.ToString("####0.00")} : 'Desired Intake' (DmFed lbs/hd)");
                        if (RfslLeft_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{RfslLeft_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Refusal Left' adjustment (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {RfslLeft_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Refusal Left' adjustment (DmFed lbs/hd)");
                        }

                        if (TgtRfsl_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{TgtRfsl_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Target Refusal' adjustment (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {TgtRfsl_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Target Refusal' adjustment (DmFed lbs/hd)");
                        }

                        if (TgtActDiff_DmfedPerHd_Adjustment >= 0)
                        {
                            tooltipText.Append($"\n   +{TgtActDiff_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Tgt/Act Fed Difference' adjustment (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n   {TgtActDiff_DmfedPerHd_Adjustment.ToString("####0.00")} : 'Tgt/Act Fed Difference' adjustment (DmFed lbs/hd)");
                        }
                        tooltipText.Append($"\n==============================================================");
                        tooltipText.Append($"\n {SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")} : 'Suggested Target (PreLimit)' (DmFed lbs/hd)");
                        tooltipText.Append($"\n");

                        //-- Suggested Tgt Adj Calc
                        tooltipText.Append($"\n- Then the 'Suggested Target' amount of {SuggestedTgtAmount_Adj_DmFedPerHd.ToString("####0.00")} is determined as follows:");
                        tooltipText.Append($"\n--------------------------------------------------------------");
                        tooltipText.Append($"\n  {SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")} : 'Suggested Target (PreLimit)' (DmFed lbs/hd)");
                        // Same clamp order as SuggestedTgtAmount_Adj_DmFedPerHd: the increase
                        // limit is checked first, then the decrease limit.
                        if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd)
                        {
                            tooltipText.Append(
                                              $"\n  {SuggestedTgtAmount_IncreaseLimit_DmFedPerHd.ToString("####0.00")} : reduced to the 'Increase Limit' of {maxIncPerc.ToString("####0.0")}% of {_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd)
                        {
                            tooltipText.Append(
                                              $"\n  {SuggestedTgtAmount_DecreaseLimit_DmFedPerHd.ToString("####0.00")} : increased to the 'Decrease Limit' of {maxDecPerc.ToString("####0.0")}% of {_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        else
                        {
                            // Shown when the pre-limit value lies within both limits, inclusive at
                            // either end.
                            tooltipText.Append($"\n   : no adjustments necessary - within 'Increase Limit'({maxIncPerc.ToString("####0.0")}%) & 'Decrease Limit'({maxDecPerc.ToString("####0.0")}%) of {_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00")} (the TgtDailyTtl from {_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo} hrs ago)");
                        }
                        tooltipText.Append($"\n==============================================================");
                        tooltipText.Append($"\n {SuggestedTgtAmount_Adj_DmFedPerHd.ToString("####0.00")} : 'Suggested Target' (DmFed lbs/hd)");

                        // A strictly positive change gets '+'. A zero or negative change prints
                        // without it.
                        if (SuggestedTgtChange_Adj_DmFedPerHd > 0)
                        {
                            tooltipText.Append($"\n +{SuggestedTgtChange_Adj_DmFedPerHd.ToString("####0.00")} Change from current target amount of {DailyTtlDmFedPerHd.ToString("####0.00")} (DmFed lbs/hd)");
                        }
                        else
                        {
                            tooltipText.Append($"\n  {SuggestedTgtChange_Adj_DmFedPerHd.ToString("####0.00")} Change from current target amount of {DailyTtlDmFedPerHd.ToString("####0.00")} (DmFed lbs/hd)");
                        }
                    }
                }

                // The text uses '\n' line breaks throughout.
                return tooltipText.ToString();
            }
        }

        #region PROPERTIES

        /// <summary>
        /// Upper bound for the DM suggested target: base × (1 + MaxIncreasePerc). For example, 20
        /// with 0.10 gives 22. It returns 0 without a profile, but
        /// SuggestedTgtAmount_Adj_DmFedPerHd never compares against that fallback.
        /// </summary>
        public double SuggestedTgtAmount_IncreaseLimit_DmFedPerHd
        {
            get
            {
                if (_bunkProfileData != null)
                {
                    return _tgtDailyTtlDmFed_xxHrsAgo + (_tgtDailyTtlDmFed_xxHrsAgo * _bunkProfileData.MaxIncreasePerc);
                }

                return 0;
            }
        }

        /// <summary>
        /// DM limit divided by the DM fraction. For example, 22 / 0.88 = 25. Returns 0 when there
        /// is no profile or DailyTtlDmPerc is 0, to avoid a division by zero.
        /// </summary>
        public double SuggestedTgtAmount_IncreaseLimit_AsFedPerHd
        {
            get
            {
                if (_bunkProfileData != null && DailyTtlDmPerc != 0)
                {
                    return SuggestedTgtAmount_IncreaseLimit_DmFedPerHd / DailyTtlDmPerc;
                }

                return 0;
            }
        }

        /// <summary>
        /// Lower bound: base × (1 − MaxDecreasePerc). For example, 20 with 0.05 gives 19.
        /// </summary>
        public double SuggestedTgtAmount_DecreaseLimit_DmFedPerHd
        {
            get
            {
                if (_bunkProfileData != null)
                {
                    return _tgtDailyTtlDmFed_xxHrsAgo - (_tgtDailyTtlDmFed_xxHrsAgo * _bunkProfileData.MaxDecreasePerc);
                }

                return 0;
            }
        }

        /// <summary>
        /// As-fed version of the lower bound, with the same zero fallbacks as the as-fed increase
        /// limit.
        /// </summary>
        public double SuggestedTgtAmount_DecreaseLimit_AsFedPerHd
        {
            get
            {
                if (_bunkProfileData != null && DailyTtlDmPerc != 0)
                {
                    return SuggestedTgtAmount_DecreaseLimit_DmFedPerHd / DailyTtlDmPerc;
                }

                return 0;
            }
        }

        /// <summary>
        /// Clamps the pre-limit DM target into the range from the decrease limit to the increase
        /// limit, inclusive. Returns double.MinValue when there is no usable profile or no
        /// pre-limit value.
        /// </summary>
        public double SuggestedTgtAmount_Adj_DmFedPerHd
        {
            get
            {
                if ((_bunkProfileData != null) && BunkProfileActive)
                {
                    // The sentinel must be passed through first. Otherwise double.MinValue would
                    // test below the decrease limit and be returned as that limit, which looks
                    // like a real target.
                    if (SuggestedTgtAmount_UnAdj_DmFedPerHd == double.MinValue)
                    {
                        return double.MinValue;
                    }
                    else if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd)
                    {
                        // A value above the upper bound is replaced by the bound itself. For
                        // example, 23 becomes 22 when the base is 20 and MaxIncreasePerc is 0.10.
                        return SuggestedTgtAmount_IncreaseLimit_DmFedPerHd;
                    }
                    else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd)
                    {
                        // Raised to the lower bound. For example, 18 becomes 19 when the base is
                        // 20 and MaxDecreasePerc is 0.05.
                        return SuggestedTgtAmount_DecreaseLimit_DmFedPerHd;
                    }
                    else
                    {
                        // Not adjusted
                        return SuggestedTgtAmount_UnAdj_DmFedPerHd;
                    }
                }

                // Reached when the profile is missing or inactive, so callers see the same
                // sentinel as for a missing pre-limit value.
                return double.MinValue;
            }
        }

        /// <summary>
        /// As-fed version of the clamped target. The sentinel passes through unchanged, while a
        /// zero DM fraction gives 0, so callers can tell "no target" apart from "cannot convert".
        /// </summary>
        public double SuggestedTgtAmount_Adj_AsFedPerHd
        {
            get
            {
                // The sentinel test comes before the zero check, so a missing target is never
                // reported as 0.
                if(SuggestedTgtAmount_Adj_DmFedPerHd == double.MinValue)
                {
                    return double.MinValue;
                }
                else if (DailyTtlDmPerc == 0)
                {
                    // Returning 0 here avoids dividing by a zero DM fraction.
                    return 0;
                }
                else
                {
                    // Example: a clamped value of 21 DM at 0.84 gives 25 as-fed.
                    return SuggestedTgtAmount_Adj_DmFedPerHd / DailyTtlDmPerc;
                }
            }
        }
        #endregion
    }
}

/*
 * Computes read-only herd milk figures for a pen summary from accumulator fields that the rest of
 * this HistPenSmry class fills; no member in this file writes any state. Three milk bases, Fcm,
 * EcmSnf and EcmProt, each follow the same pattern: a total in units, a daily average over a day
 * count, a per-head average over a head count, gallon and liter conversions of each, and ratios
 * against three trimmed DmFed totals. A block of Zin values gives efficiency ratios and per-head
 * component averages, and a final block gives inventory-statement averages over _countAct. Nearly
 * every figure has a ChangefromPrev twin that subtracts the same property read from _prevSmry, so
 * the accumulators of both summaries must be complete before any change value is read.
 */
using RENREVIO.EzFeed.EzUtility;
using System.Drawing.Printing;

namespace RENREVIO.EzFeed.EzUtility
{
public partial class HistPenSmry : HistSmry
{
    /// <summary>
    /// Difference from the previous summary's average temperature. When _prevSmry is null, this
    /// returns double.MinValue as a sentinel rather than 0, so callers can tell "no earlier period"
    /// apart from "no change". Any real difference is far from that value, so a caller can test for
    /// it with an equality check before formatting.
    /// </summary>
    public double ChangefromPrev_HerdMilk_Temperature_Avg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_Temperature_Avg - _prevSmry.HerdMilk_Temperature_Avg;
            else
                return double.MinValue;
        }
    }
    /// <summary>
    /// Works like the temperature change above, with MUN averages. Both averages come from the
    /// other part of the class, so this property holds no zero or empty-data guard of its own.
    /// </summary>
    public double ChangefromPrev_HerdMilk_MUN_Avg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_MUN_Avg - _prevSmry.HerdMilk_MUN_Avg;
            else
                return double.MinValue;
        }
    }
    /// <summary>
    /// Raw Fcm total as accumulated into _herdFcmMilk_Units; every other Fcm figure in this file
    /// derives from this one field, so an error in the accumulation shows up in all of them.
    /// </summary>
    public double HerdFcmMilk_TtlUnits
    {
        get
        {
            return _herdFcmMilk_Units;
        }
    }

    /// <summary>
    /// Converts the unit total by dividing by the literal 8.6; for example, 860 units give 100
    /// gallons. The factor is written inline in every gallon property in this file, so changing it
    /// means editing each of them.
    /// </summary>
    public double HerdFcmMilk_TtlGallons
    {
        get
        {
            return _herdFcmMilk_Units / 8.6;
        }
    }

    /// <summary>
    /// Liter conversion uses the shared LBS_PER_LITER_OF_MILK constant instead of an inline
    /// literal, so all liter figures change together when that constant changes.
    /// </summary>
    public double HerdFcmMilk_TtlLiters
    {
        get
        {
            return _herdFcmMilk_Units / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Average per day: total units divided by HerdFcmMilk_NumDays. For example, 3000 units over 30
    /// days give 100. With zero days it returns 0 instead of infinity or NaN.
    /// </summary>
    public double HerdFcmMilk_DailyTtlAvgUnits
    {
        get
        {
            // The 0f float literal widens to a double 0.0. A period with no days therefore reads
            // as zero, which looks the same as a real zero total.
            if (HerdFcmMilk_NumDays == 0)
                return 0f;
            else
                return _herdFcmMilk_Units / HerdFcmMilk_NumDays;
        }
    }

    /// <summary>
    /// Built on the daily average, not on the total, so it inherits that property's zero-days
    /// guard: zero days give 0 gallons.
    /// </summary>
    public double HerdFcmMilk_DailyTtlAvgGallons
    {
        get
        {
            return HerdFcmMilk_DailyTtlAvgUnits / 8.6;
        }
    }

    /// <summary>
    /// Same as the gallon form but divided by LBS_PER_LITER_OF_MILK; it also returns 0 when there
    /// are no days.
    /// </summary>
    public double HerdFcmMilk_DailyTtlAvgLiters
    {
        get
        {
            return HerdFcmMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Per-head average divides the total by _herdFcmMilk_Count alone, with no division by days.
    /// For example, 5000 units with a count of 100 give 50. A zero count returns 0.
    /// </summary>
    public double HerdFcmMilk_PerHdDailyAvg
    {
        get
        {
            // This guard is the only protection against division by zero for the per-head gallon
            // and liter forms below, since they divide this result and never read the count
            // themselves.
            if (_herdFcmMilk_Count == 0)
                return 0f;
            else
                return _herdFcmMilk_Units / _herdFcmMilk_Count;
        }
    }

    /// <summary>
    /// Per-head value divided by the inline 8.6 factor; 50 units per head give about 5.81 gallons.
    /// </summary>
    public double HerdFcmMilk_PerHdDailyAvgGallons
    {
        get
        {
            return HerdFcmMilk_PerHdDailyAvg / 8.6;
        }
    }

    /// <summary>
    /// Per-head value in liters, using LBS_PER_LITER_OF_MILK; zero when the head count is zero.
    /// </summary>
    public double HerdFcmMilk_PerHdDailyAvgLiters
    {
        get
        {
            return HerdFcmMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Ratio of the Fcm total to the trimmed target DmFed total (with Rfsl). For example, 6000
    /// units against 4000 give 1.5. A zero denominator returns 0, so a missing feed total cannot be
    /// told apart from zero milk.
    /// </summary>
    public double HerdFcmMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            // Tests exactly against 0. A very small non-zero denominator still divides and can
            // give a very large ratio.
            if (HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units != 0)
                return HerdFcmMilk_TtlUnits / HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    /// <summary>
    /// Same ratio as the target form, but against the trimmed actual DmFed total, so target and
    /// actual can be compared side by side.
    /// </summary>
    public double HerdFcmMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units != 0)
                return HerdFcmMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    /// <summary>
    /// Third variant, dividing by the wRfsl2 actual total. The three ratios share a numerator and
    /// differ only in which trimmed total they use.
    /// </summary>
    public double HerdFcmMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units != 0)
                return HerdFcmMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
            else
                return 0f;
        }
    }

    /// <summary>
    /// Change in the raw Fcm total. It reads the public property on _prevSmry, so the previous
    /// summary's own fields decide its side of the subtraction.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_TtlUnits
    {
        get
        {
            // If the previous period had no data, its total is 0 and the change equals the current
            // total; the MinValue sentinel appears only when no previous summary is attached at
            // all.
            if (_prevSmry != null)
                return HerdFcmMilk_TtlUnits - _prevSmry.HerdFcmMilk_TtlUnits;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Gallon change. It equals the unit change divided by 8.6 because the conversion is linear;
    /// for example, a change of 86 units gives 10 gallons.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_TtlGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_TtlGallons - _prevSmry.HerdFcmMilk_TtlGallons;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Liter change, computed from both liter totals rather than by converting the unit change. The
    /// result is the same, since the same constant divides both sides.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_TtlLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_TtlLiters - _prevSmry.HerdFcmMilk_TtlLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the daily average. If the current period has zero days, its average is 0, and this
    /// returns the negative of the previous average instead of a sentinel.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_DailyTtlAvgUnits
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_DailyTtlAvgUnits - _prevSmry.HerdFcmMilk_DailyTtlAvgUnits;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Gallon form of the daily-average change, with the same zero-days behavior as the units form.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_DailyTtlAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_DailyTtlAvgGallons - _prevSmry.HerdFcmMilk_DailyTtlAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdFcmMilk_DailyTtlAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_DailyTtlAvgLiters - _prevSmry.HerdFcmMilk_DailyTtlAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the per-head average. It compares two averages, each over its own head count, so
    /// the result does not track the change in totals when counts differ; for example, 50 to 55 per
    /// head gives 5.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_PerHdDailyAvg - _prevSmry.HerdFcmMilk_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdFcmMilk_PerHdDailyAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_PerHdDailyAvgGallons - _prevSmry.HerdFcmMilk_PerHdDailyAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdFcmMilk_PerHdDailyAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_PerHdDailyAvgLiters - _prevSmry.HerdFcmMilk_PerHdDailyAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the target-fed ratio. A zero denominator in either summary makes that side 0, so
    /// the change can look large when feed data is missing.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_TtlUnits_perDmFedTgtUnit - _prevSmry.HerdFcmMilk_TtlUnits_perDmFedTgtUnit;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdFcmMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_TtlUnits_perDmFedActUnit - _prevSmry.HerdFcmMilk_TtlUnits_perDmFedActUnit;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the wRfsl2 ratio, following the same rules as the two ratio changes above.
    /// </summary>
    public double ChangefromPrev_HerdFcmMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (_prevSmry != null)
                return HerdFcmMilk_TtlUnits_perDmFedActUnit2 - _prevSmry.HerdFcmMilk_TtlUnits_perDmFedActUnit2;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// EcmSnf total, read straight from _herdEcmSnfMilk_Units. This block mirrors the Fcm block
    /// line for line, but uses its own fields, day count and head count.
    /// </summary>
    public double HerdEcmSnfMilk_TtlUnits
    {
        get
        {
            return _herdEcmSnfMilk_Units;
        }
    }

    /// <summary>
    /// Gallon conversion of the EcmSnf total, using the inline 8.6 divisor.
    /// </summary>
    public double HerdEcmSnfMilk_TtlGallons
    {
        get
        {
            return _herdEcmSnfMilk_Units / 8.6;
        }
    }

    public double HerdEcmSnfMilk_TtlLiters
    {
        get
        {
            return _herdEcmSnfMilk_Units / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Daily average over HerdEcmSnfMilk_NumDays, which can differ from the Fcm day count, so Fcm
    /// and EcmSnf daily averages over one period may use different divisors.
    /// </summary>
    public double HerdEcmSnfMilk_DailyTtlAvgUnits
    {
        get
        {
            if (HerdEcmSnfMilk_NumDays == 0)
                return 0f;
            else
                return _herdEcmSnfMilk_Units / HerdEcmSnfMilk_NumDays;
        }
    }

    public double HerdEcmSnfMilk_DailyTtlAvgGallons
    {
        get
        {
            return HerdEcmSnfMilk_DailyTtlAvgUnits / 8.6;
        }
    }

    public double HerdEcmSnfMilk_DailyTtlAvgLiters
    {
        get
        {
            return HerdEcmSnfMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Per-head average over _herdEcmSnfMilk_Count; zero when the count is zero. For example, 4800
    /// units over 120 give 40.
    /// </summary>
    public double HerdEcmSnfMilk_PerHdDailyAvg
    {
        get
        {
            if (_herdEcmSnfMilk_Count == 0)
                return 0f;
            else
                return _herdEcmSnfMilk_Units / _herdEcmSnfMilk_Count;
        }
    }

    public double HerdEcmSnfMilk_PerHdDailyAvgGallons
    {
        get
        {
            return HerdEcmSnfMilk_PerHdDailyAvg / 8.6;
        }
    }

    public double HerdEcmSnfMilk_PerHdDailyAvgLiters
    {
        get
        {
            return HerdEcmSnfMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// EcmSnf total over the trimmed target DmFed total. It shares its denominator with the Fcm and
    /// EcmProt ratios, so all three move together when feed totals change.
    /// </summary>
    public double HerdEcmSnfMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units != 0)
                return HerdEcmSnfMilk_TtlUnits / HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    public double HerdEcmSnfMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units != 0)
                return HerdEcmSnfMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    public double HerdEcmSnfMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units != 0)
                return HerdEcmSnfMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
            else
                return 0f;
        }
    }

    /// <summary>
    /// EcmSnf total change; returns double.MinValue when there is no previous summary.
    /// </summary>
    public double ChangefromPrev_HerdEcmSnfMilk_TtlUnits
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlUnits - _prevSmry.HerdEcmSnfMilk_TtlUnits;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_TtlGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlGallons - _prevSmry.HerdEcmSnfMilk_TtlGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_TtlLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlLiters - _prevSmry.HerdEcmSnfMilk_TtlLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmSnf daily average; a zero-day current period gives the negative of the
    /// previous average.
    /// </summary>
    public double ChangefromPrev_HerdEcmSnfMilk_DailyTtlAvgUnits
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_DailyTtlAvgUnits - _prevSmry.HerdEcmSnfMilk_DailyTtlAvgUnits;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_DailyTtlAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_DailyTtlAvgGallons - _prevSmry.HerdEcmSnfMilk_DailyTtlAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_DailyTtlAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_DailyTtlAvgLiters - _prevSmry.HerdEcmSnfMilk_DailyTtlAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmSnf per-head average, each side averaged over its own summary's count.
    /// </summary>
    public double ChangefromPrev_HerdEcmSnfMilk_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_PerHdDailyAvg - _prevSmry.HerdEcmSnfMilk_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_PerHdDailyAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_PerHdDailyAvgGallons - _prevSmry.HerdEcmSnfMilk_PerHdDailyAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_PerHdDailyAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_PerHdDailyAvgLiters - _prevSmry.HerdEcmSnfMilk_PerHdDailyAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmSnf target ratio; a missing denominator on either side makes that side 0.
    /// </summary>
    public double ChangefromPrev_HerdEcmSnfMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlUnits_perDmFedTgtUnit - _prevSmry.HerdEcmSnfMilk_TtlUnits_perDmFedTgtUnit;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlUnits_perDmFedActUnit - _prevSmry.HerdEcmSnfMilk_TtlUnits_perDmFedActUnit;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmSnfMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmSnfMilk_TtlUnits_perDmFedActUnit2 - _prevSmry.HerdEcmSnfMilk_TtlUnits_perDmFedActUnit2;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// EcmProt total from _herdEcmProtMilk_Units. This is the third parallel block, with the same
    /// conversion, averaging and ratio rules as Fcm and EcmSnf.
    /// </summary>
    public double HerdEcmProtMilk_TtlUnits
    {
        get
        {
            return _herdEcmProtMilk_Units;
        }
    }

    public double HerdEcmProtMilk_TtlGallons
    {
        get
        {
            return _herdEcmProtMilk_Units / 8.6;
        }
    }

    public double HerdEcmProtMilk_TtlLiters
    {
        get
        {
            return _herdEcmProtMilk_Units / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Daily average over HerdEcmProtMilk_NumDays; zero days return 0.
    /// </summary>
    public double HerdEcmProtMilk_DailyTtlAvgUnits
    {
        get
        {
            if (HerdEcmProtMilk_NumDays == 0)
                return 0f;
            else
                return _herdEcmProtMilk_Units / HerdEcmProtMilk_NumDays;
        }
    }

    public double HerdEcmProtMilk_DailyTtlAvgGallons
    {
        get
        {
            return HerdEcmProtMilk_DailyTtlAvgUnits / 8.6;
        }
    }

    public double HerdEcmProtMilk_DailyTtlAvgLiters
    {
        get
        {
            return HerdEcmProtMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// Per-head average over _herdEcmProtMilk_Count. For example, 3600 units over 90 give 40; a
    /// zero count gives 0.
    /// </summary>
    public double HerdEcmProtMilk_PerHdDailyAvg
    {
        get
        {
            if (_herdEcmProtMilk_Count == 0)
                return 0f;
            else
                return _herdEcmProtMilk_Units / _herdEcmProtMilk_Count;
        }
    }

    public double HerdEcmProtMilk_PerHdDailyAvgGallons
    {
        get
        {
            return HerdEcmProtMilk_PerHdDailyAvg / 8.6;
        }
    }

    public double HerdEcmProtMilk_PerHdDailyAvgLiters
    {
        get
        {
            return HerdEcmProtMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK;
        }
    }

    /// <summary>
    /// EcmProt total divided by the trimmed target DmFed total; returns 0 when that total is 0.
    /// </summary>
    public double HerdEcmProtMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units != 0)
                return HerdEcmProtMilk_TtlUnits / HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    public double HerdEcmProtMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units != 0)
                return HerdEcmProtMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
            else
                return 0f;
        }
    }

    public double HerdEcmProtMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units != 0)
                return HerdEcmProtMilk_TtlUnits / HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
            else
                return 0f;
        }
    }

    /// <summary>
    /// EcmProt total change against the previous summary, with the MinValue sentinel when none is
    /// attached.
    /// </summary>
    public double ChangefromPrev_HerdEcmProtMilk_TtlUnits
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlUnits - _prevSmry.HerdEcmProtMilk_TtlUnits;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_TtlGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlGallons - _prevSmry.HerdEcmProtMilk_TtlGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_TtlLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlLiters - _prevSmry.HerdEcmProtMilk_TtlLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmProt daily average, subtracting the previous summary's guarded average.
    /// </summary>
    public double ChangefromPrev_HerdEcmProtMilk_DailyTtlAvgUnits
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_DailyTtlAvgUnits - _prevSmry.HerdEcmProtMilk_DailyTtlAvgUnits;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_DailyTtlAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_DailyTtlAvgGallons - _prevSmry.HerdEcmProtMilk_DailyTtlAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_DailyTtlAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_DailyTtlAvgLiters - _prevSmry.HerdEcmProtMilk_DailyTtlAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmProt per-head average; both sides are guarded against a zero count.
    /// </summary>
    public double ChangefromPrev_HerdEcmProtMilk_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_PerHdDailyAvg - _prevSmry.HerdEcmProtMilk_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_PerHdDailyAvgGallons
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_PerHdDailyAvgGallons - _prevSmry.HerdEcmProtMilk_PerHdDailyAvgGallons;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_PerHdDailyAvgLiters
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_PerHdDailyAvgLiters - _prevSmry.HerdEcmProtMilk_PerHdDailyAvgLiters;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in the EcmProt target ratio; 0 on either side when its denominator is 0.
    /// </summary>
    public double ChangefromPrev_HerdEcmProtMilk_TtlUnits_perDmFedTgtUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlUnits_perDmFedTgtUnit - _prevSmry.HerdEcmProtMilk_TtlUnits_perDmFedTgtUnit;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_TtlUnits_perDmFedActUnit
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlUnits_perDmFedActUnit - _prevSmry.HerdEcmProtMilk_TtlUnits_perDmFedActUnit;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdEcmProtMilk_TtlUnits_perDmFedActUnit2
    {
        get
        {
            if (_prevSmry != null)
                return HerdEcmProtMilk_TtlUnits_perDmFedActUnit2 - _prevSmry.HerdEcmProtMilk_TtlUnits_perDmFedActUnit2;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Efficiency ratio: accumulated Zin Ecm over accumulated Zin DM intake. For example, 40 over
    /// 25 gives 1.6. Zero intake returns 0. Because the per-head averages below share one count,
    /// this also equals ZinEcm per head divided by ZinDmIntake per head.
    /// </summary>
    public double HerdMilk_ZinFE
    {
        get
        {
            if (_herdMilk_ZinDmIntake_Accum == 0)
                return 0;
            else
                return _herdMilk_ZinEcm_Accum / _herdMilk_ZinDmIntake_Accum;
        }
    }

    /// <summary>
    /// Same ratio, but the numerator is the Ecm accumulator adjusted without maintenance. It
    /// divides by the same intake, so it differs from HerdMilk_ZinFE only through the numerator.
    /// </summary>
    public double HerdMilk_ZinFEAdjWithoutMaint
    {
        get
        {
            if (_herdMilk_ZinDmIntake_Accum == 0)
                return 0;
            else
                return _herdMilk_ZinEcmAdjWithoutMaint_Accum / _herdMilk_ZinDmIntake_Accum;
        }
    }

    /// <summary>
    /// Version of the ratio adjusted with maintenance, again over the shared intake accumulator;
    /// for example, 45 over 25 gives 1.8.
    /// </summary>
    public double HerdMilk_ZinFEAdjWithMaint
    {
        get
        {
            if (_herdMilk_ZinDmIntake_Accum == 0)
                return 0;
            else
                return _herdMilk_ZinEcmAdjWithMaint_Accum / _herdMilk_ZinDmIntake_Accum;
        }
    }

    /// <summary>
    /// Per-head intake average over _herdMilk_ZinAdjValuesAvail_Count. The Ecm per-head averages
    /// below use this same divisor, so each per-head figure keeps the same ratio to the others as
    /// its accumulator does.
    /// </summary>
    public double HerdMilk_ZinDmIntake_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinAdjValuesAvail_Count == 0)
                return 0;
            else
                return _herdMilk_ZinDmIntake_Accum / _herdMilk_ZinAdjValuesAvail_Count;
        }
    }

    /// <summary>
    /// Per-head Ecm average over the shared available-values count; zero when that count is zero.
    /// </summary>
    public double HerdMilk_ZinEcm_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinAdjValuesAvail_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcm_Accum / _herdMilk_ZinAdjValuesAvail_Count;
        }
    }

    public double HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinAdjValuesAvail_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmAdjWithoutMaint_Accum / _herdMilk_ZinAdjValuesAvail_Count;
        }
    }

    public double HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinAdjValuesAvail_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmAdjWithMaint_Accum / _herdMilk_ZinAdjValuesAvail_Count;
        }
    }

    /// <summary>
    /// Per-head average of the heifer-growth loss/gain accumulator. Unlike the averages above, each
    /// component has its own count, so one component can average over fewer head than another.
    /// </summary>
    public double HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossGainHfrGrowth_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossGainHfrGrowth_Accum / _herdMilk_ZinEcmLossGainHfrGrowth_Count;
        }
    }

    /// <summary>
    /// Heat-stress loss per head, averaged over its own count; 0 when no entries were counted.
    /// </summary>
    public double HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossForHeatStress_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossForHeatStress_Accum / _herdMilk_ZinEcmLossForHeatStress_Count;
        }
    }

    public double HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossForColdStress_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossForColdStress_Accum / _herdMilk_ZinEcmLossForColdStress_Count;
        }
    }

    /// <summary>
    /// Maintenance loss per head. Each component can be read on its own, since none of these
    /// component properties reads another.
    /// </summary>
    public double HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossForMaintenance_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossForMaintenance_Accum / _herdMilk_ZinEcmLossForMaintenance_Count;
        }
    }

    public double HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossForWalking_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossForWalking_Accum / _herdMilk_ZinEcmLossForWalking_Count;
        }
    }

    /// <summary>
    /// Stage-of-lactation loss/gain per head over its own count. Both the accumulator and the count
    /// must be filled for each entry, or the average is skewed.
    /// </summary>
    public double HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossGainForStageOfLactation_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossGainForStageOfLactation_Accum / _herdMilk_ZinEcmLossGainForStageOfLactation_Count;
        }
    }

    public double HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg
    {
        get
        {
            if (_herdMilk_ZinEcmLossForPregnancy_Count == 0)
                return 0;
            else
                return _herdMilk_ZinEcmLossForPregnancy_Accum / _herdMilk_ZinEcmLossForPregnancy_Count;
        }
    }

    /// <summary>
    /// Change in the efficiency ratio. When the previous summary had zero intake, its ratio is 0,
    /// so the change equals the whole current ratio.
    /// </summary>
    public double ChangefromPrev_HerdMilk_ZinFE
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinFE - _prevSmry.HerdMilk_ZinFE;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinFEAdjWithoutMaint
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinFEAdjWithoutMaint - _prevSmry.HerdMilk_ZinFEAdjWithoutMaint;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinFEAdjWithMaint
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinFEAdjWithMaint - _prevSmry.HerdMilk_ZinFEAdjWithMaint;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in per-head intake; each side is averaged over its own summary's available-values
    /// count.
    /// </summary>
    public double ChangefromPrev_HerdMilk_ZinDmIntake_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinDmIntake_PerHdDailyAvg - _prevSmry.HerdMilk_ZinDmIntake_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcm_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcm_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcm_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in heifer-growth loss/gain per head; double.MinValue when no previous summary is
    /// attached.
    /// </summary>
    public double ChangefromPrev_HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    public double ChangefromPrev_HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Change in pregnancy loss per head, the last of the component changes, all of which follow
    /// the same sentinel rule.
    /// </summary>
    public double ChangefromPrev_HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg
    {
        get
        {
            if (_prevSmry != null)
                return HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg - _prevSmry.HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg;
            else
                return double.MinValue;
        }
    }

    /// <summary>
    /// Inventory-statement per-head herd milk: _herdMilk_Units divided by _countAct, not by the Fcm
    /// or Ecm head counts. For example, 7000 units over 140 give 50.
    /// </summary>
    public double InventoryStatementUsingAllCountForTotalLine_HerdMilk_PerHdDailyAvg
    {
        get
        {
            // A zero _countAct returns 0. The value and margin figures below use the same guard,
            // so all inventory figures read as zero together.
            if (_countAct == 0)
                return 0f;
            else
                return (_herdMilk_Units / _countAct);
        }
    }

    /// <summary>
    /// Same averaging, applied to the pen milk units over the same _countAct, so herd and pen
    /// per-head figures share a denominator.
    /// </summary>
    public double InventoryStatementUsingAllCountForTotalLine_PenMilk_PerHdDailyAvg
    {
        get
        {
            if (_countAct == 0)
                return 0f;
            else
                return (_penMilk_Units / _countAct);
        }
    }

    /// <summary>
    /// Per-head herd milk value: _herdMilk_Cost over _countAct. For example, 2000 over 100 gives
    /// 20.
    /// </summary>
    public double InventoryStatementUsingAllCountForTotalLine_HerdMilk_PerHdDailyAvgValue
    {
        get
        {
            if (_countAct == 0)
                return 0f;
            else
                return (_herdMilk_Cost / _countAct);
        }
    }

    /// <summary>
    /// Per-head pen milk value over _countAct, the value twin of the pen units figure above.
    /// </summary>
    public double InventoryStatementUsingAllCountForTotalLine_PenMilk_PerHdDailyAvgValue
    {
        get
        {
            if (_countAct == 0)
                return 0f;
            else
                return (_penMilk_Cost / _countAct);
        }
    }

    /// <summary>
    /// Margin: per-head herd milk value minus the trimmed actual feed cost per head (with Rfsl)
    /// from the other part of the class. With a value of 20 and a feed cost of 8, it gives 12.
    /// </summary>
    public double InventoryStatementUsingAllCountForTotalLine_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg
    {
        get
        {
            // No guard is needed for the first term, which already returns 0 for a zero _countAct;
            // in that case the result is the negative of the feed cost.
            return InventoryStatementUsingAllCountForTotalLine_HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg;
        }
    }
}
}

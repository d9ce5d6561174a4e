/*
 * Derives read-only pen milk statistics for one summary period from running totals and counters
 * kept on the HistPenSmry instance: milk-weighted component averages, FCM, ECM SNF and ECM Prot
 * milk volumes as totals, daily and per-head figures in units, gallons and liters, ratios of those
 * totals to trimmed dry-matter-fed totals, and Zin feed-efficiency ratios and per-head averages.
 * Every getter computes on demand from the accumulators at call time and writes no state. Each
 * division by an accumulated total or count is guarded, so a zero denominator yields 0.0 rather
 * than infinity or NaN. The ChangefromPrev_ properties subtract the same property read on
 * _prevSmry and return Double.MinValue when _prevSmry is null, so callers must test for that
 * sentinel before showing or summing changes.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
  #region Historical Pen Summary Class
  //*********************************************************************************
  /// <summary>
  /// Historical pen summary class
  /// </summary>
  //*********************************************************************************
  public partial class HistPenSmry : HistSmry
  {
    #region Pen Milk Summary Property Attribute Definitions

    /// <summary>
    /// Milk-weighted average: the combined total is divided by the milk units counted for other
    /// solids. For example, a combined total of 840 over 150 milk units gives 5.6. When that milk
    /// total is 0.0 the result is 0.0, which reads the same as a real zero average.
    /// </summary>
    public double PenMilk_OtherSolids_AvgPerc
    {
      get
      {
        return (_penMilk_OsNonzero_TtlMilkUnits == 0.0 ? 0.0 :
                (_penMilk_Os_TtlCombUnits / _penMilk_OsNonzero_TtlMilkUnits));
      }
    }

    /// <summary>
    /// Returns the same accumulator that PenMilk_OtherSolids_AvgPerc uses as its numerator, so the
    /// total and the average always move together.
    /// </summary>
    public double PenMilk_OtherSolidsLbs_Ttl
    {
      get { return _penMilk_Os_TtlCombUnits; }
    }

    /// <summary>
    /// Uses its own milk denominator, _penMilk_SccNonzero_TtlMilkUnits, separate from the
    /// other-solids and MUN ones, so each average covers its own set of milk. With 0.0 in that
    /// denominator it returns 0.0.
    /// </summary>
    public double PenMilk_SomaticCellCount_Avg
    {
      get
      {
        return (_penMilk_SccNonzero_TtlMilkUnits == 0.0 ? 0.0 :
                (_penMilk_Scc_TtlCombUnits / _penMilk_SccNonzero_TtlMilkUnits));
      }
    }

    /// <summary>
    /// Same weighted-average pattern as the two above, built from the MUN combined total and the
    /// MUN milk total; 0.0 milk gives 0.0.
    /// </summary>
    public double PenMilk_MUN_Avg
    {
      get
      {
        return (_penMilk_MunNonzero_TtlMilkUnits == 0.0 ? 0.0 :
                (_penMilk_Mun_TtlCombUnits / _penMilk_MunNonzero_TtlMilkUnits));
      }
    }

    #endregion

    #region Prev-Change in Pen Milk Comp Summary Property Attribute Definitions

    /// <summary>
    /// Change = current value minus the previous summary's value, so a positive result is an
    /// increase; for example 3.9 now and 3.7 before gives 0.2. Both sides are computed live from
    /// their own summary's accumulators when this is read.
    /// </summary>
    public double ChangefromPrev_PenMilk_Butterfat_AvgPerc
    {
      get
      {
        // When _prevSmry is null the getter returns Double.MinValue as a "no comparison" marker;
        // it is a huge negative number, so it must not be added into totals or shown as a change.
        if (_prevSmry != null)
          return (PenMilk_Butterfat_AvgPerc -
                  _prevSmry.PenMilk_Butterfat_AvgPerc);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Same subtraction on the butterfat totals; a 0.0 on either side enters the difference as an
    /// ordinary zero.
    /// </summary>
    public double ChangefromPrev_PenMilk_ButterfatLbs_Ttl
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ButterfatLbs_Ttl -
                  _prevSmry.PenMilk_ButterfatLbs_Ttl);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Compares protein averages; like every change getter here it returns Double.MinValue when
    /// there is no previous summary.
    /// </summary>
    public double ChangefromPrev_PenMilk_Protein_AvgPerc
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_Protein_AvgPerc - _prevSmry.PenMilk_Protein_AvgPerc);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_ProteinLbs_Ttl
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ProteinLbs_Ttl - _prevSmry.PenMilk_ProteinLbs_Ttl);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of lactose averages, current minus previous.
    /// </summary>
    public double ChangefromPrev_PenMilk_Lactose_AvgPerc
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_Lactose_AvgPerc - _prevSmry.PenMilk_Lactose_AvgPerc);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_LactoseLbs_Ttl
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_LactoseLbs_Ttl - _prevSmry.PenMilk_LactoseLbs_Ttl);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of solids-not-fat averages; Double.MinValue without a previous summary.
    /// </summary>
    public double ChangefromPrev_PenMilk_SolidsNotFat_AvgPerc
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_SolidsNotFat_AvgPerc -
                  _prevSmry.PenMilk_SolidsNotFat_AvgPerc);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_SolidsNotFatLbs_Ttl
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_SolidsNotFatLbs_Ttl -
                  _prevSmry.PenMilk_SolidsNotFatLbs_Ttl);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// If the current period has no other-solids milk, its average is the guarded 0.0, so the
    /// change equals minus the previous average (0.0 − 5.6 = −5.6).
    /// </summary>
    public double ChangefromPrev_PenMilk_OtherSolids_AvgPerc
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_OtherSolids_AvgPerc -
                  _prevSmry.PenMilk_OtherSolids_AvgPerc);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Because the other-solids total is also the average's numerator, this change and the average
    /// change follow from the same accumulator.
    /// </summary>
    public double ChangefromPrev_PenMilk_OtherSolidsLbs_Ttl
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_OtherSolidsLbs_Ttl -
                  _prevSmry.PenMilk_OtherSolidsLbs_Ttl);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of somatic cell count averages, each from its own milk denominator.
    /// </summary>
    public double ChangefromPrev_PenMilk_SomaticCellCount_Avg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_SomaticCellCount_Avg -
                  _prevSmry.PenMilk_SomaticCellCount_Avg);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of MUN averages; same sentinel rule when _prevSmry is null.
    /// </summary>
    public double ChangefromPrev_PenMilk_MUN_Avg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_MUN_Avg - _prevSmry.PenMilk_MUN_Avg);
        else
          return Double.MinValue;
      }
    }

    #endregion

    #region Pen FCM Milk Summary Property Attribute Definitions

    /// <summary>
    /// Raw FCM total for the period; the gallon, liter, daily and per-head figures below are all
    /// derived from this one accumulator.
    /// </summary>
    public double PenFcmMilk_TtlUnits
    {
      get { return _penFcmMilk_Units; }
    }

    public double PenFcmMilk_TtlGallons
    {
      // Divides by the literal 8.6: 860 units give 100. Liters use LBS_PER_LITER_OF_MILK instead,
      // so changing one divisor does not change the other.
      get { return _penFcmMilk_Units / 8.6; }
    }

    /// <summary>
    /// Liter conversion of the same total, dividing by LBS_PER_LITER_OF_MILK.
    /// </summary>
    public double PenFcmMilk_TtlLiters
    {
      get { return _penFcmMilk_Units / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Period total spread over PenFcmMilk_NumDays: 42000 units over 7 days give 6000. Zero days
    /// yields 0.0 instead of a division by zero.
    /// </summary>
    public double PenFcmMilk_DailyTtlAvgUnits
    {
      get
      {
        return (PenFcmMilk_NumDays == 0 ? 0.0 :
                (_penFcmMilk_Units / PenFcmMilk_NumDays));
      }
    }

    /// <summary>
    /// Built on PenFcmMilk_DailyTtlAvgUnits, so it inherits that property's zero-day guard; 6000 /
    /// 8.6 ≈ 697.7.
    /// </summary>
    public double PenFcmMilk_DailyTtlAvgGallons
    {
      get { return PenFcmMilk_DailyTtlAvgUnits / 8.6; }
    }

    /// <summary>
    /// Liters from the guarded daily average, dividing by LBS_PER_LITER_OF_MILK.
    /// </summary>
    public double PenFcmMilk_DailyTtlAvgLiters
    {
      get { return PenFcmMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Divides the period total by _penFcmMilk_Count alone, not by count times days, so the result
    /// is a per-day figure only if the count is kept per head per day; 6000 units over a count of
    /// 120 give 50. A zero count gives 0.0.
    /// </summary>
    public double PenFcmMilk_PerHdDailyAvg
    {
      get
      {
        return (_penFcmMilk_Count == 0 ? 0.0 :
                (_penFcmMilk_Units / _penFcmMilk_Count));
      }
    }

    /// <summary>
    /// Converts the guarded per-head average by the same 8.6 divisor used for the totals.
    /// </summary>
    public double PenFcmMilk_PerHdDailyAvgGallons
    {
      get { return PenFcmMilk_PerHdDailyAvg / 8.6; }
    }

    public double PenFcmMilk_PerHdDailyAvgLiters
    {
      get { return PenFcmMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK; }
    }

    #endregion

    #region Prev-Change in FCM Milk Summary Property Attribute Definitions

    /// <summary>
    /// Ratio of the FCM total to the trimmed target dry-matter-fed total: 6000 / 4000 = 1.5. A zero
    /// target total gives 0.0.
    /// </summary>
    public double PenFcmMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenFcmMilk_TtlUnits / PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units));
      }
    }

    /// <summary>
    /// Same ratio against the trimmed actual dry-matter-fed total; its zero guard is checked
    /// separately from the target one.
    /// </summary>
    public double PenFcmMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenFcmMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units));
      }
    }

    /// <summary>
    /// Third variant, dividing by the wRfsl2 actual total; each of the three ratios can be 0.0 on
    /// its own.
    /// </summary>
    public double PenFcmMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units == 0.0 ? 0.0 :
                (PenFcmMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units));
      }
    }

    /// <summary>
    /// Difference of FCM period totals; Double.MinValue when _prevSmry is null.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlUnits - _prevSmry.PenFcmMilk_TtlUnits);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Both sides divide by the same 8.6, so this equals the unit change divided by 8.6.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlGallons - _prevSmry.PenFcmMilk_TtlGallons);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Liter change, current minus previous, both via LBS_PER_LITER_OF_MILK.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlLiters - _prevSmry.PenFcmMilk_TtlLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Compares two daily averages that may cover different NumDays, so it is not the total change
    /// divided by days.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_DailyTtlAvgUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_DailyTtlAvgUnits -
                  _prevSmry.PenFcmMilk_DailyTtlAvgUnits);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenFcmMilk_DailyTtlAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_DailyTtlAvgGallons -
                  _prevSmry.PenFcmMilk_DailyTtlAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenFcmMilk_DailyTtlAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_DailyTtlAvgLiters -
                  _prevSmry.PenFcmMilk_DailyTtlAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of per-head averages; each side divides by its own summary's count.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_PerHdDailyAvg - _prevSmry.PenFcmMilk_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenFcmMilk_PerHdDailyAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_PerHdDailyAvgGallons -
                  _prevSmry.PenFcmMilk_PerHdDailyAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenFcmMilk_PerHdDailyAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_PerHdDailyAvgLiters -
                  _prevSmry.PenFcmMilk_PerHdDailyAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// If either summary's target total is zero its ratio is the guarded 0.0, so the change becomes
    /// the other ratio alone (0.0 before and 1.5 now gives 1.5).
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlUnits_perDmFedTgtUnit -
                  _prevSmry.PenFcmMilk_TtlUnits_perDmFedTgtUnit);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Same subtraction for the actual-fed ratio.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlUnits_perDmFedActUnit -
                  _prevSmry.PenFcmMilk_TtlUnits_perDmFedActUnit);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Change in the wRfsl2 ratio; Double.MinValue without a previous summary.
    /// </summary>
    public double ChangefromPrev_PenFcmMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        if (_prevSmry != null)
          return (PenFcmMilk_TtlUnits_perDmFedActUnit2 -
                  _prevSmry.PenFcmMilk_TtlUnits_perDmFedActUnit2);
        else
          return Double.MinValue;
      }
    }

    #endregion

    #region Pen ECM SNF Summary Property Attribute Definitions

    /// <summary>
    /// ECM SNF total from its own accumulator; the conversions and averages below mirror the FCM
    /// group but use _penEcmSnfMilk_ fields and PenEcmSnfMilk_NumDays.
    /// </summary>
    public double PenEcmSnfMilk_TtlUnits
    {
      get { return _penEcmSnfMilk_Units; }
    }

    public double PenEcmSnfMilk_TtlGallons
    {
      // Gallons by the literal 8.6, as for FCM.
      get { return _penEcmSnfMilk_Units / 8.6; }
    }

    public double PenEcmSnfMilk_TtlLiters
    {
      get { return _penEcmSnfMilk_Units / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Total over PenEcmSnfMilk_NumDays, which can differ from the FCM day count; zero days gives
    /// 0.0.
    /// </summary>
    public double PenEcmSnfMilk_DailyTtlAvgUnits
    {
      get
      {
        return (PenEcmSnfMilk_NumDays == 0 ? 0.0 :
                (_penEcmSnfMilk_Units / PenEcmSnfMilk_NumDays));
      }
    }

    public double PenEcmSnfMilk_DailyTtlAvgGallons
    {
      get { return PenEcmSnfMilk_DailyTtlAvgUnits / 8.6; }
    }

    public double PenEcmSnfMilk_DailyTtlAvgLiters
    {
      get { return PenEcmSnfMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Period total over _penEcmSnfMilk_Count; zero count gives 0.0.
    /// </summary>
    public double PenEcmSnfMilk_PerHdDailyAvg
    {
      get
      {
        return (_penEcmSnfMilk_Count == 0 ? 0.0 :
                (_penEcmSnfMilk_Units / _penEcmSnfMilk_Count));
      }
    }

    public double PenEcmSnfMilk_PerHdDailyAvgGallons
    {
      get { return PenEcmSnfMilk_PerHdDailyAvg / 8.6; }
    }

    public double PenEcmSnfMilk_PerHdDailyAvgLiters
    {
      get { return PenEcmSnfMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK; }
    }

    #endregion

    #region Prev-Change in ECM SNF Summary Property Attribute Definitions

    /// <summary>
    /// Uses the same trimmed dry-matter-fed denominators as the FCM ratios, so the FCM and ECM SNF
    /// ratios for one summary share a base and can be compared directly.
    /// </summary>
    public double PenEcmSnfMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmSnfMilk_TtlUnits / PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units));
      }
    }

    public double PenEcmSnfMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmSnfMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units));
      }
    }

    /// <summary>
    /// Ratio against the wRfsl2 actual total, zero-guarded separately.
    /// </summary>
    public double PenEcmSnfMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmSnfMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units));
      }
    }

    /// <summary>
    /// Current minus previous ECM SNF total, or Double.MinValue with no previous summary.
    /// </summary>
    public double ChangefromPrev_PenEcmSnfMilk_TtlUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlUnits - _prevSmry.PenEcmSnfMilk_TtlUnits);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_TtlGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlGallons - _prevSmry.PenEcmSnfMilk_TtlGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_TtlLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlLiters - _prevSmry.PenEcmSnfMilk_TtlLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of daily averages, each over its own summary's day count.
    /// </summary>
    public double ChangefromPrev_PenEcmSnfMilk_DailyTtlAvgUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_DailyTtlAvgUnits -
                  _prevSmry.PenEcmSnfMilk_DailyTtlAvgUnits);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_DailyTtlAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_DailyTtlAvgGallons -
                  _prevSmry.PenEcmSnfMilk_DailyTtlAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_DailyTtlAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_DailyTtlAvgLiters -
                  _prevSmry.PenEcmSnfMilk_DailyTtlAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of per-head averages, each over its own count.
    /// </summary>
    public double ChangefromPrev_PenEcmSnfMilk_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_PerHdDailyAvg -
                  _prevSmry.PenEcmSnfMilk_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_PerHdDailyAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_PerHdDailyAvgGallons -
                  _prevSmry.PenEcmSnfMilk_PerHdDailyAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_PerHdDailyAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_PerHdDailyAvgLiters -
                  _prevSmry.PenEcmSnfMilk_PerHdDailyAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// A guarded 0.0 ratio on either side passes into the difference unchanged.
    /// </summary>
    public double ChangefromPrev_PenEcmSnfMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlUnits_perDmFedTgtUnit -
                  _prevSmry.PenEcmSnfMilk_TtlUnits_perDmFedTgtUnit);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmSnfMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlUnits_perDmFedActUnit -
                  _prevSmry.PenEcmSnfMilk_TtlUnits_perDmFedActUnit);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Last ECM SNF change getter; same sentinel rule.
    /// </summary>
    public double ChangefromPrev_PenEcmSnfMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmSnfMilk_TtlUnits_perDmFedActUnit2 -
                  _prevSmry.PenEcmSnfMilk_TtlUnits_perDmFedActUnit2);
        else
          return Double.MinValue;
      }
    }

    #endregion

    #region Pen ECM Prot Summary Property Attribute Definitions

    /// <summary>
    /// ECM Prot total from _penEcmProtMilk_Units; this group repeats the ECM SNF structure with its
    /// own count and day fields.
    /// </summary>
    public double PenEcmProtMilk_TtlUnits
    {
      get { return _penEcmProtMilk_Units; }
    }

    public double PenEcmProtMilk_TtlGallons
    {
      // 8.6 divisor again: 430 units give 50.
      get { return _penEcmProtMilk_Units / 8.6; }
    }

    public double PenEcmProtMilk_TtlLiters
    {
      get { return _penEcmProtMilk_Units / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Total over PenEcmProtMilk_NumDays; zero days gives 0.0.
    /// </summary>
    public double PenEcmProtMilk_DailyTtlAvgUnits
    {
      get
      {
        return (PenEcmProtMilk_NumDays == 0 ? 0.0 :
                (_penEcmProtMilk_Units / PenEcmProtMilk_NumDays));
      }
    }

    public double PenEcmProtMilk_DailyTtlAvgGallons
    {
      get { return PenEcmProtMilk_DailyTtlAvgUnits / 8.6; }
    }

    public double PenEcmProtMilk_DailyTtlAvgLiters
    {
      get { return PenEcmProtMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK; }
    }

    /// <summary>
    /// Period total over _penEcmProtMilk_Count; zero count gives 0.0.
    /// </summary>
    public double PenEcmProtMilk_PerHdDailyAvg
    {
      get
      {
        return (_penEcmProtMilk_Count == 0 ? 0.0 :
                (_penEcmProtMilk_Units / _penEcmProtMilk_Count));
      }
    }

    public double PenEcmProtMilk_PerHdDailyAvgGallons
    {
      get { return PenEcmProtMilk_PerHdDailyAvg / 8.6; }
    }

    public double PenEcmProtMilk_PerHdDailyAvgLiters
    {
      get { return PenEcmProtMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK; }
    }

    #endregion

    #region Prev-Change in ECM Prot Summary Property Attribute Definitions

    /// <summary>
    /// Same three trimmed dry-matter-fed denominators as the FCM and ECM SNF ratios.
    /// </summary>
    public double PenEcmProtMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmProtMilk_TtlUnits / PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units));
      }
    }

    public double PenEcmProtMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmProtMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units));
      }
    }

    /// <summary>
    /// wRfsl2 variant, zero-guarded separately.
    /// </summary>
    public double PenEcmProtMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        return (PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units == 0.0 ? 0.0 :
                (PenEcmProtMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units));
      }
    }

    /// <summary>
    /// Difference of ECM Prot totals, or Double.MinValue without a previous summary.
    /// </summary>
    public double ChangefromPrev_PenEcmProtMilk_TtlUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlUnits - _prevSmry.PenEcmProtMilk_TtlUnits);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_TtlGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlGallons - _prevSmry.PenEcmProtMilk_TtlGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_TtlLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlLiters - _prevSmry.PenEcmProtMilk_TtlLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Daily averages on each side may use different day counts.
    /// </summary>
    public double ChangefromPrev_PenEcmProtMilk_DailyTtlAvgUnits
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_DailyTtlAvgUnits -
                  _prevSmry.PenEcmProtMilk_DailyTtlAvgUnits);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_DailyTtlAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_DailyTtlAvgGallons -
                  _prevSmry.PenEcmProtMilk_DailyTtlAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_DailyTtlAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_DailyTtlAvgLiters -
                  _prevSmry.PenEcmProtMilk_DailyTtlAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of per-head averages.
    /// </summary>
    public double ChangefromPrev_PenEcmProtMilk_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_PerHdDailyAvg -
                  _prevSmry.PenEcmProtMilk_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_PerHdDailyAvgGallons
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_PerHdDailyAvgGallons -
                  _prevSmry.PenEcmProtMilk_PerHdDailyAvgGallons);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_PerHdDailyAvgLiters
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_PerHdDailyAvgLiters -
                  _prevSmry.PenEcmProtMilk_PerHdDailyAvgLiters);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Change in the target-fed ratio; a zero denominator on either side enters as 0.0.
    /// </summary>
    public double ChangefromPrev_PenEcmProtMilk_TtlUnits_perDmFedTgtUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlUnits_perDmFedTgtUnit -
                  _prevSmry.PenEcmProtMilk_TtlUnits_perDmFedTgtUnit);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenEcmProtMilk_TtlUnits_perDmFedActUnit
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlUnits_perDmFedActUnit -
                  _prevSmry.PenEcmProtMilk_TtlUnits_perDmFedActUnit);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Last ECM Prot change getter; same sentinel rule.
    /// </summary>
    public double ChangefromPrev_PenEcmProtMilk_TtlUnits_perDmFedActUnit2
    {
      get
      {
        if (_prevSmry != null)
          return (PenEcmProtMilk_TtlUnits_perDmFedActUnit2 -
                  _prevSmry.PenEcmProtMilk_TtlUnits_perDmFedActUnit2);
        else
          return Double.MinValue;
      }
    }

    #endregion

    #region Pen Summary Property Attribute Definitions - Zinpro Performance

    /// <summary>
    /// Ratio of the accumulated Zin ECM to the accumulated dry-matter intake: 3000 / 2000 = 1.5. It
    /// reads _penMilk_ZinEcm_Accum, not the ECM SNF or ECM Prot totals above. Zero intake returns
    /// 0.0.
    /// </summary>
    public double PenMilk_ZinFE
    {
      get
      {
        if (_penMilk_ZinDmIntake_Accum == 0.0)
          return 0.0;
        else
          return (_penMilk_ZinEcm_Accum / _penMilk_ZinDmIntake_Accum);
      }
    }

    #endregion

    #region Pen Summary Property Attribute Definitions - Adjusted Zinpro Performance

    /// <summary>
    /// Shares the intake denominator with PenMilk_ZinFE, so any difference between the three
    /// feed-efficiency values comes only from their ECM numerators; for example an adjusted total
    /// of 3200 over 2000 gives 1.6.
    /// </summary>
    public double PenMilk_ZinFEAdjWithoutMaint
    {
      get
      {
        if (_penMilk_ZinDmIntake_Accum == 0.0)
          return 0.0;
        else
          return (_penMilk_ZinEcmAdjWithoutMaint_Accum / 
                  _penMilk_ZinDmIntake_Accum);
      }
    }

    /// <summary>
    /// Same denominator, with the with-maintenance adjusted ECM total as numerator; zero intake
    /// gives 0.0.
    /// </summary>
    public double PenMilk_ZinFEAdjWithMaint
    {
      get
      {
        if (_penMilk_ZinDmIntake_Accum == 0.0)
          return 0.0;
        else
          return (_penMilk_ZinEcmAdjWithMaint_Accum / 
                  _penMilk_ZinDmIntake_Accum);
      }
    }

    #endregion

    #region Pen Summary Property Attribute Definitions - Adjusted Zinpro Performance per Animal per day

    /// <summary>
    /// _penMilk_ZinAdjValuesAvail_Count is the shared divisor for intake and all three ECM
    /// averages, so the count cancels: ZinEcm_PerHdDailyAvg / ZinDmIntake_PerHdDailyAvg equals
    /// PenMilk_ZinFE whenever the count is nonzero (1500 / 1000 = 1.5).
    /// </summary>
    public double PenMilk_ZinDmIntake_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinAdjValuesAvail_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinDmIntake_Accum / 
                  _penMilk_ZinAdjValuesAvail_Count);
      }
    }

    /// <summary>
    /// Same shared count as the intake average; zero count gives 0.0.
    /// </summary>
    public double PenMilk_ZinEcm_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinAdjValuesAvail_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcm_Accum / _penMilk_ZinAdjValuesAvail_Count);
      }
    }

    /// <summary>
    /// Adjusted ECM without maintenance over the shared count.
    /// </summary>
    public double PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinAdjValuesAvail_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmAdjWithoutMaint_Accum / 
                  _penMilk_ZinAdjValuesAvail_Count);
      }
    }

    /// <summary>
    /// Adjusted ECM with maintenance over the shared count.
    /// </summary>
    public double PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinAdjValuesAvail_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmAdjWithMaint_Accum / 
                  _penMilk_ZinAdjValuesAvail_Count);
      }
    }

    /// <summary>
    /// Each loss/gain component has its own count, unlike the four averages above, so each is an
    /// average over only the records counted for that component, and adding component averages
    /// together mixes different divisors.
    /// </summary>
    public double PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossGainForHfrGrowth_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossGainForHfrGrowth_Accum / 
                  _penMilk_ZinEcmLossGainForHfrGrowth_Count);
      }
    }

    /// <summary>
    /// Heat-stress total over its own count; zero count gives 0.0.
    /// </summary>
    public double PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossForHeatStress_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossForHeatStress_Accum / 
                  _penMilk_ZinEcmLossForHeatStress_Count);
      }
    }

    /// <summary>
    /// Cold-stress total over its own count.
    /// </summary>
    public double PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossForColdStress_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossForColdStress_Accum / 
                  _penMilk_ZinEcmLossForColdStress_Count);
      }
    }

    /// <summary>
    /// Maintenance total over its own count.
    /// </summary>
    public double PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossForMaintenance_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossForMaintenance_Accum / 
                  _penMilk_ZinEcmLossForMaintenance_Count);
      }
    }

    /// <summary>
    /// Walking total over its own count.
    /// </summary>
    public double PenMilk_ZinEcmLossForWalking_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossForWalking_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossForWalking_Accum / 
                  _penMilk_ZinEcmLossForWalking_Count);
      }
    }

    /// <summary>
    /// Stage-of-lactation total over its own count; zero count gives 0.0.
    /// </summary>
    public double PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossGainForStageOfLactation_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossGainForStageOfLactation_Accum / 
                  _penMilk_ZinEcmLossGainForStageOfLactation_Count);
      }
    }

    /// <summary>
    /// Pregnancy total over its own count.
    /// </summary>
    public double PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg
    {
      get
      {
        if (_penMilk_ZinEcmLossForPregnancy_Count == 0)
          return 0.0;
        else
          return (_penMilk_ZinEcmLossForPregnancy_Accum / 
                  _penMilk_ZinEcmLossForPregnancy_Count);
      }
    }

    #endregion

    #region Prev-Change in Pen Zinpro Performance Summary Property Attribute 

    /// <summary>
    /// Difference of the two feed-efficiency ratios; a summary with zero intake contributes 0.0,
    /// not a missing value.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinFE
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinFE - _prevSmry.PenMilk_ZinFE);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Change in the without-maintenance ratio, or Double.MinValue when _prevSmry is null.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinFEAdjWithoutMaint
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinFEAdjWithoutMaint - 
                  _prevSmry.PenMilk_ZinFEAdjWithoutMaint);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_ZinFEAdjWithMaint
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinFEAdjWithMaint - 
                  _prevSmry.PenMilk_ZinFEAdjWithMaint);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of per-head intake averages, each over its own summary's shared count.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinDmIntake_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinDmIntake_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinDmIntake_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_ZinEcm_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcm_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinEcm_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of adjusted per-head ECM averages.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    public double ChangefromPrev_PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Difference of per-component averages, each over that summary's own component count.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Heat-stress change; a zero count on either side enters as 0.0.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg -
                  _prevSmry.PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    /// <summary>
    /// Cold-stress change, same pattern and Double.MinValue sentinel.
    /// </summary>
    public double ChangefromPrev_PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg
    {
      get
      {
        if (_prevSmry != null)
          return (PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg - 
                  _prevSmry.PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg);
        else
          return Double.MinValue;
      }
    }

    #endregion
  }
  #endregion
}

/*
 * Adds up per-ingredient inventory, cost and daily-usage figures into one set of totals, then
 * derives averages, ratios and ton conversions from those totals on demand. All summing happens
 * once, in the constructor, over an ArrayList of IngrData. Each IngrID is counted only once.
 * Premix ingredients (non-zero PreID) are left out of the daily-usage sums and tracked separately,
 * so the usage averages divide by the count of non-premix ingredients. Each property reads the
 * stored sums, with no further database access, apart from checking the unit-of-measure setting
 * for the comparative ton figures.
 */
using RENREVIO.EzFeed.EzRecs;
using System;
using System.Collections;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility {

  public class IngrsSmry {
    private EzDB _ezDB;

    #region Properties

    #region As Fed
    #region Diet DM
    /// <summary>
    /// Dry-matter share of as-fed inventory, taken from the absolute-value sums so that negative
    /// inventories do not cancel positive ones. For example, 400 DM over 500 as-fed gives 0.8. With
    /// no as-fed inventory the result is 0.
    /// </summary>
    public double Avg_DmPerc {
      get {
        if (_sumEndInvUnitsAsFed_Abs == 0)
          return 0;
        return (_sumEndInvUnitsDmFed_Abs / _sumEndInvUnitsAsFed_Abs);
      }
    }
    public double Avg_DmPerc_Comparative {
      get {
        if (_sumEndInvUnitsAsFed_Comparative_Abs == 0)
          return 0;
        return (_sumEndInvUnitsDmFed_Abs / _sumEndInvUnitsAsFed_Comparative_Abs);
      }
    }
    #endregion  Diet DM

    #region Avgs
    public double Avg_DmFedDailyTtlUsage_Units {
      get {
        // Premix ingredients are excluded from the daily-usage sums, so they are also removed from
        // the divisor. For example, with 4 distinct ingredients, 1 of them premix, and a DM usage
        // sum of 300, the average is 300 / 3 = 100.
        int count = _ingrs.Count - _ingrsPremix.Count;
        if (count == 0)
          return 0.0;
        return _sumDmFedDailyTtlUsage / count;
      }
    }
    public double Avg_DmFedDailyTtlUsage_Tons {
      // Converts the averaged units to tons with EzDB.LbsPerTon, whatever the unit setting.
      get { return Avg_DmFedDailyTtlUsage_Units / EzDB.LbsPerTon; }
    }

    public double Avg_AsFedDailyTtlUsage_Units {
      get {
        int count = _ingrs.Count - _ingrsPremix.Count;
        if (count == 0)
          return 0.0;
        return Ttl_AsFedDailyTtlUsage_Units / count;
      }
    }
    public double Avg_AsFedDailyTtlUsage_Tons {
      get { return Avg_AsFedDailyTtlUsage_Units / EzDB.LbsPerTon; }
    }

    public double Avg_AsFedDailyTtlUsage_Units_Comparative {
      get {
        int count = _ingrs.Count - _ingrsPremix.Count;
        if (count == 0)
          return 0.0;
        return Ttl_AsFedDailyTtlUsage_Units_Comparative / count;
      }
    }
    public double Avg_AsFedDailyTtlUsage_Tons_Comparative {
      get {
        // The comparative figures pick their divisor from the unit setting: 2000 for English, 1000
        // otherwise. The non-comparative conversions use EzDB.LbsPerTon instead.
        if (_ezDB.Settings.unitOfMeas == EzUnitOfMeas.English) { //LBS(0), KG(1)
          return Avg_AsFedDailyTtlUsage_Units_Comparative / 2000.0;
        }
        else {
          return Avg_AsFedDailyTtlUsage_Units_Comparative / 1000.0;
        }
      }
    }

    public double Avg_CostDailyTtlUsage {
      get {
        int count = _ingrs.Count - _ingrsPremix.Count;
        if (count == 0)
          return 0.0;
        return _sumCostDailyTtlUsage / count;
      }
    }
    public double Avg_MCostDailyTtlUsage {
      get {
        int count = _ingrs.Count - _ingrsPremix.Count;
        if (count == 0)
          return 0.0;
        return _sumMCostDailyTtlUsage / count;
      }
    }
    #endregion  Avgs

    #region Sums
    public double Ttl_DmFedDailyTtlUsage_Units {
      get { return _sumDmFedDailyTtlUsage; }
    }
    public double Ttl_DmFedDailyTtlUsage_Tons {
      get { return Ttl_DmFedDailyTtlUsage_Units / EzDB.LbsPerTon; }
    }

    public double Ttl_AsFedDailyTtlUsage_Units {
      get { return _sumAsFedDailyTtlUsage; }
    }
    public double Ttl_AsFedDailyTtlUsage_Tons {
      get { return Ttl_AsFedDailyTtlUsage_Units / EzDB.LbsPerTon; }
    }

    public double Ttl_AsFedDailyTtlUsage_Units_Comparative {
      get { return _sumAsFedDailyTtlUsage_Comparative; }
    }
    public double Ttl_AsFedDailyTtlUsage_Tons_Comparative {
      get {
        if (_ezDB.Settings.unitOfMeas == EzUnitOfMeas.English) { //LBS(0), KG(1)
          return Ttl_AsFedDailyTtlUsage_Units_Comparative / 2000.0;
        }
        else {
          return Ttl_AsFedDailyTtlUsage_Units_Comparative / 1000.0;
        }
      }
    }

    public double Ttl_CostDailyTtlUsage { get { return _sumCostDailyTtlUsage; } }
    public double Ttl_MCostDailyTtlUsage { get { return _sumMCostDailyTtlUsage; } }
    #endregion  Sums
    #endregion  As Fed

    #region End Inv
    #region DMFed
    public double Ttl_EndInvUnitsDmFed { get { return _sumEndInvUnitsDmFed; } }
    public double Ttl_EndInvTonsDmFed { get { return _sumEndInvUnitsDmFed / EzDB.LbsPerTon; } }
    #endregion DMFed

    #region AsFed
    public double Ttl_EndInvUnitsAsFed { get { return _sumEndInvUnitsAsFed; } }
    public double Ttl_EndInvTonsAsFed { get { return _sumEndInvUnitsAsFed / EzDB.LbsPerTon; } }

    public double Ttl_EndInvUnitsAsFed_Comparative { get { return _sumEndInvUnitsAsFed_Comparative; } }
    public double Ttl_EndInvTonsAsFed_Comparative {
      get {
        if (_ezDB.Settings.unitOfMeas == EzUnitOfMeas.English) //LBS(0), KG(1)
          return _sumEndInvUnitsAsFed_Comparative / 2000d;
        else
          return _sumEndInvUnitsAsFed_Comparative / 1000d;
      }
    }
    #endregion AsFed

    /// <summary>
    /// Days of dry-matter inventory left after today, at the summed daily DM usage. For example,
    /// 500 remaining over 100 per day gives 5 days. It returns 0 when there is no usage or nothing
    /// remains.
    /// </summary>
    public double ProjNumDaysLeftAfterToday {
      get {
        if (_sumDmFedDailyTtlUsage == 0 || _sumRemainingDmInvAfterToday_Abs <= 0)
          return 0;
        double days = _sumRemainingDmInvAfterToday_Abs / _sumDmFedDailyTtlUsage;
        if (days > 0) return days;
        else return 0;
      }
    }

    #endregion  End Inv

    #region Cost
    #region Dm
    /// <summary>
    /// Total absolute cost divided by total absolute DM inventory. Avg_CostPerTonDmFed then scales
    /// this per-unit figure up by EzDB.LbsPerTon.
    /// </summary>
    public double Avg_CostPerUnitDmFed {
      get {
        if (_sumEndInvUnitsDmFed_Abs == 0) return 0;
        return _sumCostTtl_Abs / _sumEndInvUnitsDmFed_Abs;
      }
    }
    public double Avg_CostPerTonDmFed { get { return Avg_CostPerUnitDmFed * EzDB.LbsPerTon; } }
    #endregion Dm

    #region As Fed
    #region Nutr Inv
    public double Avg_CostPerUnitAsFed {
      get {
        if (_sumEndInvUnitsAsFed_Abs == 0) return 0;
        return _sumCostTtl_Abs / _sumEndInvUnitsAsFed_Abs;
      }
    }
    public double Avg_CostPerTonAsFed { get { return Avg_CostPerUnitAsFed * EzDB.LbsPerTon; } }
    #endregion  Nutr Inv

    #region Feed Inv
    public double Avg_CostPerUnitAsFed_Comparative {
      get {
        // This checks the plain as-fed sum for zero, while the division below uses the comparative
        // as-fed sum.
        if (_sumEndInvUnitsAsFed_Abs == 0) return 0;
        return _sumCostTtl_Abs / _sumEndInvUnitsAsFed_Comparative_Abs;
      }
    }
    public double Avg_CostPerTonAsFed_Comparative {
      get {
        if (_ezDB.Settings.unitOfMeas == EzUnitOfMeas.English) //LBS(0), KG(1)
          return Avg_CostPerUnitAsFed_Comparative * 2000d;
        else
          return Avg_CostPerUnitAsFed_Comparative * 1000d;
      }
    }
    #endregion  Feed Inv
    #endregion  As Fed

    public double Ttl_CostTtl { get { return _sumCostTtl; } }
    #endregion Cost

    #region Mcost
    #region Dm
    /// <summary>
    /// Same pattern as the cost averages above, but built on the absolute MCost total.
    /// </summary>
    public double Avg_McostPerUnitDmFed {
      get {
        if (_sumEndInvUnitsDmFed_Abs == 0) return 0;
        return _sumMcostTtl_Abs / _sumEndInvUnitsDmFed_Abs;
      }
    }
    public double Avg_McostPerTonDmFed { get { return Avg_McostPerUnitDmFed * EzDB.LbsPerTon; } }
    #endregion Dm

    #region As Fed
    #region Nutr Inv
    public double Avg_McostPerUnitAsFed {
      get {
        if (_sumEndInvUnitsAsFed_Abs == 0) return 0;
        return _sumMcostTtl_Abs / _sumEndInvUnitsAsFed_Abs;
      }
    }
    public double Avg_McostPerTonAsFed { get { return Avg_McostPerUnitAsFed * EzDB.LbsPerTon; } }
    #endregion  Nutr Inv

    #region Feed Inv
    public double Avg_McostPerUnitAsFed_Comparative {
      get {
        if (_sumEndInvUnitsAsFed_Abs == 0) return 0;
        return _sumMcostTtl_Abs / _sumEndInvUnitsAsFed_Comparative_Abs;
      }
    }
    public double Avg_McostPerTonAsFed_Comparative {
      get {
        if (_ezDB.Settings.unitOfMeas == EzUnitOfMeas.English) //LBS(0), KG(1)
          return Avg_McostPerUnitAsFed_Comparative * 2000d;
        else
          return Avg_McostPerUnitAsFed_Comparative * 1000d;
      }
    }
    #endregion  Feed Inv
    #endregion  As Fed

    public double Ttl_McostTtl { get { return _sumMcostTtl; } }
    #endregion Mcost

    #endregion  Properties

    #region Vars
    /// <summary>
    /// These are signed running totals. The _Abs fields below hold the same sums of absolute values
    /// and serve as the ratio numerators and denominators.
    /// </summary>
    double _sumEndInvUnitsDmFed;
    double _sumEndInvUnitsAsFed;
    double _sumEndInvUnitsAsFed_Comparative;
    double _sumCostTtl;
    double _sumMcostTtl;

    double _sumEndInvUnitsDmFed_Abs;
    double _sumEndInvUnitsAsFed_Abs;
    double _sumEndInvUnitsAsFed_Comparative_Abs;
    double _sumCostTtl_Abs;
    double _sumMcostTtl_Abs;

    /// <summary>
    /// These daily-usage totals include only ingredients whose PreID is 0.
    /// </summary>
    double _sumDmFedDailyTtlUsage;
    double _sumAsFedDailyTtlUsage;
    double _sumAsFedDailyTtlUsage_Comparative;
    double _sumCostDailyTtlUsage;
    double _sumMCostDailyTtlUsage;

    /// <summary>
    /// Despite the suffix, this field adds the per-ingredient remaining values as they are, so a
    /// negative remainder lowers the total.
    /// </summary>
    double _sumRemainingDmInvAfterToday_Abs;

    #endregion  Vars

    /// <summary>
    /// Used as sets: the keys are IngrIDs and the stored value 1 is never read. _ingrs holds every
    /// distinct ingredient, and _ingrsPremix holds the premix subset.
    /// </summary>
    Hashtable _ingrs = new Hashtable();
    Hashtable _ingrsPremix = new Hashtable();

    [EZMethodInfo("Building/retrieving ingredient summary information")]
    public IngrsSmry(EzDB ezDB, ArrayList ingrs) {
      try {
        this._ezDB = ezDB;
        // The foreach casts each element to IngrData. A failed cast or a null list throws outside
        // the inner try, so the outer catch logs it and the remaining items are skipped.
        foreach (IngrData ingr in ingrs) {
          try {
            // Registering the ID before summing means a repeated IngrID later in the list adds
            // nothing a second time.
            if (!_ingrs.ContainsKey(ingr.IngrID)) {
              _ingrs.Add(ingr.IngrID, 1);

              _sumEndInvUnitsDmFed += ingr.EndInvUnitsDmFed;
              _sumEndInvUnitsAsFed += ingr.EndInvUnitsAsFed;
              _sumEndInvUnitsAsFed_Comparative += ingr.EndInvUnitsAsFed_Comparative;
              _sumCostTtl += ingr.CostTtl;
              _sumMcostTtl += ingr.MCostTtl;

              _sumEndInvUnitsDmFed_Abs += Math.Abs(ingr.EndInvUnitsDmFed);
              _sumEndInvUnitsAsFed_Abs += Math.Abs(ingr.EndInvUnitsAsFed);
              _sumEndInvUnitsAsFed_Comparative_Abs += Math.Abs(ingr.EndInvUnitsAsFed_Comparative);
              _sumCostTtl_Abs += Math.Abs(ingr.CostTtl);
              _sumMcostTtl_Abs += Math.Abs(ingr.MCostTtl);

              _sumRemainingDmInvAfterToday_Abs += ingr.EndInvUnitsDmFed_RemainingAfterToday;

              // A PreID of 0 marks a non-premix ingredient. Only these add to the daily-usage sums
              // that the Avg_ properties divide by the non-premix count.
              if (ingr.PreID == 0) {
                _sumDmFedDailyTtlUsage += ingr.DmFedDailyTtlTgtUsageUnits;
                _sumAsFedDailyTtlUsage += ingr.AsFedDailyTtlTgtUsageUnits;
                _sumAsFedDailyTtlUsage_Comparative += ingr.AsFedDailyTtlTgtUsageUnits_Comparative;
                _sumCostDailyTtlUsage += ingr.CostDailyTtlUsage;
                _sumMCostDailyTtlUsage += ingr.MCostDailyTtlUsage;
              }
              else {
                if (!_ingrsPremix.ContainsKey(ingr.IngrID)) {
                  _ingrsPremix.Add(ingr.IngrID, 1);
                }
              }
            }
          }
          catch (Exception ex) {
            // An exception from one ingredient is logged with its ID and name, and the loop moves
            // on. Any sums already added for that ingredient stay, and its ID stays registered.
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrID:{0}, Ingr name: {1}", ingr.IngrID, ingr.Name), ex, EZErrorLevel.bException);
          }
        }

      }
      catch (Exception ex) {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
      }
    }
  }
}

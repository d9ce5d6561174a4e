using RENREVIO.EzFeed.EzUtility;
using System.Linq;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistIngrSmry : HistSmry
	{
        /// <summary>
        /// Each ChangefromPrev property returns this period's figure minus the same figure from
        /// _prevSmry. A positive result means the value rose since the previous period. When no
        /// previous summary is attached, it returns double.MinValue as a marker rather than a
        /// difference.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_DmFedActUnits
        {
            get
            {
                // Callers and display code must check for double.MinValue before formatting,
                // summing or charting this value. Adding or subtracting the marker gives a huge
                // negative number that looks like real data.
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_DmFedActUnits - _prevSmry.MixedPremixMade_AtTgtDmAndCost_DmFedActUnits; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// This is the ton version of the DM-fed difference. Both sides are divided by the same
        /// LbsPerTon, so it equals the unit difference divided by LbsPerTon.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_DmFedActTons
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_DmFedActTons - _prevSmry.MixedPremixMade_AtTgtDmAndCost_DmFedActTons; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// Unit cost and M cost follow the same pattern. The difference is taken between the two
        /// periods' totals, never between their averages.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// Both operands are weighted averages that fall back to 0 when their amount is zero. If
        /// either period had no as-fed amount, this difference is the other period's full average,
        /// not a true change.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// A DM-fed average on either side may be 0 because its DM-fed total was zero. In that case
        /// the difference reflects the fallback rather than a price movement.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }





        /// <summary>
        /// This is the weighted DM fraction for premix making: DM-fed divided by as-fed. For
        /// example, 900 DM over 1000 as-fed gives 0.9. The result is a fraction, not a value scaled
        /// by 100, whatever the "Perc" in the name suggests. It returns 0 when nothing was fed
        /// as-fed, so a zero here can mean either no usage or zero dry matter.
        /// </summary>
        public double MixedPremixMaking_Act_DmPerc_WAvg
        {
            get
            {
                if (MixedPremixMaking_AsFedActUnits == 0)
                    return 0;
                else
                    return MixedPremixMaking_DmFedActUnits / MixedPremixMaking_AsFedActUnits;
            }
        }

        public double MixedPremixMaking_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (MixedPremixMaking_AsFedActUnits_Comparative == 0)
                    return 0;
                else
                    return MixedPremixMaking_DmFedActUnits / MixedPremixMaking_AsFedActUnits_Comparative;
            }
        }

        /// <summary>
        /// This is the as-fed amount stored for premix making. It is expressed in the same weight
        /// unit that LbsPerTon converts from.
        /// </summary>
        public double MixedPremixMaking_AsFedActUnits
        {
            get
            {
                return _mixedPremixMaking_AsfedAct;
            }
        }

        /// <summary>
        /// Tons are derived by dividing by EzDB.LbsPerTon. Every Tons property in this class relies
        /// on that same constant, so per-unit and per-ton figures stay consistent with each other.
        /// </summary>
        public double MixedPremixMaking_AsFedActTons 
        {
            get
            {
                return MixedPremixMaking_AsFedActUnits / EzDB.LbsPerTon;
            }
        }

        public double MixedPremixMaking_AsFedActUnits_Comparative
        {
            get
            {
                return _mixedPremixMaking_AsfedAct_Comparative;
            }
        }

        public double MixedPremixMaking_AsFedActTons_Comparative
        {
            get
            {
                return MixedPremixMaking_AsFedActUnits_Comparative / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the dry-matter amount stored for premix making. It is what the DM percentage and
        /// per-DM averages are computed from.
        /// </summary>
        public double MixedPremixMaking_DmFedActUnits 
        {
            get
            {
                return _mixedPremixMaking_DmfedAct;
            }
        }

        public double MixedPremixMaking_DmFedActTons
        {
            get
            {
                return MixedPremixMaking_DmFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the actual cost total. The per-unit averages below divide it by an amount total.
        /// That makes them weighted by quantity rather than plain means of per-batch prices.
        /// </summary>
        public double MixedPremixMaking_CostAct 
        {
            get
            {
                return _mixedPremixMaking_CostAct;
            }
        }

        /// <summary>
        /// This is the cost per as-fed unit, weighted by amount. For example, a cost of 250 over
        /// 1000 as-fed units gives 0.25. It returns 0d when the as-fed amount is exactly zero,
        /// which avoids a division by zero. Note that a tiny nonzero amount can still produce a
        /// very large average.
        /// </summary>
        public double MixedPremixMaking_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_AsfedAct != 0)
                    return _mixedPremixMaking_CostAct / _mixedPremixMaking_AsfedAct;
                else
                    return 0d;
            }
        }

        /// <summary>
        /// The per-ton figure is the per-unit average scaled up by LbsPerTon. It therefore inherits
        /// the 0 fallback when the as-fed amount is zero.
        /// </summary>
        public double MixedPremixMaking_CostAct_PerTonAsFed_WAvg 
        {
            get
            {
                return MixedPremixMaking_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        public double MixedPremixMaking_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_mixedPremixMaking_AsfedAct_Comparative != 0)
                    return _mixedPremixMaking_CostAct / _mixedPremixMaking_AsfedAct_Comparative;
                else
                    return 0d;
            }
        }

        public double MixedPremixMaking_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return MixedPremixMaking_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the same weighting, but against DM-fed amount. For example, a cost of 250 over
        /// 900 DM units gives about 0.278. Because DM is at most the as-fed weight, this average is
        /// normally at least the as-fed average.
        /// </summary>
        public double MixedPremixMaking_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_DmfedAct != 0)
                    return _mixedPremixMaking_CostAct / _mixedPremixMaking_DmfedAct;
                else
                    return 0d;
            }
        }

        /// <summary>
        /// This is the per-ton DM cost. It is the per-unit DM average times LbsPerTon, and it is 0
        /// when DM-fed is zero.
        /// </summary>
        public double MixedPremixMaking_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMaking_CostAct_PerUnitDmFed_WAvg  * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the M cost total for premix making. It is averaged exactly like the actual cost
        /// above, so the two sets of averages can be compared side by side.
        /// </summary>
        public double MixedPremixMaking_MCostAct
        {
            get
            {
                return _mixedPremixMaking_McostAct;
            }
        }

        /// <summary>
        /// This is the M cost per as-fed unit. It has the same zero guard and weighting as the
        /// actual cost average.
        /// </summary>
        public double MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_AsfedAct != 0)
                    return _mixedPremixMaking_McostAct / _mixedPremixMaking_AsfedAct;
                else
                    return 0d;
            }
        }

        public double MixedPremixMaking_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                return MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        public double MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_mixedPremixMaking_AsfedAct_Comparative != 0)
                    return _mixedPremixMaking_McostAct / _mixedPremixMaking_AsfedAct_Comparative;
                else
                    return 0d;
            }
        }

        public double MixedPremixMaking_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the M cost per DM-fed unit. It returns 0d when no DM-fed amount was recorded.
        /// </summary>
        public double MixedPremixMaking_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_DmfedAct != 0)
                    return _mixedPremixMaking_McostAct / _mixedPremixMaking_DmfedAct;
                else
                    return 0d;
            }
        }

        public double MixedPremixMaking_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMaking_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Differences of DM fractions are in fraction units. For example, going from 0.88 to 0.90
        /// gives 0.02.
        /// </summary>
        public double ChangefromPrev_MixedPremixMaking_Act_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_Act_DmPerc_WAvg - _prevSmry.MixedPremixMaking_Act_DmPerc_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedPremixMaking_Act_DmPerc_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_AsFedActUnits
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_AsFedActUnits - _prevSmry.MixedPremixMaking_AsFedActUnits; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_AsFedActTons
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_AsFedActTons - _prevSmry.MixedPremixMaking_AsFedActTons; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_AsFedActUnits_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_AsFedActUnits_Comparative - _prevSmry.MixedPremixMaking_AsFedActUnits_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_AsFedActTons_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_AsFedActTons_Comparative - _prevSmry.MixedPremixMaking_AsFedActTons_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_DmFedActUnits
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_DmFedActUnits - _prevSmry.MixedPremixMaking_DmFedActUnits; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_DmFedActTons
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_DmFedActTons - _prevSmry.MixedPremixMaking_DmFedActTons; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct - _prevSmry.MixedPremixMaking_CostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMaking_CostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMaking_CostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_CostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_CostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMaking_CostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMaking_CostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct - _prevSmry.MixedPremixMaking_MCostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMaking_MCostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_MCostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_MCostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMaking_MCostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_MixedPremixMaking_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return MixedPremixMaking_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMaking_MCostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }





        /// <summary>
        /// This is the DM fraction for the overall mixed figures, built from the combined totals
        /// below. It returns 0 when the combined as-fed amount is zero. Because premix-made amounts
        /// are subtracted, that zero can also arise when amounts cancel out.
        /// </summary>
        public double Mixed_Act_DmPerc_WAvg
        {
            get
            {
                if (Mixed_AsFedActUnits == 0)
                    return 0;
                else
                    return Mixed_DmFedActUnits / Mixed_AsFedActUnits;
            }
        }

        public double Mixed_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (Mixed_AsFedActUnits_Comparative == 0)
                    return 0;
                else
                    return Mixed_DmFedActUnits / Mixed_AsFedActUnits_Comparative;
            }
        }

        /// <summary>
        /// The combined as-fed amount is calculated as premix making, minus premix made, plus
        /// non-premix. For example, 2000 - 500 + 3000 gives 4500. The three stored fields must be
        /// filled for the same period before this is read. Otherwise the result mixes periods
        /// together.
        /// </summary>
        public double Mixed_AsFedActUnits
        {
            get
            {
                // The subtraction means the result can be smaller than the non-premix amount
                // alone. It can even go negative if the premix-made amount exceeds the
                // premix-making amount.
                return _mixedPremixMaking_AsfedAct - _mixedPremixMade_AsfedAct + _mixedNonPremix_AsfedAct;
            }
        }

        public double Mixed_AsFedActTons
        {
            get
            {
                return Mixed_AsFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the comparative combined amount. It uses the same making - made + non-premix
        /// rule, applied to the comparative fields.
        /// </summary>
        public double Mixed_AsFedActUnits_Comparative
        {
            get
            {
                return _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative;
            }
        }

        public double Mixed_AsFedActTons_Comparative
        {
            get
            {
                return Mixed_AsFedActUnits_Comparative / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the DM-fed total, combined by the same rule as the as-fed total. For example,
        /// 1800 - 450 + 2700 gives 4050.
        /// </summary>
        public double Mixed_DmFedActUnits
        {
            get
            {
                return _mixedPremixMaking_DmfedAct - _mixedPremixMade_DmfedAct + _mixedNonPremix_DmfedAct;
            }
        }

        public double Mixed_DmFedActTons
        {
            get
            {
                return Mixed_DmFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the actual cost, combined by the same rule. For example, 500 - 120 + 900 gives
        /// 1280.
        /// </summary>
        public double Mixed_CostAct
        {
            get
            {
                return _mixedPremixMaking_CostAct - _mixedPremixMade_CostAct + _mixedNonPremix_CostAct;
            }
        }

        /// <summary>
        /// This is the combined cost per as-fed unit. The local named numerator holds the as-fed
        /// amount, and the one named denominator holds the cost. The value returned is therefore
        /// cost divided by as-fed amount. For example, 1280 / 4500 gives about 0.284.
        /// </summary>
        public double Mixed_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                // This repeats the Mixed_AsFedActUnits formula inline. Any change to the combining
                // rule has to be made in both places.
                double numerator = _mixedPremixMaking_AsfedAct - _mixedPremixMade_AsfedAct + _mixedNonPremix_AsfedAct;

                double denominator = _mixedPremixMaking_CostAct - _mixedPremixMade_CostAct + _mixedNonPremix_CostAct;

                // The guard tests the amount, which is the actual divisor. A combined total of
                // exactly zero returns 0d.
                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        /// <summary>
        /// This is the per-ton combined cost. It is the per-unit result times LbsPerTon.
        /// </summary>
        public double Mixed_CostAct_PerTonAsFed_WAvg
        {
            get
            {
                return Mixed_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        public double Mixed_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                double numerator = _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative;
                double denominator = _mixedPremixMaking_CostAct - _mixedPremixMade_CostAct + _mixedNonPremix_CostAct;

                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        public double Mixed_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return Mixed_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the combined cost per DM-fed unit. Again, the local named numerator is the DM
        /// amount and the one named denominator is the cost. For example, 1280 / 4050 gives about
        /// 0.316.
        /// </summary>
        public double Mixed_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                double numerator = _mixedPremixMaking_DmfedAct - _mixedPremixMade_DmfedAct + _mixedNonPremix_DmfedAct;
                double denominator = _mixedPremixMaking_CostAct - _mixedPremixMade_CostAct + _mixedNonPremix_CostAct;
                // This returns 0d when the combined DM-fed total is zero, including when the
                // subtraction cancels out exactly.
                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        public double Mixed_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                return Mixed_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the M cost, combined by the making - made + non-premix rule.
        /// </summary>
        public double Mixed_MCostAct
        {
            get
            {
                return _mixedPremixMaking_McostAct - _mixedPremixMade_McostAct + _mixedNonPremix_McostAct; 
            }
        }

        /// <summary>
        /// This is the combined M cost per as-fed unit, computed as M cost over the combined as-fed
        /// amount. The local names are reversed relative to their roles, exactly as in the actual
        /// cost version.
        /// </summary>
        public double Mixed_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                double numerator = _mixedPremixMaking_AsfedAct - _mixedPremixMade_AsfedAct + _mixedNonPremix_AsfedAct;
                double denominator = _mixedPremixMaking_McostAct - _mixedPremixMade_McostAct + _mixedNonPremix_McostAct;
                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        public double Mixed_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                return Mixed_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        public double Mixed_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                double numerator = _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative;
                double denominator = _mixedPremixMaking_McostAct - _mixedPremixMade_McostAct + _mixedNonPremix_McostAct;
                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        public double Mixed_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return Mixed_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// This is the combined M cost per DM-fed unit. It uses the same inline totals, and returns
        /// 0d when the DM total is zero.
        /// </summary>
        public double Mixed_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                double numerator = _mixedPremixMaking_DmfedAct - _mixedPremixMade_DmfedAct + _mixedNonPremix_DmfedAct;
                double denominator = _mixedPremixMaking_McostAct - _mixedPremixMade_McostAct + _mixedNonPremix_McostAct;
                if (numerator != 0)
                    return denominator / numerator;
                else
                    return 0d;
            }
        }

        public double Mixed_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                return Mixed_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// The period-over-period difference of the combined DM fraction. It is double.MinValue
        /// when no previous summary is attached.
        /// </summary>
        public double ChangefromPrev_Mixed_Act_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_Act_DmPerc_WAvg - _prevSmry.Mixed_Act_DmPerc_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_Act_DmPerc_WAvg_Comparative - _prevSmry.Mixed_Act_DmPerc_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// This is the change in the combined as-fed amount. Because each side includes the
        /// premix-made subtraction, a shift between premix and non-premix usage can leave this
        /// difference at zero.
        /// </summary>
        public double ChangefromPrev_Mixed_AsFedActUnits
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_AsFedActUnits - _prevSmry.Mixed_AsFedActUnits; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_AsFedActTons
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_AsFedActTons - _prevSmry.Mixed_AsFedActTons; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_AsFedActUnits_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_AsFedActUnits_Comparative - _prevSmry.Mixed_AsFedActUnits_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_AsFedActTons_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_AsFedActTons_Comparative - _prevSmry.Mixed_AsFedActTons_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_DmFedActUnits
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_DmFedActUnits - _prevSmry.Mixed_DmFedActUnits; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_DmFedActTons
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_DmFedActTons - _prevSmry.Mixed_DmFedActTons; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// This is the change in the combined actual cost. Like all ChangefromPrev values, it
        /// carries the double.MinValue marker when there is no previous period.
        /// </summary>
        public double ChangefromPrev_Mixed_CostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct - _prevSmry.Mixed_CostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_CostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_CostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_CostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_CostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_CostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_CostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_CostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        /// <summary>
        /// This is the change in the combined M cost. It follows the same subtraction and marker
        /// rules as the actual cost difference.
        /// </summary>
        public double ChangefromPrev_Mixed_MCostAct
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct - _prevSmry.Mixed_MCostAct; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_MCostAct_PerUnitAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_MCostAct_PerTonAsFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_MCostAct_PerUnitAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_MCostAct_PerTonAsFed_WAvg_Comparative; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_MCostAct_PerUnitDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }

        public double ChangefromPrev_Mixed_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null) // prior period present?
                    return Mixed_MCostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_MCostAct_PerTonDmFed_WAvg; // diff from this
                else
                    return double.MinValue; // no easy way to show in ctrl...
            }
        }
    }
}

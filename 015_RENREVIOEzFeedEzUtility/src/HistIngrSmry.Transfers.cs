/*
 * Derives read-only transfer figures for an ingredient history summary from its stored shrunk
 * totals: the "from" side, the "to" side, and their net, computed as from minus to. Quantities
 * appear as units (the stored totals) and as tons, which divide the units by EzDB.LbsPerTon.
 * Weighted averages divide a total cost or dry-matter total by a quantity total and return 0 when
 * that divisor is exactly zero; per-ton averages multiply the per-unit result by LbsPerTon. Each
 * ChangefromPrev property reads the same property on _prevSmry and subtracts it, returning
 * double.MinValue when no previous summary is linked. Comparative variants divide by separate
 * comparative as-fed totals while keeping the same numerator, and every value is recomputed on
 * each read.
 */
namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistIngrSmry : HistSmry
	{
		/// <summary>
		/// Difference in the with-surcharge delivery cost per ton between this summary and
		/// _prevSmry. double.MinValue marks "no previous summary" rather than a real change, so
		/// code that displays, sums or averages these changes must test for it first; added into a
		/// total, it would swamp every other term.
		/// </summary>
		public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Same subtraction as above, using the comparative figure on both summaries, with the same
		/// double.MinValue marker when there is no previous summary.
		/// </summary>
		public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Dry-matter share of the "to" quantity as a fraction, not a percent: 800 dry units over
		/// 1000 as-fed units gives 0.8. When nothing moved on this side the as-fed total is 0, and
		/// 0 is returned instead of the NaN that 0/0 would give.
		/// </summary>
		public double TransferTo_DmPerc_WAvg
		{
			get
			{
				if (TransferTo_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return TransferTo_DmFed_Units / TransferTo_AsFed_Units;
			}
		}

		/// <summary>
		/// Divides TransferTo_DmFed_Units by the comparative as-fed total. The zero test is on that
		/// comparative divisor, so it can return 0 even while the standard ratio above is nonzero.
		/// </summary>
		public double TransferTo_DmPerc_WAvg_Comparative
		{
			get
			{
				if (TransferTo_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return TransferTo_DmFed_Units / TransferTo_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// The "to" quantities pass the shrunk field totals through unchanged as units. The
		/// matching tons properties divide by EzDB.LbsPerTon, so a total of 3 × LbsPerTon units
		/// reads as 3 tons.
		/// </summary>
		public double TransferTo_DmFed_Units => _transferTo_Shrunk_DmFed_Units;

		public double TransferTo_DmFed_Tons => _transferTo_Shrunk_DmFed_Units / EzDB.LbsPerTon;

		public double TransferTo_AsFed_Units => _transferTo_Shrunk_AsFed_Units;

		public double TransferTo_AsFed_Tons => _transferTo_Shrunk_AsFed_Units / EzDB.LbsPerTon;

		/// <summary>
		/// Comparative as-fed totals live in their own field, so the comparative and standard
		/// quantities can differ while the costs stay the same.
		/// </summary>
		public double TransferTo_AsFed_Units_Comparative => _transferTo_Shrunk_AsFed_Units_Comparative;

		public double TransferTo_AsFed_Tons_Comparative => _transferTo_Shrunk_AsFed_Units_Comparative / EzDB.LbsPerTon;

		/// <summary>
		/// The "to" side keeps a single cost total with no action/surcharge split. Transfer_Cost
		/// subtracts it whole from the "from" side's combined cost.
		/// </summary>
		public double TransferTo_Cost => _transferTo_Shrunk_Cost;

		/// <summary>
		/// Quantity-weighted average: total cost over total dry units rather than a mean of
		/// per-record prices, so larger transfers weigh more. For example, a cost of 500 over 1000
		/// dry units gives 0.5, and zero dry units gives 0.
		/// </summary>
		public double TransferTo_CostPerUnit_DmFed_WAvg
		{
			get
			{
				if (_transferTo_Shrunk_DmFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferTo_Shrunk_Cost / _transferTo_Shrunk_DmFed_Units;
			}
		}

		/// <summary>
		/// Same cost over the as-fed total. For a positive cost this is lower than the dry-matter
		/// figure whenever as-fed units exceed dry units, e.g. 500 / 1250 = 0.4 against 0.5.
		/// </summary>
		public double TransferTo_CostPerUnit_AsFed_WAvg
		{
			get
			{
				if (_transferTo_Shrunk_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferTo_Shrunk_Cost / _transferTo_Shrunk_AsFed_Units;
			}
		}

		/// <summary>
		/// Same cost numerator over the comparative as-fed total, so it differs from the standard
		/// average only through the divisor.
		/// </summary>
		public double TransferTo_CostPerUnit_AsFed_WAvg_Comparative
		{
			get
			{
				if (_transferTo_Shrunk_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return _transferTo_Shrunk_Cost / _transferTo_Shrunk_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Per-ton averages scale the per-unit result by LbsPerTon; 0.5 per unit becomes 0.5 ×
		/// LbsPerTon per ton. Because the per-unit getter already returns 0 on an empty divisor,
		/// these also give 0 rather than dividing.
		/// </summary>
		public double TransferTo_CostPerTon_DmFed_WAvg => TransferTo_CostPerUnit_DmFed_WAvg * EzDB.LbsPerTon;

		public double TransferTo_CostPerTon_AsFed_WAvg => TransferTo_CostPerUnit_AsFed_WAvg * EzDB.LbsPerTon;

		public double TransferTo_CostPerTon_AsFed_WAvg_Comparative => TransferTo_CostPerUnit_AsFed_WAvg_Comparative * EzDB.LbsPerTon;

		/// <summary>
		/// Change in a ratio is a plain difference of fractions: 0.8 now against 0.75 before gives
		/// 0.05. If either summary had no as-fed quantity, its ratio enters as 0, so the change
		/// equals the whole other ratio.
		/// </summary>
		public double ChangefromPrev_TransferTo_DmPerc_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_DmPerc_WAvg - _prevSmry.TransferTo_DmPerc_WAvg;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Compares the comparative ratios of the two summaries, each computed with its own
		/// comparative divisor.
		/// </summary>
		public double ChangefromPrev_TransferTo_DmPerc_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_DmPerc_WAvg_Comparative - _prevSmry.TransferTo_DmPerc_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Quantity changes are simple subtraction, so a negative result means less than in the
		/// previous summary. Each tons change equals the matching units change divided by
		/// LbsPerTon, apart from floating-point rounding.
		/// </summary>
		public double ChangefromPrev_TransferTo_DmFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_DmFed_Units - _prevSmry.TransferTo_DmFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_DmFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_DmFed_Tons - _prevSmry.TransferTo_DmFed_Tons;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_AsFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_AsFed_Units - _prevSmry.TransferTo_AsFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_AsFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_AsFed_Tons - _prevSmry.TransferTo_AsFed_Tons;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_AsFed_Units_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_AsFed_Units_Comparative - _prevSmry.TransferTo_AsFed_Units_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_AsFed_Tons_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_AsFed_Tons_Comparative - _prevSmry.TransferTo_AsFed_Tons_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in total "to" cost; a sign change shows whether cost rose or fell against
		/// _prevSmry.
		/// </summary>
		public double ChangefromPrev_TransferTo_Cost
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_Cost - _prevSmry.TransferTo_Cost;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Compares weighted averages, not totals, so the result can move even when total cost is
		/// unchanged if the quantity changed. It also reflects the 0 fallback when either summary
		/// had no dry units.
		/// </summary>
		public double ChangefromPrev_TransferTo_CostPerUnit_DmFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerUnit_DmFed_WAvg - _prevSmry.TransferTo_CostPerUnit_DmFed_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_CostPerUnit_AsFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerUnit_AsFed_WAvg - _prevSmry.TransferTo_CostPerUnit_AsFed_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_CostPerUnit_AsFed_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerUnit_AsFed_WAvg_Comparative - _prevSmry.TransferTo_CostPerUnit_AsFed_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// A per-ton change equals the matching per-unit change times LbsPerTon, since both sides
		/// are scaled by the same constant before subtracting.
		/// </summary>
		public double ChangefromPrev_TransferTo_CostPerTon_DmFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerTon_DmFed_WAvg - _prevSmry.TransferTo_CostPerTon_DmFed_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_CostPerTon_AsFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerTon_AsFed_WAvg - _prevSmry.TransferTo_CostPerTon_AsFed_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferTo_CostPerTon_AsFed_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferTo_CostPerTon_AsFed_WAvg_Comparative - _prevSmry.TransferTo_CostPerTon_AsFed_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// "From" side dry-matter fraction, with the same zero-divisor fallback as the "to" side:
		/// 450 dry over 500 as-fed gives 0.9.
		/// </summary>
		public double TransferFrom_DmPerc_WAvg
		{
			get
			{
				if (TransferFrom_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return TransferFrom_DmFed_Units / TransferFrom_AsFed_Units;
			}
		}

		/// <summary>
		/// Numerator is TransferFrom_DmFed_Units and the divisor is the comparative as-fed total;
		/// returns 0 when that divisor is exactly zero.
		/// </summary>
		public double TransferFrom_DmPerc_WAvg_Comparative
		{
			get
			{
				if (TransferFrom_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return TransferFrom_DmFed_Units / TransferFrom_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// "From" quantities are the shrunk field totals exposed as units and, through LbsPerTon,
		/// as tons, mirroring the "to" side.
		/// </summary>
		public double TransferFrom_DmFed_Units => _transferFrom_Shrunk_DmFed_Units;

		public double TransferFrom_DmFed_Tons => _transferFrom_Shrunk_DmFed_Units / EzDB.LbsPerTon;

		public double TransferFrom_AsFed_Units => _transferFrom_Shrunk_AsFed_Units;

		public double TransferFrom_AsFed_Tons => _transferFrom_Shrunk_AsFed_Units / EzDB.LbsPerTon;

		public double TransferFrom_AsFed_Units_Comparative => _transferFrom_Shrunk_AsFed_Units_Comparative;

		public double TransferFrom_AsFed_Tons_Comparative => _transferFrom_Shrunk_AsFed_Units_Comparative / EzDB.LbsPerTon;

		/// <summary>
		/// "From" cost is held as two separate totals, action and surcharge. Every per-unit figure
		/// divides one part by the same quantity total, so the action and surcharge averages add up
		/// to the with-surcharge average whenever the divisor is nonzero: 400 and 100 over 1000
		/// units give 0.4 + 0.1 = 0.5.
		/// </summary>
		public double TransferFrom_Cost_ActionOnly => _transferFrom_Shrunk_Cost_ActionOnly;

		/// <summary>
		/// Returns 0 when the dry-matter total is exactly zero, the same guard used by the
		/// surcharge-only and with-surcharge dry-matter averages.
		/// </summary>
		public double TransferFrom_CostPerUnit_DmFed_ActionOnly_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_DmFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_ActionOnly / _transferFrom_Shrunk_DmFed_Units;
			}
		}

		public double TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_ActionOnly / _transferFrom_Shrunk_AsFed_Units;
			}
		}

		/// <summary>
		/// Action-only cost over the comparative as-fed total, with a 0 fallback on an empty
		/// comparative divisor.
		/// </summary>
		public double TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_ActionOnly / _transferFrom_Shrunk_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Per-ton action-only averages are the per-unit values times LbsPerTon and inherit their 0
		/// fallback.
		/// </summary>
		public double TransferFrom_CostPerTon_DmFed_ActionOnly_WAvg => TransferFrom_CostPerUnit_DmFed_ActionOnly_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg => TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg_Comparative => TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative * EzDB.LbsPerTon;

		/// <summary>
		/// Surcharge part of the "from" cost; its averages use exactly the same divisors as the
		/// action-only ones, which keeps the two parts additive.
		/// </summary>
		public double TransferFrom_Cost_SurchargeOnly => _transferFrom_Shrunk_Cost_SurchargeOnly;

		public double TransferFrom_CostPerUnit_DmFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_DmFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_SurchargeOnly / _transferFrom_Shrunk_DmFed_Units;
			}
		}

		public double TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_SurchargeOnly / _transferFrom_Shrunk_AsFed_Units;
			}
		}

		/// <summary>
		/// Surcharge-only cost over the comparative as-fed total; 0 when that total is exactly
		/// zero.
		/// </summary>
		public double TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return _transferFrom_Shrunk_Cost_SurchargeOnly / _transferFrom_Shrunk_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Per-ton surcharge averages scale the per-unit values by LbsPerTon.
		/// </summary>
		public double TransferFrom_CostPerTon_DmFed_SurchargeOnly_WAvg => TransferFrom_CostPerUnit_DmFed_SurchargeOnly_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg => TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative => TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative * EzDB.LbsPerTon;

		/// <summary>
		/// Combined "from" cost, summed on each read from the two stored parts rather than kept in
		/// a field of its own.
		/// </summary>
		public double TransferFrom_Cost_WithSurcharge => _transferFrom_Shrunk_Cost_ActionOnly + _transferFrom_Shrunk_Cost_SurchargeOnly;

		/// <summary>
		/// Dividing the combined cost by dry units gives the same result as adding the action and
		/// surcharge dry-matter averages, e.g. 500 / 1000 = 0.4 + 0.1.
		/// </summary>
		public double TransferFrom_CostPerUnit_DmFed_WithSurcharge_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_DmFed_Units == 0.0)
				{
					return 0.0;
				}
				return TransferFrom_Cost_WithSurcharge / _transferFrom_Shrunk_DmFed_Units;
			}
		}

		public double TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return TransferFrom_Cost_WithSurcharge / _transferFrom_Shrunk_AsFed_Units;
			}
		}

		/// <summary>
		/// Combined cost over the comparative as-fed total, with a 0 fallback on an empty
		/// comparative divisor.
		/// </summary>
		public double TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
		{
			get
			{
				if (_transferFrom_Shrunk_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return TransferFrom_Cost_WithSurcharge / _transferFrom_Shrunk_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Per-ton with-surcharge averages scale the per-unit values by LbsPerTon.
		/// </summary>
		public double TransferFrom_CostPerTon_DmFed_WithSurcharge_WAvg => TransferFrom_CostPerUnit_DmFed_WithSurcharge_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg => TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg * EzDB.LbsPerTon;

		public double TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative => TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative * EzDB.LbsPerTon;

		/// <summary>
		/// Changes for the "from" side use the same pattern: current value minus the value on
		/// _prevSmry, or double.MinValue with no previous summary.
		/// </summary>
		public double ChangefromPrev_TransferFrom_DmPerc_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_DmPerc_WAvg - _prevSmry.TransferFrom_DmPerc_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_DmPerc_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_DmPerc_WAvg_Comparative - _prevSmry.TransferFrom_DmPerc_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_DmFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_DmFed_Units - _prevSmry.TransferFrom_DmFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_DmFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_DmFed_Tons - _prevSmry.TransferFrom_DmFed_Tons;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_AsFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_AsFed_Units - _prevSmry.TransferFrom_AsFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_AsFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_AsFed_Tons - _prevSmry.TransferFrom_AsFed_Tons;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_AsFed_Units_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_AsFed_Units_Comparative - _prevSmry.TransferFrom_AsFed_Units_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_AsFed_Tons_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_AsFed_Tons_Comparative - _prevSmry.TransferFrom_AsFed_Tons_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in the action part of the "from" cost only; adding it to the surcharge change
		/// gives the with-surcharge change.
		/// </summary>
		public double ChangefromPrev_TransferFrom_Cost_ActionOnly
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_Cost_ActionOnly - _prevSmry.TransferFrom_Cost_ActionOnly;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in action-only weighted averages; either summary's 0 fallback takes part in the
		/// subtraction as a real 0.
		/// </summary>
		public double ChangefromPrev_TransferFrom_CostPerUnit_DmFed_ActionOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_DmFed_ActionOnly_WAvg - _prevSmry.TransferFrom_CostPerUnit_DmFed_ActionOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg - _prevSmry.TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.TransferFrom_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_DmFed_ActionOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_DmFed_ActionOnly_WAvg - _prevSmry.TransferFrom_CostPerTon_DmFed_ActionOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg - _prevSmry.TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.TransferFrom_CostPerTon_AsFed_ActionOnly_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in the surcharge part alone, e.g. 120 now against 100 before gives 20.
		/// </summary>
		public double ChangefromPrev_TransferFrom_Cost_SurchargeOnly
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_Cost_SurchargeOnly - _prevSmry.TransferFrom_Cost_SurchargeOnly;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Surcharge-only average changes; like the totals, these add to the action-only changes to
		/// give the with-surcharge changes when the divisors are nonzero in both summaries.
		/// </summary>
		public double ChangefromPrev_TransferFrom_CostPerUnit_DmFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_DmFed_SurchargeOnly_WAvg - _prevSmry.TransferFrom_CostPerUnit_DmFed_SurchargeOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg - _prevSmry.TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.TransferFrom_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_DmFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_DmFed_SurchargeOnly_WAvg - _prevSmry.TransferFrom_CostPerTon_DmFed_SurchargeOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg - _prevSmry.TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.TransferFrom_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Equals ChangefromPrev_TransferFrom_Cost_ActionOnly plus
		/// ChangefromPrev_TransferFrom_Cost_SurchargeOnly, since the combined cost is the sum of
		/// the two parts in each summary.
		/// </summary>
		public double ChangefromPrev_TransferFrom_Cost_WithSurcharge
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_Cost_WithSurcharge - _prevSmry.TransferFrom_Cost_WithSurcharge;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in with-surcharge weighted averages per dry-matter and per as-fed unit.
		/// </summary>
		public double ChangefromPrev_TransferFrom_CostPerUnit_DmFed_WithSurcharge_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_DmFed_WithSurcharge_WAvg - _prevSmry.TransferFrom_CostPerUnit_DmFed_WithSurcharge_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg - _prevSmry.TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.TransferFrom_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Per-ton with-surcharge changes equal the per-unit changes times LbsPerTon.
		/// </summary>
		public double ChangefromPrev_TransferFrom_CostPerTon_DmFed_WithSurcharge_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_DmFed_WithSurcharge_WAvg - _prevSmry.TransferFrom_CostPerTon_DmFed_WithSurcharge_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg - _prevSmry.TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.TransferFrom_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Net dry-matter fraction: net dry units over net as-fed units. Because both are
		/// differences, the ratio can exceed 1 or turn negative. For example, from 900 dry / 1000
		/// as-fed and to 100 dry / 400 as-fed give 800 / 600 ≈ 1.33.
		/// </summary>
		public double Transfer_DmPerc_WAvg
		{
			get
			{
				if (Transfer_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return Transfer_DmFed_Units / Transfer_AsFed_Units;
			}
		}

		/// <summary>
		/// Net dry units over the net comparative as-fed total, with a 0 fallback when that net is
		/// exactly zero.
		/// </summary>
		public double Transfer_DmPerc_WAvg_Comparative
		{
			get
			{
				if (Transfer_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return Transfer_DmFed_Units / Transfer_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Net quantities are from minus to. They are positive when the "from" side is larger,
		/// negative when the "to" side is larger, and 0 when the two match.
		/// </summary>
		public double Transfer_DmFed_Units => _transferFrom_Shrunk_DmFed_Units - _transferTo_Shrunk_DmFed_Units;

		public double Transfer_DmFed_Tons => Transfer_DmFed_Units / EzDB.LbsPerTon;

		public double Transfer_AsFed_Units => _transferFrom_Shrunk_AsFed_Units - _transferTo_Shrunk_AsFed_Units;

		public double Transfer_AsFed_Tons => Transfer_AsFed_Units / EzDB.LbsPerTon;

		/// <summary>
		/// Net comparative as-fed quantity built from the two comparative fields only.
		/// </summary>
		public double Transfer_AsFed_Units_Comparative => _transferFrom_Shrunk_AsFed_Units_Comparative - _transferTo_Shrunk_AsFed_Units_Comparative;

		public double Transfer_AsFed_Tons_Comparative => Transfer_AsFed_Units_Comparative / EzDB.LbsPerTon;

		/// <summary>
		/// Net cost includes the surcharge on the "from" side but subtracts the single "to" cost
		/// total: 400 + 100 − 350 = 150.
		/// </summary>
		public double Transfer_Cost => _transferFrom_Shrunk_Cost_ActionOnly + _transferFrom_Shrunk_Cost_SurchargeOnly - _transferTo_Shrunk_Cost;

		/// <summary>
		/// The guard tests the net quantity, so equal "from" and "to" quantities return 0 even when
		/// costs differ: 1000 units at 600 against 1000 units at 500 leave a cost of 100 over 0
		/// units, giving 0. With both nets negative, the signs cancel: −200 / −400 = 0.5.
		/// </summary>
		public double Transfer_CostPerUnit_DmFed_WAvg
		{
			get
			{
				if (Transfer_DmFed_Units == 0.0)
				{
					return 0.0;
				}
				return Transfer_Cost / Transfer_DmFed_Units;
			}
		}

		public double Transfer_CostPerUnit_AsFed_WAvg
		{
			get
			{
				if (Transfer_AsFed_Units == 0.0)
				{
					return 0.0;
				}
				return Transfer_Cost / Transfer_AsFed_Units;
			}
		}

		/// <summary>
		/// Net cost over the net comparative as-fed quantity, returning 0 when that net is exactly
		/// zero.
		/// </summary>
		public double Transfer_CostPerUnit_AsFed_WAvg_Comparative
		{
			get
			{
				if (Transfer_AsFed_Units_Comparative == 0.0)
				{
					return 0.0;
				}
				return Transfer_Cost / Transfer_AsFed_Units_Comparative;
			}
		}

		/// <summary>
		/// Net per-ton averages scale the net per-unit averages by LbsPerTon, keeping their sign
		/// and 0 fallback.
		/// </summary>
		public double Transfer_CostPerTon_DmFed_WAvg => Transfer_CostPerUnit_DmFed_WAvg * EzDB.LbsPerTon;

		public double Transfer_CostPerTon_AsFed_WAvg => Transfer_CostPerUnit_AsFed_WAvg * EzDB.LbsPerTon;

		public double Transfer_CostPerTon_AsFed_WAvg_Comparative => Transfer_CostPerUnit_AsFed_WAvg_Comparative * EzDB.LbsPerTon;

		/// <summary>
		/// Net changes compare the from-minus-to figures of the two summaries, so a shift on either
		/// side moves the result.
		/// </summary>
		public double ChangefromPrev_Transfer_DmPerc_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_DmPerc_WAvg - _prevSmry.Transfer_DmPerc_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_DmPerc_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_DmPerc_WAvg_Comparative - _prevSmry.Transfer_DmPerc_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_DmFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_DmFed_Units - _prevSmry.Transfer_DmFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_DmFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_DmFed_Tons - _prevSmry.Transfer_DmFed_Tons;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_AsFed_Units
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_AsFed_Units - _prevSmry.Transfer_AsFed_Units;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_AsFed_Tons
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_AsFed_Tons - _prevSmry.Transfer_AsFed_Tons;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in the net comparative as-fed quantity and its tons equivalent.
		/// </summary>
		public double ChangefromPrev_Transfer_AsFed_Units_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_AsFed_Units_Comparative - _prevSmry.Transfer_AsFed_Units_Comparative;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_AsFed_Tons_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_AsFed_Tons_Comparative - _prevSmry.Transfer_AsFed_Tons_Comparative;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in net cost; a drop in the "to" cost raises it as much as an equal rise in the
		/// "from" cost.
		/// </summary>
		public double ChangefromPrev_Transfer_Cost
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_Cost - _prevSmry.Transfer_Cost;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Change in net weighted averages. Either summary's 0 fallback for a zero net quantity
		/// enters the difference as a real 0.
		/// </summary>
		public double ChangefromPrev_Transfer_CostPerUnit_DmFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_CostPerUnit_DmFed_WAvg - _prevSmry.Transfer_CostPerUnit_DmFed_WAvg;
				}
				return double.MinValue;
			}
		}

		public double ChangefromPrev_Transfer_CostPerUnit_AsFed_WAvg
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_CostPerUnit_AsFed_WAvg - _prevSmry.Transfer_CostPerUnit_AsFed_WAvg;
				}
				return double.MinValue;
			}
		}

		/// <summary>
		/// Last of the net changes: the comparative per-unit averages compared with _prevSmry, or
		/// double.MinValue when there is no previous summary.
		/// </summary>
		public double ChangefromPrev_Transfer_CostPerUnit_AsFed_WAvg_Comparative
		{
			get
			{
				if (_prevSmry != null)
				{
					return Transfer_CostPerUnit_AsFed_WAvg_Comparative - _prevSmry.Transfer_CostPerUnit_AsFed_WAvg_Comparative;
				}
				return double.MinValue;
			}
		}
	}
}

/*
 * Sums per-head dry-matter fed, as-fed weight, cost and Mcost over a list of PreData, counting
 * each RtnID once. Every average is computed from those totals when read, and a zero divisor total
 * yields 0 instead of a division.
 */
using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class PresSmry
	{
		private EzDB _ezDB;
		/// <summary>
		/// Keys are the RtnIDs already counted; its Count is the divisor for Avg_PreCost.
		/// </summary>
		private Hashtable _pres = new Hashtable();
		private double _sumDmFedTtl;
		private double _sumAsFedTtl;
		private double _sumCostTtl;
		private double _sumMcostTtl;

		public double Avg_PreCost { get { if (_sumCostTtl == 0) return (0); return(_sumCostTtl/_pres.Count); } }
		public double Avg_DmPerc { get { if (_sumAsFedTtl == 0) return (0); return(_sumDmFedTtl/_sumAsFedTtl); } }
		public double Avg_CostPerUnitDmFed { get { if (_sumDmFedTtl == 0) return (0); return(_sumCostTtl/_sumDmFedTtl); } }
		/// <summary>
		/// Scales the per-unit figure by EzDB.LbsPerTon, so it is 0 whenever the dry-matter total
		/// is 0.
		/// </summary>
		public double Avg_CostPerTonDmFed { get { return(Avg_CostPerUnitDmFed*EzDB.LbsPerTon); } }
		public double Avg_CostPerUnitAsFed { get { if (_sumAsFedTtl == 0) return (0); return(_sumCostTtl/_sumAsFedTtl); } }
		public double Avg_CostPerTonAsFed { get { return(Avg_CostPerUnitAsFed*EzDB.LbsPerTon); } }
		public double Avg_McostPerUnitDmFed { get { if (_sumDmFedTtl == 0) return (0); return(_sumMcostTtl/_sumDmFedTtl); } }
		public double Avg_McostPerTonDmFed { get { return(Avg_McostPerUnitDmFed*EzDB.LbsPerTon); } }
		public double Avg_McostPerUnitAsFed { get { if (_sumAsFedTtl == 0) return (0); return(_sumMcostTtl/_sumAsFedTtl); } }
		public double Avg_McostPerTonAsFed { get { return(Avg_McostPerUnitAsFed*EzDB.LbsPerTon); } }

		public PresSmry(EzDB ezdb, ArrayList pres)
		{
			_ezDB = ezdb;

			foreach(PreData p in pres)
			{
				// A later entry with an RtnID already seen is skipped entirely, so only the first
				// PreData for each ration adds to the sums.
				if(!_pres.ContainsKey(p.RtnID))
				{
					_pres.Add(p.RtnID, 1);
					_sumDmFedTtl += p.TtlDmFedPerHd;
					_sumAsFedTtl += p.TtlAsFedPerHd;
					_sumCostTtl += p.CostTtlPerHd;
					_sumMcostTtl += p.MCostTtlPerHd;
				}
			}
		}//PresSmry
	}//PresSmry
}

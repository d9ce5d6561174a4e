/*
 * Builds the explanatory text and derived figures that a pen's feeding-target screen shows, and
 * creates and caches PenTgtData objects per pen for a single calendar date. The two Suggested
 * Target tooltips walk the same steps: previous intake plus adjustments gives desired intake,
 * further adjustments give a pre-limit target, and increase/decrease limits clamp that into the
 * suggested target. One is in as-fed units and the other in dry-matter units. The static
 * Constructor overloads share a Hashtable keyed by pen ID, which is emptied whenever a call
 * arrives for a different date than the one cached. GetAllPenTgtDatas runs each pen through
 * Constructor and then sorts them by display order. ClearAll resets the cache and the static load
 * flags so the next request rebuilds everything.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class PenTgtData : BaseUtility , IDispOrder
	{
		#region Fields

		private string _bunkProfileName = "";
		/// <summary>
		/// Previous intake starts as the NullValueDbl sentinel, meaning "not determined"; both
		/// Suggested Target tooltips test the DmFed value against this sentinel to decide that no
		/// suggestion can be explained.
		/// </summary>
		private double _prevIntake_AsFedPerHd   = LANNOLORConstants.NullValueDbl;
		private double _prevIntake_DmFedPerHd   = LANNOLORConstants.NullValueDbl;
		private string _prevIntake_Tooltip = "";

		private string _tgtActDiff_Tooltip = "";

		#endregion

		#region Properties

		public string SuggestedTgtAsFedAmount_Tooltip
		{
			// Returns one of five refusal messages or the full calculation breakdown, chosen by
			// the first matching guard in this order: no profile, inactive profile, unknown
			// previous intake, missing refusal entry, missing appetite entry. Only when all guards
			// pass is _bunkProfileData dereferenced for the limit settings.
			get 
			{
				double increaseLimitPerc = 0;
				double decreaseLimitPerc = 0;

				if (_bunkProfileData != null)
				{
					// Profile limits are stored as fractions and shown as percentages, so a
					// MaxIncreasePerc of 0.05 prints as "5.0".
					increaseLimitPerc = _bunkProfileData.MaxIncreasePerc * 100;
					decreaseLimitPerc = _bunkProfileData.MaxDecreasePerc * 100;
				}

				StringBuilder sb = new StringBuilder();

				if (_bunkProfileData == null)
				{
					sb.Append("\n- There is not a Bunk Management profile selected for this pen.  'Suggested Target' amounts will not be made for this pen.");
				}
				else if (!this.BunkProfileActive)
				{
					sb.Append("\n- The Bunk Management profile selected for this pen is not active.  'Suggested Target' amounts will not be made for this pen.");
				}
				else if (_prevIntake_DmFedPerHd == LANNOLORConstants.NullValueDbl)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made because the 'Previous Intake' cannot be determined (not enough data).");
				}
				else if (_bunkProfileData.RequireRfslOrRfslLeft == 1 && ActRfslAsFedPerHd == 0 && !RfslLeftExists)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Actual Refusal' or 'Refusal Left' entry.");
					sb.Append("\n  - The Bunk Profile selected for this pen requires an 'Actual Refusal' entry or 'Refusal Left' entry before making a new 'Suggested Target'.");
				}
				else if (_bunkProfileData.RequireAppetiteEntry == 1 && !AppetiteAdjExists)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Appetite adjustment' entry.");
					sb.Append("\n  - The Bunk Profile selected for this pen requires an 'Appetite Adjustment' entry before making a 'Suggested Change'.");
				}
				else
				{
					sb.Append(String.Format("The 'Suggested Target' is calculated as follows:"));
					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- The 'Desired Intake' of {0} is determined as follows:", DesiredIntake_AsFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Previous Intake' (AsFed lbs/hd)", _prevIntake_AsFedPerHd.ToString("####0.00")));

					// The '+' prefix is added by hand for non-negative values because the
					// "####0.00" format prints no sign for positives; the sign test reads the
					// DmFed adjustment while the AsFed figure is printed.
					if (AppetiteAdj_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Appetite' adjustment (AsFed lbs/hd)", AppetiteAdj_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Appetite' adjustment (AsFed lbs/hd)", AppetiteAdj_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (GlobalAdj_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Global' adjustment (AsFed lbs/hd)", GlobalAdj_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Global' adjustment (AsFed lbs/hd)", GlobalAdj_AsfedPerHd_Adjustment.ToString("####0.00")));
					}

					sb.Append(String.Format("\n=============================================================="));
					sb.Append(String.Format("\n  {0} : 'Desired Intake' AsFed lbs/hd", DesiredIntake_AsFedPerHd.ToString("####0.00")));

					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- Then the 'Suggested Target (PreLimit)' amount of {0} is determined as follows:", SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Desired Intake' (AsFed lbs/hd)", DesiredIntake_AsFedPerHd.ToString("####0.00")));

					if (RfslLeft_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Refusal Left' adjustment (AsFed lbs/hd)", RfslLeft_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Refusal Left' adjustment (AsFed lbs/hd)", RfslLeft_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (TgtRfsl_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Target Refusal' adjustment (AsFed lbs/hd)", TgtRfsl_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Target Refusal' adjustment (AsFed lbs/hd)", TgtRfsl_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (TgtActDiff_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Tgt/Act Fed Difference' adjustment (AsFed lbs/hd)", TgtActDiff_AsfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Tgt/Act Fed Difference' adjustment (AsFed lbs/hd)", TgtActDiff_AsfedPerHd_Adjustment.ToString("####0.00")));
					}

					sb.Append(String.Format("\n=============================================================="));
					sb.Append(String.Format("\n {0} : 'Suggested Target (PreLimit)' (AsFed lbs/hd)", this.SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")));

					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- Then the 'Suggested Target' amount of {0} is determined as follows:", this.SuggestedTgtAmount_Adj_AsFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Suggested Target (PreLimit)' (AsFed lbs/hd)", this.SuggestedTgtAmount_UnAdj_AsFedPerHd.ToString("####0.00")));

					//Calculate value of 'target_daily_ttl' xx hours ago (to get past exceeded target Tgt Intake)
					double tgtAsFedPerHd = 0;
					// The limit base is stored in dry-matter units and converted to as-fed by
					// dividing by the ration's DM fraction, e.g. 20 lbs DM / 0.5 gives 40 lbs
					// as-fed. A zero DM fraction leaves it at 0 to avoid dividing by zero.
					if (DailyTtlDmPerc != 0)
					{
						tgtAsFedPerHd = _tgtDailyTtlDmFed_xxHrsAgo / DailyTtlDmPerc;
					}
					
					// The limit comparisons are made in DmFed units even in this as-fed tooltip,
					// so the branch chosen always matches the DmFed tooltip's branch. Only one of
					// the three branches runs: above the increase limit, below the decrease limit,
					// or within both.
					if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd) 
					{
						sb.Append(String.Format("\n  {0} : reduced to the 'Increase Limit' of {1}% of {2} (the TgtDailyTtl from {3} hrs ago)", 
							SuggestedTgtAmount_IncreaseLimit_AsFedPerHd.ToString("####0.00"), 
							increaseLimitPerc.ToString("####0.0"), 
							tgtAsFedPerHd.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}
					else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd) 
					{
						sb.Append(String.Format("\n  {0} : increased to the 'Decrease Limit' of {1}% of {2} (the TgtDailyTtl from {3} hrs ago)", 
							SuggestedTgtAmount_DecreaseLimit_AsFedPerHd.ToString("####0.00"), 
							decreaseLimitPerc.ToString("####0.0"), 
							tgtAsFedPerHd.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}
					else
					{
						sb.Append(String.Format("\n   : no adjustments necessary - within 'Increase Limit'({0}%) & 'Decrease Limit'({1}%) of {2} (the TgtDailyTtl from {3} hrs ago)", 
							increaseLimitPerc.ToString("####0.0"), 
							decreaseLimitPerc.ToString("####0.0"), 
							tgtAsFedPerHd.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}

					sb.Append(String.Format("\n=============================================================="));
					sb.Append(String.Format("\n {0} : 'Suggested Target' (AsFed lbs/hd)", this.SuggestedTgtAmount_Adj_AsFedPerHd.ToString("####0.00")));
					// Only a strictly positive change gets a '+'; a zero or negative change is
					// printed as formatted, with the minus sign coming from the number itself.
					if (SuggestedTgtChange_Adj_DmFedPerHd > 0)
					{
						sb.Append(String.Format("\n +{0} Change from current target amount of {1} (AsFed lbs/hd)", SuggestedTgtChange_Adj_AsFedPerHd.ToString("####0.00"), DailyTtlAsFedPerHd.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n  {0} Change from current target amount of {1} (AsFed lbs/hd)", SuggestedTgtChange_Adj_AsFedPerHd.ToString("####0.00"), DailyTtlAsFedPerHd.ToString("####0.00")));
					}
				}

				return sb.ToString();
			}
		}


		public string SuggestedTgtDmFedAmount_Tooltip
		{
			// Mirrors the as-fed tooltip step for step, with the same guards and order, but prints
			// every figure in DmFed units. Because of that, the limit base
			// _tgtDailyTtlDmFed_xxHrsAgo is shown directly with no DM-fraction conversion.
			get 
			{ 			
				double increaseLimitPerc = 0;
				double decreaseLimitPerc = 0;

				if (_bunkProfileData != null)
				{
					increaseLimitPerc = _bunkProfileData.MaxIncreasePerc * 100;
					decreaseLimitPerc = _bunkProfileData.MaxDecreasePerc * 100;
				}

				StringBuilder sb = new StringBuilder();

				if (_bunkProfileData == null)
				{
					sb.Append("\n- There is not a Bunk Management profile selected for this pen.  'Suggested Target' amounts will not be made for this pen.");
				}
				else if (!this.BunkProfileActive)
				{
					sb.Append("\n- The Bunk Management profile selected for this pen is not active.  'Suggested Target' amounts will not be made for this pen.");
				}
				else if (_prevIntake_DmFedPerHd == LANNOLORConstants.NullValueDbl)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made because the 'Previous Intake' cannot be determined (not enough data).");
				}
				else if (_bunkProfileData.RequireRfslOrRfslLeft == 1 && ActRfslAsFedPerHd == 0 && !RfslLeftExists)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Actual Refusal' or 'Refusal Left' entry.");
					sb.Append("\n  - The Bunk Profile selected for this pen requires an 'Actual Refusal' entry or 'Refusal Left' entry before making a new 'Suggested Target'.");
				}
				else if (_bunkProfileData.RequireAppetiteEntry == 1 && !AppetiteAdjExists)
				{
					sb.Append("'Suggested Target': A 'Suggested Target' cannot be made for this pen because there is not an 'Appetite adjustment' entry.");
					sb.Append("\n  - The Bunk Profile selected for this pen requires an 'Appetite Adjustment' entry before making a 'Suggested Change'.");
				}
				else
				{
					sb.Append(String.Format("The 'Suggested Target' is calculated as follows:"));
					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- The 'Desired Intake' of {0} is determined as follows:", DesiredIntake_DmFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Previous Intake' (DmFed lbs/hd)", _prevIntake_DmFedPerHd.ToString("####0.00")));
					if (AppetiteAdj_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Appetite' adjustment (DmFed lbs/hd)", AppetiteAdj_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Appetite' adjustment (DmFed lbs/hd)", AppetiteAdj_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (GlobalAdj_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Global' adjustment (DmFed lbs/hd)", GlobalAdj_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Global' adjustment (DmFed lbs/hd)", GlobalAdj_DmfedPerHd_Adjustment.ToString("####0.00")));
					}

					sb.Append(String.Format("\n=============================================================="));				
					sb.Append(String.Format("\n  {0} : 'Desired Intake' DmFed lbs/hd", DesiredIntake_DmFedPerHd.ToString("####0.00")));

					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- Then, the 'Suggested Target (PreLimit)' amount of {0} is determined as follows:", this.SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Desired Intake' (DmFed lbs/hd)", DesiredIntake_DmFedPerHd.ToString("####0.00")));

					if (RfslLeft_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Refusal Left' adjustment (DmFed lbs/hd)", RfslLeft_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Refusal Left' adjustment (DmFed lbs/hd)", RfslLeft_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (TgtRfsl_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Target Refusal' adjustment (DmFed lbs/hd)", TgtRfsl_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Target Refusal' adjustment (DmFed lbs/hd)", TgtRfsl_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					
					if (TgtActDiff_DmfedPerHd_Adjustment >= 0)
					{
						sb.Append(String.Format("\n   +{0} : 'Tgt/Act Fed Difference' adjustment (DmFed lbs/hd)", TgtActDiff_DmfedPerHd_Adjustment.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n   {0} : 'Tgt/Act Fed Difference' adjustment (DmFed lbs/hd)", TgtActDiff_DmfedPerHd_Adjustment.ToString("####0.00")));
					}

					sb.Append(String.Format("\n=============================================================="));
					sb.Append(String.Format("\n {0} : 'Suggested Target (PreLimit)' (DmFed lbs/hd)", SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")));

					sb.Append(String.Format("\n"));

					sb.Append(String.Format("\n- Then, the 'Suggested Target' amount of {0} is determined as follows:", this.SuggestedTgtAmount_Adj_DmFedPerHd.ToString("####0.00")));
					sb.Append(String.Format("\n--------------------------------------------------------------"));
					sb.Append(String.Format("\n  {0} : 'Suggested Target (PreLimit)' (DmFed lbs/hd)", SuggestedTgtAmount_UnAdj_DmFedPerHd.ToString("####0.00")));
					// As in the as-fed tooltip, the pre-limit amount is compared against both
					// limits, and only the first matching branch is described.
					if (SuggestedTgtAmount_UnAdj_DmFedPerHd > SuggestedTgtAmount_IncreaseLimit_DmFedPerHd) 
					{
						sb.Append(String.Format("\n  {0} : reduced to the 'Increase Limit' of {1}% of {2} (the TgtDailyTtl from {3} hrs ago)", 
							SuggestedTgtAmount_IncreaseLimit_DmFedPerHd.ToString("####0.00"), 
							increaseLimitPerc.ToString("####0.0"), 
							_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}
					else if (SuggestedTgtAmount_UnAdj_DmFedPerHd < SuggestedTgtAmount_DecreaseLimit_DmFedPerHd) 
					{
						sb.Append(String.Format("\n  {0} : increased to the 'Decrease Limit' of {1}% of {2} (the TgtDailyTtl from {3} hrs ago)", 
							SuggestedTgtAmount_DecreaseLimit_DmFedPerHd.ToString("####0.00"), 
							decreaseLimitPerc.ToString("####0.0"), 
							_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}
					else
					{
						sb.Append(String.Format("\n   : no adjustments necessary - within 'Increase Limit'({0}%) & 'Decrease Limit'({1}%) of {2} (the TgtDailyTtl from {3} hrs ago)", 
							increaseLimitPerc.ToString("####0.0"), 
							decreaseLimitPerc.ToString("####0.0"), 
							_tgtDailyTtlDmFed_xxHrsAgo.ToString("####0.00"), 
							_bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo));
					}

					sb.Append(String.Format("\n=============================================================="));
					sb.Append(String.Format("\n {0} : 'Suggested Target' (DmFed lbs/hd)", this.SuggestedTgtAmount_Adj_DmFedPerHd.ToString("####0.00")));
					if (SuggestedTgtChange_Adj_DmFedPerHd > 0)
					{
						sb.Append(String.Format("\n +{0} Change from current target amount of {1} (DmFed lbs/hd)", SuggestedTgtChange_Adj_DmFedPerHd.ToString("####0.00"), DailyTtlDmFedPerHd.ToString("####0.00")));
					}
					else
					{
						sb.Append(String.Format("\n  {0} Change from current target amount of {1} (DmFed lbs/hd)", SuggestedTgtChange_Adj_DmFedPerHd.ToString("####0.00"), DailyTtlDmFedPerHd.ToString("####0.00")));
					}
				}

				return sb.ToString();
			}
		}


		public double SuggestedTgtChange_Adj_DmFedPerHd
		{
			// Gives the dry-matter change from the current daily target to the limited suggested
			// target, e.g. 22.0 suggested minus 20.0 current gives 2.0. NullValueDbl is returned
			// when there is no profile, the profile is inactive, or the suggested amount is itself
			// the sentinel, so callers must test for the sentinel before doing arithmetic.
			get
			{
				if (_bunkProfileData != null && this.BunkProfileActive)
				{
					if (this.SuggestedTgtAmount_Adj_DmFedPerHd == LANNOLORConstants.NullValueDbl)
					{
						return LANNOLORConstants.NullValueDbl;
					}
					else
					{
						return this.SuggestedTgtAmount_Adj_DmFedPerHd - DailyTtlDmFedPerHd;
					}
				}
				else
				{
					return LANNOLORConstants.NullValueDbl;
				}
			}
		}


		public double SuggestedTgtChange_Adj_AsFedPerHd
		{
			// Converts the DmFed change to as-fed by dividing by the ration's DM fraction, e.g.
			// 2.0 / 0.5 = 4.0. The sentinel is passed through unchanged so it is never divided,
			// and a zero DM fraction yields 0 instead of a division by zero.
			get
			{
				if (this.SuggestedTgtChange_Adj_DmFedPerHd == LANNOLORConstants.NullValueDbl)
				{
					return LANNOLORConstants.NullValueDbl;
				}
				else if (DailyTtlDmPerc == 0)
				{
					return 0;
				}
				else
				{
					return this.SuggestedTgtChange_Adj_DmFedPerHd / this.DailyTtlDmPerc;
				}
			}
		}


		public sManureScore SManureScore
		{
			get
			{
				return _sManureScore;
			}
		}

		public double ManureScore
		{
			// A missing manure score record reads as 0 here, so use ManureScoreExists to tell "no
			// entry" apart from a stored zero.
			get
			{
				if (_sManureScore!=null)
				{
					return _sManureScore.manureScore;
				}
				else
				{
					return 0;
				}
			}
		}

		public bool ManureScoreExists
		{
			get
			{
				if (_sManureScore!=null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}


		public string ManureScore_Tooltip
		{
			// The text is static guidance for the manure score entry field and does not depend on
			// any pen data.
			get 
			{ 			
				StringBuilder sb = new StringBuilder();

				sb.Append("Manure Score entry:  Enter the average 'Manure Score' for this pen. according to the following commonly used scale:");
				sb.Append("\n- We suggest using the following commonly used Manure Score scale:");
				sb.Append("\n  Score 1: This manure is very liquid with the consistency of pea soup.");
				sb.Append("\n                 This manure may actually 'arc' from the rump of the animal.");
				sb.Append("\n                 Animals with diarrhea will be in this category");
				sb.Append("\n  Score 2: This manure will appear runny and does not form a distinct pile. ");
				sb.Append("\n                 This manure will measure less than 1 inch in height and splatters when it hits the ground or concrete.");
				sb.Append("\n  Score 3: This is the optimal score!");
				sb.Append("\n                 This manure has a porridge-like appearance, will stack up 1 ½ to 2 inches");
				sb.Append("\n                 This manure will have several concentric rings, a small depression or dimple in the middle");
				sb.Append("\n                 This manure will make a plopping sound with it hits concrete floors, and it will stick to the toe of your shoe.");
				sb.Append("\n  Score 4: This manure is thicker, will stick to your shoe, and stacks up over 2 inches.");
				sb.Append("\n                 Dry cows and older heifers may have this type of manure.");
				sb.Append("\n  Score 5: This manure appears as firm fecal balls.");

				return sb.ToString(); 
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Returns the PenTgtData for a pen ID on the given date, reusing the cached instance when
		/// there is one. On a cache hit, the cached object is re-pointed at the new time and
		/// reloaded through GetData. On a miss, the pen record is fetched from the database first.
		/// Failures are logged and returned as RequestNotSuccessful, and exceptions return Failed
		/// with the out value set to null.
		/// </summary>
		[EZMethodInfo("Building/retrieving pen information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, int penID, out PenTgtData penTgtData)
		{
			penTgtData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// The cache holds objects for one calendar date only, so a request for any other
				// day empties it before the lookup. Requests at different times of the same day
				// share the cached objects.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPenTgtDatasHT.Clear();
				}

				if (_allPenTgtDatasHT.ContainsKey(penID))
				{
					penTgtData = (PenTgtData)_allPenTgtDatasHT[penID];
					// The time is updated before GetData so that the reload uses the caller's time
					// rather than the one from the earlier request.
					penTgtData._dateTime = dt;
					rc = penTgtData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					sPen pen = new sPen();
					pen.penID = penID;

					rc = ezDB.GetPen(dt, ref pen);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// A new object is added to the cache only after its GetData succeeds, so a
					// failed load is never cached and will be retried on the next call.
					PenTgtData newData = new PenTgtData(ezDB, dt, pen);
					rc = newData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					penTgtData = newData;

					// Hashtable.Add throws on a duplicate key, so the key is checked again before
					// adding.
					if ( !(_allPenTgtDatasHT.ContainsKey(penID)) )
					{
						_allPenTgtDatasHT.Add(penID, penTgtData);
					}
				}
			}
			catch(Exception e)
			{
				penTgtData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, Pen name: {2}", dt.ToString("G"), penID, "not available"), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// The caller's pen record is kept as _sPen, and a clone is kept as _sPenOrig, a separate
		/// snapshot that Refresh later uses to find the record's date, ID and name.
		/// </summary>
		PenTgtData(EzDB ezDB, DateTime dt, sPen pen)
		{
			_ezDB = ezDB;
			_sPen = pen;
			_penFdngTgtDatas = new ArrayList();
			_dateTime = dt;
			_sPenOrig = (sPen)pen.Clone();
			_updateSPen = false;
		}

		/// <summary>
		/// This overload sets no database or date, so an instance built this way has only the pen
		/// record and its snapshot.
		/// </summary>
		internal PenTgtData(sPen pen)
		{
			_sPen = pen;
			_penFdngTgtDatas = new ArrayList();
			_sPenOrig = (sPen)pen.Clone();
		}


		/// <summary>
		/// Behaves like the pen-ID overload but uses the caller's pen record as given, without
		/// fetching it from the database on a cache miss. Because of that, the record's contents
		/// become the new object's state.
		/// </summary>
		[EZMethodInfo("Building/retrieving pen information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, sPen pen, out PenTgtData penTgtData)
		{
			penTgtData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPenTgtDatasHT.Clear();
				}

				if (_allPenTgtDatasHT.ContainsKey(pen.penID))
				{
					penTgtData = (PenTgtData)_allPenTgtDatasHT[pen.penID];
					penTgtData._dateTime = dt;
					rc = penTgtData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					PenTgtData newData = new PenTgtData(ezDB, dt, pen);
					rc = newData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					penTgtData = newData;

					if ( !(_allPenTgtDatasHT.ContainsKey(pen.penID)) )
					{
						_allPenTgtDatasHT.Add(pen.penID, penTgtData);
					}
				}
			}
			catch(Exception e)
			{
				// The error text here can include the pen name because the caller supplied the
				// full record; the pen-ID overload has no name to report.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, Pen name: {2}", dt.ToString("G"), pen.penID, pen.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}


		[EZMethodInfo("Clearing all pen information")]
		static public EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_allPenTgtDatasHT.Clear();

				_hashDateTime = new DateTime(0);
				_getCostData = false;
				_getCountData = false;
				_getPenFdngData = false;
				_getPfFdngData = false;
				_getPfLoadIdData = false;
				_getPfSiblingUnldTgtsData = false;
				_getScaleEffectData = false;
				_getBunkData = false;
				_sGlobalAdj = null;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}


		[EZMethodInfo("Refreshing pen information")]
		public override EZRC Refresh()
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// The snapshot's dateTime field is turned back into a DateTime through the
				// tick-count constructor, so the record is re-read for the same moment it was
				// first loaded at.
				rc = _ezDB.GetPen(new DateTime(_sPenOrig.dateTime), ref _sPen);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("The record has been deleted since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}", "-", _sPenOrig.penID, _sPenOrig.name),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// After a successful reload, the snapshot is re-cloned so it matches the fresh
				// record rather than the one first loaded.
				_sPenOrig = (sPen)_sPen.Clone();

				rc = ReCalc(false);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// need to also refresh the target loads..
				rc = LoadTgtData.RecalcAll(_ezDB);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, Pen name: {2}", "-", _sPenOrig.penID, _sPenOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}


		[EZMethodInfo("Building/retrieving information for all pens")]
		static public EZRC GetAllPenTgtDatas(EzDB ezDB, DateTime dt, ref ArrayList penTgtDatas)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				ArrayList pens = new ArrayList();
				
				rc = ezDB.GetPens(dt, ref pens);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sPen pen in pens)
				{
					PenTgtData penTgtData;
					// The pen-ID overload is used, so each cache miss fetches the pen record from
					// the database again even though it was just loaded in the list above.
					rc = Constructor(ezDB, dt, pen.penID, out penTgtData);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
					else
					{
						penTgtDatas.Add(penTgtData);
					}
				}
				// Sorting has its own try block: if sorting throws, the error is logged and
				// penTgtDatas is left as the unsorted list, because the assignment after Sort
				// never runs.
				try
				{
					DispOrderCollection dispOrders = new DispOrderCollection(ezDB, penTgtDatas);
					dispOrders.Sort();
					penTgtDatas = dispOrders.Objects;
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion
	}
}

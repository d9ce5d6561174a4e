/*
 * Keeps an in-memory cache of historical per-ingredient loading actions, each wrapping one
 * loading-action record and tied to its parent load and to the ingredient's history data. When the
 * parent load data has no loading information, Build reads the records for a date range. Add files
 * each record with a non-zero load ID under day, ingredient, sub ration ingredient, load ID and
 * load datetime, and adds its amounts, dry matter and costs to the parent load. The public Get
 * methods first build the parent load data and then walk that table. Instance properties derive
 * deviations, tolerance excesses, rates, per-head values and alert tooltips from the record, the
 * ingredient data, the shared tolerance table and the parent load. Setters mark the record dirty,
 * and UpdateDb merges those edits into a fresh database copy using a snapshot taken at
 * construction, then writes it with a system note and saves any attached scale-effect actions.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <remarks>
	/// EzUtility API HistLdingActData contains information about as-fed actual loading activities of individual ingredients.<BR>
	/// <B>WARNING: This Utility only shows as-fed changes that occurred through true mixer weight changes.  As-fed changes that
	/// occurred through weighing simulation will not be accessible through this Utility. 
	/// Weighing simulation also affects as-fed target values in that future scheduled loading activities and corresponding 
	/// past unaccounted activities for ingredients and costs are calculated based on targets for the future scheduled loading
	/// activities.  Refer to the Ingredient Simulation Utilities for more information.</BENV>
	/// </remarks>
	public class HistLdingActData
	{
		#region Private Members
		/// <summary>
		/// Five-level cache shared by all instances. The day of the load (time stripped) maps to
		/// the ingredient ID, then the sub ration ingredient ID, then the load ID, then the full
		/// load datetime, whose value is the HistLdingActData. Both Add overloads create any
		/// missing level on the way down. Get_NoBuild and the Get overloads only read it, and
		/// ClearAll empties it. One key path holds one object, so Add refuses or skips a second
		/// record with the same five keys.
		/// </summary>
		private static Hashtable _allHistLdingActDatasHT = new Hashtable();

		///<summary>A table of deviation records for each ingredient.
		///Key=RECINGRMIX.IngrID, Value=LdingDevToleranceData</summary>
		private static Dictionary<int, LdingDevToleranceData> _ingrLdingDevToleranceDatas = new Dictionary<int, LdingDevToleranceData>();

		/// <summary>
		/// Static, so it is shared by every caller of Build. A call that finds it set returns
		/// Successful at once without reading any records.
		/// </summary>
		private static bool _building = false;

		/// <summary>
		/// Database handle given to the constructor. UpdateDb and the scale-effect deletion read
		/// and write records through it.
		/// </summary>
		private EzDB _ezDB;
		/// <summary>
		/// Parent load set by the constructor. Per-head values divide by its PenCount, the
		/// ExcludingSes values consult its HaveScaleEffectInfo, and the AsFedAct setter rewrites
		/// its totals, so every instance needs a non-null parent.
		/// </summary>
		private HistLoadActData _histLoadActData;
		/// <summary>
		/// Working copy of the loading-action record. Getters read it and setters change it in
		/// place; UpdateDb replaces it with the merged record it writes.
		/// </summary>
		private sLdingAct _sLdingAct;
		/// <summary>
		/// Snapshot cloned in the constructor and again after each successful UpdateDb. Comparing
		/// it with the working copy shows which fields were edited locally. Comparing it with a
		/// fresh database read shows whether the stored record changed meanwhile.
		/// </summary>
		private sLdingAct _sLdingActOrig;
		/// <summary>
		/// Ingredient history for the action. The constructor leaves it null and Add assigns it
		/// right after construction. Ingr, PreID, the dry-matter values and the cost values
		/// dereference it, so they can only be read once Add has done that step.
		/// </summary>
		private HistIngrData _histIngrData;
		/// <summary>
		/// Scale-effect actions attached through the public setters; null means that effect is
		/// absent. The ExcludingSes values take their boundaries from them, UpdateDb saves the
		/// non-null ones, and DeleteScaleEffects sets all four back to null.
		/// </summary>
		private HistLdingSeActData _seActPrePause;
		private HistLdingSeActData _seActPreMixingPause;
		private HistLdingSeActData _seActPostMixingPause;
		private HistLdingSeActData _seActSmallIngrHandling;

		/// <summary>
		/// Dirty flag raised by the setters that change the record. UpdateDb writes nothing while
		/// it is false, and clears it only after both the record and its system note are written.
		/// </summary>
		private bool _updateLdingAct;
		/// <summary>
		/// The alert amounts, movement amount, transition time and recipe gap are stored as given
		/// through their setters; nothing in this class computes them. Each detailed alert tooltip
		/// is produced only when its matching amount is above 0.
		/// </summary>
		private int _alertAmt_WtSim_MaxPerAction;
		private int _alertAmt_EarlyLding_MaxPerAction;
		private int _alertAmt_Transition_MaxPerAction;
		private int _alertAmt_Movement_MaxPerAction;
		private int _alertAmt_LdingRate_MaxPerAction;
		private int _movement_MaxPerAction;
		private int _transitionTimeSecs;
		private int _recipeEndToNextStartDiff;


		#endregion Private Members

		#region GmAPI


		#region Read/Write
		/// <summary>
		/// Returns the shared static table itself rather than a copy, so anything a caller adds or
		/// removes changes the cache that every Get reads.
		/// </summary>
		public static Hashtable AllHistLdingActDatasHT
		{
			get{return _allHistLdingActDatasHT;}
		}
		[EZDevInfo("The load associated with this action.")]
		public HistLoadActData HistLoadActData
		{
			get{return _histLoadActData;}
		}
		[EZDevInfo("The EZDB methods.")]
		public EzDB ezDB
		{
			get{return _ezDB;}
		}
		[EZDevInfo("The historical ingredient data for this action.")]
		public HistIngrData Ingr
		{
			get{return _histIngrData;}
		}
		[EZDevInfo("The unique ID of the onboard premix associated with this action.")]
		public int PreID
		{
			get{return _histIngrData.PreID;}
		}
		[EZDevInfo("The name of the ingredient associated with this action.")]
		public string IngrName
		{
			get{return _histIngrData.Name;}
		}
		[EZDevInfo("The short name of the ingredient associated with this action.")]
		public string IngrShortName
		{
			get{return _histIngrData.ShortName;}
		}
		[EZDevInfo("The description of the ingredient associated with this action.")]
		public string IngrDescription
		{
			get{return _histIngrData.Description;}
		}
		[EZDevInfo("The historical scale effects data for this action.")]
		public HistLdingSeActData SeActPrePause
		{
			get{return _seActPrePause;}
			set{_seActPrePause = value;}
		}
		[EZDevInfo("The historical scale effects data for this action.")]
		public HistLdingSeActData SeActPreMixingPause
		{
			get{return _seActPreMixingPause;}
			set{_seActPreMixingPause = value;}
		}
		[EZDevInfo("The historical scale effects data for this action.")]
		public HistLdingSeActData SeActPostMixingPause
		{
			get{return _seActPostMixingPause;}
			set{_seActPostMixingPause = value;}
		}
		[EZDevInfo("The historical scale effects data for this action.")]
		public HistLdingSeActData SeActSmallIngrHandling
		{
			get{return _seActSmallIngrHandling;}
			set{_seActSmallIngrHandling = value;}
		}
		[EZDevInfo("The combined target length seconds of the Pre and Post scale effects actions for this action." + 
			"\r\nThis value is int.MaxValue if neither of the scale effect actions are required by config.")]
		public int SeAct_All_TgtLengthSecs
		{
			get
			{
				// int.MaxValue marks a pause with no target. Only the pre- and post-mixing pauses
				// count; PrePause and SmallIngrHandling are not included. Example: pre 30 s and
				// post 45 s give 75, pre absent or int.MaxValue with post 45 gives 45, and both
				// absent gives int.MaxValue. The sum starts from the sentinel and replaces it on
				// the first real value, so int.MaxValue is never added to a real target.
				int tgtLengthSecs = int.MaxValue;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.TgtLengthSecs != int.MaxValue))
				{
					tgtLengthSecs = SeActPreMixingPause.TgtLengthSecs;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.TgtLengthSecs != int.MaxValue))
				{
					if(tgtLengthSecs == int.MaxValue)
					{
						tgtLengthSecs = SeActPostMixingPause.TgtLengthSecs;
					}
					else
					{
						tgtLengthSecs += SeActPostMixingPause.TgtLengthSecs;
					}
				}
				return tgtLengthSecs;
			}
		}
		[EZDevInfo("The combined target length revolutions of the Pre and Post scale effects actions for this action." + 
			"\r\nThis value is int.MaxValue if neither of the scale effect actions are required by config.")]
		public int SeAct_All_TgtLengthRevs
		{
			get
			{
				// Same combination as the seconds target, over revolutions. Pre 12 and post 8 give
				// 20, a single pause with 8 gives 8, and no target on either gives int.MaxValue. A
				// pause can carry a seconds target without a revolutions target, so this value and
				// SeAct_All_TgtLengthSecs can include different pauses.
				int tgtLengthRevs = int.MaxValue;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.TgtLengthRevs != int.MaxValue))
				{
					tgtLengthRevs = SeActPreMixingPause.TgtLengthRevs;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.TgtLengthRevs != int.MaxValue))
				{
					if(tgtLengthRevs == int.MaxValue)
					{
						tgtLengthRevs = SeActPostMixingPause.TgtLengthRevs;
					}
					else
					{
						tgtLengthRevs += SeActPostMixingPause.TgtLengthRevs;
					}
				}
				return tgtLengthRevs;
			}
		}
		[EZDevInfo("The combined allowed deviation seconds of the Pre and Post scale effects actions for this action." + 
			"\r\nThis value is int.MaxValue if neither of the scale effect actions are required by config.")]
		public int SeAct_All_DevSecs
		{
			get
			{
				// Allowed deviation in seconds, combined the same way. Pre 5 and post 10 give 15;
				// the sentinel survives only when neither mixing pause has a value.
				int devSecs = int.MaxValue;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.DevSecs != int.MaxValue))
				{
					devSecs = SeActPreMixingPause.DevSecs;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.DevSecs != int.MaxValue))
				{
					if(devSecs == int.MaxValue)
					{
						devSecs = SeActPostMixingPause.DevSecs;
					}
					else
					{
						devSecs += SeActPostMixingPause.DevSecs;
					}
				}
				return devSecs;
			}
		}
		[EZDevInfo("The combined allowed deviation revolutions of the Pre and Post scale effects actions for this action." + 
			"\r\nThis value is int.MaxValue if neither of the scale effect actions are required by config.")]
		public int SeAct_All_DevRevs
		{
			get
			{
				// Allowed deviation in revolutions, combined the same way. A pause whose DevRevs
				// is int.MaxValue is left out rather than added.
				int devRevs = int.MaxValue;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.DevRevs != int.MaxValue))
				{
					devRevs = SeActPreMixingPause.DevRevs;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.DevRevs != int.MaxValue))
				{
					if(devRevs == int.MaxValue)
					{
						devRevs = SeActPostMixingPause.DevRevs;
					}
					else
					{
						devRevs += SeActPostMixingPause.DevRevs;
					}
				}
				return devRevs;
			}
		}
		[EZDevInfo("The combined number of Mixing SEs Seconds with targets (Pre and Post) for this action.")]
		public int SeAct_All_NumMixingSEsWithTgtsSecs
		{
			get
			{
				// Ranges from 0 to 2 and uses the same test SeAct_All_TgtLengthSecs uses to
				// include a pause, so the count and the sum stay in step. With a 30 s pre target
				// and no post target, the sum is 30 and the count is 1.
				int numMixingSes = 0;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.TgtLengthSecs != int.MaxValue))
				{
					++numMixingSes;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.TgtLengthSecs != int.MaxValue))
				{
					++numMixingSes;
				}
				return numMixingSes;
			}
		}
		[EZDevInfo("The combined number of Mixing SEs Revs with targets (Pre and Post) for this action.")]
		public int SeAct_All_NumMixingSEsWithTgtsRevs
		{
			get
			{
				// Counts pauses by their revolutions target. A pause with only a seconds target
				// adds to the seconds count but not to this one.
				int numMixingSes = 0;
				if(SeActPreMixingPause != null && (SeActPreMixingPause.TgtLengthRevs != int.MaxValue))
				{
					++numMixingSes;
				}
				if(SeActPostMixingPause != null && (SeActPostMixingPause.TgtLengthRevs != int.MaxValue))
				{
					++numMixingSes;
				}
				return numMixingSes;
			}
		}
		[EZDevInfo("The load type for this action (lding, unlding or xchcarry).")]
		public LoadType LoadType
		{
			get{return _histLoadActData.LoadType;}
		}
		/// <remarks>Only setup for internal use.  Use other methods or properties to set/get field values in this record.</remarks> 
		/// <seealso cref="RENREVIO.EzFeed.EzRecs.sLdingAct"/>
		public sLdingAct SLdingAct
		{
			// Replacing the record through this setter changes neither the snapshot nor the dirty
			// flag, so UpdateDb writes nothing unless another setter also marks the record dirty.
			get{return _sLdingAct;}
			set{_sLdingAct = value;}
		}
		/// <remarks>For detecting changes made before submitting.</remarks>
		internal sLdingAct SLdingActOrig
		{
			// UpdateDb compares the working record with this snapshot field by field, so replacing
			// the snapshot changes which fields count as edited.
			get{return _sLdingActOrig;}
			set{_sLdingActOrig = value;}
		}
		[EZDevInfo("The load ID of this action.")]
		public int LoadID
		{
			get{return _sLdingAct.loadID;}
		}
		[EZDevInfo("The ingredient ID of this action.")]
		public int IngrID
		{
			get{return _sLdingAct.ingrID;}
		}
		[EZDevInfo("The sub return ingredient ID of this action.")]
		public int SubRtnIngrID
		{
			get{return _sLdingAct.subRtnIngrID;}
		}
		[EZDevInfo("The datetime of this action.")]
		public DateTime DateTime
		{
			// Stored ticks may be negative. The sign is dropped before the DateTime is built, so
			// -5 ticks and 5 ticks give the same value.
			get{long t = _sLdingAct.dateTime; if(t < 0){t *= -1;} return new DateTime(t);}
		}
		[EZDevInfo("The start datetime of this action.")]
		public long StartTime
		{
			// A negative stored start time reads as 0 here, while StartDateTime uses its absolute
			// value, so the two views of one record can differ. The setter marks the record dirty
			// for UpdateDb.
			get{if(_sLdingAct.startTime < 0){return 0;} return _sLdingAct.startTime;}
			set{_sLdingAct.startTime = value; _updateLdingAct = true;}
		}
		[EZDevInfo("The start datetime of this action.")]
		public DateTime StartDateTime
		{
			get{long t = _sLdingAct.startTime; if(t < 0){t *= -1;} return new DateTime(t);}
		}
		[EZDevInfo("The end datetime of this action.")]
		public long EndTime
		{
			// Same rules as StartTime: a negative end reads as 0, and the setter marks the record
			// dirty.
			get{if(_sLdingAct.endTime < 0){return 0;} return _sLdingAct.endTime;}
			set{_sLdingAct.endTime = value; _updateLdingAct = true;}
		}
		[EZDevInfo("The end datetime of this action.")]
		public DateTime EndDateTime
		{
			get{long t = _sLdingAct.endTime; if(t < 0){t *= -1;} return new DateTime(t);}
		}
		[EZDevInfo("The time spent loading this ingredient.")]
		public TimeSpan Time
		{
			get
			{
				try
				{
					// A duration is returned only when the end is not before the start, the end is
					// non-zero, and the end lies below a small margin under DateTime.MaxValue. Any
					// other case, or any exception, yields TimeSpan.Zero. Example: start
					// 1,000,000,000 ticks and end 1,250,000,000 ticks give 25 seconds. The raw
					// record values are used, not the clamped StartTime and EndTime.
					if(_sLdingAct.endTime >= _sLdingAct.startTime && _sLdingAct.endTime != 0 && _sLdingAct.endTime < (DateTime.MaxValue.Ticks - 1000))
					{
						//No scale effects involved
						return new TimeSpan(_sLdingAct.endTime - _sLdingAct.startTime);
					}
					return TimeSpan.Zero;
				}
				catch(Exception){return TimeSpan.Zero;}
			}
		}
		[EZDevInfo("The start time for this ingredients action (excluding scale effects time).")]
		public long StartTime_ExcludingSes
		{
			get
			{
				// The effective start skips the pauses that come before loading. The end of
				// small-ingredient handling wins, then the end of the pre-mixing pause, then the
				// end of the pre-pause. When the parent load has no scale-effect information, or
				// none of those three is attached, the raw start from the record is returned.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.startTime;
				}
				else if(SeActSmallIngrHandling != null)
				{
					return SeActSmallIngrHandling.EndTime;
				}
				else if(SeActPreMixingPause != null)
				{
					return SeActPreMixingPause.EndTime;
				}
				else if(SeActPrePause != null)
				{
					return SeActPrePause.EndTime;
				}
				return _sLdingAct.startTime;
			}
		}
		[EZDevInfo("The end time for this ingredients action (excluding scale effects time).")]
		public long EndTime_ExcludingSes
		{
			get
			{
				// Only the post-mixing pause follows loading. When it is attached and the parent
				// has scale-effect information, its start becomes the effective end; otherwise the
				// raw record end is used.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.endTime;
				}
				else if(SeActPostMixingPause != null)
				{
					return SeActPostMixingPause.StartTime;
				}
				return _sLdingAct.endTime;
			}
		}
		[EZDevInfo("The amount of time spent loading this ingredient (excluding scale effects time).")]
		public TimeSpan Time_ExcludingSes
		{
			get
			{
				try
				{
					// A start of 0 is treated as unset and yields TimeSpan.Zero, as does an end
					// before the start. Example: effective start 2,000,000,000 and end
					// 2,300,000,000 ticks give 30 seconds. Each call re-evaluates both effective
					// times.
					if(EndTime_ExcludingSes >= StartTime_ExcludingSes && StartTime_ExcludingSes != 0)
					{
						return new TimeSpan(EndTime_ExcludingSes - StartTime_ExcludingSes);
					}
					return TimeSpan.Zero;
				}
				catch(Exception){return TimeSpan.Zero;}
			}
		}
		[EZDevInfo("The start gross of this action.")]
		public int StartGross
		{
			get{return _sLdingAct.startGross;}
		}
		[EZDevInfo("The end gross of this action.")]
		public int EndGross
		{
			get{return _sLdingAct.endGross;}
		}
		[EZDevInfo("The difference between the start and end gross for this action.")]
		public int Gross
		{
			// Integer difference of the two gross readings; it is negative when the end reading is
			// lower than the start.
			get{return (_sLdingAct.endGross - _sLdingAct.startGross);}
		}
		[EZDevInfo("The difference between the start and end gross per second for this action.")]
		public double GrossPerSec
		{
			// Uses Time, so an invalid or zero duration gives 0 instead of a division by zero.
			// Example: Gross 500 over 25 seconds gives 20 per second, and GrossPerMin turns that
			// into 1200.
			get{if(Time.TotalSeconds != 0){return (Gross/Time.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The difference between the start and end gross per min for this action.")]
		public double GrossPerMin
		{
			get{return (GrossPerSec * 60);}
		}
		[EZDevInfo("The start gross for this action (without scale effect adjustments).")]
		public int StartGross_ExcludingSes
		{
			get
			{
				// Picks the same scale-effect boundary, in the same order, as
				// StartTime_ExcludingSes, so the gross and the time excluding scale effects
				// describe the same span.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.startGross;
				}
				else if(SeActSmallIngrHandling != null)
				{
					return SeActSmallIngrHandling.EndGross;
				}
				else if(SeActPreMixingPause != null)
				{
					return SeActPreMixingPause.EndGross;
				}
				else if(SeActPrePause != null)
				{
					return SeActPrePause.EndGross;
				}
				return _sLdingAct.startGross;
			}
		}
		[EZDevInfo("The end gross for this ingredients action (without scale effect adjustments).")]
		public int EndGross_ExcludingSes
		{
			get
			{
				// Pairs with EndTime_ExcludingSes: when the post-mixing pause is attached, the
				// gross at its start closes the loading span.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.endGross;
				}
				else if(SeActPostMixingPause != null)
				{
					return SeActPostMixingPause.StartGross;
				}
				return _sLdingAct.endGross;
			}
		}
		[EZDevInfo("The difference between EndGross and StartGross (without scale effect adjustments).")]
		public int Gross_ExcludingSes
		{
			// Example: effective start gross 1200 and end gross 2000 give 800, whatever the raw
			// StartGross and EndGross were.
			get{return (EndGross_ExcludingSes - StartGross_ExcludingSes);}
		}
		[EZDevInfo("The difference between the start and end gross per second for this action (without scale effect adjustments).")]
		public double GrossPerSec_ExcludingSes
		{
			// Divides by Time_ExcludingSes rather than Time. 800 over 32 seconds gives 25 per
			// second, and a zero or unset effective span gives 0.
			get{if(Time_ExcludingSes.TotalSeconds != 0){return (Gross_ExcludingSes/Time_ExcludingSes.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The difference between the start and end gross per min for this action (without scale effect adjustments).")]
		public double GrossPerMin_ExcludingSes
		{
			get{return (GrossPerSec_ExcludingSes * 60);}
		}
		[EZDevInfo("The starting revolutions of this action.")]
		public int StartRevs
		{
			get{return _sLdingAct.startRevs;}
		}
		[EZDevInfo("The ending revolutions of this action.")]
		public int EndRevs
		{
			get{return _sLdingAct.endRevs;}
		}
		[EZDevInfo("The revolutions for this action.")]
		public int Revs
		{
			// Integer difference of the revolution counters, like Gross.
			get{return (_sLdingAct.endRevs - _sLdingAct.startRevs);}
		}
		[EZDevInfo("The revolutions per second for this action.")]
		public double RevsPerSec
		{
			// The division promotes the int Revs to double. Example: 30 revolutions over 60
			// seconds give 0.5 per second, 30 per minute and 1800 per hour.
			get{if(Time.TotalSeconds != 0){return (Revs/Time.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The revolutions per min for this action.")]
		public double RevsPerMin
		{
			get{return (RevsPerSec * 60);}
		}
		[EZDevInfo("The revolutions per hour for this action.")]
		public double RevsPerHour
		{
			get{return (RevsPerSec * 60 * 60);}
		}
		[EZDevInfo("The starting revolutions of this action (without scale effect adjustments).")]
		public int StartRevs_ExcludingSes
		{
			get
			{
				// Same boundary order as StartTime_ExcludingSes and StartGross_ExcludingSes,
				// taking the revolution counter at the end of the chosen pause.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.startRevs;
				}
				else if(SeActSmallIngrHandling != null)
				{
					return SeActSmallIngrHandling.EndRevs;
				}
				else if(SeActPreMixingPause != null)
				{
					return SeActPreMixingPause.EndRevs;
				}
				else if(SeActPrePause != null)
				{
					return SeActPrePause.EndRevs;
				}
				return _sLdingAct.startRevs;
			}
		}
		[EZDevInfo("The ending revolutions of this action (without scale effect adjustments).")]
		public int EndRevs_ExcludingSes
		{
			get
			{
				// Takes the revolution counter at the start of the post-mixing pause when it is
				// attached and the parent has scale-effect information; otherwise the raw end
				// revolutions.
				if(HistLoadActData.HaveScaleEffectInfo == false)
				{
					//No scale effects involved
					return _sLdingAct.endRevs;
				}
				else if(SeActPostMixingPause != null)
				{
					return SeActPostMixingPause.StartRevs;
				}
				return _sLdingAct.endRevs;
			}
		}
		[EZDevInfo("The revolutions for this action (without scale effect actions).")]
		public int Revs_ExcludingSes
		{
			get{return (EndRevs_ExcludingSes - StartRevs_ExcludingSes);}
		}
		[EZDevInfo("The revolutions per second for this action (without scale effect adjustments).")]
		public double RevsPerSec_ExcludingSes
		{
			// Returns 0 when the effective span has no length; otherwise the revolutions excluding
			// scale effects divided by that span's seconds.
			get{if(Time_ExcludingSes.TotalSeconds != 0){return (Revs_ExcludingSes/Time_ExcludingSes.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The revolutions per min for this action (without scale effect adjustments).")]
		public double RevsPerMin_ExcludingSes
		{
			get{return (RevsPerSec_ExcludingSes * 60);}
		}
		[EZDevInfo("The revolutions per hour for this action (without scale effect adjustments).")]
		public double RevsPerHour_ExcludingSes
		{
			get{return (RevsPerSec_ExcludingSes * 60 * 60);}
		}
		[EZDevInfo("The target soon to be emptied length for this ingredient action.")]
		public int TgtSmHandLength
		{
			get{return _sLdingAct.tgtSmHandLength;}
		}
		[EZDevInfo("The identification number of the mixer involved with this action.")]
		public int MixerID
		{
			// The setter marks the record dirty but sets no edited bit. UpdateDb then writes the
			// new mixer and lists the change in its note.
			get{return _sLdingAct.mixerID;}
			set{_sLdingAct.mixerID = value; _updateLdingAct = true;}
		}
		[EZDevInfo("The identification number of the hand held device involved with this action.")]
		public int DeviceID
		{
			get{return _sLdingAct.devicID;}
		}
		[EZDevInfo("The identification number of the feeder involved with this action.")]
		public int FeederID
		{
			get{return _sLdingAct.feederID;}
			// Like MixerID, the setter only marks the record dirty.
			set{_sLdingAct.feederID = value; _updateLdingAct = true;}
		}
		[EZDevInfo("The under threshold value for this action.")]
		public int UnderWeigh
		{
			get{return _sLdingAct.underWeigh;}
		}
		[EZDevInfo("The over threshold value for this action.")]
		public int OverWeigh
		{
			get{return _sLdingAct.overWeigh;}
		}
		[EZDevInfo("The skipped flag for this action.")]
		public byte Skipped
		{
			get{return _sLdingAct.skipped;}
			// The setter marks the record dirty so UpdateDb writes the new skipped value.
			set{_sLdingAct.skipped = value; _updateLdingAct = true;}
		}
		[EZDevInfo("The deviation exemption flag for this action.")]
		public byte DevExempt
		{
			get{return _sLdingAct.devExempt;}
			set
			{
				// The DevExempt edited bit is set only when the value actually changes, but the
				// record is marked dirty either way. Any non-zero value makes every
				// ExcessOfTolerance property return 0.
				if(value != _sLdingAct.devExempt){EditedFlag = BitFunctions.SetBits(EditedFlag, true, (int)EditedBits.DevExempt);}
				_sLdingAct.devExempt = value;
				_updateLdingAct = true;
			}
		}
		[EZDevInfo("Used to indicate the load status of this ingredient.")]
		public ActLoadStatus ActLoadStatus
		{
			// Casts the stored status byte straight to ActLoadStatus with no range check.
			get{return (ActLoadStatus)_sLdingAct.status;}
		}
		[EZDevInfo("Used to indicate type of early loading during this action.")]
		public byte AdvancedFlag
		{
			get{return _sLdingAct.advancedFlag;}
		}
		[EZDevInfo("Text used to indicate type of early loading.")]
		public string AdvancedFlagText
		{
			get
			{
				// Reads two bits of the advanced-flag byte. Both bits give the combined device and
				// scale text, only the print bit gives the scale text alone, and neither gives an
				// empty string.
				string txt = "";
				EarlyAdvancedFlag flag = (EarlyAdvancedFlag)_sLdingAct.advancedFlag;
				if((flag & EarlyAdvancedFlag.DeviceAdvancePressed) == EarlyAdvancedFlag.DeviceAdvancePressed)
				{
					txt = "device:Advance pressed";
				}
				if((flag & EarlyAdvancedFlag.ScalePrintPressed) == EarlyAdvancedFlag.ScalePrintPressed)
				{
					if(txt.Length == 0)
					{
						txt = "scale:Print pressed";
					}
					else
					{
						txt = "device:Advance pressed & scale:Print pressed";
					}
				}
				return txt;
			}
		}
		[EZDevInfo("Comments editted by the user about this ingredients action.")]
		public string Comment
		{
			get{return _sLdingAct.comment;}
		}
		/// <summary>
		/// Bit field of what the user edited. The AsFedAct and DevExempt setters set their bits
		/// through it, and AsFedActEdited and DevExemptEdited read them back.
		/// </summary>
		private int EditedFlag
		{
			get{return _sLdingAct.editedFlag;}
			set{_sLdingAct.editedFlag = value;}
		}
		[EZDevInfo("Flag indicating whether the as-fed actual loading places were manually editted by the user.")]
		public bool AsFedActEdited
		{
			get{return BitFunctions.GetValue(_sLdingAct.editedFlag, (int)EditedBits.AsFedAct);}
		}
		[EZDevInfo("Flag indicating whether the deviation exemption value was editted by the user.")]
		public bool DevExemptEdited
		{
			get{return BitFunctions.GetValue(_sLdingAct.editedFlag, (int)EditedBits.DevExempt);}
		}
		[EZDevInfo("Flag indicating whether the ldingAct  record has been deleted.\r\nThis flag will usually be 0 (zero), indicating the the record has not been deleted." + 
			"\r\nUse the DeleteLdingAct methods to delete this record.")]
		public byte DeletedFlag
		{
			get{return _sLdingAct.deletedFlag;}
		}
		public double AsFedTgt
		{
			// Planned as-fed amount of the record. Add sums it into the parent load's target, and
			// CostTgt, MCostTgt and DmFedTgt multiply it by ingredient values.
			get{return _sLdingAct.actLoadedTgt;}
			set{_sLdingAct.actLoadedTgt = value;}
		}
		[EZDevInfo("The adjusted as-fed target value for this ingredients's actual load action (if recalculated for a lot number receiving).")]
		public double AsFedAdj
		{
			get{return _sLdingAct.actLoadedAdj;}
		}
		public double AsFedAct
		{
			get{return _sLdingAct.actLoadedAct;}
			set
			{
				// A changed value sets the AsFedAct edited bit. After storing the new amount, the
				// setter keeps the parent load consistent in one of two ways: a full recalculation
				// of the parent, or a re-sum of the parent's totals from all its actions.
				if(value != _sLdingAct.actLoadedAct)
				{
					//User is manually changing the as fed loaded amount for this load action.  
					EditedFlag = BitFunctions.SetBits(EditedFlag, true, (int)EditedBits.AsFedAct);
				}
				
				bool recalc = false;
				// A GetRfsl load whose status is ManualMade takes the full recalculation path
				// below, as a missing load does.
				if(HistLoadActData.LoadType == LoadType.GetRfsl && (HistLoadActData.ActLoadStatus == RENREVIO.EzFeed.EzUtility.ActLoadStatus.ManualMade) == true)
				{
					//This load was deleted and remade as a manual load.  Since we don't have any actual loading activity information in the EZdB for this load
					//we recalc below (to delete this load and all its child records).
					recalc = true;
				}

				_sLdingAct.actLoadedAct = value;
				_updateLdingAct = true;

				// Recalculation runs only when the parent is neither building nor already
				// recalculating; otherwise the totals are re-summed. This way a value set during a
				// build or recalculation doesn't start another recalculation of the same load.
				if((HistLoadActData.IsMissing || recalc) && 
					(_histLoadActData.BuildingNow == false) && 
					(_histLoadActData.RecalcingNow == false))
				{
					//Recalculate the load so the load action data is in syn with the changes...
					_histLoadActData.RecalcForChangedLoadingAction();
				}
				else
				{
					// The totals are rebuilt from scratch, and the new value is already stored, so
					// this action counts at its new amount. Example: 1000 lbs with DmPerc 0.5 at
					// cost 0.10, plus 500 lbs with DmPerc 0.9 at cost 0.20, give AsFedAct 1500,
					// DmFedAct 950 and CostAct 200. Targets are not touched here.
					double actAsFedLoaded = 0;
					double actDmFedLoaded = 0;
					double actLoadCosts = 0;
					double actLoadMCosts = 0;
					foreach(HistLdingActData ingrActData in HistLoadActData.HistLdingActDatas)
					{
						actAsFedLoaded += ingrActData.AsFedAct;
						actDmFedLoaded += ingrActData.AsFedAct * ingrActData.Ingr.DmPerc;
						actLoadCosts += ingrActData.CostAct;
						actLoadMCosts += ingrActData.MCostAct;
					}
					HistLoadActData.AsFedAct = actAsFedLoaded;
					HistLoadActData.DmFedAct = actDmFedLoaded;
					HistLoadActData.CostAct = actLoadCosts;
					HistLoadActData.MCostAct = actLoadMCosts;
				}
			}
		}
		[EZDevInfo("The as-fed deviation amount of this ingredients actual load action.")]
		public double AsFedDev
		{
			// Measured against the adjusted amount, not the original target. Example: adjusted
			// 1000 with actual 1040 gives +40, and actual 960 gives -40.
			get{return AsFedAct - AsFedAdj;}
		}
		[EZDevInfo("The deviation tolerance for the as-fed deviation value for mixer loading for this ingredient in this mixer.")]
		public double AsFedDev_Tolerance
		{
			get
			{
				// A missing dictionary or an ingredient without an entry gives 0. A tolerance of 0
				// disables the as-fed excess values below, because they require a tolerance above
				// 0.
				if(_ingrLdingDevToleranceDatas != null && _ingrLdingDevToleranceDatas.ContainsKey(IngrID))
				{
					LdingDevToleranceData lddd = _ingrLdingDevToleranceDatas[IngrID];
					return lddd.Tolerance_IngrLdingAsFedDevAvg;
				}
				return 0;
			}
		}
		[EZDevInfo("The excess of the as-fed deviation value over the mixer loading deviation tolerance for this ingredient in this mixer.")]
		public double AsFedDev_ExcessOfTolerance
		{
			// Compares the size of the deviation, so over- and under-loading count alike. Example:
			// deviation -60 with tolerance 50 and DevExempt 0 gives 10; DevExempt 1 or tolerance 0
			// gives 0.
			get{if(Math.Abs(AsFedDev) > AsFedDev_Tolerance && AsFedDev_Tolerance > 0 && DevExempt == 0){return (Math.Abs(AsFedDev) - AsFedDev_Tolerance);} return 0;}
		}
		[EZDevInfo("The dollar amount of the excess of the as-fed deviation value over the mixer loading deviation tolerance for this ingredient in this mixer.")]
		public double AsFedDev_ExcessOfTolerance_Cost
		{
			// Recomputes the excess in lbs and prices it at the ingredient's as-fed cost per unit.
			// An excess of 10 at 0.15 gives 1.5.
			get{if(AsFedDev_ExcessOfTolerance > 0){return (((Math.Abs(AsFedDev) - AsFedDev_Tolerance) * Ingr.CostPerUnitAsFed));} return 0;}
		}
		[EZDevInfo("The manufacturing dollar amount of the excess of the as-fed deviation value over the mixer loading deviation " + 
			"tolerance for this ingredient in this mixer.")]
		public double AsFedDev_ExcessOfTolerance_MCost
		{
			// The same excess, priced at the manufacturing cost per unit instead.
			get{if(AsFedDev_ExcessOfTolerance > 0){return (((Math.Abs(AsFedDev) - AsFedDev_Tolerance) * Ingr.MCostPerUnitAsFed));} return 0;}
		}
		[EZDevInfo("The percent deviation of the as-fed-loaded value for this ingredients actual load action.")]
		public double AsFedPercDev
		{
			// A fraction, not a percentage: actual 1040 against adjusted 1000 gives 0.04. An
			// adjusted amount of 0 yields 0.
			get{if(AsFedAdj != 0){return (AsFedDev / AsFedAdj);} return 0;}
		}
		[EZDevInfo("The deviation tolerance for the as-fed percent deviation value for mixer loading for this ingredient in this mixer.")]
		public double AsFedPercDev_Tolerance
		{
			get
			{
				if(_ingrLdingDevToleranceDatas != null && _ingrLdingDevToleranceDatas.ContainsKey(IngrID))
				{
					LdingDevToleranceData lddd = _ingrLdingDevToleranceDatas[IngrID];
					// The stored tolerance is scaled by 0.01 so it sits on the same fractional
					// scale as AsFedPercDev: a stored 5 becomes 0.05.
					return (lddd.Tolerance_IngrLdingAsFedPercDevAvg)*.01;
				}
				return 0;
			}
		}
		[EZDevInfo("The excess of the as-fed percent deviation value over the mixer loading deviation tolerance for this ingredient in this mixer.")]
		public double AsFedPercDev_ExcessOfTolerance
		{
			// Example: a percent deviation of -0.08 with tolerance 0.05 gives an excess of 0.03.
			// The action must not be exempt, and the tolerance must be above 0.
			get{if(Math.Abs(AsFedPercDev) > AsFedPercDev_Tolerance && AsFedPercDev_Tolerance > 0 && DevExempt == 0){return (Math.Abs(AsFedPercDev) - AsFedPercDev_Tolerance);} return 0;}
		}
		[EZDevInfo("The dollar amount of the excess of the as-fed percent deviation value over the mixer loading deviation " + 
			"tolerance for this ingredient in this mixer.")]
		public double AsFedPercDev_ExcessOfTolerance_Cost
		{
			// Turns the fractional excess back into pounds through the adjusted amount before
			// pricing. 1000 adjusted times 0.03 is 30 lbs, which at 0.15 per unit gives 4.5.
			get{if(AsFedPercDev_ExcessOfTolerance > 0){double altAsFedDev = AsFedAdj * AsFedPercDev_ExcessOfTolerance; return altAsFedDev * Ingr.CostPerUnitAsFed;} return 0;}
		}
		[EZDevInfo("The manufacturing dollar amount of the excess of the as-fed percent deviation value over the mixer loading " + 
			"deviation tolerance for this ingredient in this mixer.")]
		public double AsFedPercDev_ExcessOfTolerance_MCost
		{
			// The same conversion to pounds, priced at the manufacturing cost per unit.
			get{if(AsFedPercDev_ExcessOfTolerance > 0){double altAsFedDev = AsFedAdj * AsFedPercDev_ExcessOfTolerance; return altAsFedDev * Ingr.MCostPerUnitAsFed;} return 0;}
		}
		[EZDevInfo("The excess as fed deviation amount of this ingredient.")]
		public double AsFedPercDev_ExcessOfTolerance_AsFedLbs
		{
			// Only the pounds from that conversion: 1000 times 0.03 gives 30.
			get{if(AsFedPercDev_ExcessOfTolerance > 0){double altAsFedDev = AsFedAdj * AsFedPercDev_ExcessOfTolerance; return altAsFedDev;} return 0;}
		}
		[EZDevInfo("The excess dry matter deviation amount of this ingredient (AsFed amount * Dm percent)")]
		public double AsFedPercDev_ExcessOfTolerance_DmFedLbs
		{
			// The same pounds multiplied by the ingredient's DmPerc: 30 lbs at 0.6 gives 18.
			get{if(AsFedPercDev_ExcessOfTolerance > 0){double altAsFedDev = AsFedAdj * AsFedPercDev_ExcessOfTolerance; return altAsFedDev*Ingr.DmPerc;} return 0;}
		}
		[EZDevInfo("The as-fed target value for this ingredient per head.")]
		public double AsFedTgt_PerHd
		{
			// Divides by the parent's PenCount and returns 0 when it is 0. The other per-head
			// properties follow the same rule.
			get{if(_histLoadActData.PenCount != 0){return AsFedTgt/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredient per head.")]
		public double AsFedAct_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return AsFedAct/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredients per second.")]
		public double AsFedAct_PerSec
		{
			// Uses Time, so 1200 lbs over 60 seconds gives 20 per second, 1200 per minute and
			// 72,000 per hour. An invalid duration gives 0.
			get{if(Time.TotalSeconds != 0){return AsFedAct/(Time.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredients per minute.")]
		public double AsFedAct_PerMin
		{
			get{return (AsFedAct_PerSec * 60);}
		}
		[EZDevInfo("The as-fed actual value for this ingredients per hour.")]
		public double AsFedAct_PerHr
		{
			get{return (AsFedAct_PerSec * 60 * 60);}
		}
		[EZDevInfo("The as-fed target value for this ingredients actual load action (calculated by the comparative lot number).")]
		public double AsFedTgt_Comparative
		{
			// Rescales the amount so it carries the same dry matter at the comparative dry-matter
			// value. Target 1000 with DmPerc 0.5 and comparative 0.4 gives 1250, and 1250 times
			// 0.4 is again 500. A comparative value of 0 yields 0.
			get{if(Ingr.DmPerc_Comparative != 0){return ((AsFedTgt * Ingr.DmPerc) / Ingr.DmPerc_Comparative);} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredients actual load action (calculated by the comparative lot number).")]
		public double AsFedAdj_Comparative
		{
			get{if(Ingr.DmPerc_Comparative != 0){return ((AsFedAdj * Ingr.DmPerc) / Ingr.DmPerc_Comparative);} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredients actual load action (calculated by the comparative lot number).")]
		public double AsFedAct_Comparative
		{
			get{if(Ingr.DmPerc_Comparative != 0){return ((AsFedAct * Ingr.DmPerc) / Ingr.DmPerc_Comparative);} return 0;}
		}
		[EZDevInfo("The as-fed target value for this ingredient per head (calculated by the comparative lot number).")]
		public double AsFedTgt_PerHd_Comparative
		{
			get{if(_histLoadActData.PenCount != 0){return (AsFedTgt_Comparative/_histLoadActData.PenCount);} return 0;}
		}
		[EZDevInfo("The as-fed actual value for this ingredient per head (calculated by the comparative lot number).")]
		public double AsFedAct_PerHd_Comparative
		{
			get{if(_histLoadActData.PenCount != 0){return (AsFedAct_Comparative/_histLoadActData.PenCount);} return 0;}
		}
		[EZDevInfo("The dm-fed target amount for this ingredients actual loading action.")]
		public double DmFedTgt
		{
			// Dry-matter values multiply the as-fed amount by the ingredient's DmPerc exactly as
			// stored, with no scaling.
			get{return (AsFedTgt * Ingr.DmPerc);}
		}
		[EZDevInfo("The adjusted dm-fed amount for this ingredients actual loading action (if recalculated for a lot number receiving).")]
		public double DmFedAdj
		{
			get{return (AsFedAdj * Ingr.DmPerc);}
		}
		[EZDevInfo("The dm-fed actual amount for this ingredients actual loading action.")]
		public double DmFedAct
		{
			get{return (AsFedAct * Ingr.DmPerc);}
		}
		[EZDevInfo("The dm-fed deviation amount for this ingredients actual loading action.")]
		public double DmFedDev
		{
			// Equals actual minus adjusted, times DmPerc: a +40 as-fed deviation at 0.5 gives +20.
			get{return (DmFedAct - DmFedAdj);}
		}
		[EZDevInfo("The deviation tolerance for the dm-fed deviation value for mixer loading for this ingredient in this mixer.")]
		public double DmFedDev_Tolerance
		{
			get
			{
				// Looks up the separate dry-matter tolerance. Like the as-fed one, it is 0 when
				// there is no entry, which disables the dry-matter excess values.
				if(_ingrLdingDevToleranceDatas != null && _ingrLdingDevToleranceDatas.ContainsKey(IngrID))
				{
					LdingDevToleranceData lddd = _ingrLdingDevToleranceDatas[IngrID];
					return lddd.Tolerance_IngrLdingDmFedDevAvg;
				}
				return 0;
			}
		}
		[EZDevInfo("The excess of the dm-fed deviation value over the mixer loading deviation tolerance for this ingredient in this mixer.")]
		public double DmFedDev_ExcessOfTolerance
		{
			// Example: DmFedDev 30 with tolerance 25 gives 5. DevExempt or a zero tolerance gives
			// 0.
			get{if(Math.Abs(DmFedDev) > DmFedDev_Tolerance && DmFedDev_Tolerance > 0 && DevExempt == 0){return (Math.Abs(DmFedDev) - DmFedDev_Tolerance);} return 0;}
		}
		[EZDevInfo("The dollar amount of the excess of the dm-fed deviation value over the mixer loading deviation tolerance for this ingredient in this mixer.")]
		public double DmFedDev_ExcessOfTolerance_Cost
		{
			// Priced at the dry-matter cost per unit, not the as-fed one.
			get{if(DmFedDev_ExcessOfTolerance > 0){return (((Math.Abs(DmFedDev) - DmFedDev_Tolerance) * Ingr.CostPerUnitDmFed));} return 0;}
		}
		[EZDevInfo("The manufacturing dollar amount of the excess of the dm-fed deviation value over the mixer loading deviation " + 
			"tolerance for this ingredient in this mixer.")]
		public double DmFedDev_ExcessOfTolerance_MCost
		{
			get{if(DmFedDev_ExcessOfTolerance > 0){return (((Math.Abs(DmFedDev) - DmFedDev_Tolerance) * Ingr.MCostPerUnitDmFed));} return 0;}
		}
		[EZDevInfo("The percent deviation of the dm-fed-loaded value for this ingredients actual load action.")]
		public double DmFedPercDev
		{
			// DmPerc cancels in this ratio, so whenever it is not 0 the result equals
			// AsFedPercDev. 40 over 1000 and 20 over 500 both give 0.04.
			get{if(DmFedAdj != 0){return (DmFedDev / DmFedAdj);} return 0;}
		}
		[EZDevInfo("The dm-fed target value per head for this ingredients actual load action.")]
		public double DmFedTgt_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return DmFedTgt/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The dm-fed actual value per head for this ingredients actual load action.")]
		public double DmFedAct_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return DmFedAct/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The dm-fed target value for this ingredients per second.")]
		public double DmFedAct_PerSec
		{
			get{if(Time.TotalSeconds != 0){return DmFedAct/(Time.TotalSeconds);} return 0;}
		}
		[EZDevInfo("The dm-fed target value for this ingredients per minute.")]
		public double DmFedAct_PerMin
		{
			get{return (DmFedAct_PerSec * 60);}
		}
		[EZDevInfo("The dm-fed target value for this ingredients per hour.")]
		public double DmFedAct_PerHr
		{
			get{return (DmFedAct_PerSec * 60 * 60);}
		}
		[EZDevInfo("The cost of the target amount for this ingredients actual loading action.")]
		public double CostTgt
		{
			// Costs price the target, adjusted and actual amounts at the ingredient's as-fed cost
			// per unit. Add sums CostTgt and CostAct into the parent load.
			get{return (AsFedTgt * Ingr.CostPerUnitAsFed);}
		}
		[EZDevInfo("The cost of the adjusted amount for this ingredients actual loading action.")]
		public double CostAdj
		{
			get{return (AsFedAdj * Ingr.CostPerUnitAsFed);}
		}
		[EZDevInfo("The cost of the actual amount for this ingredients actual loading action.")]
		public double CostAct
		{
			get{return (AsFedAct * Ingr.CostPerUnitAsFed);}
		}
		[EZDevInfo("The amount of deviation between the actual amount and the target amount for this ingredients actual loading action.")]
		public double CostDev
		{
			// Like AsFedDev, measured against the adjusted amount: 40 lbs over at 0.15 gives 6.
			get{return (CostAct - CostAdj);}
		}
		[EZDevInfo("The percent deviation of the CostAct value for this ingredients actual load action.")]
		public double CostPercDev
		{
			// With a non-zero cost per unit the price cancels, so this equals AsFedPercDev.
			get{if(CostAdj != 0){return (CostDev / CostAdj);} return 0;}
		}
		[EZDevInfo("The target cost value per head for this ingredients actual load action.")]
		public double CostTgt_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return CostTgt/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The actual cost value per head for this ingredients actual load action.")]
		public double CostAct_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return CostAct/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The cost per second for this ingredients actual loading action.")]
		public double CostAct_PerSec
		{
			get{if(Time.TotalSeconds != 0){return CostAct/Time.TotalSeconds;} return 0;}
		}
		[EZDevInfo("The cost per minute for this ingredients actual loading action.")]
		public double CostAct_PerMin
		{
			get{return (CostAct_PerSec * 60);}
		}
		[EZDevInfo("The cost per hour for this ingredients actual loading action.")]
		public double CostAct_PerHr
		{
			get{return (CostAct_PerSec * 60 * 60);}
		}
		[EZDevInfo("The manufacturing cost of the target amount for this ingredients actual loading action.")]
		public double MCostTgt
		{
			// Manufacturing costs mirror the cost values but use the ingredient's manufacturing
			// cost per as-fed unit.
			get{return (AsFedTgt * Ingr.MCostPerUnitAsFed);}
		}
		[EZDevInfo("The manufacturing cost of the adjusted amount for this ingredients actual loading action.")]
		public double MCostAdj
		{
			get{return (AsFedAdj * Ingr.MCostPerUnitAsFed);}
		}
		[EZDevInfo("The manufacturing cost of the actual amount for this ingredients actual loading action.")]
		public double MCostAct
		{
			get{return (AsFedAct * Ingr.MCostPerUnitAsFed);}
		}
		[EZDevInfo("The deviation amount of the manufacturing cost between the actual amount and the target amount for this " +
			"ingredients actual loading action.")]
		public double MCostDev
		{
			get{return (MCostAct - MCostAdj);}
		}
		[EZDevInfo("The percent deviation of the MCostAct value for this ingredients actual load action.")]
		public double MCostPercDev
		{
			// As with CostPercDev, the unit cost cancels, so this equals AsFedPercDev when that
			// cost is not 0.
			get{if(MCostAdj != 0){return (MCostDev / MCostAdj);} return 0;}
		}
		[EZDevInfo("The manufacturing cost per head target value for this ingredients actual load action.")]
		public double MCostTgt_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return MCostTgt/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The manufacturing cost per head actual value for this ingredients actual load action.")]
		public double MCostAct_PerHd
		{
			get{if(_histLoadActData.PenCount != 0){return MCostAct/_histLoadActData.PenCount;} return 0;}
		}
		[EZDevInfo("The manufacturing cost per second for this ingredients actual loading action.")]
		public double MCostAct_PerSec
		{
			get{if(Time.TotalSeconds != 0){return MCostAct/Time.TotalSeconds;} return 0;}
		}
		[EZDevInfo("The manufacturing cost per minute for this ingredients actual loading action.")]
		public double MCostAct_PerMin
		{
			get{return (MCostAct_PerSec * 60);}
		}
		[EZDevInfo("The manufacturing cost per hour for this ingredients actual loading action.")]
		public double MCostAct_PerHr
		{
			get{return (MCostAct_PerSec * 60 * 60);}
		}
		[EZDevInfo("The percent of the actual as-fed amount returned to this pen for this ingredients actual loading action.")]
		public double PercOfAsFedActRtn
		{
			get
			{
                if (HistLoadActData.AsFedAct != 0)
                {
                    // This action's share of the parent load's actual as-fed total, as a fraction:
                    // 300 of 1200 gives 0.25. Add and the AsFedAct setter keep the parent total
                    // current.
                    return ((double)AsFedAct / HistLoadActData.AsFedAct);
                }
                return 0;
            }
		}
		[EZDevInfo("The percent of the target as-fed amount returned to this pen for this ingredients actual loading action.")]
		public double PercOfAsFedTgtRtn
		{
			get
			{
                if (HistLoadActData.AsFedTgt != 0)
                {
                    // Share of the parent's as-fed target: 250 of 2000 gives 0.125.
                    return ((double)AsFedTgt / HistLoadActData.AsFedTgt);
                }
                return 0;
            }
		}
		[EZDevInfo("The percent of the actual dm-fed amount returned to this pen for this ingredients actual loading action.")]
		public double PercOfDmFedActRtn
		{
			get
			{
                if (HistLoadActData.DmFedAct != 0)
                {
                    // Uses this action's own DmPerc against the parent's dry-matter total: 300 lbs
                    // at 0.5 against a total of 600 gives 0.25.
                    return ((double)AsFedAct * Ingr.DmPerc / HistLoadActData.DmFedAct);
                }
                return 0;
            }
		}
		[EZDevInfo("The percent of the target dm-fed amount returned to this pen for this ingredients actual loading action.")]
		public double PercOfDmFedTgtRtn
		{
			get
			{
                if (HistLoadActData.DmFedTgt != 0)
                {
                    // Dry-matter share of the target, built the same way from the parent's
                    // DmFedTgt.
                    return ((double)AsFedTgt * Ingr.DmPerc / HistLoadActData.DmFedTgt);
                }
                return 0;
            }
		}
		[EZDevInfo("Flag impacts Transition Alert tooltip text (if included in the results).  This is an amount in lbs.")]
		public int AlertAmt_Transition_MaxPerAction
		{
			get{return _alertAmt_Transition_MaxPerAction;}
			set{_alertAmt_Transition_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if Transition Alert flag is > 0).")]
		public string AlertTooltip_Transition
		{
			get
			{
				string txt = "";
				// The text is built only when the stored amount is above 0, and that amount is
				// inserted into the first detail line. Otherwise an empty string comes back, so a
				// caller can test its length to decide whether to show the alert.
				if(AlertAmt_Transition_MaxPerAction > 0)
				{
					txt = string.Format("Transition Alert:");
					txt += string.Format("\n  - The gross weight changed {0} lbs between the end of this ingredient and the beginning of the next " + 
						"ingredient (or pen).", AlertAmt_Transition_MaxPerAction);
					txt += string.Format("\n  - This could indicate one of the following:");
					txt += string.Format("\n      1.) This could indicate that feed was being loaded (for the previous ingredient).  This feed will not be " + 
						"accounted to any ingredient.");
					txt += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
					txt += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before " + 
						"advancing to the next ingredient or pen):");
					txt += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects " + 
						"or Loads:ScaleEffects screens).");
					txt += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the " + 
						"mixer has stopped moving.");
					txt += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight " + 
						"before advancing to the next ingredient/pen.");
					txt += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the " + 
						"stability needed before advancing to the next ingredient/pen.");
					txt += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown " + 
						"(unless a 'Pause' is used).");
					txt += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and " + 
						"the specific location of this alert.");
					txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
						"the settings that control these alerts .");
					txt += string.Format("\n");

					txt += string.Format("\nThese alerts are displayed under the following conditions:");
					txt += string.Format("\n    - the gross weight change between ingredients/pens exceeds the 'active' Mixer: Allowed Change setting " + 
						"(Loading, Unloading, PrePause or MixingPause).");
					txt += string.Format("\n    - the excessive gross weight change is verified for 'Stability' (the weight is maintained for at least the " + 
						"'Mixer: Stability Seconds'). ");
				}
				return txt;
			}
		}
		[EZDevInfo("Generic tooltip text (if Transition Alert flag is > 0).")]
		public static string AlertTooltip_Transition_Generic
		{
			get
			{
				string txt = "";
				// Static and tied to no action, so it carries no amount and can be shown for a
				// whole load.
				txt = string.Format("Transition Alert:");
				txt += string.Format("\n  - The gross weight changed between the end of one or more ingredients and the beginning of the " + 
					"next ingredient (or pen).");
				txt += string.Format("\n    - These amounts will not be accounted to any ingredient or pen.");
				txt += string.Format("\n");
				txt += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				txt += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation " + 
					"and the exact locations of these alerts.");
				txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts " + 
					"and the settings that control these alerts .");
				return txt;
			}
		}
		[EZDevInfo("Flag impacts EarlyLding Alert tooltip text (if included in the results).  This is an amount in lbs.")]
		public int AlertAmt_EarlyLding_MaxPerAction
		{
			get{return _alertAmt_EarlyLding_MaxPerAction;}
			set{_alertAmt_EarlyLding_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if Early Lding Alert flag is > 0).")]
		public string AlertTooltip_EarlyLding
		{
			get
			{
				string txt = "";
				// Same rule as the transition tooltip: empty unless the early-loading amount is
				// above 0, and that amount appears in the second line.
				if(AlertAmt_EarlyLding_MaxPerAction > 0)
				{
					txt += string.Format("Early Loading Alert:");
					txt += string.Format("\n  - {0} lbs was loaded too early after the end of the last ingredient).", AlertAmt_EarlyLding_MaxPerAction);
					txt += string.Format("\n  - This could indicate one of the following:");
					txt += string.Format("\n       1.) Some of the previous ingredient wasn't returned and was loaded as " + 
						"this next ingredient.");
					txt += string.Format("\n       2.) This ingredient was loaded to finish the previous ingredient.");
					txt += string.Format("\n       3.) The 'Ingredient Minimum Transition Time' needs to be decreased because the ingredient " + 
						"can be 'retrieved' quicker than expected.");
					txt += string.Format("\n             The 'Ingredient Minimum Transition Time' is set in the Ingredient: Setup screen.");
					txt += string.Format("\n       4.) It is possible that the mixer was moving when the weight was recorded.");
					txt += string.Format("\n           - Use one or more of the following to ensure that stable weights are recorded (before advancing " + 
						"to the next ingredient or pen):");
					txt += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
					txt += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
					txt += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
					txt += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before " + 
						"advancing to the next ingredient/pen.");
					txt += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
					txt += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the specific location of these alerts.");
					txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
						"the settings that control these alerts .");
					txt += string.Format("\n");

					txt += string.Format("\nThese alerts are displayed under the following conditions:");
					txt += string.Format("\n    - the gross weight change between ingredients exceeds the 'active' Mixer: Allowed Change setting " + 
						"(Loading, PrePause or MixingPause).");
					txt += string.Format("\n    - the excessive gross weight change happens before the Ingredient: Minimum Transition Time " + 
						"(since the end of the previous ingredient).");
					txt += string.Format("\n    - the excessive gross weight change is verified for 'Stability' (the weight is maintained for at least the " + 
						"'Mixer: Stability Seconds'). ");
				}
				return txt;
			}
		}
		[EZDevInfo("Generic tooltip text (if Early Lding Alert flag is > 0).")]
		public static string AlertTooltip_EarlyLding_Generic
		{
			get
			{
				// Fixed load-level text with no amount, like the other generic tooltips.
				string txt = "";
				txt += string.Format("Early Loading Alert:");
				txt += string.Format("\n  - One or more ingredients were loaded too early.  This could indicate that incorrect ingredients " + 
					"were loaded.");
				txt += string.Format("\n");
				txt += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				txt += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and " + 
					"the exact locations of these alerts.");
				txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
					"the settings that control these alerts .");
				return txt;
			}
		}
		[EZDevInfo("Flag impacts LdingRate Alert tooltip text (if included in the results).  This is an amount in lbs/sec.")]
		public int AlertAmt_LdingRate_MaxPerAction
		{
			get{return _alertAmt_LdingRate_MaxPerAction;}
			set{_alertAmt_LdingRate_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if LdingRate Alert flag is > 0).")]
		public string AlertTooltip_LdingRate
		{
			get
			{
				string txt = "";
				// Empty unless the loading-rate amount is above 0. Unlike the other detailed
				// tooltips, this one does not insert the amount into the text.
				if(AlertAmt_LdingRate_MaxPerAction > 0)
				{
					txt = string.Format("LoadingRate Alert:");
					txt += string.Format("\n  - This ingredient was loaded faster than expected.");
					txt += string.Format("\n  - This could indicate one or more of the following:");
					txt += string.Format("\n      1.) It is possible that an incorrect ingredient (that could be loaded faster) was substituted for this " + 
						"ingredient.");
					txt += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
					txt += string.Format("\n         - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
					txt += string.Format("\n         - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
					txt += string.Format("\n      3.) The 'Ingredient Maximum Loading Rate' for this ingredient might need to be increased because it can be 'loaded' " + 
						"faster than expected.");
					txt += string.Format("\n      4.) It is possible that the mixer was moving when the weight was recorded.");
					txt += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing " + 
						"to the next ingredient or pen):");
					txt += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
					txt += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
					txt += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
					txt += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before " + 
						"advancing to the next ingredient/pen.");
					txt += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
					txt += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the specific location of this alert.");
					txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
						"the settings that control these alerts .");
					txt += string.Format("\n");

					txt += string.Format("\nThese alerts are displayed under the following condition:");
					txt += string.Format("\n    - the loading rates between gross weights exceed the 'Ingredient: Maximum Loading Rate' (set for each " + 
						"ingredient).");
				}
				return txt;
			}
		}
		[EZDevInfo("Generic tooltip text (if LdingRate Alert flag is > 0).")]
		public static string AlertTooltip_LdingRate_Generic
		{
			get
			{
				string txt = "";
				txt = string.Format("LoadingRate Alert:");
				txt += string.Format("\n  - One or more ingredients were loaded faster than expected.  This could indicate that incorrect ingredients " + 
					"were loaded.");
				txt += string.Format("\n");
				txt += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				txt += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the " + 
					"exact locations of these alerts.");
				txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
					"the settings that control these alerts .");
				return txt;
			}
		}
		[EZDevInfo("Flag impacts WtSim Alert tooltip text (if included in the results).  This is an amount in lbs.")]
		public int AlertAmt_WtSim_MaxPerAction
		{
			get{return _alertAmt_WtSim_MaxPerAction;}
			set{_alertAmt_WtSim_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if WtSim Alert flag is > 0).")]
		public string AlertTooltip_WtSim
		{
			get
			{
				string txt = "";
				// Empty unless the weight-simulation amount is above 0. The amount is inserted
				// twice: in the decrease line and in the first listed cause.
				if(AlertAmt_WtSim_MaxPerAction > 0)
				{
					txt = string.Format("WeightSimulation Alert:");
					txt += string.Format("\n  - The gross weight was decreased {0} lbs between the end of one ingredient and the " + 
						"beginning of another ingredient.", AlertAmt_WtSim_MaxPerAction);
					txt += string.Format("\n  - This could indicate one or more of the following:");
					txt += string.Format("\n      1.) {0} lbs of the previous ingredient was simulated to advance the preceeding ingredient.", AlertAmt_WtSim_MaxPerAction);
					txt += string.Format("\n          - The loader bucket was probably set on the side of the mixer to simulate this weight.");
					txt += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
					txt += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing " + 
						"to the next ingredient or pen):");
					txt += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
					txt += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until " + 
						"the mixer has stopped moving.");
					txt += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
					txt += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before " + 
						"advancing to the next ingredient/pen.");
					txt += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
					txt += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and " + 
						"the specific location of this alert.");
					txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts " + 
						"and the settings that control these alerts .");
					txt += string.Format("\n");

					txt += string.Format("\nThese alerts are displayed under the following conditions:");
					txt += string.Format("\n    - negative gross weight changes between ingredients exceed the 'active' Mixer: Allowed Change setting " + 
						"(Loading, PrePause or MixingPause).");
					txt += string.Format("\n    - the excessive gross weight change is verified for 'Stability' (the weight " + 
						"is maintained for at least the 'Mixer: Stability Seconds'). ");
				}
				return txt;
			}
		}
		[EZDevInfo("Generic tooltip text (if WtSim Alert flag is > 0).")]
		public static string AlertTooltip_WtSim_Generic
		{
			get
			{
				string txt = "";
				txt = string.Format("WeightSimulation Alert:");
				txt += string.Format("\n  - Weight might have been simulated to advance some of the ingredients.");
				txt += string.Format("\n");
				txt += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				txt += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation " + 
					"and the exact locations of these alerts.");
				txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts " + 
					"and the settings that control these alerts .");
				return txt;
			}
		}
		[EZDevInfo("Flag impacts Movement Alert tooltip text (if included in the results).  This is an amount in lbs.")]
		public int AlertAmt_Movement_MaxPerAction
		{
			get{return _alertAmt_Movement_MaxPerAction;}
			set{_alertAmt_Movement_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if Movement Alert flag is > 0).")]
		public string AlertTooltip_Movement
		{
			get
			{
				string txt = "";
				// Empty unless the movement alert amount is above 0; the amount is inserted into
				// the second line.
				if(AlertAmt_Movement_MaxPerAction > 0)
				{
					txt += string.Format("Movement Alert:");
					txt += string.Format("\n  - There was excessive scale movement of {0} lbs during the transition from " + 
						"one ingredient to the next ingredient.", AlertAmt_Movement_MaxPerAction);
					txt += string.Format("\n  - This indicates excessive rough driving.");
					txt += string.Format("\n");
					txt += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and " + 
						"the specific location of this alert.");
					txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
						"the settings that control these alerts .");
					txt += string.Format("\n");

					txt += string.Format("\nThese alerts are displayed under the following conditions:");
					txt += string.Format("\n    - the gross weight changes between recorded gross weights exceed the Mixer: Allowed Movement setting.");
					txt += string.Format("\n    - the excessive gross weight changes occur between the end of one ingredient/pen and the 'verified' loading " + 
						"or unloading of the next ingredient or pen.");
				}
				return txt;
			}
		}
		[EZDevInfo("Generic tooltip text (if Movement Alert flag is > 0).")]
		public static string AlertTooltip_Movement_Generic
		{
			get
			{
				string txt = "";
				txt += string.Format("Movement Alert:");
				txt += string.Format("\n  - There was excessive scale movement during the transition from one ingredient to the " + 
					"next ingredient.");
				txt += string.Format("\n  - This indicates excessive rough driving.");
				txt += string.Format("\n");
				txt += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				txt += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the " + 
					"exact locations of these alerts.");
				txt += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and " + 
					"the settings that control these alerts .");
				return txt;
			}
		}
		[EZDevInfo("Flag impacts Movement tooltip text (if included in the results).  This is an actual pounds amount).")]
		public int Movement_MaxPerAction
		{
			get{return _movement_MaxPerAction;}
			set{_movement_MaxPerAction = value;}
		}
		[EZDevInfo("Tooltip text (if Movement flag is > 0).")]
		public string Movement_Tooltip
		{
			get
			{
				string txt = "";
				// Unlike the alert tooltips, this text is built whatever the value, so a
				// Movement_MaxPerAction of 0 produces a line stating 0 lbs.
				txt += string.Format("{0} lbs is the maximum amount of movement for this ingredient.", Movement_MaxPerAction);
				txt += string.Format("\n - Movement is the difference between recorded gross weights.");
				txt += string.Format("\n - Excessive movement is an indication of rough driving.");
				return txt;
			}
		}
		[EZDevInfo("The difference between Recipe End and the Next Recipe Start.")]
		public int RecipeEndToNextStartDiff
		{
			get{return _recipeEndToNextStartDiff;}
			set{_recipeEndToNextStartDiff = value;}
		}
		[EZDevInfo("The TransitionTimeSecs for this ingredient.")]
		public int TransitionTimeSecs
		{
			get{return _transitionTimeSecs;}
			set{_transitionTimeSecs = value;}
		}


		#endregion Read/Write

		#region Constructor
		/// <remarks>*Used by the module and only included here so that the Ez APIs compile correctly!*</remarks>
		internal HistLdingActData(EzDB ezDB, HistLoadActData hlad, sLdingAct ldingAct)
		{
			// Stores the parent, the database handle and the record, and clones the record as the
			// change-detection snapshot. Ingredient history and scale effects are left unset; Add
			// assigns the ingredient data right after construction.
			_histLoadActData = hlad;
			_ezDB = ezDB;
			_sLdingAct = ldingAct;
			_sLdingActOrig = (sLdingAct)ldingAct.Clone();
		}

		#endregion Constructor
		#endregion GmAPI

		#region Build/Get/Add (Class Data)
		#region Build

		[EZMethodInfo("Clearing all historical actual loading information from memory.")]
		internal static EZRC ClearAll(EzDB ezDB)
		{
			// Empties the action cache and the tolerance table. The _building guard and the parent
			// load tables are not touched.
			EZRC rc = EZRC.Successful;
			try
			{
				AllHistLdingActDatasHT.Clear();
				_ingrLdingDevToleranceDatas.Clear();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Building/retrieving historical actual loading information.")]
		internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// This guard stops Build from reentering while it is still building. It is
				// cleared on the normal path, the early failure return and when an exception is
				// thrown.
				if(_building)
				{
					return rc;
				}
				_building = true;

				// Records are read only when the parent load data reports no loading information.
				// Otherwise Build just clears the guard and returns Successful.
				if(HistLoadActData.HaveLdingUnldingInfo == false)
				{
					ArrayList results = new ArrayList();
					// Reads every loading-action record between start and end. A failed read
					// clears the guard before returning, so a later Build can still run.
					rc = ezDB.GetLdingActs(start, end, out results, false);
					if(rc != EZRC.Successful)
					{
						_building = false;
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					foreach(sLdingAct sla in results)
					{
						// Records with load ID 0 are skipped. A failed Add is logged and the
						// result reset, so a record without a parent load, or with a duplicate
						// key, doesn't stop the rest.
						if(sla.loadID != 0)
						{
							rc = HistLdingActData.Add(ezDB, sla);
							if(rc != EZRC.Successful)
							{
								ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								rc = EZRC.Successful;
							}
						}
					}

					//Sort...
					if(HistLoadActData.SortActions)
					{
						// The parent table nests day, load ID and load datetime. Each level's
						// values are copied into a list before iterating, and each load's action
						// list is then sorted with LdingActDataSorter. A sort failure is logged,
						// and the remaining loads are still sorted.
						ArrayList incompleteLoads = new ArrayList(HistLoadActData.AllHistLoadActDatasHT.Values);
						foreach(Hashtable begHts in incompleteLoads)
						{
							ArrayList incompleteBegHts = new ArrayList(begHts.Values);
							foreach(Hashtable loadIDHts in incompleteBegHts)
							{
								ArrayList loads = new ArrayList(loadIDHts.Values);
								foreach(HistLoadActData lad in loads)
								{
									try
									{
										lad.HistLdingActDatas.Sort(HistLoadActData.LdingActDataSorter);
									}
									catch(Exception le)
									{
										ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Unable to sort.", le, EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
								}
							}
						}
					}

					// Tolerances are fetched only after all records have been added. A failed
					// fetch is logged and Build continues.
					Dictionary<int,LdingDevToleranceData> lddds = null;
					rc = LdingDevToleranceData.Get(ezDB, out lddds);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}

					// The returned dictionary replaces the shared one outright.
					_ingrLdingDevToleranceDatas = lddds;

				}
				_building = false;
			}
			catch(Exception e)
			{
				_building = false;
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		#endregion Build

		#region Add

		[EZMethodInfo("Adding an actual loading record to historical actual load information.")]
		internal static EZRC Add(EzDB ezDB, sLdingAct ldingAct)
		{
			EZRC rc = EZRC.Successful;
			try
			{	
				//Find parent load by origDate...
				DateTime tmpOrigDate = new DateTime(ldingAct.dateTime);
				// The day key starts as the calendar day of the action's datetime. The full
				// datetime is kept to match the parent at the load-datetime level.
				DateTime origDate = tmpOrigDate.Date;

				int tmpLoadID = ldingAct.loadID;
				// When start-of-day adjustment records exist, the day key is replaced by the
				// adjusted load date for that datetime. A failed adjustment lookup is logged, and
				// the search for the parent continues.
				if(StartOfDayAdjustments.RecsExist == true)
				{
					rc = StartOfDayAdjustments.GetLoadDateAdjustment(ezDB, tmpOrigDate, out origDate);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				

				Hashtable iht1 = null;
				Hashtable iht2 = null;
				HistLoadActData lad = null;
				// Parent loads are found by day, then load ID, then the full action datetime. The
				// action's datetime must therefore equal the key its load was stored under.
				if(HistLoadActData.AllHistLoadActDatasHT.ContainsKey(origDate))
				{
					iht1 = (Hashtable)HistLoadActData.AllHistLoadActDatasHT[origDate];
					if(iht1.ContainsKey(tmpLoadID))
					{
						iht2 = (Hashtable)iht1[tmpLoadID];
						if(iht2.ContainsKey(tmpOrigDate))
						{
							lad = (HistLoadActData)iht2[tmpOrigDate];
						}
					}
				}

				if(lad == null)
				{
					//Start of day time might have changed after the load was completed...
					origDate = new DateTime(ldingAct.date).Date;
					// Only the day key changes in this second try; the load ID and full datetime
					// stay the same.
					if(HistLoadActData.AllHistLoadActDatasHT.ContainsKey(origDate))
					{
						iht1 = (Hashtable)HistLoadActData.AllHistLoadActDatasHT[origDate];
						if(iht1.ContainsKey(tmpLoadID))
						{
							iht2 = (Hashtable)iht1[tmpLoadID];
							if(iht2.ContainsKey(tmpOrigDate))
							{
								lad = (HistLoadActData)iht2[tmpOrigDate];
							}
						}
					}
				}

				// Without a parent the action is not cached. The error names the day key that was
				// tried last.
				if(lad == null)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
						string.Format("Unable to find the parent load.  Date:{0}, LoadID:{1}, DateTime:{2}", origDate.ToString(), ldingAct.loadID, tmpOrigDate.ToString()), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The action is cached under whichever day key found its parent, so Get callers
				// see it on that day.
				if(_allHistLdingActDatasHT.ContainsKey(origDate) == false)
				{
					_allHistLdingActDatasHT.Add(origDate, new Hashtable());
				}
				Hashtable iht = (Hashtable)_allHistLdingActDatasHT[origDate];
				if(iht.ContainsKey(ldingAct.ingrID) == false)
				{
					iht.Add(ldingAct.ingrID, new Hashtable());
				}
				Hashtable rht = (Hashtable)iht[ldingAct.ingrID];
				if(rht.ContainsKey(ldingAct.subRtnIngrID) == false)
				{
					rht.Add(ldingAct.subRtnIngrID, new Hashtable());
				}
				Hashtable ht = (Hashtable)rht[ldingAct.subRtnIngrID];
				if(ht.ContainsKey(ldingAct.loadID) == false)
				{
					ht.Add(ldingAct.loadID, new Hashtable());
				}
				Hashtable ht2 = (Hashtable)ht[ldingAct.loadID];
				// The full five-key path must be new. Otherwise the else branch reports a
				// duplicate and nothing is added.
				if(ht2.ContainsKey(tmpOrigDate) == false)
				{
					// Target and actual as-fed are summed into the parent before the ingredient
					// data exists, because those two values come from the record alone.
					HistLdingActData newHistLdingActData = new HistLdingActData(ezDB, lad, ldingAct);

					//Add this query results to the load...
					lad.AsFedTgt += newHistLdingActData.AsFedTgt;
					lad.AsFedAct	+= newHistLdingActData.AsFedAct;
					
					// Errors are suppressed while the ingredient history is looked up at the
					// action's datetime. If it isn't found, the stack-trace error is cleared,
					// suppression is lifted and a temporary HistIngrData is built instead.
					ezDB.Errors.SupressErrors = true;
					HistIngrData hid;
					rc = HistIngrData.Get(RENREVIO.EzFeed.EzUtility.HistLoadActData.HtStartDate,
						RENREVIO.EzFeed.EzUtility.HistLoadActData.HtEndDate,
						ezDB, new DateTime(ldingAct.dateTime), ldingAct.ingrID, true, true, out hid);
					if(rc != 0)
					{
						ezDB.Errors.ClearLastStackTraceError();
						ezDB.Errors.SupressErrors = false;
						rc = EZRC.Successful;

						//Need a temp histIngrData for this (since this ingr could have been changed after this load
						//was completed)...
						
						sIngr ingr;
						// The fallback loads the ingredient, its dry matter, its comparative dry
						// matter and its inventory in turn. If any of these lookups fails, Add
						// returns RequestNotSuccessful without caching the action.
						rc = ezDB.GetIngredient(new DateTime(ldingAct.dateTime), ldingAct.ingrID, out ingr, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						sIngrDm ingrDm = new sIngrDm();
						rc = ezDB.GetIngredientDryMatter(ldingAct.ingrID, new DateTime(ldingAct.dateTime), ref ingrDm, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						sIngrDm_Comparative ingrDm_Comparative = new sIngrDm_Comparative();
						rc = ezDB.GetIngredientDryMatter_Comparative(ldingAct.ingrID, new DateTime(ldingAct.dateTime), ingrDm_Comparative, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						sIngrInv ingrInv = new sIngrInv();
						rc = ezDB.GetIngredientInventory(ldingAct.ingrID, new DateTime(ingr.dateTime), ref ingrInv, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
				
						// The temporary history is dated to the action's day and given the
						// dry-matter, comparative and inventory records just read, so DmPerc,
						// comparative values and costs can be computed from it.
						hid = new HistIngrData(ezDB, new DateTime(ldingAct.dateTime).Date, ingr);
						hid.SIngrDm = ingrDm;
						hid.IngrDmRecs.Add(ingrDm);
						hid.IngrDm_ComparativeRecs.Add(ingrDm_Comparative);
						hid.SIngrInv = ingrInv;
					}
					ezDB.Errors.SupressErrors = false;
					newHistLdingActData._histIngrData = hid;
					

					
					// Dry-matter and cost totals need Ingr, so they are summed into the parent
					// only after the ingredient data is attached.
					lad.DmFedTgt += (newHistLdingActData.AsFedTgt * newHistLdingActData.Ingr.DmPerc);
					lad.DmFedAct += (newHistLdingActData.AsFedAct * newHistLdingActData.Ingr.DmPerc);
					lad.CostTgt += newHistLdingActData.CostTgt;
					lad.MCostTgt += newHistLdingActData.MCostTgt;
					lad.CostAct += newHistLdingActData.CostAct;
					lad.MCostAct += newHistLdingActData.MCostAct;
					// For loads whose IsAdd2Rfsl is true, the parent keeps the action with the
					// earliest StartTime. Actions starting at 500 and then 300 leave the one at
					// 300.
					if(lad.IsAdd2Rfsl == true)
					{
						if(lad.FirstLdingActData_Add2Rfsl == null)
						{
							lad.FirstLdingActData_Add2Rfsl = newHistLdingActData;
						}
						else if(newHistLdingActData.StartTime < lad.FirstLdingActData_Add2Rfsl.StartTime)
						{
							lad.FirstLdingActData_Add2Rfsl = newHistLdingActData;
						}
					}
					
					
					
					// The action goes into both the cache and the parent's list. The parent's
					// FeederLoadingId takes the feeder of the last added action whose feeder ID is
					// non-zero.
					ht2.Add(tmpOrigDate, newHistLdingActData);
					lad.HistLdingActDatas.Add(newHistLdingActData);
					if(newHistLdingActData.FeederID != 0)
					{
						lad.FeederLoadingId = newHistLdingActData.FeederID;
					}
				}
				else
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
						string.Format("Cannot add because the ldingAct already exists.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
						new DateTime(ldingAct.dateTime).ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					new DateTime(ldingAct.dateTime).ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <remarks>*Used by the module and only included here so that the Ez APIs compile correctly!*</remarks>
		[EZMethodInfo("Adding a target ration ingredient record to historical actual load information.")]
		internal static EZRC Add(EzDB ezDB, DateTime putDate, HistLoadActData lad, double ttlAsFed, 
			HistRtnIngrData rid)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Builds a target-only action for a ration ingredient instead of reading one. The
				// day key is putDate with its time dropped, and the load-datetime key is the
				// parent load's DateTime.
				putDate = putDate.Date;
				DateTime putDateTime = putDate;
				DateTime loadDate = lad.DateTime;
							
				if(_allHistLdingActDatasHT.ContainsKey(putDate) == false)
				{
					_allHistLdingActDatasHT.Add(putDate, new Hashtable());
				}
				Hashtable iht = (Hashtable)_allHistLdingActDatasHT[putDate];
				if(iht.ContainsKey(rid.IngrID) == false)
				{
					iht.Add(rid.IngrID, new Hashtable());
				}
				Hashtable rht = (Hashtable)iht[rid.IngrID];
				if(rht.ContainsKey(rid.SubRtnIngrID) == false)
				{
					rht.Add(rid.SubRtnIngrID, new Hashtable());
				}
				Hashtable ht1 = (Hashtable)rht[rid.SubRtnIngrID];
				if(ht1.ContainsKey(lad.LoadID) == false)
				{
					ht1.Add(lad.LoadID, new Hashtable());
				}

				Hashtable ht2 = (Hashtable)ht1[lad.LoadID];
				// When an action already sits at this key path, nothing is added and Successful is
				// returned, with no duplicate error.
				if(ht2.ContainsKey(loadDate) == false)
				{
					sLdingAct sla = new sLdingAct();
					sla.date = putDateTime.Ticks;
					sla.dateTime = loadDate.Ticks;
					sla.loadID = lad.LoadID;
					sla.ingrID = rid.IngrID;
					sla.subRtnIngrID = rid.SubRtnIngrID;
					// The target is the ration share of the total as-fed, rounded half up by
					// adding 0.5 before the int cast. 2000 times 0.125 gives 250, and 1999 times
					// 0.125 = 249.875 also gives 250. The adjusted amount equals the target and
					// the actual is 0.
					sla.actLoadedTgt = (int)((ttlAsFed * rid.AsFedPercOfRtn)+.5);
					sla.actLoadedAdj = sla.actLoadedTgt;
					sla.actLoadedAct = 0;
					// DevExempt 1 makes every ExcessOfTolerance value 0 for this synthesized
					// action.
					sla.devExempt = 1;
					sla.startTime = rid.SRtnIngr.dispOrder;

					HistLdingActData newHistLdingActData = new HistLdingActData(ezDB, lad, sla);
					// We need to account for the order in which the intermediate ingredients dispensed, and associate this with the "total" ingredient. 
					// We use the dispOrder of the return ingredient stored in the RECPENRTNS to associate this with the StartTime of the RECLDINGACT 
					// We do this because the dispOrder of the load is always zero


					//Add this query results to the load...
					lad.AsFedTgt += newHistLdingActData.AsFedTgt;
					lad.AsFedAct	+= newHistLdingActData.AsFedAct;
					
					// The ingredient history is looked up at the last tick of putDate's day, one
					// tick before the next midnight. The fallback reads the ingredient, dry matter
					// and inventory at the parent load's datetime, and adds no comparative
					// dry-matter record to the temporary history.
					ezDB.Errors.SupressErrors = true;
					HistIngrData hid;
					rc = HistIngrData.Get(RENREVIO.EzFeed.EzUtility.HistLoadActData.HtStartDate,
						RENREVIO.EzFeed.EzUtility.HistLoadActData.HtEndDate,
						ezDB, new DateTime(sla.date).Date.AddDays(1.0).AddTicks(-1), sla.ingrID, true, true, out hid);
					if(rc != 0)
					{
						ezDB.Errors.ClearLastStackTraceError();
						ezDB.Errors.SupressErrors = false;
						rc = EZRC.Successful;

						//Need a temp histIngrData for this (since this ingr could have been changed after this load
						//was completed)...
						
						sIngr ingr;
						rc = ezDB.GetIngredient(new DateTime(sla.dateTime), sla.ingrID, out ingr, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						sIngrDm ingrDm = new sIngrDm();
						rc = ezDB.GetIngredientDryMatter(sla.ingrID, new DateTime(sla.dateTime), ref ingrDm, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						sIngrInv ingrInv = new sIngrInv();
						rc = ezDB.GetIngredientInventory(sla.ingrID, new DateTime(sla.dateTime), ref ingrInv, true);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
				
						hid = new HistIngrData(ezDB, new DateTime(sla.dateTime).Date, ingr);
						hid.SIngrDm = ingrDm;
						hid.IngrDmRecs.Add(ingrDm);
						hid.SIngrInv = ingrInv;
					}
					ezDB.Errors.SupressErrors = false;
					newHistLdingActData._histIngrData = hid;
									
					lad.DmFedTgt += (newHistLdingActData.AsFedTgt * newHistLdingActData.Ingr.DmPerc);
					lad.DmFedAct += (newHistLdingActData.AsFedAct * newHistLdingActData.Ingr.DmPerc);
					lad.CostTgt += newHistLdingActData.CostTgt;
					lad.MCostTgt += newHistLdingActData.MCostTgt;
					lad.CostAct += newHistLdingActData.CostAct;
					lad.MCostAct += newHistLdingActData.MCostAct;

					// Registered the same way as a record read from the database: cached, appended
					// to the parent's list, and used for FeederLoadingId when its feeder ID is
					// non-zero.
					ht2.Add(loadDate, newHistLdingActData);
					lad.HistLdingActDatas.Add(newHistLdingActData);
					if(newHistLdingActData.FeederID != 0)
					{
						lad.FeederLoadingId = newHistLdingActData.FeederID;
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, RtnID: {3}, IngrID: {4}, SubRtnIngrID: {5}", 
					putDate.ToString("G"), lad.LoadID, lad.Name, rid.RtnID, rid.IngrID, rid.SubRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion Add

		#region Get

		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		internal static EZRC Get_NoBuild(EzDB ezDB,  DateTime loadDate, DateTime loadDateTime, int loadID, 
			int ingrID, int subRtnIngrID, out HistLdingActData results)
		{
			results = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Looks up one action by its five keys without building anything. loadDate is
				// reduced to its day, but loadDateTime must match the stored key exactly. A
				// missing level at any depth is reported as not found.
				if(_allHistLdingActDatasHT.ContainsKey(loadDate.Date))
				{
					Hashtable iht = (Hashtable)_allHistLdingActDatasHT[loadDate.Date];
					if(iht.ContainsKey(ingrID))
					{
						Hashtable rht = (Hashtable)iht[ingrID];
						if(rht.ContainsKey(subRtnIngrID))
						{
							Hashtable ht = (Hashtable)rht[subRtnIngrID];
							if(ht.ContainsKey(loadID))
							{
								Hashtable ht2 = (Hashtable)ht[loadID];
								if(ht2.ContainsKey(loadDateTime))
								{
									results = (HistLdingActData)ht2[loadDateTime];
									return rc;
								}
							}
						}
					}
				}
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
					string.Format("Data not found.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					loadDate.ToString("G"), loadID, ingrID, subRtnIngrID), EZErrorLevel.cCritical);
				return EZRC.RequestNotSuccessful;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					loadDate.ToString("G"), loadID, ingrID, subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}
		
		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				// Builds the parent load data for the build range first, and a failed build ends
				// the call. Only the day of dt is then read, grouping every action of that day
				// into a list per ingredient ID.
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if(_allHistLdingActDatasHT.ContainsKey(dt.Date))
				{
					Hashtable dateHts = (Hashtable)_allHistLdingActDatasHT[dt.Date];
					ArrayList ingrHts = new ArrayList(dateHts.Values);
					foreach(Hashtable ingrHt in ingrHts)
					{
						ArrayList rtnHts = new ArrayList(ingrHt.Values);
						foreach(Hashtable rtnHt in rtnHts)
						{
							ArrayList loadHts = new ArrayList(rtnHt.Values);
							foreach(Hashtable loadHt in loadHts)
							{
								ArrayList results2 = new ArrayList(loadHt.Values);
								foreach(HistLdingActData res2 in results2)
								{
									if(results.ContainsKey(res2.IngrID) == false)
									{
										results.Add(res2.IngrID, new ArrayList());
									}
									ArrayList al = (ArrayList)results[res2.IngrID];
									al.Add(res2);
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, 
			int ingrID, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				ArrayList tmp = new ArrayList();
				tmp.Add(ingrID);
				// Delegates to the list overload with a one-item list, so results is a flat list
				// of that ingredient's actions on the day of dt.
				rc = Get(buildStart, buildEnd, ezDB, dt.Date, tmp, out results);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}, IngrID: {3}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), ingrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, 
			ArrayList ingrIDs, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if(_allHistLdingActDatasHT.ContainsKey(dt.Date))
				{
					Hashtable dateHts = (Hashtable)_allHistLdingActDatasHT[dt.Date];
					// A null list means every ingredient present on that day. IDs are unboxed as
					// int, so a list holding any other type fails the cast and the call returns
					// Failed.
					if(ingrIDs == null)
					{
						ingrIDs = new ArrayList(dateHts.Keys);
					}
					for(int i = 0; i < ingrIDs.Count; ++i)
					{
						int ingrID = (int)ingrIDs[i];
						if(dateHts.ContainsKey(ingrID))
						{
							Hashtable ingrHt = (Hashtable)dateHts[ingrID];

							ArrayList rtnHts = new ArrayList(ingrHt.Values);
							foreach(Hashtable rtnHt in rtnHts)
							{
								ArrayList loadHts = new ArrayList(rtnHt.Values);
								foreach(Hashtable loadHt in loadHts)
								{
									ArrayList res = new ArrayList(loadHt.Values);
									foreach(HistLdingActData resRec in res)
									{
										results.Add(resRec);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, 
			DateTime end, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Walks each day from start to end inclusive. Both ends were cut to midnight, so a
				// range from one evening to the morning two days later covers three days.
				for(DateTime dt = start; dt <= end; dt = dt.AddDays(1))
				{
					if(_allHistLdingActDatasHT.ContainsKey(dt.Date))
					{
						Hashtable dateHts = (Hashtable)_allHistLdingActDatasHT[dt.Date];
						ArrayList ingrHts = new ArrayList(dateHts.Values);
						foreach(Hashtable ingrHt in ingrHts)
						{
							ArrayList rtnHts = new ArrayList(ingrHt.Values);
							foreach(Hashtable rtnHt in rtnHts)
							{
								ArrayList loadHts = new ArrayList(rtnHt.Values);
								foreach(Hashtable loadHt in loadHts)
								{
									ArrayList results2 = new ArrayList(loadHt.Values);
									foreach(HistLdingActData res2 in results2)
									{
										// Results nest day, then ingredient ID, then a list of
										// actions. A day gets an entry only once it has at least
										// one action.
										if(results.ContainsKey(dt) == false)
										{
											results.Add(dt, new Hashtable());
										}
										Hashtable ht = (Hashtable)results[dt];
										if(ht.ContainsKey(res2.IngrID) == false)
										{
											ht.Add(res2.IngrID, new ArrayList());
										}
										ArrayList al = (ArrayList)ht[res2.IngrID];
										al.Add(res2);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving specific historical actual loading information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, 
			int ingrID, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Same day walk, but only the given ingredient is read, and the results map each
				// day straight to its list of actions.
				for(DateTime dt = start; dt <= end; dt = dt.AddDays(1))
				{
					if(_allHistLdingActDatasHT.ContainsKey(dt.Date))
					{
						Hashtable dateHts = (Hashtable)_allHistLdingActDatasHT[dt.Date];
						if(dateHts.ContainsKey(ingrID))
						{
							Hashtable ingrHt = (Hashtable)dateHts[ingrID];
							ArrayList rtnHts = new ArrayList(ingrHt.Values);
							foreach(Hashtable rtnHt in rtnHts)
							{
								ArrayList loadHts = new ArrayList(rtnHt.Values);
								foreach(Hashtable loadHt in loadHts)
								{
									ArrayList results2 = new ArrayList(loadHt.Values);
									foreach(HistLdingActData res2 in results2)
									{
										if(results.ContainsKey(dt) == false)
										{
											results.Add(dt, new ArrayList());
										}
										ArrayList al = (ArrayList)results[dt];
										al.Add(res2);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}, IngrID: {4}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G"), ingrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving specific historical actual premix loading action data objects.")]
		public static EZRC GetPremixLdingActs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
				if(rc != 0)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				for(DateTime dt = start; dt <= end; dt = dt.AddDays(1))
				{
					if(_allHistLdingActDatasHT.ContainsKey(dt.Date))
					{
						Hashtable dateHts = (Hashtable)_allHistLdingActDatasHT[dt.Date];
						ArrayList ingrHts = new ArrayList(dateHts.Values);
						foreach(Hashtable ingrHt in ingrHts)
						{
							ArrayList rtnHts = new ArrayList(ingrHt.Values);
							foreach(Hashtable rtnHt in rtnHts)
							{
								ArrayList loadHts = new ArrayList(rtnHt.Values);
								foreach(Hashtable loadHt in loadHts)
								{
									ArrayList results2 = new ArrayList(loadHt.Values);
									// Groups actions across the whole range by the onboard premix
									// ID from each action's ingredient history; actions with PreID
									// 0 are left out.
									foreach(HistLdingActData res2 in results2)
									{
										//Organize by pre id...
										if(res2.PreID != 0)
										{
											if(results.ContainsKey(res2.PreID) == false)
											{
												results.Add(res2.PreID, new ArrayList());
											}
											ArrayList al = (ArrayList)results[res2.PreID];
											al.Add(res2);
										}
									}
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", 
					buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion Get




		#endregion Build/Get/Add (Class Data)

		#region Update (Class Data)

		[EZMethodInfo("Saving changed actual loading information to the database.")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Changes to an action of a missing load are refused before anything is read.
				if(_histLoadActData.IsMissing)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
						string.Format("Cannot make changes to a missing load.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
						DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				// If no setter has marked the record dirty, nothing is written and Successful is
				// returned.
				if(_updateLdingAct == true)
				{
					string editedType = "rec changes:";

					//Need to update only fields that have been changed...
					sLdingAct sla = new sLdingAct();
					sla.loadID = _sLdingAct.loadID;
					sla.ingrID = _sLdingAct.ingrID;
					sla.subRtnIngrID = _sLdingAct.subRtnIngrID;
					rc = _ezDB.GetLdingAct(new DateTime(_sLdingAct.date), new DateTime(_sLdingAct.dateTime), 
						ref sla, false);
					// A fresh copy is read by the record's date, datetime, load, ingredient and
					// sub ration ingredient keys; if it can't be read, the save stops. With
					// UpdateRec.Never, any difference between that copy and the snapshot also
					// stops the save, even in fields not edited here.
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
							string.Format("The record was deleted since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
							DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					else if(updateRec == UpdateRec.Never && !System.Linq.Enumerable.SequenceEqual(sla.ItemArray, _sLdingActOrig.ItemArray))
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
							string.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
							DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					bool conflicts = false;
					
					// For every field, a change is any difference between the snapshot and the
					// working copy. A conflict is when the database row matches neither the
					// snapshot nor the working value, meaning someone else changed the field to
					// another value. Example: orig=10, local=12, db=11 gives a conflict; db=10 or
					// db=12 does not.
					if(_sLdingActOrig.userID != _sLdingAct.userID)
					{
						if(sla.userID != _sLdingActOrig.userID && sla.userID != _sLdingAct.userID)
						{
							conflicts = true;
						}

						// Each changed field appends the database value and the new value to the
						// note text. A mixer change from 3 to 5 adds mixerID:3->5 followed by a
						// comma.
						editedType = editedType + "userID:" + sla.userID + "->" + _sLdingAct.userID + ",";

						// Only fields edited locally are copied onto the fresh copy, so fields
						// changed in the database meanwhile keep their stored values.
						sla.userID = _sLdingAct.userID;
					}
					if(_sLdingActOrig.actLoadedTgt != _sLdingAct.actLoadedTgt)
					{
						if(sla.actLoadedTgt != _sLdingActOrig.actLoadedTgt && sla.actLoadedTgt != _sLdingAct.actLoadedTgt)
						{
							conflicts = true;
						}

						editedType = editedType + "actLoadedTgt:" + sla.actLoadedTgt + "->" + _sLdingAct.actLoadedTgt + ",";

						sla.actLoadedTgt = _sLdingAct.actLoadedTgt;
					}
					if(_sLdingActOrig.actLoadedAdj != _sLdingAct.actLoadedAdj)
					{
						if(sla.actLoadedAdj != _sLdingActOrig.actLoadedAdj && sla.actLoadedAdj != _sLdingAct.actLoadedAdj)
						{
							conflicts = true;
						}

						editedType = editedType + "actLoadedAdj:" + sla.actLoadedAdj + "->" + _sLdingAct.actLoadedAdj + ",";

						sla.actLoadedAdj = _sLdingAct.actLoadedAdj;
					}
					if(_sLdingActOrig.actLoadedAct != _sLdingAct.actLoadedAct)
					{
						if(sla.actLoadedAct != _sLdingActOrig.actLoadedAct && sla.actLoadedAct != _sLdingAct.actLoadedAct)
						{
							conflicts = true;
						}

						editedType = editedType + "actLoadedAct:" + sla.actLoadedAct + "->" + _sLdingAct.actLoadedAct + ",";

						sla.actLoadedAct = _sLdingAct.actLoadedAct;
					}
					if(_sLdingActOrig.startTime != _sLdingAct.startTime)
					{
						if(sla.startTime != _sLdingActOrig.startTime && sla.startTime != _sLdingAct.startTime)
						{
							conflicts = true;
						}

						editedType = editedType + "startTime:" + sla.startTime + "->" + _sLdingAct.startTime + ",";

						sla.startTime = _sLdingAct.startTime;
					}
					if(_sLdingActOrig.endTime != _sLdingAct.endTime)
					{
						if(sla.endTime != _sLdingActOrig.endTime && sla.endTime != _sLdingAct.endTime)
						{
							conflicts = true;
						}

						editedType = editedType + "endTime:" + sla.endTime + "->" + _sLdingAct.endTime + ",";

						sla.endTime = _sLdingAct.endTime;
					}
					if(_sLdingActOrig.startGross != _sLdingAct.startGross)
					{
						if(sla.startGross != _sLdingActOrig.startGross && sla.startGross != _sLdingAct.startGross)
						{
							conflicts = true;
						}

						editedType = editedType + "startGross:" + sla.startGross + "->" + _sLdingAct.startGross + ",";

						sla.startGross = _sLdingAct.startGross;
					}
					if(_sLdingActOrig.endGross != _sLdingAct.endGross)
					{
						if(sla.endGross != _sLdingActOrig.endGross && sla.endGross != _sLdingAct.endGross)
						{
							conflicts = true;
						}

						editedType = editedType + "endGross:" + sla.endGross + "->" + _sLdingAct.endGross + ",";

						sla.endGross = _sLdingAct.endGross;
					}
					if(_sLdingActOrig.startRevs != _sLdingAct.startRevs)
					{
						if(sla.startRevs != _sLdingActOrig.startRevs && sla.startRevs != _sLdingAct.startRevs)
						{
							conflicts = true;
						}

						editedType = editedType + "startRevs:" + sla.startRevs + "->" + _sLdingAct.startRevs + ",";

						sla.startRevs = _sLdingAct.startRevs;
					}
					if(_sLdingActOrig.endRevs != _sLdingAct.endRevs)
					{
						if(sla.endRevs != _sLdingActOrig.endRevs && sla.endRevs != _sLdingAct.endRevs)
						{
							conflicts = true;
						}

						editedType = editedType + "endRevs:" + sla.endRevs + "->" + _sLdingAct.endRevs + ",";

						sla.endRevs = _sLdingAct.endRevs;
					}
					if(_sLdingActOrig.tgtSmHandLength != _sLdingAct.tgtSmHandLength)
					{
						if(sla.tgtSmHandLength != _sLdingActOrig.tgtSmHandLength && sla.tgtSmHandLength != _sLdingAct.tgtSmHandLength)
						{
							conflicts = true;
						}

						editedType = editedType + "tgtSmHandLength:" + sla.tgtSmHandLength + "->" + _sLdingAct.tgtSmHandLength + ",";

						sla.tgtSmHandLength = _sLdingAct.tgtSmHandLength;
					}
					if(_sLdingActOrig.mixerID != _sLdingAct.mixerID)
					{
						if(sla.mixerID != _sLdingActOrig.mixerID && sla.mixerID != _sLdingAct.mixerID)
						{
							conflicts = true;
						}

						editedType = editedType + "mixerID:" + sla.mixerID + "->" + _sLdingAct.mixerID + ",";

						sla.mixerID = _sLdingAct.mixerID;
					}
					if(_sLdingActOrig.notUsedID != _sLdingAct.notUsedID)
					{
						if(sla.notUsedID != _sLdingActOrig.notUsedID && sla.notUsedID != _sLdingAct.notUsedID)
						{
							conflicts = true;
						}

						editedType = editedType + "notUsedID:" + sla.notUsedID + "->" + _sLdingAct.notUsedID + ",";

						sla.notUsedID = _sLdingAct.notUsedID;
					}
					if(_sLdingActOrig.feederID != _sLdingAct.feederID)
					{
						if(sla.feederID != _sLdingActOrig.feederID && sla.feederID != _sLdingAct.feederID)
						{
							conflicts = true;
						}

						editedType = editedType + "feederID:" + sla.feederID + "->" + _sLdingAct.feederID + ",";

						sla.feederID = _sLdingAct.feederID;
					}
					if(_sLdingActOrig.version != _sLdingAct.version)
					{
						if(sla.version != _sLdingActOrig.version && sla.version != _sLdingAct.version)
						{
							conflicts = true;
						}

						editedType = editedType + "version:" + sla.version + "->" + _sLdingAct.version + ",";

						sla.version = _sLdingAct.version;
					}
					if(_sLdingActOrig.devicID != _sLdingAct.devicID)
					{
						if(sla.devicID != _sLdingActOrig.devicID && sla.devicID != _sLdingAct.devicID)
						{
							conflicts = true;
						}

						editedType = editedType + "devicID:" + sla.devicID + "->" + _sLdingAct.devicID + ",";

						sla.devicID = _sLdingAct.devicID;
					}
					if(_sLdingActOrig.underWeigh != _sLdingAct.underWeigh)
					{
						if(sla.underWeigh != _sLdingActOrig.underWeigh && sla.underWeigh != _sLdingAct.underWeigh)
						{
							conflicts = true;
						}

						editedType = editedType + "underWeigh:" + sla.underWeigh + "->" + _sLdingAct.underWeigh + ",";

						sla.underWeigh = _sLdingAct.underWeigh;
					}
					if(_sLdingActOrig.overWeigh != _sLdingAct.overWeigh)
					{
						if(sla.overWeigh != _sLdingActOrig.overWeigh && sla.overWeigh != _sLdingAct.overWeigh)
						{
							conflicts = true;
						}

						editedType = editedType + "overWeigh:" + sla.overWeigh + "->" + _sLdingAct.overWeigh + ",";

						sla.overWeigh = _sLdingAct.overWeigh;
					}
					if(_sLdingActOrig.skipped != _sLdingAct.skipped)
					{
						if(sla.skipped != _sLdingActOrig.skipped && sla.skipped != _sLdingAct.skipped)
						{
							conflicts = true;
						}

						editedType = editedType + "skipped:" + sla.skipped + "->" + _sLdingAct.skipped + ",";

						sla.skipped = _sLdingAct.skipped;
					}
					if(_sLdingActOrig.devExempt != _sLdingAct.devExempt)
					{
						if(sla.devExempt != _sLdingActOrig.devExempt && sla.devExempt != _sLdingAct.devExempt)
						{
							conflicts = true;
						}

						editedType = editedType + "devExempt:" + sla.devExempt + "->" + _sLdingAct.devExempt + ",";

						sla.devExempt = _sLdingAct.devExempt;
					}
					if(_sLdingActOrig.smIngrHandFlag != _sLdingAct.smIngrHandFlag)
					{
						if(sla.smIngrHandFlag != _sLdingActOrig.smIngrHandFlag && sla.smIngrHandFlag != _sLdingAct.smIngrHandFlag)
						{
							conflicts = true;
						}

						editedType = editedType + "smIngrHandFlag:" + sla.smIngrHandFlag + "->" + _sLdingAct.smIngrHandFlag + ",";

						sla.smIngrHandFlag = _sLdingAct.smIngrHandFlag;
					}
					if(_sLdingActOrig.editedFlag != _sLdingAct.editedFlag)
					{
						if(sla.editedFlag != _sLdingActOrig.editedFlag && sla.editedFlag != _sLdingAct.editedFlag)
						{
							conflicts = true;
						}

						editedType = editedType + "editedFlag:" + sla.editedFlag + "->" + _sLdingAct.editedFlag + ",";

						sla.editedFlag = _sLdingAct.editedFlag;
					}
					if(_sLdingActOrig.deletedFlag != _sLdingAct.deletedFlag)
					{
						if(sla.deletedFlag != _sLdingActOrig.deletedFlag && sla.deletedFlag != _sLdingAct.deletedFlag)
						{
							conflicts = true;
						}

						editedType = editedType + "deletedFlag:" + sla.deletedFlag + "->" + _sLdingAct.deletedFlag + ",";

						sla.deletedFlag = _sLdingAct.deletedFlag;
					}
					// A conflict blocks the save only under UpdateRec.IfNoConflicts. With the
					// other options, the local values are written over the conflicting ones.
					if(conflicts == true && updateRec == UpdateRec.IfNoConflicts)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
							string.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
							DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The merged record becomes the working copy before it is written, so the
					// object matches what is stored.
					_sLdingAct = sla;
					
					rc = _ezDB.PutLdingAct(_sLdingAct, true, true);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The system note records the field changes collected above, and is added only
					// after the record write has succeeded.
					rc = SystemNoteData.AddNote(_ezDB, _sLdingAct, editedType);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				
					// The snapshot and dirty flag are reset only after both the write and the note
					// succeed. An earlier failure leaves them as they were, so a retry detects the
					// same changes.
					_sLdingActOrig = (sLdingAct)_sLdingAct.Clone();
					_updateLdingAct = false;

					//Will update scale effects too...
					if(_seActPrePause != null)
					{
						// Attached scale effects are saved with UpdateRec.Always, and only when
						// this record itself was dirty. Their failures are logged but don't change
						// the result.
						rc = _seActPrePause.UpdateDb(UpdateRec.Always);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
						}
					}
					if(_seActPreMixingPause != null)
					{
						rc = _seActPreMixingPause.UpdateDb(UpdateRec.Always);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
						}
					}
					if(_seActSmallIngrHandling != null)
					{
						rc = _seActSmallIngrHandling.UpdateDb(UpdateRec.Always);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
						}
					}
					if(_seActPostMixingPause != null)
					{
						rc = _seActPostMixingPause.UpdateDb(UpdateRec.Always);
						if(rc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Deleting actual loading scale effects information to the database.")]
		internal EZRC DeleteScaleEffects(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Each of the four scale-effect types is removed the same way. The record is read
				// by this action's keys and that type; if found, its deletedFlag is set to 1 and
				// it is written back. A missing record is not an error, and failures are logged
				// without stopping the other types.
				sLdingSeAct ssla = new sLdingSeAct();

				DateTime date = new DateTime(_sLdingAct.date);
				DateTime dateTime = new DateTime(_sLdingAct.dateTime);

				ssla.date = _sLdingAct.date;
				ssla.dateTime = _sLdingAct.dateTime;
				ssla.loadID = _sLdingAct.loadID;
				ssla.ingrID = _sLdingAct.ingrID;
				ssla.subRtnIngrID = _sLdingAct.subRtnIngrID;
				ssla.scaleEffectID = (int)ScaleEffectType.PrePause;	
				
				// Suppression keeps the expected not-found result from being logged. A
				// RequestNotSuccessful result then clears the stack-trace error and is treated as
				// success.
				_ezDB.Errors.SupressErrors = true;
				rc = ezDB.GetLdingSeAct(dateTime, ref ssla);
				if(rc == EZRC.Successful)
				{
					ssla.deletedFlag = 1;
					rc = ezDB.PutLdingSeAct(ref ssla);

					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				else if(rc == EZRC.Failed)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				else if(rc == EZRC.RequestNotSuccessful)
				{
					ezDB.Errors.ClearLastStackTraceError();
					rc = EZRC.Successful;
				}
				_ezDB.Errors.SupressErrors = false;
				
				// The keys are set again before each type because ssla is passed by ref and can
				// hold the values of the previous read.
				ssla.date = _sLdingAct.date;
				ssla.dateTime = _sLdingAct.dateTime;
				ssla.loadID = _sLdingAct.loadID;
				ssla.ingrID = _sLdingAct.ingrID;
				ssla.subRtnIngrID = _sLdingAct.subRtnIngrID;
				ssla.scaleEffectID = (int)ScaleEffectType.PreMixingPause;	
				
				_ezDB.Errors.SupressErrors = true;
				rc = ezDB.GetLdingSeAct(dateTime, ref ssla);
				if(rc == EZRC.Successful)
				{
					ssla.deletedFlag = 1;
					rc = ezDB.PutLdingSeAct(ref ssla);

					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				else if(rc == EZRC.Failed)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				else if(rc == EZRC.RequestNotSuccessful)
				{
					ezDB.Errors.ClearLastStackTraceError();
					rc = EZRC.Successful;
				}
				_ezDB.Errors.SupressErrors = false;

				ssla.date = _sLdingAct.date;
				ssla.dateTime = _sLdingAct.dateTime;
				ssla.loadID = _sLdingAct.loadID;
				ssla.ingrID = _sLdingAct.ingrID;
				ssla.subRtnIngrID = _sLdingAct.subRtnIngrID;
				ssla.scaleEffectID = (int)ScaleEffectType.PostMixingPause;	
				
				_ezDB.Errors.SupressErrors = true;
				rc = ezDB.GetLdingSeAct(dateTime, ref ssla);
				if(rc == EZRC.Successful)
				{
					ssla.deletedFlag = 1;
					rc = ezDB.PutLdingSeAct(ref ssla);

					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				else if(rc == EZRC.Failed)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				else if(rc == EZRC.RequestNotSuccessful)
				{
					ezDB.Errors.ClearLastStackTraceError();
					rc = EZRC.Successful;
				}
				_ezDB.Errors.SupressErrors = false;
				
				ssla.date = _sLdingAct.date;
				ssla.dateTime = _sLdingAct.dateTime;
				ssla.loadID = _sLdingAct.loadID;
				ssla.ingrID = _sLdingAct.ingrID;
				ssla.subRtnIngrID = _sLdingAct.subRtnIngrID;
				ssla.scaleEffectID = (int)ScaleEffectType.SmallIngredientHandling;	
				
				_ezDB.Errors.SupressErrors = true;
				rc = ezDB.GetLdingSeAct(dateTime, ref ssla);
				if(rc == EZRC.Successful)
				{
					ssla.deletedFlag = 1;
					rc = ezDB.PutLdingSeAct(ref ssla);

					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				else if(rc == EZRC.Failed)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				else if(rc == EZRC.RequestNotSuccessful)
				{
					ezDB.Errors.ClearLastStackTraceError();
					rc = EZRC.Successful;
				}
				_ezDB.Errors.SupressErrors = false;

				// Drops this action's entry from the scale-effect cache, keyed by the record's
				// stored date, ingredient, sub ration ingredient, load and action datetime. Any
				// missing level is simply skipped.
				if(HistLdingSeActData.AllHistLdingSeActDatasHT.ContainsKey(date))
				{
					Hashtable ht1 = (Hashtable)HistLdingSeActData.AllHistLdingSeActDatasHT[date];
					if(ht1.ContainsKey(IngrID))
					{
						Hashtable ht2 = (Hashtable)ht1[IngrID];
						if(ht2.ContainsKey(SubRtnIngrID))
						{
							Hashtable ht3 = (Hashtable)ht2[SubRtnIngrID];
							if(ht3.ContainsKey(LoadID))
							{
								Hashtable ht4 = (Hashtable)ht3[LoadID];
								if(ht4.ContainsKey(dateTime))
								{
									ht4.Remove(dateTime);
								}
							}
						}
					}
				}

				// With all four references cleared, the ExcludingSes values fall back to the raw
				// start and end of the record.
				_seActPrePause = null;
				_seActPreMixingPause = null;
				_seActPostMixingPause = null;
				_seActSmallIngrHandling = null;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion Update (Class Data)

		#region Helper Methods
		[EZMethodInfo("Retrieving a feeder name.")]
		public EZRC GetCurrentFeederName(EzDB ezDB, out string name)
		{
			name = "";
			EZRC rc = EZRC.Successful;
			try
			{
				// A failed name lookup is logged, yet the method still returns Successful, so the
				// result code alone doesn't show whether a name was found.
				rc = CurrentRecs.GetUserName(ezDB, FeederID, out name);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.Successful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		[EZMethodInfo("Retrieving a mixer name.")]
		public EZRC GetCurrentMixerName(EzDB ezDB, out string name)
		{
			name = "";
			EZRC rc = EZRC.Successful;
			try
			{
				// Same handling as the feeder name, for the mixer ID in the working record.
				rc = CurrentRecs.GetMixerName(ezDB, MixerID, out name);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.Successful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}", 
					DateTime.ToString("G"), _sLdingActOrig.loadID, _sLdingActOrig.ingrID, _sLdingActOrig.subRtnIngrID) ,e ,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion Helper Methods
	}
}

/*
 * Builds and caches, for each premix ID and loading time, an estimate of which ingredients went
 * into the premix fed in a past loading, and sums their as-fed, dry matter and cost. Build gets
 * the premix loading actions for a date range and creates one instance per premix ID and loading
 * DateTime in a static table. For each instance it calls BuildPremixMakeupDefinition, which covers
 * the instance's dry matter with earlier premix loads and, where those fall short, with a
 * historical or current premix ration. Get and the GetSelected_HistPreIngrActDatas overloads look
 * up an instance, building first if needed, and add up per-ingredient totals, recursing into
 * sub-premixes. All caches and the running ending-inventory cursor are static and shared by every
 * instance, so ClearAll resets them and Build clears them whenever the requested range reaches
 * outside the cached one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EZfeed.Common;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using System.Reflection;
namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for HistPremixActData.
	/// </summary>
	public class HistPremixActData
	{
		/// <summary>
		/// Database handle given to the constructor; every lookup this instance makes goes through
		/// it, and its Errors collection receives the log entries.
		/// </summary>
		private	EzDB	_ezDB	;
		/// <summary>
		/// Dry matter of this ingredient on hand just before the loading started, set by
		/// GetEndInv_PrevTick. It is the divisor of PercOfInvUsed and stays 0.0 when the
		/// ingredient's inventory is not tracked.
		/// </summary>
		private double	_endInvDmfed = 0.0;
		/// <summary>
		/// Dry matter that earlier premix loads did not cover. It is filled from the target ration
		/// and set only when no makeups were found or some amount is still left.
		/// </summary>
		private double _dmfedAmtOfTgtRtn = 0.0;
		/// <summary>
		/// Holds a HistRtnData or a PreData. The HistRtnData and PreData properties test its
		/// runtime type, so at most one of them returns non-null.
		/// </summary>
		private object _tgtRtnDataObject = null;
		/// <summary>
		/// The loading action this instance stands for; PreID, IngrID, the times and the fed
		/// amounts all come from it.
		/// </summary>
		private	HistLdingActData	_histLdingActData	;
		/// <summary>
		/// Stays null until the first makeup is found. Entries are added newest load first within
		/// each day, working back one day at a time.
		/// </summary>
		private	ArrayList			_histPremixMakeups	;
		//	Static Content
		private static Hashtable _allHistPremixActDatasHT = new Hashtable();   //	key = premix ID
		/// <summary>
		/// Filled by BuildPremixMakeupDefinition and read by QuickCheckForIngrsInPremix. A stored
		/// value of 0 or less marks an ingredient that is not itself a premix.
		/// </summary>
		private static Hashtable _allHistPremixActData_IngrsIDsHT = new Hashtable();	//	key = premix ID;  value = hashtable of sub-premix ingr ids and ID's (if ingr is premix id)
		/// <summary>
		/// Set once Build has made every instance for the current range. While it is true, Build
		/// does no work; ClearAll and a widened range clear it.
		/// </summary>
		private static bool _haveCoreInfo = false;
		/// <summary>
		/// Guard that makes any Build call arriving during a build return Successful at once,
		/// without clearing or rebuilding the tables.
		/// </summary>
		private static bool _building = false;
		/// <summary>
		/// Cached range, held as dates. Both start at DateTime(0), so the first Build with any
		/// later end date clears the caches and sets the range.
		/// </summary>
		private static System.DateTime _buildStart = new System.DateTime(0);
		private static System.DateTime _buildEnd = new System.DateTime(0);
		/// <summary>
		/// Both dates are already stored without a time part; .Date keeps the returned values at
		/// midnight.
		/// </summary>
		internal	static	System.DateTime	BuildStartDate
		{
			get {
				return _buildStart.Date;
			}
		}
		internal	static	System.DateTime	BuildEndDate
		{
			get {
				return _buildEnd.Date;
			}
		}
		/// <summary>
		/// Returns the live static table itself. ClearAll empties it in place, so any reference a
		/// caller holds sees the cleared contents.
		/// </summary>
		public	static	Hashtable	AllHistPremixActDatasHT 
		{	
			get	{	return _allHistPremixActDatasHT;	}
		}
	
		//	Instance Data
		public	EzDB	ezDB	
		{	get	{	return _ezDB;	}	}
		public	HistLdingActData	HistLdingActData	
		{	get	{	return _histLdingActData;	}	}
		/// <summary>
		/// If _tgtRtnDataObject was never set, the GetType call is made on null.
		/// </summary>
		public	HistRtnData			HistRtnData			
		{	
			get	
			{	
				if(_tgtRtnDataObject.GetType() == typeof(HistRtnData))
				{
					return (HistRtnData)_tgtRtnDataObject;
				}
				return null;
			}	
		}
		public	PreData				PreData	
		{	
			get	
			{
				if(_tgtRtnDataObject.GetType() == typeof(PreData))
				{
					return (PreData)_tgtRtnDataObject;
				}
				return null;
			}	
		}
		public	double				DmfedAmtOfTgtRtnToUse
		{	get	{	return _dmfedAmtOfTgtRtn;	}	}
		public	double				EndInvDmfed
		{	get	{	return _endInvDmfed;	}	}
		public	ArrayList			HistPremixMakeups
		{	get	{	return _histPremixMakeups;	}	}
		/// <summary>
		/// The loading's StartTime is held as ticks and turned into a DateTime here; it is the
		/// cutoff that GetEndInv_PrevTick and BuildPremixMakeupDefinition compare against.
		/// </summary>
		public	System.DateTime	LdingAct_StartTime 
		{	get	{	return new System.DateTime(_histLdingActData.StartTime);;	}	}
		public	System.DateTime	LdingAct_Date 
		{	get	{	return _histLdingActData.DateTime.Date;	}	}
		public	System.DateTime	LdingAct_DateTime 
		{	get	{	return _histLdingActData.DateTime;	}	}
		public	int						PreID 
		{	get	{	return _histLdingActData.PreID;	}	}
		/// <summary>
		/// The negated premix ID, e.g. PreID 12 gives -12. It is the key into the per-day tables of
		/// HistLoadActData.AllHistLoadActDatasHT and matches the ID that GetEndInv_PrevTick passes
		/// to HistLoadActData.Get.
		/// </summary>
		public	int						LoadID
		{	get	{	return _histLdingActData.PreID * -1;	}	}
		public	int						IngrID 
		{	get	{	return _histLdingActData.IngrID;	}	}
		/// <summary>
		/// Share of the pre-load inventory this loading used. For example, 40 DM fed out of 160 on
		/// hand gives 0.25. It returns 0 when _endInvDmfed is 0, which covers untracked premixes,
		/// so their makeup shares come out as zero.
		/// </summary>
		public	double					PercOfInvUsed	
		{
			get	
			{	
				if(_endInvDmfed != 0.0)
				{
					return _histLdingActData.DmFedAct/_endInvDmfed;
				}
				else
				{
					return 0;
				}
			}
		}
		/// <summary>
		/// True only when the ingredient's inventory flag is exactly 1. This choice decides whether
		/// BuildPremixMakeupDefinition searches earlier loads at all.
		/// </summary>
		public	bool					TrackInventory 
		{	
			get	
			{	
				if (_histLdingActData.Ingr.SIngrInv.trackInventoryFlag == 1)
				{	return true;	}
				else
				{	return false;}
			}	
		}
		/// <summary>
		/// Only sets the two links. Makeups, ending inventory and the target ration stay empty
		/// until BuildPremixMakeupDefinition runs.
		/// </summary>
		internal HistPremixActData(EzDB ezDB, HistLdingActData histLdingActData) 
		{
			_ezDB								= ezDB;
			_histLdingActData				= histLdingActData;
		}
		
		//	Static Methods for individual actual premix summaries
		[EZMethodInfo("Clearing all historical actual premix information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			// Resets every static cache, both sorters, the range and the ending-inventory cursor,
			// so the next Build starts from nothing. It returns Failed after logging if any step
			// throws.
			EZRC	ezrc = EZRC.Successful;
			try
			{
				_allHistPremixActDatasHT.Clear();
				_allHistPremixActData_IngrsIDsHT.Clear();
				_histInvActionDatasSorter = new HistPremixActData.HistInvActionDatasSorter();
				_histLoadActDatasReverseSorter	= new HistPremixActData.HistLoadActDatasReverseSorter();
				_haveCoreInfo	= false;
				_building		= false;
				_buildStart		= new System.DateTime(0);
				_buildEnd		= new System.DateTime(0);
				//	Context for finding ending leftovers before a time of a premix load
				_endInv_curIndex = 0;
				_endInv_IngrID = 0;
				_endInv_Date = new System.DateTime(0);
				_endInv_PrevDayRec = null;
				_endInv_ThusFar	= 0.0;
				_endInv_actionsThisDay = new ArrayList();
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		[EZMethodInfo("Building/retrieving historical actual premix information.")]
		internal static EZRC Build(EzDB ezDB, System.DateTime start, System.DateTime end)
		{
			// Makes sure instances exist for a range and returns RequestNotSuccessful if a step
			// fails. Instances are created only on the first call after the caches are cleared.
			EZRC	ezrc = EZRC.Successful;
			
			try
			{
				// A nested call made during a build gets Successful back without any change to the
				// caches.
				if(_building == true)
				{
					return ezrc;
				}
				// Times are cut to dates so that ranges are compared by whole day.
				start	=	start.Date;
				end		=	end.Date;
				// The cache is reused only when the request lies inside the stored range. With
				// days 1–10 cached, a request for days 3–8 reuses it, while days 1–12 clears
				// everything and rebuilds. The new range replaces the old one and is not merged
				// with it.
				if (start < _buildStart || end > _buildEnd)
				{
					ezrc = ClearAll(ezDB);
					if (ezrc	!=	EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					_buildStart	= start;
					_buildEnd	= end;
				}
				_building	= true;
				// _building is reset on the early returns and on an exception inside this block,
				// so a later call can build again.
				if(_haveCoreInfo == false)
				{	
					// The core range and a wider range are both passed to GetPremixLdingActs. The
					// result is a Hashtable keyed by int day whose values are ArrayLists of
					// HistLdingActData.
					System.DateTime	extraStart	= _buildStart.AddDays(HistSmry.BuildExtraDays_Earlier);
					// BuildExtraDays_Earlier is zero or negative, so the start date moves earlier;
					// the end date moves later by BuildExtraDays_Later.
					System.DateTime	extraEnd	= _buildEnd.AddDays(HistSmry.BuildExtraDays_Later);
					Hashtable htHistLdingActDataArrays;
					ezrc = RENREVIO.EzFeed.EzUtility.HistLdingActData.GetPremixLdingActs(_buildStart, _buildEnd, ezDB, extraStart, extraEnd,
						out htHistLdingActDataArrays);
					if (ezrc	!=	EZRC.Successful)
					{
						_building	= false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					//	Make Actual Premix Datas
					ArrayList	alDays	= new ArrayList(htHistLdingActDataArrays.Keys);
					for(int dayIndex=0; dayIndex<alDays.Count; dayIndex++)
					{
						int day	= (int)alDays[dayIndex];
						ArrayList	alHistLdingActDatas	= (ArrayList)htHistLdingActDataArrays[day];
						
						foreach(HistLdingActData histLdingActData in alHistLdingActDatas)
						{
							HistPremixActData	hstPremixActData	= new HistPremixActData(ezDB, histLdingActData);
							// A premix's inner table is created at its first loading.
							if(_allHistPremixActDatasHT.ContainsKey(histLdingActData.PreID) == false)
							{
								_allHistPremixActDatasHT.Add(histLdingActData.PreID,new Hashtable());
							}
							Hashtable preLoadsHT	= (Hashtable)_allHistPremixActDatasHT[histLdingActData.PreID];
							// For a repeated premix and time, only the first instance is stored.
							// BuildPremixMakeupDefinition still runs for the repeat, which updates
							// the shared ingredient-ID table and the inventory cursor.
							if(preLoadsHT.ContainsKey(histLdingActData.DateTime) == false)
							{
								preLoadsHT.Add(histLdingActData.DateTime, hstPremixActData);
							}
							//	Slurp up the premix make-up
							ezrc = hstPremixActData.BuildPremixMakeupDefinition();
							if (ezrc	!=	EZRC.Successful)
							{
								_building	= false;
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return	EZRC.RequestNotSuccessful	;
							}
						}
					}
					// Set only after every loading of every day has been processed.
					_haveCoreInfo = true;
				}
				_building	= false;
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				_building	= false;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Start: {0}, End: {1}", start.ToString("G"), end.ToString("G")), p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		[EZMethodInfo("Retrieving specific historical premix ration information.")]
		public static EZRC Get(System.DateTime buildStart, System.DateTime buildEnd, EzDB ezDB, HistLdingActData histLdingActData, 
			out HistPremixActData results)
		{
			results = null;
			// Builds or reuses the cache, then finds the instance for the loading's PreID and
			// exact DateTime. If none is found it logs a critical error, returns
			// RequestNotSuccessful and leaves results null.
			EZRC	ezrc = EZRC.Successful;
			
			try
			{
				//	Clean-up the times
				buildStart			=	buildStart.Date;
				buildEnd			=	buildEnd.Date;
				ezrc = Build(ezDB, buildStart, buildEnd);
				if (ezrc	!=	EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return	EZRC.RequestNotSuccessful	;
				}
				// The match needs the exact DateTime, time part included, that Build used as the
				// inner key.
				if (_allHistPremixActDatasHT.ContainsKey(histLdingActData.PreID) == true)
				{
					Hashtable	preLoadsHT = (Hashtable)_allHistPremixActDatasHT[histLdingActData.PreID];
					if (preLoadsHT.ContainsKey(histLdingActData.DateTime) == true)
					{
						results = (HistPremixActData)preLoadsHT[histLdingActData.DateTime];
					}
				}
				if(results == null)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("PremixActual data not found.  Build start: {0}, Build end: {1}, Date: {2}",
						buildStart.ToString("G"), buildEnd.ToString("G"), histLdingActData.DateTime.ToString("G")), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}				
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),string.Format("Build start: {0}, Build end: {1}, Load: {2}, Ingr: {3}, DateTime: {4}",
					buildStart.ToString("G"), buildEnd.ToString("G"), histLdingActData.HistLoadActData.Name, histLdingActData.IngrName,
					histLdingActData.DateTime.ToString("G")),p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// QuickCheckForIngrsInPremix does not build up the summary data.  It only checks that
		/// this premix (and its make-up has a specific ingr).  If this is a premix and the requested ingr
		/// is contained as a sub-premix, then it returns true.
		/// </summary>
		[EZMethodInfo("Retrieving premix participation information for specific ingrs")]
		private EZRC QuickCheckForIngrsInPremix(ArrayList requestedIngrIDs, out bool bContainsRequestedIngrs)
		{
			// Tells cheaply whether the ingredient-ID table recorded for this premix holds any
			// requested ingredient. It checks direct entries and, for entries that are premixes,
			// one level of their own recorded ingredients. If this premix has no entry, the answer
			// is false.
			bContainsRequestedIngrs = false;
			EZRC	ezrc = EZRC.Successful;
			
			try
			{
				if (_allHistPremixActData_IngrsIDsHT.ContainsKey(this.PreID) == true)
				{
					Hashtable	ingrIDsHT = (Hashtable)_allHistPremixActData_IngrsIDsHT[this.PreID];
					ArrayList ingrIDs	= new ArrayList(ingrIDsHT.Keys);
					for(int index=0; index<ingrIDs.Count; index++)
					{
						int ingrID	= (int)	ingrIDs[index];
						// The value is the ingredient's own PreID, which is greater than 0 when
						// the ingredient is a premix.
						int ingrFormPreID = (int)ingrIDsHT[ingrID];
						// A null request counts any ingredient, so the first entry found is enough
						// to return true.
						if (requestedIngrIDs == null || requestedIngrIDs.Contains(ingrID))
						{
							bContainsRequestedIngrs = true;
							return EZRC.Successful;
						}
						else if(ingrFormPreID <= 0)
						{
							//	Not actually premix
						}
						else
						{
							// The search goes only one level deep; sub-premixes found inside a
							// sub-premix are not followed.
							if (_allHistPremixActData_IngrsIDsHT.ContainsKey(ingrFormPreID) == true)
							{
								Hashtable	subIngrIDsHT = (Hashtable)_allHistPremixActData_IngrsIDsHT[ingrFormPreID];
								ArrayList subIngrIDs	= new ArrayList(subIngrIDsHT.Keys);
								for(int subIndex=0; subIndex<subIngrIDs.Count; subIndex++)
								{
									int subIngrID	= (int)	subIngrIDs[subIndex];
									if (requestedIngrIDs.Contains(subIngrID))
									{
										bContainsRequestedIngrs = true;
										return EZRC.Successful;
									}
								}
							}			
						}
					}
				}
				
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("LoadID:{0}, IngrID:{1}, DateTime:{2}", this._histLdingActData.LoadID, this._histLdingActData.IngrID,
					this._histLdingActData.DateTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieving premix participation information for all ingrs of the premix
		/// </summary>
		/// <param name="histPreIngrActDatas">List of HistPreIngrActData</param>
		[EZMethodInfo("Retrieving premix participation information for a specific ingr")]
		public EZRC GetAll_HistPreIngrActDatas(out ArrayList histPreIngrActDatas)
		{
			// Asks the instance overload for every plain ingredient (null request) and flattens
			// the values into a list. The list order follows Hashtable order, which is not set.
			histPreIngrActDatas	= new ArrayList();
			EZRC	ezrc = EZRC.Successful;

			try
			{
				Hashtable	htHistPreIngrActDatas;
				ezrc = GetSelected_HistPreIngrActDatas(null, out htHistPreIngrActDatas);
				if (ezrc	!=	EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return	EZRC.RequestNotSuccessful	;
				}
				histPreIngrActDatas	= new ArrayList(htHistPreIngrActDatas.Values);
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieving premix participation information for a specific ingr
		/// </summary>
		/// <param name="requestedIngrIDs">If null, then it will return all ingr that were in the ration.
		/// If not null, then it will return all selected ingrs from the ration.</param>
		/// <param name="results">List of HistPreIngrActData</param>
		[EZMethodInfo("Retrieving premix participation information for a specific ingr")]
		public static EZRC GetSelected_HistPreIngrActDatas(System.DateTime buildStart, System.DateTime buildEnd, EzDB ezDB, HistLdingActData histLdingActData, ArrayList requestedIngrIDs, 
			out ArrayList results)
		{
			// Static entry point, also used for recursion. It gets the instance for the loading
			// through Get, which may build first, asks that instance for the requested ingredients
			// and returns the per-ingredient totals as a list.
			results	= new ArrayList();
			EZRC	ezrc = EZRC.Successful;

			try
			{
				HistPremixActData histPremixActData;
				ezrc = Get( buildStart,  buildEnd,  ezDB,  histLdingActData,out histPremixActData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("PremixActual data not found.  Build start: {0}, Build end: {1}, Date: {2}",
						buildStart.ToString("G"), buildEnd.ToString("G"), histLdingActData.DateTime.ToString("G")), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				Hashtable	htHistPreIngrActDatas;
				ezrc = 
					histPremixActData.GetSelected_HistPreIngrActDatas(requestedIngrIDs
					, out htHistPreIngrActDatas);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("PremixActual data not found.  Build start: {0}, Build end: {1}, Date: {2}",
						buildStart.ToString("G"), buildEnd.ToString("G"), histLdingActData.DateTime.ToString("G")), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				results	= new ArrayList(htHistPreIngrActDatas.Values);
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("PreID:{0}, Start:{1}", histLdingActData.PreID, histLdingActData.StartTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Needed to get ending inventory before the load action
		/// </summary>
		[EZMethodInfo("Retrieving specific ending inventory information.")]
		private EZRC GetEndInv_PrevTick()
		{
			// Works out the dry matter on hand just before this loading. It starts from the
			// previous day's ending inventory and replays that day's actions in end-time order up
			// to the loading's start. The running total and index are static. When the ingredient
			// and date match the last call, the method resumes where that call stopped, so calls
			// for one ingredient and day must come in nondecreasing start time for each total to
			// hold only the earlier actions.
			_endInvDmfed = 0.0;
			EZRC	ezrc = EZRC.Successful;

			try
			{
				//	Reset the sorter
				if (IngrID != _endInv_IngrID || LdingAct_Date != _endInv_Date)
				{
					//	Provide an initial value
					_endInv_PrevDayRec = null;
					_endInv_ThusFar	= 0.0;
					_endInv_curIndex = 0;
					_endInv_Date = LdingAct_Date;
					_endInv_IngrID = IngrID;
					_endInv_actionsThisDay.Clear();
					ArrayList	invActDatas;
					// The lookup is limited to this one ingredient.
					ArrayList ingrIDs = new ArrayList();
					ingrIDs.Add(_endInv_IngrID);
					//	Get inventory action boundary inventories
					ezrc = InvActData.Get(_buildStart, _buildEnd, _ezDB, _endInv_Date, _endInv_Date, 
						ingrIDs,0,true,true,true,out invActDatas);
					if (ezrc	!=	EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					//	Missing/other loads
					ArrayList	ldsMissingOthr;
					// Loads filed under the negated premix ID for that day; in the replay they add
					// to inventory.
					ezrc = HistLoadActData.Get(_buildStart, _buildEnd, 
						_ezDB, 
						_endInv_Date, 
						this.PreID * -1, 
						out ldsMissingOthr);
					if (ezrc	!=	EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					//	Need historical ration loads
					ArrayList	histLdingActDatas	;
					// Loadings of this ingredient on that day, this one included; in the replay
					// they draw inventory down.
					ezrc = RENREVIO.EzFeed.EzUtility.HistLdingActData.Get(_buildStart,_buildEnd,
						ezDB, 
						_endInv_Date, _endInv_IngrID, out histLdingActDatas);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					// Copies of the three lists are merged into one list and sorted by time. The
					// sorter throws for any other element type, and that case returns
					// RequestNotSuccessful.
					_endInv_actionsThisDay.AddRange(((ArrayList)invActDatas.Clone()));
					_endInv_actionsThisDay.AddRange(((ArrayList)ldsMissingOthr.Clone()));
					_endInv_actionsThisDay.AddRange(((ArrayList)histLdingActDatas.Clone()));
					try
					{
						_endInv_actionsThisDay.Sort(_histInvActionDatasSorter);
					}
					catch(Exception )
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					//	The first pre-record to be used as a stepping off point.
					System.DateTime	prevDay	= LdingAct_Date.AddDays(-1);
					HistIngrData	histIngrData = null;
					if(HistIngrData.AllHistIngrDatasHT.ContainsKey(prevDay))
					{
						ezrc = RENREVIO.EzFeed.EzUtility.HistIngrData.Get(_buildStart, _buildEnd, 
							_ezDB, prevDay, _endInv_IngrID, false, true, out histIngrData);
						if (ezrc == EZRC.Successful)
						{
							_endInv_PrevDayRec = histIngrData.SIngrInv;
						}
						else if(ezrc	==	EZRC.RequestNotSuccessful)
						{
							// RequestNotSuccessful here means there is no record: the logged error
							// is removed and the search goes on.
							ezDB.Errors.ClearLastStackTraceError();
							ezrc = EZRC.Successful;
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return	EZRC.RequestNotSuccessful	;
						}
					}
					if(_endInv_PrevDayRec == null)
					{
						sIngrInv		ingrInv	= new sIngrInv();
						ezrc = _ezDB.GetIngredientInventory(_endInv_IngrID, prevDay, ref ingrInv);
						if (ezrc == EZRC.Successful)
						{
							_endInv_PrevDayRec = ingrInv;
						}
						else if(ezrc	==	EZRC.RequestNotSuccessful)
						{
							ezDB.Errors.ClearLastStackTraceError();
							ezrc = EZRC.Successful;
							_endInv_PrevDayRec = null;
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return	EZRC.RequestNotSuccessful	;
						}

					}
					if(_endInv_PrevDayRec != null)
					{
						_endInv_ThusFar = _endInv_PrevDayRec.endInv;
					}
				}
				//	First, see if the time for the load is after the ingr record
				int index;
				// Replay step. Loads add their DM fed and loadings subtract theirs. Inventory
				// actions change the total by type: most types add the stored shrunk delivery
				// weight, TransferFrom subtracts it, the two weight constant-result types replace
				// the total, and cost-only changes nothing. The scan stops at the first action
				// ending at or after this loading's start. Example: prior end 500, a load of 200
				// and a loading of 150 both ending earlier give 550.
				for(index=_endInv_curIndex;index<_endInv_actionsThisDay.Count; index++)
				{
					if (_endInv_actionsThisDay[index].GetType() == typeof(HistLoadActData))
					{
						HistLoadActData	ldAct	=	(HistLoadActData)_endInv_actionsThisDay[index];
						if(ldAct.EndDateTime >= this.LdingAct_StartTime)
						{
							break;
						}
						_endInv_ThusFar += ldAct.DmFedAct;
					}
					else if (_endInv_actionsThisDay[index].GetType() == typeof(HistLdingActData))
					{
						HistLdingActData	ldingAct	=	(HistLdingActData)_endInv_actionsThisDay[index];
						if(ldingAct.EndDateTime >= this.LdingAct_StartTime)
						{
							break;
						}
						_endInv_ThusFar -= ldingAct.DmFedAct;
					}
					else
					{
						InvActData	invAct	=	(InvActData)_endInv_actionsThisDay[index];
						if(invAct.DateTime >= this.LdingAct_StartTime)
						{
							break;
						}
						if(invAct.Type == InvAdjType.InvSold)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.InvReceived)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.TransferFrom)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk *(-1);
						}
						else if (invAct.Type == InvAdjType.TransferTo)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.InvAdj_ConstResult_WtAndCost)
						{
							_endInv_ThusFar	=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.InvAdj_ConstResult_CostOnly)
						{
							//	do nothing
						}
						else if (invAct.Type == InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							_endInv_ThusFar	=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.InvAdj_Misc_AtNoCost)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk;
						}
						else if (invAct.Type == InvAdjType.InvAdj_Misc_AtOnHandCost)
						{
							_endInv_ThusFar	+=	invAct.SInvAction.deliveryWeightShrunk;
						}
					}
				}
				// The stopping index is saved so the next loading of the same ingredient and day
				// resumes there.
				_endInv_curIndex = index;
				_endInvDmfed	=	_endInv_ThusFar;
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Sorting Inventory Actions.
		/// </summary>
		[EZMethodInfo("Sorting Inventory Actions.")]
		public class HistInvActionDatasSorter : IComparer
		{
			public	HistInvActionDatasSorter()	{	;}
			/// <summary>
			/// Orders the mixed action list by a long time value: the action's dateTime for
			/// InvActData and EndTime for the two load types. Ties return 0. Any other type throws
			/// NotSupportedException.
			/// </summary>
			public int Compare(object x, object y)  
			{
				long	xTime = 0;
				long	yTime = 0;

				if(x.GetType() == typeof(InvActData))
				{
					xTime	= ((InvActData)x).SInvAction.dateTime;
				}
				else if(x.GetType() == typeof(HistLoadActData))
				{
					xTime	= ((HistLoadActData)x).EndTime;
				}
				else if(x.GetType() == typeof(HistLdingActData))
				{
					xTime	= ((HistLdingActData)x).EndTime;
				}
				else
				{
					throw new NotSupportedException("HistInvActionDatasSorter: unsupported type");
				}
				if(y.GetType() == typeof(InvActData))
				{
					yTime	= ((InvActData)y).SInvAction.dateTime;
				}
				else if(y.GetType() == typeof(HistLoadActData))
				{
					yTime	= ((HistLoadActData)y).EndTime;
				}
				else if(y.GetType() == typeof(HistLdingActData))
				{
					yTime	= ((HistLdingActData)y).EndTime;
				}
				else
				{
					throw new NotSupportedException("InvActionsSorter: unsupported type");
				}
				if(xTime < yTime)	{	return -1;	}
				if(xTime > yTime)	{	return 1;	}
				return 0;
			}
		}
		/// <summary>
		/// One shared comparer; ClearAll replaces it with a new instance.
		/// </summary>
		private static HistInvActionDatasSorter _histInvActionDatasSorter = new HistInvActionDatasSorter();
		/// <summary>
		/// Sorting Actual Loads.
		/// </summary>
		[EZMethodInfo("Sorting Actual Loads.")]
		public class HistLoadActDatasReverseSorter : IComparer
		{
			public	HistLoadActDatasReverseSorter()	{	;}
			/// <summary>
			/// Orders loads by EndTime, newest first, so BuildPremixMakeupDefinition uses the
			/// latest earlier loads first.
			/// </summary>
			public int Compare(object x, object y)  
			{
				HistLoadActData	lxHstLoadActData = (HistLoadActData)x;
				HistLoadActData	lyHstLoadActData = (HistLoadActData)y;

				long	xTime = lxHstLoadActData.EndTime	;
				long	yTime = lyHstLoadActData.EndTime	;

				if(xTime > yTime)	{	return -1;	}
				if(xTime < yTime)	{	return 1;	}
				return 0;
			}
		}
		private static HistLoadActDatasReverseSorter _histLoadActDatasReverseSorter	=	new HistLoadActDatasReverseSorter();
		[EZMethodInfo("Collecting the premix loads for an actual premix.")]
		private EZRC BuildPremixMakeupDefinition()
		{
			// Decides which earlier premix loads supplied this loading and with what share, and
			// fixes the amount left to draw from a ration. A tracked premix must cover the DM on
			// hand before the loading; an untracked one covers its own DM fed, and because the
			// loop below requires tracking, all of it goes to the ration.
			EZRC	ezrc = EZRC.Successful;

			try
			{
				double	remainingDmfedNeeded	= 0.0;
				//	StartDate and DateTime will be for the same day that the premix ration is
				//	being sought.   If so, it will be set at the DateTime.
				System.DateTime	currentSetDate	;	
				System.DateTime	deepestBackDate	;

				if (TrackInventory == true)
				{
					// Any list left from an earlier run is emptied, so makeups are not counted
					// twice.
					if(_histPremixMakeups != null)
					{
						_histPremixMakeups.Clear();
					}
					///	Keep track of inventory so that the premix loads can be
					///	drawn from past premix loads.
					///	Get the inventory for the day before the load.  This means
					///	finding the ending inventory of the day before,
					///	Adding the actions that are after the load
					///	Subtracting the group movements after the load

					//	Ending Inventory
					ezrc = GetEndInv_PrevTick();
					if (ezrc	!=	EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					remainingDmfedNeeded = _endInvDmfed;
				}
				else
				{
					remainingDmfedNeeded = _histLdingActData.DmFedAct;
				}
				//	Start reading earlier premix as fed
				currentSetDate	= new System.DateTime(LdingAct_Date.Ticks).Date;
				currentSetDate	= new System.DateTime(LdingAct_Date.Ticks).Date;
				// The loop runs while the day is later than this bound, so it looks at
				// actualPremixNumDaysBack days counting the loading day. A setting of 3 looks at
				// day D, D-1 and D-2.
				deepestBackDate	= currentSetDate.AddDays(_ezDB.Settings.actualPremixNumDaysBack * (-1));
				ArrayList ldMsngOthrs	= null;
				//	key = premix
				//	value = premixIngr ID
				if(_allHistPremixActData_IngrsIDsHT.ContainsKey(PreID) == false)
				{
					_allHistPremixActData_IngrsIDsHT.Add(PreID, new Hashtable());
				}
				Hashtable	actPremixIngrsIDsHT = (Hashtable)_allHistPremixActData_IngrsIDsHT[PreID];
				// Each pass reads that day's loads under LoadID, newest first. It takes each
				// load's full DM until what remains is smaller than the load, then takes the
				// matching fraction. Example: need 300, loads 200 then 250 give 200 at share 1.0
				// and 100 of 250 at share 0.4.
				while(TrackInventory == true && remainingDmfedNeeded > 0.0 && currentSetDate > deepestBackDate)
				{
					if(ldMsngOthrs != null)
					{
						ldMsngOthrs.Clear();
					}
					//	Get historical actual needs for the actual premix
					// Get premixAmt
					if(HistLoadActData.AllHistLoadActDatasHT.ContainsKey(currentSetDate) == true)
					{
						Hashtable ldsMsngOthrsTbl	= (Hashtable)HistLoadActData.AllHistLoadActDatasHT[currentSetDate];
						if(ldsMsngOthrsTbl.ContainsKey(LoadID) == true)
						{
							Hashtable	hstLdsSeq = (Hashtable)ldsMsngOthrsTbl[LoadID];
							ldMsngOthrs	=	new ArrayList(hstLdsSeq.Values);
							ldMsngOthrs.Sort(_histLoadActDatasReverseSorter);
					
							foreach(HistLoadActData hstLoadActData in ldMsngOthrs)
							{
								if(hstLoadActData.IsMissingOrOther	==	false)
								{
									// Loads with zero DM are skipped, as are loads ending at or
									// after this loading's start, so on the loading day only
									// earlier loads count.
									if(hstLoadActData.DmFedAct != 0.0 && hstLoadActData.EndDateTime < LdingAct_StartTime)
									{
										double totalDmFedToUseForThisLoad;
										// An equal amount goes to the else branch, giving share
										// 1.0 with nothing left.
										if(hstLoadActData.DmFedAct < remainingDmfedNeeded)
										{
											totalDmFedToUseForThisLoad	= 1.0;
											remainingDmfedNeeded -= hstLoadActData.DmFedAct;
										}
										else
										{
											totalDmFedToUseForThisLoad = remainingDmfedNeeded/hstLoadActData.DmFedAct;
											remainingDmfedNeeded = 0.0;
										}
										//	A valid load
										
										HistPremixMakeup	histPremixMakeup	= new HistPremixMakeup(_ezDB, 
											hstLoadActData, totalDmFedToUseForThisLoad);
										if(_histPremixMakeups == null)
										{
											_histPremixMakeups = new ArrayList();
										}
										_histPremixMakeups.Add(histPremixMakeup);
										//	Retain links of premixes and their ingr
										foreach(HistLdingActData histLdingActData in hstLoadActData.HistLdingActDatas)
										{
											if(actPremixIngrsIDsHT.ContainsKey(histLdingActData.IngrID) == false)
											{
												actPremixIngrsIDsHT.Add(histLdingActData.IngrID, histLdingActData.PreID);
											}
										}
									}
								}
							}
						}
					}
					// The walk back stops at the cached range start even if more days back are
					// allowed.
					if(currentSetDate == _buildStart)
					{
						break;
					}
					currentSetDate	= currentSetDate.AddDays(-1);
				}
				//	OK - the premixes were being used...  add the ration
				if(this._histPremixMakeups == null || remainingDmfedNeeded > 0.0)
				{
					//	Premix have not inventory tracked or finished coverring DM usage
					this._dmfedAmtOfTgtRtn	= remainingDmfedNeeded;
					//	Get the historical premix ration for this premix to use to fill
					/// in the ingredients for the premix that were not covered by previous premixes.
					HistRtnData	histRtnData;
					//	Checking for perservered historical ration
					System.DateTime	favorStart	= _buildStart;
					System.DateTime	favorEnd	= _buildEnd;
					// The historical ration for the loading day is tried first. Failed aborts the
					// method; any other non-success moves on to the ration record below.
					ezrc = RENREVIO.EzFeed.EzUtility.HistRtnData.Get(_buildStart, _buildEnd, 
						_ezDB, this.LdingAct_Date, this.PreID,	out	histRtnData);
					if(ezrc == EZRC.Successful)
					{
						this._tgtRtnDataObject = histRtnData;
						foreach(HistRtnIngrData histRtnIngrData in histRtnData.RtnIngrDatas)
						{
							if(actPremixIngrsIDsHT.ContainsKey(histRtnIngrData.IngrID) == false)
							{
								actPremixIngrsIDsHT.Add(histRtnIngrData.IngrID, histRtnIngrData.Ingr.PreID);
							}
						}
					}
					else if (ezrc	==	EZRC.Failed)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return	EZRC.RequestNotSuccessful	;
					}
					else
					{
						//
						//	Determine if the premix being created is still being used.  Use the HistRtnData if 
						//	it is active
						sRtn			rtn				= new	sRtn();
						rtn.rtnID						= this.PreID;
						// The premix ration record is read here; its dateTime gives the day used
						// for the second historical lookup and for PreData.
						ezrc = _ezDB.GetRation(this.LdingAct_Date, RationType.PreMix, ref rtn, true);
						if (ezrc	!=	EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
								string.Format("Unable to find rtn record in db (to determine premix's last existence.  PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// The historical ration on that day is used only when the day falls after
						// the cached range start.
						if (favorStart < new System.DateTime(rtn.dateTime).Date)
						{
							System.DateTime	favorLast	= new System.DateTime(rtn.dateTime);
							ezrc = RENREVIO.EzFeed.EzUtility.HistRtnData.Get(favorStart, favorEnd, 
								_ezDB, favorLast.Date,	this.PreID,	out	histRtnData);
							if(ezrc == EZRC.Successful)
							{
								this._tgtRtnDataObject = histRtnData;
								foreach(HistRtnIngrData histRtnIngrData in histRtnData.RtnIngrDatas)
								{
									if(actPremixIngrsIDsHT.ContainsKey(histRtnIngrData.IngrID) == false)
									{
										actPremixIngrsIDsHT.Add(histRtnIngrData.IngrID, histRtnIngrData.Ingr.PreID);
									}
								}
							}
							else if (ezrc	==	EZRC.Failed)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return	EZRC.RequestNotSuccessful	;
							}
						}
						// If no historical ration was found, the target is the premix ration built
						// for the record's date; failure to build it aborts the method.
						if (this._tgtRtnDataObject == null)
						{
							//	Just take the history ration 
							PreData	preData;
							ezrc =  RENREVIO.EzFeed.EzUtility.PreData.Constructor(this._ezDB, new System.DateTime(rtn.dateTime), 
								RationType.PreMix,
								this.PreID, out  preData);
							if(ezrc	==	EZRC.Successful)
							{
								this._tgtRtnDataObject	= preData;
								foreach(PreIngrData preIngrData in preData.PreIngrDatas)
								{
									if(actPremixIngrsIDsHT.ContainsKey(preIngrData.IngrID) == false)
									{
										actPremixIngrsIDsHT.Add(preIngrData.IngrID, preIngrData.IngrData.PreID);
									}
								}
							}
							else
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
									string.Format("Unable to find premix.  PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
									EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}
				}
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Running state for GetEndInv_PrevTick, shared by every instance: position in the sorted
		/// actions, ingredient and day it covers, prior-day record (null if none), running total
		/// and the sorted actions.
		/// </summary>
		private static	int						_endInv_curIndex = 0;
		private	static	int						_endInv_IngrID = 0;
		private static	System.DateTime			_endInv_Date = new DateTime(0);
		private static	sIngrInv				_endInv_PrevDayRec	= null;
		private static	double					_endInv_ThusFar	= 0.0;
		private	static	ArrayList				_endInv_actionsThisDay = new ArrayList();
		/// <summary>
		/// Retrieving premix participation information for a specific ingr
		/// </summary>
		/// <param name="requestedIngrIDs">If null, then it will return all ingr that were in the ration.
		/// If not null, then it will return all selected ingrs from the ration.</param>
		/// <param name="htHistPreIngrActDatas">Key is ingrID - value is PreIngrActDatas</param>
		[EZMethodInfo("Retrieving specific ending inventory information.")]
		private EZRC GetSelected_HistPreIngrActDatas(ArrayList requestedIngrIDs, 
			out Hashtable htHistPreIngrActDatas)
		{
			// Sums totals keyed by ingredient ID. It returns an empty table when the quick check
			// finds none of the requested ingredients, then adds makeup loads scaled by load share
			// and inventory share, and finally the ration remainder. An untracked premix has no
			// makeups, so only the ration part applies.
			htHistPreIngrActDatas	= new Hashtable();
			EZRC	ezrc = EZRC.Successful;

			try
			{
				bool	bContainsRequestedIngrs	;
				ezrc = QuickCheckForIngrsInPremix(requestedIngrIDs, out bContainsRequestedIngrs);
				if (ezrc	!=	EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return	EZRC.RequestNotSuccessful	;
				}
				//	Must build-up values if all ingrs were requested
				else if(bContainsRequestedIngrs == false)
				{	//	No ingr faction in the premix designated by the requestedIngrIDs
					return EZRC.Successful;
				}
				HistPreIngrActData histPreIngrActData = null;
				// Each makeup contributes PercThisLoadToUse × PercOfInvUsed of each loading in its
				// load. With 0.5 and 0.25, an as-fed of 80 adds 10.
				if (this._histPremixMakeups		!=	null)
				{
					//	Premix loads found - add up the loads
					//		as well as and premix components
					foreach(HistPremixMakeup histPremixMakeup in _histPremixMakeups)
					{
						foreach(HistLdingActData preIngrActData in 
							histPremixMakeup.HstLoadActData.HistLdingActDatas)
						{
							// Loadings with zero as-fed are skipped entirely.
							if(preIngrActData.AsFedAct	==	0.0)
							{
								//	OK - no delivery
							}
							else if((requestedIngrIDs	==	null	&& preIngrActData.PreID	==	0) ||
								(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(preIngrActData.IngrID) == true))
							{
								//	DM% ingrs are only to be used in the sum
								if(htHistPreIngrActDatas.ContainsKey(preIngrActData.IngrID)	==	false)
								{
									htHistPreIngrActDatas.Add(preIngrActData.IngrID, new HistPreIngrActData(ezDB, preIngrActData.IngrID));
								}
								histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[preIngrActData.IngrID];
								double	percentOfPremix	= histPremixMakeup.PercThisLoadToUse * this.PercOfInvUsed;
								histPreIngrActData.AsfedTtl				
									+= (percentOfPremix	*	preIngrActData.AsFedAct);
								histPreIngrActData.AsfedTtl_Comparative
									+= (percentOfPremix	*	preIngrActData.AsFedAct_Comparative);
								histPreIngrActData.DmfedTtl				
									+= (percentOfPremix	*	preIngrActData.DmFedAct);
								histPreIngrActData.CostTtl				
									+= (percentOfPremix	*	preIngrActData.CostAct);
								histPreIngrActData.MCostTtl				
									+= (percentOfPremix	*	preIngrActData.MCostAct);
							}
							else if(preIngrActData.PreID	!=	0)
							{
								//	Premix will be used 
								ArrayList	subHistPreIngrActDatas;
								// Recursion through the static overload: the sub-premix loading's
								// instance returns totals already scaled by its own makeups, and
								// they are scaled again by this makeup's share.
								ezrc = GetSelected_HistPreIngrActDatas(
									_buildStart, _buildEnd, ezDB, preIngrActData, requestedIngrIDs, out subHistPreIngrActDatas) ;
								if(ezrc != EZRC.Successful)
								{
									// A missing sub-premix is logged, then counted as success, so
									// it adds nothing and the remaining sums go on.
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									//	No premix records for a partial premix...  it is okay in order to show some data.
									ezrc = EZRC.Successful;
								}
								else
								{
									foreach(HistPreIngrActData subHistPreIngrActData in subHistPreIngrActDatas)
									{
										// With a null request the first test is true here because
										// PreID is non-zero, so every sub total is merged.
										if((requestedIngrIDs	==	null	&& preIngrActData.PreID	!=	0) ||
											(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(subHistPreIngrActData.IngrID) == true))
										{
											//	DM% ingrs are only to be used in the sum
											if(htHistPreIngrActDatas.ContainsKey(subHistPreIngrActData.IngrID)	==	false)
											{
												htHistPreIngrActDatas.Add(subHistPreIngrActData.IngrID, new HistPreIngrActData(ezDB, subHistPreIngrActData.IngrID));
											}
											histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[subHistPreIngrActData.IngrID];
											double	percentOfPremix	= histPremixMakeup.PercThisLoadToUse * this.PercOfInvUsed;
											histPreIngrActData.AsfedTtl				
												+=	(percentOfPremix	*	subHistPreIngrActData.AsfedTtl);
											histPreIngrActData.AsfedTtl_Comparative
												+=	(percentOfPremix	*	subHistPreIngrActData.AsfedTtl_Comparative);
											histPreIngrActData.DmfedTtl				
												+=	(percentOfPremix	*	subHistPreIngrActData.DmfedTtl);
											histPreIngrActData.CostTtl				
												+=	(percentOfPremix	*	subHistPreIngrActData.CostTtl);
											histPreIngrActData.MCostTtl				
												+=	(percentOfPremix	*	subHistPreIngrActData.MCostTtl);
										}
									}
								}
							}
						}
					}
				}
				//	Add in the dmfed balance
				//	Use rtn loads and dmfedamt to use...
				if(this.DmfedAmtOfTgtRtnToUse	!=	0.0)
				{
					// The remainder is spread over the target ration's ingredients by DM share.
					// Sub-premixes are expanded one level by their own DM shares, and as-fed is
					// found by dividing by DM%.
					if(this.HistRtnData != null)
					{
						foreach(HistRtnIngrData histRtnIngrData	in this.HistRtnData.RtnIngrDatas)
						{
							if(histRtnIngrData.DmFedUnits != 0.0)
							{
								// The ration share is DM to cover × the ingredient's DM fraction
								// of the ration × share of inventory used when tracked. As-fed is DM / DM%.
								// Example: 100 × 0.3 = 30 DM, and at DM% 0.6 that is 50 as-fed. A
								// zero DM% adds no as-fed.
								double dmFedRqmt = this.DmfedAmtOfTgtRtnToUse 
										* histRtnIngrData.DmFedPercOfRtn * (this.TrackInventory ? this.PercOfInvUsed : 1.0);
							
								if((requestedIngrIDs	==	null	&& histRtnIngrData.Ingr.PreID	==	0) ||
									(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(histRtnIngrData.IngrID) == true))
								{
									//	DM% ingrs are only to be used in the sum
									if(htHistPreIngrActDatas.ContainsKey(histRtnIngrData.IngrID)	==	false)
									{
										htHistPreIngrActDatas.Add(histRtnIngrData.IngrID, new HistPreIngrActData(ezDB, histRtnIngrData.IngrID));
									}
									histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[histRtnIngrData.IngrID];
									histPreIngrActData.DmfedTtl		+=	dmFedRqmt;
									if(histRtnIngrData.DmPerc != 0.0)
									{
										histPreIngrActData.AsfedTtl	+=	(dmFedRqmt / histRtnIngrData.DmPerc);
									}
									if(histRtnIngrData.DmPerc_Comparative != 0.0)
									{
										histPreIngrActData.AsfedTtl_Comparative	+=	(dmFedRqmt / histRtnIngrData.DmPerc_Comparative);
									}
									histPreIngrActData.CostTtl		+=	(dmFedRqmt * histRtnIngrData.CostPerUnitDmfed);
									histPreIngrActData.MCostTtl		+=	(dmFedRqmt * histRtnIngrData.MCostPerUnitDmfed);
								}
								else if(histRtnIngrData.Ingr.PreID	!=	0)
								{
									//	Premix will be used 
									HistRtnData	histRtnData;
									// The sub-premix's historical ration for the loading day is
									// tried first, and a premix ration for the ingredient's date
									// is the fallback. Example: dmFedRqmt 30 and a sub-ingredient
									// share of 0.2 give 6 DM.
									ezrc = RENREVIO.EzFeed.EzUtility.HistRtnData.Get(_buildStart, _buildEnd, 
										_ezDB, this.LdingAct_Date, histRtnIngrData.Ingr.PreID,	out histRtnData);
									if(ezrc == EZRC.Successful)
									{
										foreach(HistRtnIngrData subHistRtnIngrData in histRtnData.RtnIngrDatas)
										{
											if(subHistRtnIngrData.DmFedUnits != 0.0)
											{
												// With a null request every sub-ingredient is added,
												// including ones that are premixes themselves, since
												// nothing is expanded below this level.
												if((requestedIngrIDs	==	null)	||
													(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(subHistRtnIngrData.IngrID) == true))
												{
													//	DM% ingrs are only to be used in the sum
													if(htHistPreIngrActDatas.ContainsKey(subHistRtnIngrData.IngrID)	==	false)
													{
														htHistPreIngrActDatas.Add(subHistRtnIngrData.IngrID, new HistPreIngrActData(ezDB, subHistRtnIngrData.IngrID));
													}
													histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[subHistRtnIngrData.IngrID];
													double dmFedRqmtOfThisIngr = dmFedRqmt * subHistRtnIngrData.DmFedPercOfRtn;
													histPreIngrActData.DmfedTtl		+= dmFedRqmtOfThisIngr;
													if(subHistRtnIngrData.DmPerc != 0.0)
													{
														histPreIngrActData.AsfedTtl	+= (dmFedRqmtOfThisIngr / subHistRtnIngrData.DmPerc);
													}
													if(subHistRtnIngrData.DmPerc_Comparative != 0.0)
													{
														histPreIngrActData.AsfedTtl_Comparative	+= (dmFedRqmtOfThisIngr / subHistRtnIngrData.DmPerc_Comparative);
													}
													histPreIngrActData.CostTtl		+= (dmFedRqmtOfThisIngr * subHistRtnIngrData.CostPerUnitDmfed);
													histPreIngrActData.MCostTtl		+= (dmFedRqmtOfThisIngr * subHistRtnIngrData.MCostPerUnitDmfed);
												}
											}
										}
									}
									else
									{
										PreData	preData;
										ezrc =  RENREVIO.EzFeed.EzUtility.PreData.Constructor(_ezDB, histRtnIngrData.Date, 
											RationType.PreMix,
											histRtnIngrData.Ingr.PreID, out preData);
										if(ezrc	==	EZRC.Successful)
										{
											foreach(HistRtnIngrData subPreIngrData in preData.PreIngrDatas)
											{
												if(subPreIngrData.DmFedUnits != 0.0)
												{
													if((requestedIngrIDs	==	null)	||
														(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(subPreIngrData.IngrID) == true))
													{
														//	DM% ingrs are only to be used in the sum
														if(htHistPreIngrActDatas.ContainsKey(subPreIngrData.IngrID)	==	false)
														{
															htHistPreIngrActDatas.Add(subPreIngrData.IngrID, new HistPreIngrActData(ezDB, subPreIngrData.IngrID));
														}
														histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[subPreIngrData.IngrID];
														double dmFedRqmtOfThisIngr = dmFedRqmt * subPreIngrData.DmFedPercOfRtn;
														histPreIngrActData.DmfedTtl		+= dmFedRqmtOfThisIngr;
														if(subPreIngrData.DmPerc != 0.0)
														{
															histPreIngrActData.AsfedTtl	+= (dmFedRqmtOfThisIngr / subPreIngrData.DmPerc);
														}
														if(subPreIngrData.DmPerc_Comparative != 0.0)
														{
															histPreIngrActData.AsfedTtl_Comparative	+= (dmFedRqmtOfThisIngr / subPreIngrData.DmPerc_Comparative);
														}
														histPreIngrActData.CostTtl		+= (dmFedRqmtOfThisIngr * subPreIngrData.CostPerUnitDmfed);
														histPreIngrActData.MCostTtl		+= (dmFedRqmtOfThisIngr * subPreIngrData.MCostPerUnitDmfed);
													}
												}
											}
										}
										else
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
												string.Format("Unable to find premix.  PreID:{0}, Date:{1}", histRtnIngrData.Ingr.PreID, histRtnIngrData.Date.ToString("G")),
												EZErrorLevel.cCritical);
											// A sub-premix that cannot be found is logged and left
											// out, and the method still reports success.
											ezrc = EZRC.Successful;
										}
									}
								}
							}
						}
					}
					else if(this.PreData != null)
					{
						// Same spreading as the HistRtnData branch, but sub-premixes are expanded
						// only through the premix ration for the ingredient's date.
						foreach(HistRtnIngrData histRtnIngrData	in this.PreData.PreIngrDatas)
						{
							if(histRtnIngrData.DmFedUnits != 0.0)
							{
								// As in the HistRtnData path, a tracked premix is scaled by
								// PercOfInvUsed.
								double	dmFedRqmt = this.DmfedAmtOfTgtRtnToUse 
									* histRtnIngrData.DmFedPercOfRtn * (this.TrackInventory ? this.PercOfInvUsed : 1.0);
							
								if((requestedIngrIDs	==	null	&& histRtnIngrData.Ingr.PreID	==	0) ||
									(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(histRtnIngrData.IngrID) == true))
								{
									//	DM% ingrs are only to be used in the sum
									if(htHistPreIngrActDatas.ContainsKey(histRtnIngrData.IngrID)	==	false)
									{
										htHistPreIngrActDatas.Add(histRtnIngrData.IngrID, new HistPreIngrActData(ezDB, histRtnIngrData.IngrID));
									}
									histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[histRtnIngrData.IngrID];
									histPreIngrActData.DmfedTtl				+=	dmFedRqmt;
									if(histRtnIngrData.DmPerc != 0.0)
									{
										histPreIngrActData.AsfedTtl				+=	(dmFedRqmt / histRtnIngrData.DmPerc);
									}
									if(histRtnIngrData.DmPerc_Comparative != 0.0)
									{
										histPreIngrActData.AsfedTtl_Comparative			+=	(dmFedRqmt / histRtnIngrData.DmPerc_Comparative);
									}
									histPreIngrActData.CostTtl				+=	(dmFedRqmt * histRtnIngrData.CostPerUnitDmfed);
									histPreIngrActData.MCostTtl				+=	(dmFedRqmt * histRtnIngrData.MCostPerUnitDmfed);
								}
								else if(histRtnIngrData.Ingr.PreID	!=	0)
								{
									//	Premix will be used 
									PreData	preData;
									ezrc =  RENREVIO.EzFeed.EzUtility.PreData.Constructor(_ezDB, histRtnIngrData.Date, 
										RationType.PreMix,
										histRtnIngrData.Ingr.PreID, out preData);
									if(ezrc	==	EZRC.Successful)
									{
										foreach(HistRtnIngrData subPreIngrData in preData.PreIngrDatas)
										{
											if(subPreIngrData.DmFedUnits != 0.0)
											{
												if((requestedIngrIDs	==	null)	||
													(requestedIngrIDs	!=	null	&& requestedIngrIDs.Contains(subPreIngrData.IngrID) == true))
												{
													//	DM% ingrs are only to be used in the sum
													if(htHistPreIngrActDatas.ContainsKey(subPreIngrData.IngrID)	==	false)
													{
														htHistPreIngrActDatas.Add(subPreIngrData.IngrID, new HistPreIngrActData(ezDB, subPreIngrData.IngrID));
													}
													histPreIngrActData = (HistPreIngrActData)htHistPreIngrActDatas[subPreIngrData.IngrID];
													double dmFedRqmtOfThisIngr = dmFedRqmt * subPreIngrData.DmFedPercOfRtn;
													histPreIngrActData.DmfedTtl		+= dmFedRqmtOfThisIngr;
													if(subPreIngrData.DmPerc != 0.0)
													{
														histPreIngrActData.AsfedTtl	+= (dmFedRqmtOfThisIngr / subPreIngrData.DmPerc);
													}
													if(subPreIngrData.DmPerc_Comparative != 0.0)
													{
														histPreIngrActData.AsfedTtl_Comparative	+= (dmFedRqmtOfThisIngr / subPreIngrData.DmPerc_Comparative);
													}
													histPreIngrActData.CostTtl		+= (dmFedRqmtOfThisIngr * subPreIngrData.CostPerUnitDmfed);
													histPreIngrActData.MCostTtl		+= (dmFedRqmtOfThisIngr * subPreIngrData.MCostPerUnitDmfed);
												}
											}
										}
									}
									else
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
											string.Format("Unable to find premix.  PreID:{0}, Date:{1}", histRtnIngrData.Ingr.PreID, histRtnIngrData.Date.ToString("G")),
											EZErrorLevel.cCritical);
										// As above, a missing sub-premix is logged and skipped
										// without failing the call.
										ezrc = EZRC.Successful;
									}
								}
							}
						}
					}
				}
			}
			//	Basic error occurred...
			catch (Exception p_ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("PreID:{0}, Start:{1}", PreID, LdingAct_StartTime.ToString("G")),
					p_ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
	}
}

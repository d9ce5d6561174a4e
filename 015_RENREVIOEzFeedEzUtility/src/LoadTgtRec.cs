/*
 * Keeps one day's load target records in a static table keyed by load ID, filled from the database
 * on first use and rebuilt when a different day is asked for, or when premix and flex data is
 * wanted but the cache was built without it. Constructor, GetUnldTgts and the lookup methods all
 * go through GetAllLoadTgtRecs, which fills this table and then has UnldingTgtRec fill its nested
 * pen, feeding and sub-feeding table. Static flags shared by every caller record whether the cache
 * is complete, whether a fill is running and whether load types 4 to 7 were included.
 * AddLoadTgtRec and DeleteLoadTgtRec change the cache only during a fill or once it is complete.
 * RemoveDuplicateUnldingTgtRecords works on database rows instead, writing a deleted copy of each
 * repeated pen, feeding and sub-feeding combination.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	///<summary>
	/// Defines the class.
	///</summary>
	public class LoadTgtRec
	{	
		EzDB		_ezDB;
		DateTime	_dateTime;
		sLoadTgt	_sLoadTgt;
		/// <summary>
		/// Starts empty for each instance and nothing in this class adds to it; it is read, cloned
		/// or handed out as is, and the internal UnldingTgtRecs property exposes it.
		/// </summary>
		ArrayList	_unldingTgtRecs;
		/// <summary>
		/// Maps a boxed int load ID to its LoadTgtRec; it is shared by all callers and holds
		/// records for one day only, the day in _hashDateTime.
		/// </summary>
		static Hashtable _allLoadTgtRecsHT = new Hashtable();
		/// <summary>
		/// Day the cache belongs to; DateTime(0) means nothing is cached, and only the Date part is
		/// compared, so any time on the cached day reuses the table.
		/// </summary>
		static DateTime _hashDateTime = new DateTime(0);
		/// <summary>
		/// Set only at the end of a full fill in GetAllLoadTgtRecs, so a fill that fails part way
		/// leaves it false and the next call fetches again.
		/// </summary>
		internal static bool _haveAllData = false;
		/// <summary>
		/// When set, the next fill keeps load types 4 to 7, which are otherwise skipped.
		/// </summary>
		internal static bool _getPremixAndFlexData = false;
		internal static bool _havePremixAndFlexData= false;
		/// <summary>
		/// True while GetAllLoadTgtRecs is filling the table, so AddLoadTgtRec accepts rows even
		/// though _haveAllData is still false.
		/// </summary>
		internal static bool _gettingDataNow = false;

		#region Properties
		/// <summary>
		/// returns contents of Member: _allLoadTgtRecsHT
		/// </summary>
		public static Hashtable AllLoadTgtRecsHT
		{
			get {return _allLoadTgtRecsHT;}
		}
		/// <summary>
		/// returns contents of Member: _ezDB
		/// </summary>
		public EzDB ezDB
		{
			get {return _ezDB;}
		}
		
		/// <summary>
		/// returns and sets contents of Member: _sLoadTgt
		/// </summary>
		internal sLoadTgt SLoadTgt
		{
			get {return _sLoadTgt;}
			set {_sLoadTgt = value;}
		}
		/// <summary>
		/// returns contents of Member: ((sLoadTgt) _sLoadTgt).loadID
		/// </summary>
		public int LoadID
		{
			get {return _sLoadTgt.loadID;}
		}
		public string LoadName
		{
			get {return _sLoadTgt.name;}
		}

		/// <summary>
		/// returns contents of Member: _unldingTgtRecs
		/// </summary>
		internal ArrayList UnldingTgtRecs
		{
			get {return _unldingTgtRecs;}
		}

		/// <summary>
		/// returns contents of Member: _haveAllData
		/// </summary>
		internal static bool HaveAllData
		{
			get {return _haveAllData;}
		}

		/// <summary>
		/// returns and sets contents of Property: _getPremixAndFlexData
		/// </summary>
		public static bool GetPremixAndFlexData
		{
			get {return _getPremixAndFlexData;}
			set {_getPremixAndFlexData = value;}
		}

		/// <summary>
		/// returns contents of Member: _havePremixAndFlexData
		/// </summary>
		public static bool HavePremixAndFlexData
		{
			get {return _havePremixAndFlexData;}
			set {_havePremixAndFlexData = value;}
		}
		/// <summary>
		/// returns and sets contents of Property: _dateTime
		/// </summary>
		public DateTime dateTime
		{
			get {return _dateTime;}
			set {_dateTime = value;}
		}
		#endregion

		/// <summary>
		/// Factory that hands back the cached record for loadID through the out parameter, filling
		/// the cache first when needed; an unknown loadID logs a critical error and returns
		/// RequestNotSuccessful with a null record.
		/// </summary>
		[EZMethodInfo("Building/retrieving target load records")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, int loadID, out LoadTgtRec loadTgtRec)
		{
			loadTgtRec = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				// Example: a cache built for a day at 08:00 is reused for 17:00 the same day, but
				// the next day, or a premix request against a cache built without it, empties both
				// tables and forces a refetch.
				if(dt.Date != _hashDateTime.Date || (_getPremixAndFlexData && !_havePremixAndFlexData))
				{
					_hashDateTime = dt.Date;
					_allLoadTgtRecsHT.Clear();
					// The unloading table is built in the same fill, so it is emptied together
					// with the load table to keep the two on the same day.
					UnldingTgtRec.AllUnldingTgtRecsHT.Clear();
					_haveAllData = false; HavePremixAndFlexData = false;
				}
				if(!_haveAllData)
				{
					ArrayList loadTgts;
					ezRC = GetAllLoadTgtRecs(ezDB, dt, out loadTgts);
					if(ezRC != EZRC.Successful )
					{ ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful; }
				}
				if(_allLoadTgtRecsHT.ContainsKey(loadID))
				{	// Load exists
					loadTgtRec = (LoadTgtRec) _allLoadTgtRecsHT[loadID];
				}
				else
				{	// Load must exist!
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, Load name: {2}", dt.ToString("G"), loadID,"not available"), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex)
			{
				loadTgtRec = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}", dt.ToString("G"), loadID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Private, so AddLoadTgtRec is the only place records are created, giving one instance per
		/// load ID per fill.
		/// </summary>
		private LoadTgtRec(EzDB ezDB, DateTime dt, sLoadTgt loadTgt)
		{ 
			_ezDB = ezDB;
			_sLoadTgt = loadTgt;
			_dateTime = dt;
			_unldingTgtRecs = new ArrayList();
		}

		/// <summary>
		/// Full reset: unlike ClearData it also forgets the cached day and the premix request, and
		/// clears UnldingTgtRec's data through its own ClearAll.
		/// </summary>
		[EZMethodInfo("Clearing all target load records")]
		static public EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				_allLoadTgtRecsHT.Clear();
				_hashDateTime = new DateTime(0);
				_gettingDataNow = false;
				_haveAllData = false; _getPremixAndFlexData = false; _havePremixAndFlexData = false;
				ezRC = UnldingTgtRec.ClearAll(ezDB);
				if(ezRC != EZRC.Successful )
				{	ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful; }
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Clear local data struture, used for subsequent connects to db server. Do not delete data
		/// on dbase.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <returns></returns>
		[EZMethodInfo("Clearing target load records from memory")]
		static public EZRC ClearData(EzDB ezDB)
		{
			// Keeps _hashDateTime and _getPremixAndFlexData, so the next call refetches the same
			// day with the same type filter.
			EZRC ezRC = EZRC.Successful;
			try
			{
				_allLoadTgtRecsHT.Clear();
				_haveAllData = false;
				HavePremixAndFlexData = false;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Fills the load table from ezDB.GetLoadTgts, then the unloading table, and returns a list
		/// of every cached record; once _haveAllData is true, later calls for the same day skip the
		/// database.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all target loads")]
		static public EZRC GetAllLoadTgtRecs(EzDB ezDB, DateTime dt, out ArrayList loadTgtRecs)
		{
			loadTgtRecs = new ArrayList();
			EZRC ezRC = EZRC.Successful;
			try
			{
				if(dt.Date != _hashDateTime.Date || (_getPremixAndFlexData && !_havePremixAndFlexData))
				{
					_hashDateTime = dt.Date;
					_allLoadTgtRecsHT.Clear();
					UnldingTgtRec.AllUnldingTgtRecsHT.Clear();
					_haveAllData = false; HavePremixAndFlexData = false;
				}
				// Must be set before the loop below, because AddLoadTgtRec returns without adding
				// anything when no fill is running and the cache is incomplete.
				_gettingDataNow = true;
				if(!_haveAllData)
				{
					ArrayList sLoadTgts = new ArrayList();
					ezRC = ezDB.GetLoadTgts(dt, ref sLoadTgts);
					if(ezRC != EZRC.Successful)
					{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;}
					foreach(sLoadTgt sLoadTgt in sLoadTgts)
					{
						// Loads of type 4, 5, 6 or 7 are added only when _getPremixAndFlexData is
						// set; every other type is always added.
						if(_getPremixAndFlexData || (sLoadTgt.type != 4 && sLoadTgt.type != 5 &&
							sLoadTgt.type != 6 && sLoadTgt.type != 7))
						{
							ezRC = AddLoadTgtRec(ezDB, dt, sLoadTgt);
							if(ezRC != EZRC.Successful)
							{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);						
								return EZRC.RequestNotSuccessful;}
						}
					}
					ArrayList sUnldingTgts;
					// Runs after every wanted load is in the table, so the unloading records are
					// built against the complete load set for the day.
					ezRC = UnldingTgtRec.GetAllUnldingTgtRecs(ezDB, dt, out sUnldingTgts);
					if(ezRC != EZRC.Successful)
					{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);						
						return EZRC.RequestNotSuccessful;}
					_gettingDataNow = false;
					// _havePremixAndFlexData records that this fill included types 4 to 7, so the
					// reset check above will not rebuild again for the same request.
					if(_getPremixAndFlexData)
					{	// Only do true if did Not previously do true. This means above catches situation when
						// we have done false & then came back & done true
						_havePremixAndFlexData = true;
					}
					_haveAllData = true;
				} // end if(!_haveAllData)
				// On both paths the caller gets a new ArrayList of the table's values, whose order
				// follows the hashtable rather than the database.
				_gettingDataNow = false;
				//Return all sLoadTgts as an array list.
				loadTgtRecs = new ArrayList(_allLoadTgtRecsHT.Values);
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Outside a fill and before the cache is complete this returns Successful without adding
		/// anything, since the next full fill will read the row; an existing loadID keeps its first
		/// record.
		/// </summary>
		[EZMethodInfo("Adding a target load record to the database")]
		static public EZRC AddLoadTgtRec(EzDB ezDB, DateTime dt, sLoadTgt loadTgt)
		{   
			EZRC ezRC = EZRC.Successful;
			try
			{
				if(!_gettingDataNow && !HaveAllData)
				{
					return ezRC;
				}
				if(!_allLoadTgtRecsHT.ContainsKey(loadTgt.loadID))
				{
					LoadTgtRec loadTgtRec = new LoadTgtRec(ezDB, dt, loadTgt);
					_allLoadTgtRecsHT.Add(loadTgt.loadID, loadTgtRec);
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),  string.Format("Date: {0}, LoadID: {1} Load name: {2}", dt.ToString("G"), loadTgt.loadID, loadTgt.name), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Likewise a no-op until the cache is complete; removing an ID that is not cached still
		/// returns Successful.
		/// </summary>
		[EZMethodInfo("Deleting a target load")]
		static public EZRC DeleteLoadTgtRec(EzDB ezDB, DateTime dt, int loadID)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				if(!HaveAllData)
				{
					return ezRC;
				}
				if(_allLoadTgtRecsHT.ContainsKey(loadID))
				{	// Load exists
					_allLoadTgtRecsHT.Remove(loadID);
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}", dt.ToString("G"),loadID),  ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Refreshes the caches for dt, then returns this instance's own list object rather than a
		/// copy.
		/// </summary>
		[EZMethodInfo("Retrieving unloading records from the database")]
		public EZRC GetUnldTgts(EzDB ezDB, DateTime dt, out ArrayList unldingTgtRecs)
		{

			unldingTgtRecs = new ArrayList();
			EZRC ezRC = EZRC.Successful;
			try
			{
				ArrayList loadTgtRecs;
				ezRC = GetAllLoadTgtRecs(ezDB, dt, out loadTgtRecs);
				if(ezRC != EZRC.Successful)
				{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;}
				unldingTgtRecs = _unldingTgtRecs;
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		} //getUnldTgts

		/// <summary>
		/// Finds the unloading record at the given pen, feeding and sub-feeding through
		/// UnldingTgtRec.Get and returns the load it points to.
		/// </summary>
		[EZMethodInfo("Retrieve a specific target load")]
		static public EZRC GetLoadTgtRec(EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, out LoadTgtRec loadTgtRec)
		{
			loadTgtRec = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				UnldingTgtRec unldingTgtRec;
				ezRC = UnldingTgtRec.Get(ezDB, dt, penID, fdngID, subFdngID, out unldingTgtRec);
				if(ezRC != EZRC.Successful)
				{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;}
				loadTgtRec = unldingTgtRec.loadTgtRec;
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), penID, fdngID, subFdngID), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Walks UnldingTgtRec.AllUnldingTgtRecsHT as pen to feeding to sub-feeding to a table of
		/// UnldingTgtRec, collecting the load of each unloading record under fdngID; a load with
		/// several such records appears once per record.
		/// </summary>
		[EZMethodInfo("Retrieve specific target loads")]
		static public EZRC GetLoadTgtRecs(EzDB ezDB, DateTime dt, int fdngID,  out ArrayList loadTgtRecs)
		{


			loadTgtRecs = new ArrayList();
			EZRC ezRC = EZRC.Successful;
			try
			{

				ArrayList loadTgts;
				ezRC = GetAllLoadTgtRecs(ezDB, dt, out loadTgts);
				if(ezRC != EZRC.Successful)
				{ ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;}
				// The pen table's values are copied into a list before the nested loops walk them.
				ArrayList pens = new ArrayList(UnldingTgtRec.AllUnldingTgtRecsHT.Values);
				foreach(Hashtable fdngs in pens)
				{
					if(fdngs.ContainsKey(fdngID))
					{
						Hashtable subFdngs = (Hashtable) fdngs[fdngID];
						ArrayList subFdngList = new ArrayList(subFdngs.Values);
						foreach(Hashtable loads in subFdngList)
						{
							ArrayList loadList = new ArrayList(loads.Values);
							foreach(UnldingTgtRec unloadTgtRec in loadList)
							{
								loadTgtRecs.Add(unloadTgtRec.loadTgtRec);
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, FdngID: {1}", dt.ToString("G"), fdngID), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Returns the other unloading records of the load found at the given position; for
		/// example, a load unloaded at sub-feedings 1, 2 and 3 gives the records for 1 and 3 when
		/// asked about 2.
		/// </summary>
		[EZMethodInfo("Retrieve specific target unloading records")]
		static public EZRC GetLoadSiblings(EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, out ArrayList siblingUnldingTgts)
		{
			siblingUnldingTgts = new ArrayList();
			EZRC ezRC = EZRC.Successful;
			try
			{
				LoadTgtRec loadTgtRec;
				ezRC = GetLoadTgtRec(ezDB, dt, penID, fdngID, subFdngID, out loadTgtRec);
				if(ezRC != EZRC.Successful)
				{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;}
				// A shallow clone, so removing the caller's own record does not change the load's
				// list.
				siblingUnldingTgts = (ArrayList) loadTgtRec._unldingTgtRecs.Clone();
				UnldingTgtRec unldingTgtRec;
				ezRC = UnldingTgtRec.Get(ezDB, dt, penID, fdngID, subFdngID, out unldingTgtRec);
				// If this second lookup fails, its error code is still returned, but the list
				// keeps every record of the load.
				if(ezRC == EZRC.Successful)
				{
					siblingUnldingTgts.Remove(unldingTgtRec);
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), penID, fdngID, subFdngID), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Reads current unloading rows from the database and keeps the first row seen for each
		/// pen, feeding and sub-feeding combination; each later row is reported and stored again
		/// flagged as deleted, and the in-memory caches are left untouched.
		/// </summary>
		[EZMethodInfo("Remove duplicate unlding target records")]
		static public EZRC RemoveDuplicateUnldingTgtRecords(EzDB ezDB, out ArrayList deletedRecordMessages)
		{


			deletedRecordMessages = new ArrayList();
			EZRC ezRC = EZRC.Successful;
			try
			{
				Hashtable pens = new Hashtable();
				ArrayList unldingTgtRecs;
				// Which row of a duplicate set is kept depends on the order GetUnldingTgts returns
				// them.
				ezRC = ezDB.GetUnldingTgts(System.DateTime.Now, out unldingTgtRecs);
				if(ezRC != EZRC.Successful)
				{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;}
				foreach (sUnldingTgt unldingTgt in unldingTgtRecs)
				{
					if(!pens.ContainsKey(unldingTgt.penID))
					{
						pens.Add(unldingTgt.penID, new Hashtable());
					}
					Hashtable fdngs = (Hashtable) pens[unldingTgt.penID];
					if(!fdngs.ContainsKey(unldingTgt.fdngID))
					{
						fdngs.Add(unldingTgt.fdngID, new Hashtable());
					}
					Hashtable subFdngs = (Hashtable) fdngs[unldingTgt.fdngID];
					if(!subFdngs.ContainsKey(unldingTgt.subFdngID))
					{
						// The value 1 only marks the combination as seen; the key is what is
						// checked.
						subFdngs.Add(unldingTgt.subFdngID, 1);
					}
					else
					{
							// Names are looked up only for the message text, but a failed lookup
							// still aborts before any deleted copy of this row is written.
							string loadName=""; ezRC = CurrentRecs.GetLoadName(ezDB, unldingTgt.loadID, out loadName);
							if(ezRC != EZRC.Successful)
							{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;}
							string penName=""; ezRC = CurrentRecs.GetPenName(ezDB, unldingTgt.penID, out penName);
							if(ezRC != EZRC.Successful)
							{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;}
							string fdngName=""; ezRC = CurrentRecs.GetFdngName(ezDB, unldingTgt.fdngID, out fdngName);
							if(ezRC != EZRC.Successful)
							{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;}
							deletedRecordMessages.Add(string.Format("deleted unload: load:{0}, pen:{1}, fdng:{2}", 
								loadName,penName,fdngName));
						// The clone is written with the current ticks and deletedFlag 1, leaving
						// the row read from the list unchanged.
						sUnldingTgt newDeletedRecord = (sUnldingTgt) unldingTgt.Clone();
						newDeletedRecord.dateTime = System.DateTime.Now.Ticks;
						newDeletedRecord.deletedFlag = 1;
						ezRC = ezDB.PutUnldingTgt(newDeletedRecord);
						if(ezRC != EZRC.Successful)
						{ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;}
					}
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);						
				return EZRC.Failed;
			}
			return ezRC;
		}
	}
}

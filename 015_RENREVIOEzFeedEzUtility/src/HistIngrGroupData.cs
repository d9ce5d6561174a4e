using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {

/// <summary>
/// Summary description for HistIngrGroupData.
/// </summary>
public class HistIngrGroupData {

	#region Private Fields
	private EzDB			_ezDB;
	private DateTime		_dtDate = new DateTime( 0 );
	private sIngrGroup		_sIngrGroup;
	private ArrayList		_ingrGroupItemDatas;
	private string			_currentName = "";

	/// <summary>
	/// Two-level cache. The outer key is a midnight DateTime, and each value is a Hashtable mapping
	/// ingrGroupID to the HistIngrGroupData valid on that day.
	/// </summary>
	private static Hashtable _allHistIngrGroupDatasHT = new Hashtable();

	/// <summary>
	/// Holds automatic category group IDs, each category listed once. The ID is Int32.MinValue +
	/// category, so category 3 gives -2147483645. These IDs are always negative, and real group IDs
	/// below 1 are skipped, so the two kinds never share a key.
	/// </summary>
	private static ArrayList _autoClass_IngrGroupIDs = new ArrayList();

	/// <summary>
	/// Re-entry guard. While a build is running, a nested Build call returns at once without
	/// touching the cache.
	/// </summary>
	private static bool		_building = false;
	/// <summary>
	/// Together with _htEndDate, this is the day range the cache was built for. Zero ticks means
	/// nothing has been built yet.
	/// </summary>
	private static DateTime	_htStartDate = new DateTime( 0 );
	private static DateTime	_htEndDate = new DateTime( 0 );
	/// <summary>
	/// Set only at the end of a complete build. An early failure return leaves it false, so the
	/// next call retries the whole build.
	/// </summary>
	private static bool		_haveCoreInfo = false;

	#endregion

	#region Public Properties

	public static Hashtable AllHistIngrGroupDatasHT { get { return _allHistIngrGroupDatasHT; } }
	internal static DateTime HtStartDate { get { return _htStartDate.Date; } }
	internal static DateTime HtEndDate { get { return _htEndDate.Date; } }

	/// <summary>
	/// Database reference.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public EzDB ezDB {
		get { return _ezDB; }
	}

	/// <summary>
	/// The date to use when building historical data.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public DateTime Date {
		get { return _dtDate.Date; }
	}

	/// <summary>
	/// The  SIngrGroup struct that represents this HistIngrGroupData, or an unique IngrGroup.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public sIngrGroup SIngrGroup { get { return _sIngrGroup; } }

	/// <summary>
	/// An arraylist of ingredient group item data for this HistIngrGroupData instance.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public ArrayList IngrGroupItemDatas {
		get { return _ingrGroupItemDatas; }
		set { _ingrGroupItemDatas = value; }
	}
	/// <summary>
	/// The  ingredient group unique ID that represents this HistIngrGroupData.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public int IngrGroupID { get { return _sIngrGroup.ingrGroupID; } }

	/// <summary>
	/// The  ingredient group name that represents this HistIngrGroupData.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public string Name { get { return _sIngrGroup.name; } }

	/// <summary>
	/// The  ingredient group display order number that represents this HistIngrGroupData.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public int DispOrder { get { return _sIngrGroup.dispOrder; } }

	/// <summary>
	/// The  ingredient group current name that represents this HistIngrGroupData.
	/// </summary>
	///	<remarks>
	///	Editable: No, Required field: No
	///	</remarks>
	public string CurrentName { get { return _currentName; } }

	#endregion

	#region Internal Constructors

	/// <summary>
	/// Internal constructor for the HistIngrGroupData class.
	/// </summary>
	internal HistIngrGroupData ( EzDB ezDB, DateTime dt, sIngrGroup ingrGroup ) {
		// Initialize member variables
		_ezDB = ezDB;
		// Stored at midnight so the date matches the outer cache key.
		_dtDate = dt.Date;
		_sIngrGroup = ingrGroup;
		_ingrGroupItemDatas = new ArrayList();
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// A method to clear all historical ingredient group information.
	/// This method will clear all ingredient group information in memory.
	/// </summary>
	[EZMethodInfo( "Clearing all historical ingredient group information from memory." )]
	public static EZRC ClearAll( EzDB ezDB ) {
		// define rc and initialize it
		EZRC rc = EZRC.Successful;

		try {
			_haveCoreInfo = false;

			_htStartDate = new DateTime( 0 );
			_htEndDate = new DateTime( 0 );

			_allHistIngrGroupDatasHT.Clear();

			// Item data depends on these group entries, so it is cleared together with them.
			HistIngrGroupItemData.ClearAll( ezDB );

			_autoClass_IngrGroupIDs.Clear();

		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		// return rc
		return rc;
	}
	#endregion
	
	#region Private Methods
	
	/// <summary>
	///	A method to build historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This method will build the in memory historical
	///	ingredient group event information.  Used mostly in performing calculations.
	///	This method can be called many times.  The static variable "building" insures that
	///	the building process is only run once.
	///	</remarks>
	[EZMethodInfo( "Building/retrieving historical ingredient group information." )]
	private static EZRC Build ( EzDB ezDB, DateTime start, DateTime end ) {
		EZRC rc = EZRC.Successful;

		try {
			start = start.Date;
			end = end.Date;

			// recursive prevention.  Only run this method once.
			if( _building ) {
				return rc;
			}

			// if the dates are outside of the range that is build so far then clear away old records and rebuild
			if( start < _htStartDate || end > _htEndDate ){
				rc = ClearAll( ezDB );
				if( rc != EZRC.Successful ) {
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					// A failed clear is logged, but the build still goes ahead.
					rc = EZRC.Successful;
				}

				_htStartDate = start;
				_htEndDate = end;
			}

			_building = true;

			if( !_haveCoreInfo ) {
				_autoClass_IngrGroupIDs.Clear();
				Hashtable ingrGroupRecs;
				// Widens the end to the last tick of that day, so records from the whole final day
				// count. Example: end 2020-03-05 queries up to 2020-03-05 23:59:59.9999999.
				rc = ezDB.GetIngrGroupRecs_All( start, end.AddDays( 1.0 ).AddTicks( -1 ), out ingrGroupRecs );
				if( rc != EZRC.Successful ) {
					_building = false;
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					return EZRC.RequestNotSuccessful;
				}

				// iterate through collected ingredient group records and build the start and end date ingredient item records, or unique IngrGroup histories.
				ArrayList tmpIngrGroupRecs = new ArrayList( ingrGroupRecs.Values );
				foreach( ArrayList al in tmpIngrGroupRecs ) {
					// Reset for each group's record list. Each record fills days backward from
					// endDate down to its own date, and endDate keeps falling, so a later record
					// in the list only fills days before those already filled.
					DateTime endDate = end;
					DateTime dt;
					foreach( sIngrGroup sIG in al ) {
						if( sIG.ingrGroupID <= 0 )	continue;  // don't record Cost Group 0

						dt = (new DateTime( sIG.dateTime )).Date;

						// A deleted record ends the group's life on the previous day. Example:
						// deleted on 2020-03-10 means the last filled day is 2020-03-09.
						if( sIG.deletedFlag == (int) EZDeletedState.DeletedMark ) { // Delete ingr group
							endDate = (new DateTime( sIG.dateTime )).Date;
							endDate = endDate.AddDays( -1 );
						}

						// Days before start are never stored. A record dated after endDate fills
						// nothing.
						while( endDate >= start && dt <= endDate ) {
							rc = Add( ezDB, endDate, sIG );
							if( rc != EZRC.Successful ) {
								ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
								rc = EZRC.Successful;
							}
							endDate = endDate.AddDays( -1 );
						}
					}
				}

				// Runs after the group days exist and before ingredient items are added below.
				rc = HistIngrGroupItemData.Build( ezDB );
				if( rc != EZRC.Successful ) {
					_building = false;
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					return EZRC.RequestNotSuccessful;
				}

				// collect the needed ingredient records
				Hashtable ingrRecs = new Hashtable();
				// Uses the same whole-day end widening as the group query.
				rc = ezDB.GetIngrRecs_All( start, end.AddDays( 1.0 ).AddTicks( -1 ), out ingrRecs );
				if( rc != EZRC.Successful ) {
					_building = false;
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					return EZRC.RequestNotSuccessful;
				}

				// iterate through collected ingredient records and build the start and end date ingredient records, or unique Ingredient histories.
				ArrayList tmpIngrRecs = new ArrayList( ingrRecs.Values );
				foreach( ArrayList al in tmpIngrRecs ) {
					// Reset for each ingredient's record list and walked backward in the same way
					// as the group histories above.
					DateTime endDate = end;
					foreach( sIngr sI in al ) {
						if( sI.ingrID <= 0 )	continue;  // don't record Ingredient 0

						IngrCategory category = (IngrCategory) sI.category;
						// This must match the ID made in Add(ezDB, putDate, IngrCategory), or the
						// collected auto IDs would not match the cached keys.
						int autoClassIngrGroupID = Int32.MinValue + (short) category;
						if( !_autoClass_IngrGroupIDs.Contains( autoClassIngrGroupID ) ) _autoClass_IngrGroupIDs.Add( autoClassIngrGroupID );


						DateTime dtI = (new DateTime( sI.dateTime )).Date;

						// A deleted ingredient stops contributing from the deletion day on.
						if( sI.deletedFlag == (int) EZDeletedState.DeletedMark ) { // Delete ingr
							endDate = (new DateTime( sI.dateTime )).Date;
							endDate = endDate.AddDays( -1 );
						}

						while( endDate >= start && dtI <= endDate ) {
							// The category group has to exist on the day before the ingredient
							// item is added under it.
							rc = Add( ezDB, endDate, (IngrCategory) sI.category );
							if( rc != EZRC.Successful ) {
								ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
								rc = EZRC.Successful;
							}
							rc = HistIngrGroupItemData.Add( ezDB, endDate, sI, (IngrCategory) sI.category );
							if( rc != EZRC.Successful ) {
								ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
								rc = EZRC.Successful;
							}
							endDate = endDate.AddDays( -1 );
						}
					}
				}

				// Reached only when every step succeeded; the early failure returns skip it.
				_haveCoreInfo = true;
			}

			_building = false;

		}
		catch( Exception e ) { 
			_building = false;
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Start: {0}, End: {1}", start.ToString("G"), end.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A method to add an HistIngrGroupData to the HT collection.
	/// </summary>
	///	<remarks>
	///	This method will add a historical ingredient group record to the HT collection, if it 
	///	doesn't already exist there.  This method is used in building the historical cost group tables.
	///	</remarks>
	[EZMethodInfo( "Adding an ingredient group record to historical ingredient group information." )]
	private static EZRC Add ( EzDB ezDB, DateTime putDate, sIngrGroup rec ) {
		EZRC rc = EZRC.Successful;
		
		try {
			// Normalised to midnight so it matches the keys used by the Get methods.
			putDate = putDate.Date;

			//Add DateTime Hashtable to the _allHistIngrGroupDatasHT hashtable if it doesn't already contain this date.
			if( !_allHistIngrGroupDatasHT.ContainsKey( putDate ) ) _allHistIngrGroupDatasHT.Add( putDate, new Hashtable() );

			Hashtable htDateTimes = (Hashtable) _allHistIngrGroupDatasHT[ putDate ];

			// The first record stored for a group on a day wins; later records for the same day
			// are ignored.
			if( !htDateTimes.ContainsKey( rec.ingrGroupID ) ) {
				HistIngrGroupData hID = new HistIngrGroupData( ezDB, putDate, rec );
				rc = CurrentRecs.GetIngrGroupName( ezDB, rec.ingrGroupID, out hID._currentName );
				// A failed name lookup is logged, and the entry is still stored.
				if( rc != EZRC.Successful ) {
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					rc = EZRC.Successful;
				}
				htDateTimes.Add( rec.ingrGroupID,  hID );
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrGroupID: {1}", putDate.ToString("G"), rec.ingrGroupID ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A method to add an automatic ingredient category group to historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This method will add an automatic ingredient category group record to the HT collection, if it
	///	doesn't already exist there for the given date.
	///	</remarks>
	[EZMethodInfo( "Adding a ingr record to build historical auto category ingr group information." )]
	private static EZRC Add ( EzDB ezDB, DateTime putDate, IngrCategory ingrCategory ) {
		EZRC rc = EZRC.Successful;
		
		try {
			putDate = putDate.Date;

			//Add DateTime Hashtable to the _allHistIngrGroupDatasHT hashtable if it doesn't already contain this date.
			if( !_allHistIngrGroupDatasHT.ContainsKey( putDate ) ) _allHistIngrGroupDatasHT.Add( putDate, new Hashtable() );

			Hashtable htDateTimes = (Hashtable) _allHistIngrGroupDatasHT[ putDate ];
			// Same ID scheme as the auto IDs collected in Build.
			int autoClassIngrGroupID = Int32.MinValue + (int) ingrCategory;
			if( !htDateTimes.ContainsKey( autoClassIngrGroupID ) ) {
				sIngrGroup sIG = new sIngrGroup();
				sIG.ingrGroupID	 = autoClassIngrGroupID;
				// The trailing "*" marks an automatic category group by name. The current name is
				// the same value, because no stored group record exists for it.
				sIG.name		 = CustomAttrib.GetIngrCategoryAttribute( ingrCategory ).Name + "*";
				HistIngrGroupData hID = new HistIngrGroupData( ezDB, putDate, sIG );
				hID._currentName = sIG.name;
				htDateTimes.Add( autoClassIngrGroupID, hID );
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrCategory: {1}", putDate.ToString("G"), ingrCategory.ToString() ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}
	#endregion
	
	#region Static Public Methods
	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get HistIngrGroupData from an date.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results ) {
		// Maps each day in start..end to the cached inner Hashtable for that day, not a copy. Days
		// with no entry are left out.
		results = new Hashtable();

		// return variable
		EZRC rc = EZRC.Successful;

		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			start = start.Date;
			end = end.Date;

			// The build range and the query range are separate. Days outside the built range are
			// never cached, so they come back empty.
			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			// Both ends are inclusive.
			for( DateTime dt = start; dt <= end; dt = dt.AddDays( 1 ) ) {
				if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt ) ) {
					results.Add( dt, (Hashtable) HistIngrGroupData._allHistIngrGroupDatasHT[ dt ] );
				}
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}	

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get HistIngrGroupData from an date.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			// An unknown day gives an empty list with Successful.
			if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt.Date ) ) {
				Hashtable ht = (Hashtable) HistIngrGroupData._allHistIngrGroupDatasHT[ dt.Date ];
				foreach( HistIngrGroupData hID in ( new ArrayList( ht.Values ) ) ) {
					results.Add(hID);
				}
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}	

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get HistIngrGroupData from an date.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int ingrGroupID, out HistIngrGroupData results ) {
		results = null;

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}
			if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt.Date ) ) {
				Hashtable ht = (Hashtable) HistIngrGroupData._allHistIngrGroupDatasHT[ dt.Date ];
				if( ht.ContainsKey( ingrGroupID ) ) {
					HistIngrGroupData hID = (HistIngrGroupData) ht[ ingrGroupID ];
					results = hID;
					return EZRC.Successful;
				}
			}

			// A missing group or day is logged as critical with a stack trace. Callers expecting
			// misses suppress this and clear it afterwards.
			if( results == null ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("IngrGroup data not found.  Build start: {0}, Build end: {1}, Date: {2}, IngrGroupID: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), ingrGroupID ), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, IngrGroupID: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), ingrGroupID ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get ArrayList of IngrIDs.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get_IngrIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int ingrGroupID, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			// A missing group on that day is expected here, so the error is suppressed and then
			// cleared. The call returns an empty list with Successful.
			ezDB.Errors.SupressErrors = true;
			HistIngrGroupData hID;
			rc = HistIngrGroupData.Get( buildStart, buildEnd, ezDB, dt.Date, ingrGroupID, out hID );
			if( rc != EZRC.Successful ) {
				ezDB.Errors.ClearLastStackTraceError();
				ezDB.Errors.SupressErrors = false;
				return EZRC.Successful;
			}
			ezDB.Errors.SupressErrors = false;

			foreach( HistIngrGroupItemData hIGID in hID.IngrGroupItemDatas ) {
				results.Add( hIGID.IngrID );
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, IngrGroupID: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), ingrGroupID ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get ArrayList of IngrIDs.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get_IngrIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int ingrGroupID, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			start = start.Date;
			end = end.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			// Used as a set, so each IngrID appears once across all days. The result order is
			// unspecified.
			Hashtable htIngrIDs = new Hashtable();

			ezDB.Errors.SupressErrors = true;
			for( DateTime dt = start; dt <= end; dt = dt.AddDays( 1 ) ) {
				// Days with no cache entry are skipped without a lookup.
				if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt ) ) {
					HistIngrGroupData hID;
					rc = HistIngrGroupData.Get( buildStart, buildEnd, ezDB, dt, ingrGroupID, out hID );
					// A group that is absent on some days is skipped for those days only.
					if( rc != EZRC.Successful ) {
						ezDB.Errors.ClearLastStackTraceError();
						rc = EZRC.Successful;
						continue;
					}

					foreach( HistIngrGroupItemData hIGID in hID.IngrGroupItemDatas ) {
						if( !htIngrIDs.ContainsKey( hIGID.IngrID ) ) htIngrIDs.Add( hIGID.IngrID, 1 );
					}
				}
			}
			ezDB.Errors.SupressErrors = false;

			results = new ArrayList( htIngrIDs.Keys );
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}, IngrGroupID: {4}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G"), ingrGroupID ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get ArrayList of IngrIDs.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get_IngrIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ArrayList ingrGroupIDs, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			start = start.Date;
			end = end.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			Hashtable htIngrIDs = new Hashtable();

			ezDB.Errors.SupressErrors = true;
			for( DateTime dt = start; dt <= end; dt = dt.AddDays( 1 ) ) {
				if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt ) ) {
					ArrayList hIDs;
					rc = HistIngrGroupData.Get( buildStart, buildEnd, ezDB, dt, out hIDs );
					if( rc != EZRC.Successful ) {
						ezDB.Errors.ClearLastStackTraceError();
						rc = EZRC.Successful;
						continue;
					}

					foreach( HistIngrGroupData hID in hIDs ) {
						foreach( HistIngrGroupItemData hIGID in hID.IngrGroupItemDatas ) {
							// A null ingrGroupIDs means every group on that day counts.
							if( ingrGroupIDs == null || ingrGroupIDs.Contains( hIGID.IngrGroupID ) ) {
								if( !htIngrIDs.ContainsKey( hIGID.IngrID ) ) htIngrIDs.Add( hIGID.IngrID, 1 );
							}
						}
					}
				}
			}
			ezDB.Errors.SupressErrors = false;

			results = new ArrayList( htIngrIDs.Keys );
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get HistIngrGroupData from an date.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get_IngrIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList ingrGroupIDs, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;
			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}
			Hashtable htIngrIDs = new Hashtable();

			// With no group filter, all groups cached for the day are combined. A failure here is
			// reported, unlike the filtered branch.
			if( ingrGroupIDs == null ) {
				ArrayList results1;
				rc = HistIngrGroupData.Get( buildStart, buildEnd, ezDB, dt.Date, out results1 );
				if( rc != EZRC.Successful ) {
					ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
					return EZRC.RequestNotSuccessful;
				}
				foreach( HistIngrGroupData hID in results1 ) {
					foreach( HistIngrGroupItemData hIGID in hID.IngrGroupItemDatas ) {
						if( !htIngrIDs.ContainsKey( hIGID.IngrID ) ) htIngrIDs.Add( hIGID.IngrID, 1 );
					}
				}
			}
			else {
				ezDB.Errors.SupressErrors = true;
				for( int i = 0; i < ingrGroupIDs.Count; i++ ) {
					int ingrGroupID = (int) ingrGroupIDs[ i ];
					HistIngrGroupData hID;
					rc = HistIngrGroupData.Get( buildStart, buildEnd, ezDB, dt.Date, ingrGroupID, out hID );
					// Group IDs not present on that day are skipped silently.
					if( rc != EZRC.Successful ) {
						ezDB.Errors.ClearLastStackTraceError();
						rc = EZRC.Successful;
						continue;
					}

					foreach( HistIngrGroupItemData hIGID in hID.IngrGroupItemDatas ) {
						if( !htIngrIDs.ContainsKey( hIGID.IngrID ) ) htIngrIDs.Add( hIGID.IngrID, 1 );
					}
				}
				ezDB.Errors.SupressErrors = false;
			}

			results = new ArrayList( htIngrIDs.Keys );
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get ArrayList of IngrIDs from a list of IngrIDs and a list of IngrGroupIDs.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC Get_IngrIDs_FromIngrIDsAndGroupIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList ingrIDs, ArrayList ingrGrpIDs, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			// A null ingrIDs returns a null result, not an empty list, with Successful.
			if( ingrIDs == null ) {
				results = null;
				return rc;
			}

			// Counts occurrences: each distinct passed IngrID starts at 1, and each member of the
			// chosen groups adds 1. Example: ingrIDs {5,7} and members {7,9} give counts 5:1, 7:2,
			// 9:1.
			Hashtable htExamine = new Hashtable();
			int j = 0;
			for( int i = 0; i < ingrIDs.Count; i++ ) {
				j = (int) ingrIDs[ i ];
				if( !htExamine.ContainsKey( j ) ) htExamine.Add( j, 1 );
			}

			ArrayList results1;
			// A null ingrGrpIDs makes this return every ingredient in every group on that day.
			rc = Get_IngrIDs( buildStart, buildEnd, ezDB, dt.Date, ingrGrpIDs, out results1 );
			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			for( int i = 0; i < results1.Count; i++ ) {
				int m = htExamine.ContainsKey( results1[ i ] ) ? (int) htExamine[ results1[ i ] ] : 0;
				if( m == 0 ) {
					htExamine.Add( results1[ i ], ++m );
				}
				else {
					htExamine[ results1[ i ] ] = ++m;
				}
			}

			// Only when both lists are non-empty are entries with a count of 1 dropped, leaving
			// the intersection. In the example above the result is {7}. Otherwise the result is
			// the union of both lists.
			if( ingrIDs != null && ingrIDs.Count > 0 && ingrGrpIDs != null && ingrGrpIDs.Count > 0 ) {
				// Remove those from the above Get_IngrIDs that contains no qualified results based on the ingrIDs passed in.
				ArrayList alKeys = new ArrayList( htExamine.Keys );
				foreach( object oIngrID in alKeys ) {
					int ingrID = (int) oIngrID;
					int j1 = (int) htExamine[ ingrID ];
					if( j1 <= 1 ) {
						htExamine.Remove( ingrID );
					}
					else {
						Get_IngrIDs( buildStart, buildEnd, ezDB, dt, ingrGrpIDs, out results1 );
					}
				}
			}

			results = new ArrayList( htExamine.Keys );
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical pen group information.
	/// </summary>
	///	<remarks>
	///	This static method will get auto category group IDs.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical pen group information." )]
	public static EZRC Get_AutoClassGroupIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results ) {
		results = new ArrayList();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			start = start.Date;
			end = end.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			// Returns the shared static list itself. ClearAll and rebuilds empty it in place, so
			// callers holding it see those changes.
			results = _autoClass_IngrGroupIDs;
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	/// <summary>
	///	A static method to retrieve historical ingredient group information.
	/// </summary>
	///	<remarks>
	///	This static method will get HistIngrGroupData from a range of dates.
	///	</remarks>
	[EZMethodInfo( "Retrieving specific historical ingredient group information." )]
	public static EZRC GetIDs( DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out List<int> results ) {
		results = new List<int>();

		// return variable
		EZRC rc = EZRC.Successful;
		
		try {
			buildStart = buildStart.Date;
			buildEnd = buildEnd.Date;

			start = start.Date;
			end = end.Date;

			rc = Build( ezDB, buildStart, buildEnd );

			if( rc != EZRC.Successful ) {
				ezDB.Errors.Add( MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
				return EZRC.RequestNotSuccessful;
			}

			Hashtable groups = null;

			// Collects distinct group IDs in first-seen day order, including the negative
			// automatic category IDs.
			for( DateTime dt = start; dt <= end; dt = dt.AddDays( 1 ) ) {
				if( HistIngrGroupData._allHistIngrGroupDatasHT.ContainsKey( dt ) ) {
					groups = (Hashtable) HistIngrGroupData._allHistIngrGroupDatasHT[ dt ];
					ArrayList alFoodGroups = new ArrayList( groups.Values );
					foreach( HistIngrGroupData hIFD in alFoodGroups ) {
						if( !results.Contains( hIFD.IngrGroupID ) ) results.Add( hIFD.IngrGroupID );
					}
				}
			}
		}
		catch( Exception e ) {
			ezDB.Errors.Add( MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G") ), e, EZErrorLevel.bException );
			return EZRC.Failed;
		}

		return rc;
	}

	#endregion
}
}

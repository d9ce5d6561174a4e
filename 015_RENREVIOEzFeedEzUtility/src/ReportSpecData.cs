/*
 * Wraps a stored report specification record and its filter records, keeping one instance per
 * ReportID in a static cache that the static Constructor overloads fill and reuse. Each lookup
 * calls GetData, which loads the filter list only while the static GetFilterData switch is on, and
 * only once per instance. Property setters change the in-memory record and mark it dirty. UpdateDb
 * then re-reads the stored record, compares it with a snapshot taken at the last read or write,
 * and either merges or refuses according to the UpdateRec mode before writing. Most methods return
 * EZRC codes and log failures to the database object's error list rather than letting exceptions
 * escape.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Derives from BaseUtility and overrides its Refresh.
	/// </summary>
	public class ReportSpecData : BaseUtility
	{
		#region Private Data

		/// <summary>
		/// Left null by the internal constructor.
		/// </summary>
		private EzDB                    _ezDB;
		
		/// <summary>
		/// Current FilterData objects: filled by GetData_Filters or Refresh, appended to by
		/// AddFilter, emptied by DeleteSelections and set to null by DeleteReport.
		/// </summary>
		private ArrayList               _alFilters                  = new ArrayList();
		private ArrayList               _alFiltersOrig              = new ArrayList();
		
		/// <summary>
		/// Process-wide cache keyed by ReportID as a boxed int: entries are added by the
		/// Constructor overloads, removed by DeleteReport and all dropped by ClearHashTables.
		/// </summary>
		private static Hashtable        _allReportSpecDatasHT       = new Hashtable();

		/// <summary>
		/// Set only after GetData_Filters builds every filter, and nothing here clears it, so once
		/// true GetData stops reloading filters and Refresh is the way to reload them.
		/// </summary>
		private bool                    _haveFilterData             = false;

		private sReportRec              _sReportRec;
		/// <summary>
		/// Snapshot of the record as last read from or written to the database; UpdateDb compares
		/// against it to tell local edits from changes made elsewhere.
		/// </summary>
		private sReportRec              _sReportRecOrig;

		/// <summary>
		/// Dirty flag set by every setter and cleared only after a successful write in UpdateDb;
		/// while it is false UpdateDb reads and writes nothing.
		/// </summary>
		private bool                    _updateSReportRec           = false;

		/// <summary>
		/// Shared by all instances: when false, GetData loads no filters and AddFilter does not
		/// append the new filter to Filters.
		/// </summary>
		private static bool             _getFilterData              = false;

		/// <summary>
		/// Decoded from DateRanges only by ParseDateRange, which only the constructors call, so
		/// later changes to DateRanges through the setter, Refresh or UpdateDb do not update these
		/// four fields.
		/// </summary>
		private byte                    _bStartType;
		private byte                    _bEndType;
		private long                    _lStartDate;
		private long                    _lEndDate;

		#endregion // Private Data

		#region Constructors

		//=========================================================================
		// Constructors for ReportSpecData
		//=========================================================================
		internal ReportSpecData(sReportRec RptRec, ArrayList alFilters)
		{
			// Keeps the caller's record and list by reference, with clones held as the originals;
			// the instance is not cached, and the ParseDateRange result is not checked.
			_sReportRec    = RptRec;
			_sReportRecOrig = (sReportRec)RptRec.Clone();
			_alFilters     = alFilters;
			_alFiltersOrig = (ArrayList)alFilters.Clone();
			ParseDateRange(RptRec.DateRanges);
		}

		//=========================================================================
		[EZMethodInfo("Building/retrieving report specification")]
		private ReportSpecData(EzDB ezDB, sReportRec RptRec)
		{
			// Filters start empty and are filled later by GetData if GetFilterData is on; a date
			// range that fails to parse is logged as critical but still leaves the instance built.
			try
			{
				_ezDB           = ezDB;
				_sReportRec     = RptRec;
				_sReportRecOrig = (sReportRec)RptRec.Clone();
				_alFilters      = new ArrayList();
				_alFiltersOrig  = new ArrayList();
				EZRC ezrc = ParseDateRange(RptRec.DateRanges);
				if (ezrc != EZRC.Successful)
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				_updateSReportRec = false;
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}

		//=========================================================================
		[EZMethodInfo("Building/retrieving report specification")]
		public static EZRC Constructor(EzDB ezDB, int ReportID, out ReportSpecData RptData)
		{
			// Caches a new instance only after its GetData succeeds, so a failed build is never
			// stored.
			EZRC ezrc = EZRC.Successful;
			RptData   = null;
			try
			{
				if (_allReportSpecDatasHT.ContainsKey(ReportID))
				{
					// On a cache hit RptData is set before GetData runs, so a failing GetData
					// still hands back the cached object along with the failure code; on a miss a
					// failure leaves RptData null.
					RptData = (ReportSpecData)_allReportSpecDatasHT[ReportID];
					ezrc    = RptData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", ReportID), EZErrorLevel.cCritical);
						return ezrc;
					}
				}
				else
				{
					sReportRec sRptrec     = new sReportRec();
					sRptrec.ReportID = ReportID;
					ezrc = ezDB.GetReportSpec(ref sRptrec);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", ReportID), EZErrorLevel.cCritical);
						return ezrc;
					}
					ReportSpecData newData = new ReportSpecData(ezDB, sRptrec);
					ezrc  = newData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", ReportID), EZErrorLevel.cCritical);
						return ezrc;
					}

					RptData = newData;
					// The key check keeps Hashtable.Add from throwing ArgumentException on a
					// duplicate key.
					if (!_allReportSpecDatasHT.ContainsKey(ReportID))
					{
						_allReportSpecDatasHT.Add(ReportID, RptData);
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", ReportID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Building/retrieving report specification")]
		public static EZRC Constructor(EzDB ezDB, sReportRec sRptrec, out ReportSpecData RptData)
		{
			EZRC ezrc = EZRC.Successful;
			RptData = null;

			try
			{
				// Uses the passed record as is, with no database read; on a cache hit the passed
				// record is ignored and the cached instance, with its own record, is returned.
				if (_allReportSpecDatasHT.ContainsKey(sRptrec.ReportID))
				{
					RptData = (ReportSpecData)_allReportSpecDatasHT[sRptrec.ReportID];
					ezrc    = RptData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", sRptrec.ReportID), EZErrorLevel.cCritical);
						return ezrc;
					}
				}
				else
				{
					ReportSpecData newData = new ReportSpecData(ezDB, sRptrec);
					ezrc = newData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", sRptrec.ReportID), EZErrorLevel.cCritical);
						return ezrc;
					}

					RptData = newData;
					if (!_allReportSpecDatasHT.ContainsKey(RptData.ReportID))
					{
						_allReportSpecDatasHT.Add(sRptrec.ReportID, RptData);
					}
				}
			}
			catch(Exception e)
			{
                RptData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ReportID: {0}", sRptrec.ReportID), e, EZErrorLevel.cCritical);
				return EZRC.Failed;
			}		
			return ezrc;
		}

		#endregion // Constructors

		//=========================================================================
		#region Public Properties

		public ArrayList             Filters                 { get { return _alFilters; } }

		public static bool           GetFilterData       
		{ 
			set { _getFilterData = value; }
			get { return               _getFilterData; }
		}
		
		internal bool HaveFilterData { get { return _haveFilterData; } }
		public sReportRec sReportRec { get { return _sReportRec;     } }

		/// <summary>
		/// Reads through the sReportRec property, so after DeleteReport nulls the record this
		/// throws NullReferenceException.
		/// </summary>
		public int                   ReportID               { get { return sReportRec.ReportID; } }

		/// <summary>
		/// Each public setter edits only the working record and marks it dirty; nothing reaches the
		/// database until UpdateDb.
		/// </summary>
		public string Name
		{
			set 
			{ 
				_sReportRec.Name = value;
				_updateSReportRec = true;
			}

			get { return _sReportRec.Name; }
		}

		public byte Type
		{
			set 
			{ 
				_sReportRec.Type = value;
				_updateSReportRec = true;
			}

			get { return _sReportRec.Type; }
		}

		public string DataValues
		{
			set 
			{ 
				_sReportRec.DataValues = value;
				_updateSReportRec = true;
			}

			get { return _sReportRec.DataValues; }
		}

		public string Grouping
		{
			set 
			{ 
				_sReportRec.Grouping = value;
				_updateSReportRec = true;
			}

			get { return _sReportRec.Grouping; }
		}

		/// <summary>
		/// The array is stored by reference, not copied.
		/// </summary>
		public byte[] DateRanges
		{
			set 
			{ 
				_sReportRec.DateRanges = value;
				_updateSReportRec = true;
			}

			get { return _sReportRec.DateRanges; }
		}

		/// <summary>
		/// These private setters also mark the record dirty, but they change only the decoded
		/// fields and not the DateRanges bytes that UpdateDb writes.
		/// </summary>
		private byte StartType
		{
			set 
			{ 
				_bStartType = value;
				_updateSReportRec = true;
			}

			get { return _bStartType; }
		}

		private byte EndType
		{
			set 
			{ 
				_bEndType = value;
				_updateSReportRec = true;
			}

			get { return _bEndType; }
		}

		private long StartDate
		{
			set 
			{ 
				_lStartDate = value;
				_updateSReportRec = true;
			}

			get { return _lStartDate; }
		}

		private long EndDate
		{
			set 
			{ 
				_lEndDate = value;
				_updateSReportRec = true;
			}

			get { return _lEndDate; }
		}

		public  EzDB                ezDB                    { get { return _ezDB; } }

		#endregion // Public Properties

		//=========================================================================
		#region Public Methods
		
		//=========================================================================
		[EZMethodInfo("Deleting report selections")]
		public EZRC DeleteSelections()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Works from the filter records stored in the database, not from Filters, so
				// filters never loaded into memory are deleted as well. A failed delete is logged
				// and the loop continues, so the returned code is that of the last delete.
				ArrayList alFilters = new ArrayList();
				ezrc = _ezDB.GetReportFilters(ReportID, ref alFilters);
				if (ezrc == EZRC.Successful)
				{
					foreach(sFilterRec filter in alFilters)
					{
						ezrc = _ezDB.DeleteFilter(filter);
						if (ezrc != EZRC.Successful) 
							_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}		
				}
				else _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				// Filters is emptied even when the read or some deletes failed; HaveFilterData
				// keeps its value, so GetData will not reload the list.
				_alFilters.Clear();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Creating report filter")]
		public static EZRC CreateFilter(ArrayList alTypes, out string sFilter)
		{
			// Delegates unchanged to FilterData.CreateFilter.
			return FilterData.CreateFilter(alTypes, out sFilter);
		}

		//=========================================================================
		[EZMethodInfo("Parsing date range")]
		private EZRC ParseDateRange(byte[] DateRange)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The expected length is 3 * 8 = 24 bytes, but a wrong length is only logged and
				// parsing goes on. Only an array shorter than 18 bytes throws here, and that makes
				// this return Failed. The internal constructor sets no database, so nothing is logged.
				if (DateRange.Length != 3 * sizeof(long))
				{
					_ezDB?.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Invalid byte array length", EZErrorLevel.cCritical);
				}
				// Layout: byte 0 is the start type, bytes 1 to 8 the start date as an Int64 in
				// machine byte order, byte 9 the end type and bytes 10 to 17 the end date; with a
				// 24-byte array, bytes 18 to 23 are not read.
				_bStartType = DateRange[0];
				_lStartDate = BitConverter.ToInt64(DateRange, 1);
				_bEndType   = DateRange[9];
				_lEndDate   = BitConverter.ToInt64(DateRange, 10);
			}
			catch(Exception e)
			{
				_ezDB?.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Refreshing information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Reloads the working record through the ref argument and then re-snapshots it;
				// the dirty flag is not reset here.
				ezrc = _ezDB.GetReportSpec(ref _sReportRec);
				if (ezrc != EZRC.Successful)
				{
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				_sReportRecOrig = (sReportRec)_sReportRec.Clone();

				ArrayList alSRecs = new ArrayList();
				ezrc = _ezDB.GetReportFilters(_sReportRec.ReportID, ref alSRecs);
				if (ezrc != EZRC.Successful)
				{
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

                _alFilters.Clear();
				// Unlike GetData_Filters, a filter that fails to build is logged and skipped. The
				// returned code comes from the last filter built, so an earlier failure shows only
				// in the error log. HaveFilterData is not changed here.
				foreach(sFilterRec sRec in alSRecs)
				{
					FilterData filter;
					ezrc = FilterData.Constructor(_ezDB, sRec, out filter);
					if (ezrc != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
					else _alFilters.Add(filter);
				}

				_alFiltersOrig = (ArrayList)_alFilters.Clone();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.cCritical);
				return EZRC.Failed;
			}
			return ezrc;
		}
		
		//=========================================================================
		[EZMethodInfo("Initializing report specification")]
		public EZRC Initialize()
		{
			EZRC ezrc = EZRC.Successful;
			
			try
			{
				// Called by GetData and GetData_Filters after a failure; it acts on the working
				// record only and leaves the snapshot and dirty flag unchanged.
				_sReportRec.Initialize();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Clearing memory")]
		public static void ClearHashTables()
		{
			// Instances already handed out keep working, but the next Constructor call for their
			// ID builds a fresh instance, so two objects for one report can then exist.
			_allReportSpecDatasHT.Clear();
		}

		//=========================================================================
		[EZMethodInfo("Retrieving information")]
		public EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{				
				// Both conditions must hold; with the static switch off this returns Successful
				// without touching the database.
				if (GetFilterData && !HaveFilterData)
				{
					ezrc = GetData_Filters();
					if (ezrc != EZRC.Successful)
					{
						// When the database read failed, GetData_Filters has already called
						// Initialize, so it runs twice on that path.
						Initialize();
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return ezrc;
					}
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Retrieving report filters")]
		private EZRC GetData_Filters()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
                // Reads from the database whatever GetFilterData says, which lets DeleteReport
                // find every stored filter before deleting.
                ArrayList alSRecs = new ArrayList();
				ezrc = _ezDB.GetReportFilters(_sReportRec.ReportID, ref alSRecs);
				if (ezrc != EZRC.Successful)
				{
					Initialize();
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				_alFilters.Clear();

				foreach(sFilterRec sRec in alSRecs)
				{
					FilterData filter;
					ezrc = FilterData.Constructor(_ezDB, sRec, out filter);
					// Stops at the first filter that fails to build, leaving Filters partly filled
					// and HaveFilterData false, so a later GetData tries again.
					if (ezrc != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return ezrc;
					}
					_alFilters.Add(filter);
				}

				_haveFilterData = true;
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Retrieving all report specifications")]
		public static EZRC GetAllReportSpecDatas(EzDB ezDB, ref ArrayList ReportSpecDatas)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList alSRptrecs = new ArrayList();
				ezrc = ezDB.GetReportSpecs(ref alSRptrecs);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}
	
				// Each listed record supplies only its ID, and on a cache miss Constructor reads
				// the record again. Results are appended to the caller's list, which must be
				// non-null and is not cleared. A failed report is logged and skipped, so the
				// returned code is that of the last report.
				foreach(sReportRec sRptrec in alSRptrecs)
				{
					ReportSpecData RptData;
					ezrc = Constructor(ezDB, sRptrec.ReportID, out RptData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
					else ReportSpecDatas.Add(RptData);
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Adding/updating changed information in database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if (_updateSReportRec)
				{
					//-------------------------------------------------------------
					// retrieve the record from the database
					//-------------------------------------------------------------
					sReportRec sNewRptrec  = new sReportRec();
					sNewRptrec.ReportID = _sReportRec.ReportID;
					// A fresh read of the stored record, used to detect changes made elsewhere
					// since the snapshot.
					ezrc = _ezDB.GetReportSpec(ref sNewRptrec);
					if (ezrc != EZRC.Successful) 
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return ezrc;
					}

					//-------------------------------------------------------------
					// check for conflicts if the record was changed
					//-------------------------------------------------------------
					if (_sReportRecOrig.Name != sNewRptrec.Name || _sReportRecOrig.Type != sNewRptrec.Type
						|| _sReportRecOrig.Grouping != sNewRptrec.Grouping || _sReportRecOrig.DataValues != sNewRptrec.DataValues
						|| !System.Linq.Enumerable.SequenceEqual(_sReportRecOrig.DateRanges, sNewRptrec.DateRanges))
					{
						// Reaching here means the stored record differs from the snapshot.
						// IfNoChange refuses any such write; the other modes merge below.
						if (updateRec == UpdateRec.IfNoChange)
						{
							_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "The record has been updated by another user since it was last read.", EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						//---------------------------------------------------------
						// check for conflict before updating
						//---------------------------------------------------------
						bool isConflict = false;
						// For each field edited locally, the local value is copied into the
						// freshly read record. A conflict is a field changed both locally and
						// elsewhere to different values, while fields changed only elsewhere keep
						// the stored value. Example: snapshot Name "A", stored "B", local "C" is a
						// conflict; local "B" is not.
						if (_sReportRecOrig.Name != _sReportRec.Name)
						{
							if (sNewRptrec.Name != _sReportRec.Name)
								isConflict = true;
							sNewRptrec.Name = _sReportRec.Name;
						}
						if (_sReportRecOrig.Type != _sReportRec.Type)
						{
							if (sNewRptrec.Type != _sReportRec.Type)
								isConflict = true;
							sNewRptrec.Type = _sReportRec.Type;
						}
						if (_sReportRecOrig.Grouping != _sReportRec.Grouping)
						{
							if (sNewRptrec.Grouping != _sReportRec.Grouping)
								isConflict = true;
							sNewRptrec.Grouping = _sReportRec.Grouping;
						}
						if (_sReportRecOrig.DataValues != _sReportRec.DataValues)
						{
							if (sNewRptrec.DataValues != _sReportRec.DataValues)
								isConflict = true;
							sNewRptrec.DataValues = _sReportRec.DataValues;
						}
						if (!System.Linq.Enumerable.SequenceEqual(_sReportRecOrig.DateRanges, _sReportRec.DateRanges))
						{
							if (!System.Linq.Enumerable.SequenceEqual(sNewRptrec.DateRanges, _sReportRec.DateRanges))
								isConflict = true;
							sNewRptrec.DateRanges = _sReportRec.DateRanges;
						}
						// Only IfNoConflicts refuses on a conflict; any other mode writes the
						// merged record, so local edits win.
						if (isConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "The record has been updated (w/ conflicts) by another user since it was last read.", EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// The working record becomes the merged copy, so it now also shows the
						// fields changed elsewhere.
						_sReportRec = sNewRptrec;
					}

					//-------------------------------------------------------------
					// write out the record to the database
					//-------------------------------------------------------------
					ezrc = _ezDB.PutReport(ref _sReportRec);
					if (ezrc != EZRC.Successful) 
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return ezrc;
					}
					// The snapshot and flag are reset only after a successful write, so a failed
					// UpdateDb leaves the edits in place for another attempt.
					_sReportRecOrig   = (sReportRec)_sReportRec.Clone();
					_updateSReportRec = false;
				}   	
			}
			catch(Exception e) 
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Adding report")]
		public static EZRC AddReport(EzDB ezDB, byte[] DateRange, string Rptname, byte type, string grouping, string dataValues, out ReportSpecData RptSpecData)
		{
			RptSpecData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The new ID comes from the database before anything is written; if any later step
				// fails, RptSpecData is returned null.
				int reportID = 0;
				ezrc = ezDB.GetNextAvailableReportID(out reportID);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				sReportRec sRptrec = new sReportRec();
				sRptrec.ReportID   = reportID;
				sRptrec.Type       = type;
				sRptrec.Name       = Rptname;
				sRptrec.Grouping   = grouping;
				sRptrec.DataValues = dataValues;
				sRptrec.DateRanges = DateRange;
				ezrc = ezDB.PutReport(ref sRptrec);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				// The instance is built from the record just written, through the record overload,
				// so it is not read back; a DateRange of the wrong length is logged there but is
				// not fatal.
				ezrc = Constructor(ezDB, sRptrec, out RptSpecData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}			
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Adding filter")]
		public EZRC AddFilter(EzDB ezDB, short EzRecType, string sFilter, out FilterData filter)
		{
			filter = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Every database call here uses the ezDB argument rather than _ezDB.
				sFilterRec sRec = new sFilterRec();
				sRec.ReportID     = _sReportRec.ReportID;
				sRec.EzFeedRecType = EzRecType;

				short seqNum;
				// The sequence number is drawn per report and record type before the write.
				ezrc = ezDB.GetNextAvailableFilterSeqNum(_sReportRec.ReportID, EzRecType, out seqNum);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				sRec.SeqNum = seqNum;
				sRec.RecIDs = sFilter;
				ezrc = ezDB.PutFilter(ref sRec);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				// The FilterData is built from the report, type and sequence-number keys rather
				// than from sRec.
				ezrc = FilterData.Constructor(ezDB, ReportID, EzRecType, seqNum, out filter);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}			

				// Appends only when the switch is on, to match GetData, which loads filters only
				// then.
				if (GetFilterData)
				{
					_alFilters.Add(filter);
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;		
		}

		//=========================================================================
		[EZMethodInfo("Deleting report")]
		public EZRC DeleteReport(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				//-------------------------------------------------------------
				// delete filters
				//-------------------------------------------------------------
				ezrc = GetData_Filters();
				// GetData_Filters also sets HaveFilterData when it succeeds.
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				// A filter that fails to delete is logged and skipped; the report record is
				// deleted anyway.
				foreach (FilterData filter in _alFilters)
				{
					ezrc = filter.DeleteFilter(ezDB);
					if (ezrc != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
				}
					
				//-------------------------------------------------------------
				// delete report
				//-------------------------------------------------------------
				int reportID    = _sReportRec.ReportID;
				ezrc = ezDB.DeleteReport(_sReportRec);
				if (ezrc != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				// The cache entry is removed and the fields are nulled only after the record is
				// deleted. Afterwards Name, ReportID and the other record properties throw
				// NullReferenceException, so the instance must not be reused.
				_allReportSpecDatasHT.Remove(reportID);
				_alFilters        = null;
				_alFiltersOrig    = null;
				_sReportRec       = null;
				_sReportRecOrig   = null;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Deleting report filter")]
		public EZRC DeleteFilter(EzDB ezDB, sFilterRec filRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Deletes only the stored record; Filters keeps any FilterData for it until the
				// next reload.
				ezrc = ezDB.DeleteFilter(filRec);
				if (ezrc != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//=========================================================================
		[EZMethodInfo("Deleting report filter")]
		public EZRC DeleteFilter(EzDB ezDB, short EzRecType)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Only ReportID and EzFeedRecType are set; SeqNum and RecIDs keep whatever the
				// sFilterRec constructor gives them, and which stored filters match is left to
				// ezDB.DeleteFilter.
				sFilterRec sRec = new sFilterRec();
				sRec.ReportID   = _sReportRec.ReportID;
				sRec.EzFeedRecType = EzRecType;

				ezrc = DeleteFilter(ezDB, sRec);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		#endregion // Public Methods
	}
}

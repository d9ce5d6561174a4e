/*
 * Wraps one report filter record, keyed by report ID, record type and sequence number, and tracks
 * local edits against a snapshot of the record as last read or written. The static Constructor
 * overloads fetch or wrap a record, GetAllFilterDatas builds one wrapper per stored filter, and
 * CreateFilter joins integer types into a comma-separated string. Setting RecIDs marks the wrapper
 * dirty, and UpdateDb then re-reads the stored record, checks it against the snapshot for changes
 * made elsewhere, and writes through PutFilter. Most methods log failures to the database object's
 * Errors list and return an EZRC code, while CreateFilter throws instead.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// FilterData provides a handle to drill down to a specific report filter 
	/// </summary>
	public class FilterData : BaseUtility
	{
		#region Class-level Declarations

		EzDB			_ezDB;

		/// <summary>
		/// Working copy that the properties read and that the RecIDs setter edits.
		/// </summary>
		sFilterRec		_sFilterRec;
		/// <summary>
		/// Baseline for the concurrency check in UpdateDb; only its RecIDs are compared, and it is
		/// replaced after a successful Refresh or write.
		/// </summary>
		sFilterRec		_sFilterRecOrig;

		/// <summary>
		/// Dirty flag: UpdateDb does nothing while it is false, and clears it after a successful
		/// PutFilter.
		/// </summary>
		bool			_UpdateFilterRec;

		#endregion

		#region Constructors

		/// <summary>
		/// Used internally only.
		/// </summary>
		internal FilterData(sFilterRec sFilRec)
		{
			_sFilterRec = sFilRec;
			// The clone taken here is the baseline later compared by UpdateDb.
			_sFilterRecOrig = (sFilterRec) sFilRec.Clone();
		}
		
		private FilterData(EzDB ezDB, sFilterRec FilRec)
		{
			_ezDB = ezDB;
			_sFilterRec = FilRec;
			_sFilterRecOrig = (sFilterRec) FilRec.Clone();
			_UpdateFilterRec = false;
		}

		/// <summary>
		/// Fetches the stored record by its three key fields; if the lookup fails, FilData stays
		/// null and the lookup's own code is returned.
		/// </summary>
		[EZMethodInfo("Building/retrieving report filter")] 
		public static	EZRC			Constructor(EzDB ezDB, 
			int ReportID, short EzRecType, short iSeqNum, out FilterData FilData)
		{
			EZRC rc = EZRC.Successful;
			FilData = null;
			try
			{
				sFilterRec FilRec = new sFilterRec();

				// Getting/building utility from database.
				FilRec.ReportID = ReportID;
				FilRec.EzFeedRecType = EzRecType;
				FilRec.SeqNum = iSeqNum;
				// The lookup uses the ReportID, record type and sequence number that were set above.
				rc = ezDB.GetReportFilter(ref FilRec);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}
				ArrayList als = new ArrayList();

				FilData = new FilterData(ezDB, FilRec);
				als.Add(FilData);
			}
			catch(Exception e)
			{
				FilData = null;

				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Wraps the given record without any database access, so the caller's record becomes both
		/// the working copy and the source of the snapshot.
		/// </summary>
		[EZMethodInfo("Building/retrieving report filter")]
		public static	EZRC			Constructor(EzDB ezDB, 
			sFilterRec sFilrec, out FilterData FilData)
		{
			EZRC rc		= EZRC.Successful;
			FilData		= null;

			try
			{
				// Getting/building utility from database.
				FilData = new FilterData(ezDB, sFilrec);
			}
			catch(Exception e)
			{
				FilData = null;

				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region Properties

		public int	ReportID
		{
			get { return _sFilterRec.ReportID; }
		}

		public short	EzRecType
		{
			get { return _sFilterRec.EzFeedRecType; }
		}

		public short	SeqNum
		{
			get { return _sFilterRec.SeqNum; }
		}

		public	string	RecIDs
		{
			get { return _sFilterRec.RecIDs; }
			// Any assignment marks the wrapper dirty, even one that repeats the current value.
			set
			{
				_sFilterRec.RecIDs = value;
				_UpdateFilterRec = true;
			}
		}

		public sFilterRec sFilterRec
		{
			get { return _sFilterRec; }
		}

		public EzDB		ezDB { get { return _ezDB; } }



		#endregion

		#region Public Methods

		[EZMethodInfo("Refreshing information")]
		public override EZRC	Refresh()
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// Overwrites the working copy with the stored record, discarding local edits; the
				// snapshot is reset only when the read succeeds.
				rc = _ezDB.GetReportFilter(ref _sFilterRec);
				if (rc != EZRC.Successful)
				{
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}
				_sFilterRecOrig = (sFilterRec) _sFilterRec.Clone();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		

		[EZMethodInfo("Initializing report filter")]
		public EZRC	Initialize()
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// Resets only the working record; the snapshot and dirty flag are left as they
				// are.
				_sFilterRec.Initialize();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		

		[EZMethodInfo("Retrieving all report filter information")]
		public	static	EZRC	GetAllFilterDatas(EzDB ezDB,
			ref ArrayList FilterDatas)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// The table maps each report ID to an ArrayList of sFilterRec, and each record is
				// then re-fetched by key through Constructor.
				Hashtable ht = new Hashtable();
				rc = ezDB.GetAllFilters(ref ht);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}

				ArrayList alReportIDs = new ArrayList((ht.Keys));

				for (int i = 0; i < alReportIDs.Count; i++)
				{
					ArrayList also = (ArrayList) ht[(int) alReportIDs[i]];

					foreach (sFilterRec Fr in also)
					{
						FilterData FilData;

						// A failed fetch is logged and skipped, so rc ends as the last record's
						// result: if only the final record fails, the method returns that failure
						// even though earlier wrappers were added.
						rc = Constructor(ezDB, Fr.ReportID,
							Fr.EzFeedRecType, Fr.SeqNum, out FilData);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
								EZErrorLevel.cCritical);
							continue;
						}
						
						// Results are appended, so the caller's list must already exist and keeps
						// any earlier contents.
						FilterDatas.Add(FilData);
					}

				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		

		[EZMethodInfo("Adding/updating changed report filter information to database")]
		public EZRC	UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// Update DB if local copy parameters have changed.
				if (_UpdateFilterRec)
				{
					// Only the key fields are set; the stored record supplies the rest.
					sFilterRec sFilRec = new sFilterRec();
					sFilRec.ReportID = _sFilterRec.ReportID;
					sFilRec.EzFeedRecType = _sFilterRec.EzFeedRecType;
					sFilRec.SeqNum = _sFilterRec.SeqNum;
					// Re-read the stored record, looked up by ReportID, type and sequence number, before writing,
					// so the current database state can be compared with this copy.
					rc = _ezDB.GetReportFilter(ref sFilRec);
					if (rc != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return rc;
					}

					// Check if record has been written since it was read...
					if (_sFilterRecOrig.RecIDs != sFilRec.RecIDs)
					{
						// If don't want to update record, then cancel
						if (updateRec == UpdateRec.No)
						{
							_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
								System.Environment.StackTrace,
								"The record has been updated by another user since it was last read.",
								EZErrorLevel.cCritical);
							return rc;
						}

						// Checking for conflicts
						bool bConflict = false;
						if (_sFilterRecOrig.RecIDs != _sFilterRec.RecIDs)
						{
							if (sFilRec.RecIDs != _sFilterRec.RecIDs)
							{
								bConflict = true;
							}
							sFilRec.RecIDs = _sFilterRec.RecIDs;
						}

						// Unless IfNoConflicts stops here, the re-read record, carrying the merged
						// RecIDs, becomes the working copy that PutFilter writes.
						if (bConflict && updateRec ==
							UpdateRec.IfNoConflicts)
						{
							_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
								System.Environment.StackTrace,
								"The record has been updated (w/ conflicts) by another user since it was last read.",
								EZErrorLevel.cCritical);
							return rc;
						}

						// If no conflict or if UpdateAnyway then
						// let the update proceed.
						_sFilterRec = sFilRec;
					}

					// Do Replace, or Add 
					rc = _ezDB.PutFilter(ref _sFilterRec);
					if (rc != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return rc;
					}
					// Resetting the snapshot and flag makes a repeated UpdateDb a no-op until
					// RecIDs is set again.
					_sFilterRecOrig = (sFilterRec) _sFilterRec.Clone();
					_UpdateFilterRec = false;

				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Adding report filter")]
		public EZRC	AddFilter(EzDB ezDB, int ReportID,	short	EzRecType,
			string RecIDs, out FilterData filData)
		{
			filData	= null;
			EZRC rc = EZRC.Successful;

			try
			{
				// SeqNum is not assigned, so it keeps the struct's default value.
				sFilterRec Fr = new sFilterRec();

				Fr.ReportID			= ReportID;
				Fr.EzFeedRecType	= EzRecType;
				Fr.RecIDs			= RecIDs;

				rc = ezDB.PutFilter(ref Fr);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}

				// Fr is passed by reference to PutFilter, and the record as PutFilter leaves it is
				// what gets wrapped here.
				rc = Constructor(ezDB, Fr, out filData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}

			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		

		[EZMethodInfo("Deleting report filter")]
		public EZRC	DeleteFilter(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// Deleting the filter from DB....
				FilterData FilData;

				// The fetch by key must succeed before deletion proceeds; the working record is
				// then passed to DeleteFilter.
				rc = Constructor(_ezDB, ReportID, EzRecType, SeqNum, out FilData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}
				rc = ezDB.DeleteFilter(_sFilterRec);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return rc;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		

		[EZMethodInfo("Creating report filter")]
		public static	EZRC	CreateFilter(ArrayList alTypes, out string sFilter)
		{
			sFilter = "";
			EZRC rc = EZRC.Successful;

			string sErrMsg = "";

			try
			{
				StringBuilder sb = new StringBuilder();

				// Joins boxed ints with commas, for example [3, 7, 12] gives "3,7,12", and an
				// empty list gives "". A boxed short or long fails the exact "is int" test, so the
				// loop stops and an exception carrying the message is thrown.
				for (int i = 0; i < alTypes.Count; i++)
				{
					if (!(alTypes[i] is int))
					{
						sErrMsg = "Creating report filter:  All filter types must be of type int.";
						rc		= EZRC.Failed;
						break;
					}
					if (i != 0) sb.Append(",");
					sb.Append(alTypes[i].ToString());
				}

				sFilter = sb.ToString();

			}
			catch(Exception e)
			{
				sErrMsg		= string.Format("Creating report filter: {0}", e.Message);
				rc = EZRC.Failed;
			}

			if (rc != EZRC.Successful)
			{
				throw new Exception(sErrMsg);
			}

			return rc;
		}
		#endregion
	}
}

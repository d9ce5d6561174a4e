/*
 * Stores and reads synchronization log records in _database, and report specifications, report
 * filters and graph specifications in _reportCDB. Sync-log times are stored as negated ticks, so
 * ascending order of the stored value runs from newest to oldest: PutSyncLog negates before
 * adding, and the readers negate the search key, step forward with Next and flip each hit back.
 * The bulk report and graph readers probe IDs upward from 0 through the single-record readers,
 * which raise an end flag once Next runs off the data. Writers try Add first and fall back to a
 * locked Read plus Update when the key already exists. Each method reports its outcome as an EZRC
 * code and logs failures through Errors.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using EZfeed.Common;
using EZfeed.Common.Interfaces;
using RENREVIO.EzFeed.EzUtility;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
		#region SyncLog Functions

		/// <summary>
		/// Adds one sync-log record. On success the caller's record is left as it came in, apart
		/// from userID, which is zeroed. A failed Add returns RequestNotSuccessful, a DB4Exception
		/// returns Failed, and having no connected database also returns Failed.
		/// </summary>
		[EZMethodInfo("Adding/updating synchronization log record")]
		public EZRC  PutSyncLog(ref sSyncLog log)
		{
			EZRC result = EZRC.Successful;

			// Verify machine date has changed, if so, apply offset
			CheckMachineDateChanged(true);

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// The time is stored negated, so a record at ticks 1000 is written with
						// dateTime -1000 and sorts ahead of one at ticks 900 (-900).
						log.userID = 0;
						log.dateTime *= -1;
						DB4RC rc = _database.Add(log);
						if (rc != DB4RC.SUCCESSFUL)
						{
							// log is passed by ref, so the sign is flipped back before returning
							// to hand the caller its original time.
							log.dateTime *= -1;
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("DeviceID: {0}", log.deviceID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						log.dateTime *= -1;
					}
					catch (DB4Exception db4Ex)
					{
                        // The exception may come before or after the negation, so the sign is
                        // restored only while the value is still negative.
                        if (log.dateTime < 0)
                            log.dateTime *= -1;
						Errors.Add(MethodBase.GetCurrentMethod(),
							string.Format("DeviceID: {0}", log.deviceID), db4Ex,
								EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}

			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return result;
		}

		/// <summary>
		/// Collects the records for one calendar day. It seeks with the negated ticks of dt plus
		/// deviceID, then walks forward with Next, which with negated keys moves to older times. It
		/// stops at the first record whose date differs from dt's date or when Next fails. A
		/// deviceID of -1 takes every device. logRecs is always a fresh list, even on failure.
		/// </summary>
		[EZMethodInfo("Retrieving synchronization log records for a specific device")]
		public EZRC  GetSyncLogRecs(DateTime dt, int deviceID, out ArrayList logRecs)
		{
			EZRC result = EZRC.Successful;
			logRecs = new ArrayList();

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sSyncLog lRec = new sSyncLog();
						// The key must be negated to match how PutSyncLog stored it. Without this
						// the Read would seek to the wrong end of the ordering.
						lRec.dateTime = dt.Ticks * -1;
						lRec.deviceID = deviceID;

						// get the pass into Read to start the search at
						DB4RC rc = _database.Read(lRec);
						if (rc == DB4RC.SUCCESSFUL)
						{
							// record found, process it
							lRec.dateTime *= -1;
							// lRec is reused for every Read and Next, so a clone is stored to keep
							// later reads from overwriting list entries.
							logRecs.Add(lRec.Clone());
						}

						// loop for the remaining records (if there are any)
						rc = DB4RC.SUCCESSFUL;
						// rc is reset before the loop so that the walk still runs when Read found
						// no exact match. Next then continues from wherever Read left the
						// position.
						while (rc == DB4RC.SUCCESSFUL)
						{
							// read the next record after the one just processed
							rc = _database.Next(lRec);
							if (rc == DB4RC.SUCCESSFUL)
							{
								// check to see if this record not the start of a new date
								DateTime lRecDate = new DateTime(lRec.dateTime * -1);
								// Example: with dt at ticks 1000 on some day, Next returns stored
								// values -990, -980 and so on, which are ever older times. The
								// first one that falls on the previous day ends the loop.
								if (lRecDate.Date != dt.Date)
									break;

								// is the deviceID a match?
								if (lRec.deviceID == deviceID || deviceID == -1)
								{
									// Matching records are flipped back to positive ticks before
									// cloning, so callers see real times.
									lRec.dateTime *= -1;
									logRecs.Add(lRec.Clone());
								}
							}
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return result;
		}

		/// <summary>
		/// Convenience form with no record limit. It passes -1 as iMaxRecs and adds a critical
		/// error entry when the inner call does not succeed.
		/// </summary>
		[EZMethodInfo("Retrieving syncrhonization log records over a date range for a specific device")]
		public EZRC  GetSyncLogRecs(DateTime dtStart, DateTime dtEnd, int deviceID, out ArrayList logRecs)
		{
			EZRC result = EZRC.Successful;
			logRecs = null;
			try
			{
				result = GetSyncLogRecs(dtStart, dtEnd, deviceID, out logRecs, -1);
				if (result != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Collects records between dtStart and dtEnd, newest first. It seeks at dtEnd and follows
		/// Next toward older times until a record falls outside the range or Next fails. deviceID
		/// -1 matches any device, and iMaxRecs -1 means no limit.
		/// </summary>
		[EZMethodInfo("Retrieving synchronization log records over a date range for a specific device")]
		public EZRC  GetSyncLogRecs(DateTime dtStart, DateTime dtEnd, int deviceID, out ArrayList logRecs, int iMaxRecs)
		{
			EZRC result = EZRC.Successful;
			logRecs = new ArrayList();

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sSyncLog lRec = new sSyncLog();
						// Seeking at the negated dtEnd starts the walk at the newest end of the
						// range. Each Next then moves back in time toward dtStart.
						lRec.dateTime = dtEnd.Ticks * -1;
						lRec.deviceID = deviceID;

						// get the pass into Read to start the search at
						DB4RC rc = _database.Read(lRec);
						if (rc == DB4RC.SUCCESSFUL)
						{
							// record found, process it
							lRec.dateTime *= -1;
							logRecs.Add(lRec.Clone());
						}

						// loop for the remaining records (if there are any)
						rc = DB4RC.SUCCESSFUL;
						while (rc == DB4RC.SUCCESSFUL)
						{
							// read the next record after the one just processed
							rc = _database.Next(lRec);
							if (rc == DB4RC.SUCCESSFUL)
							{
								// check to see if this record is in the date range
								// desired
								DateTime lRecDate = new DateTime(lRec.dateTime * -1);
								// Negated keys arrive in descending time order, so the first
								// record outside the range means no later one can be inside it,
								// and the loop breaks.
								if (lRecDate >= dtStart && lRecDate <= dtEnd)
								{
									// is the deviceID a match?
									if (lRec.deviceID == deviceID || deviceID == -1)
									{
										// Check to see if max recs has been exceeded
										//	  if a maxrecs value is passed
										if (iMaxRecs != -1 && logRecs.Count > iMaxRecs)
											break;

										// This is reached only once the limit test above has
										// passed; an iMaxRecs of -1 skips that test entirely.
										lRec.dateTime *= -1;
										logRecs.Add(lRec.Clone());
									}
								}
								else
									break;
							}
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return result;
		}
		#endregion

		#region	Reports Methods
		/// <summary>
		/// Builds a table from ReportID to that report's filter list. It calls GetReportFilters for
		/// IDs 0, 1, 2 and so on until the end flag comes back true. Error reporting is suppressed
		/// for the scan and switched back on at both exits. The result is forced to Successful
		/// whenever the report database exists.
		/// </summary>
		[EZMethodInfo("Retrieving all report filter records")]
		public EZRC  GetAllFilters(ref Hashtable results)
		{
			EZRC result = EZRC.Successful;

			// The scan expects misses on unused IDs, so error reporting is turned off here. Both
			// the normal exit and the general catch turn it back on.
			Errors.SupressErrors = true;
			try
			{
				if (_reportCDB != null)
				{
					int	ReportID = 0;
					bool bEndOfRecType = false;
					while (!bEndOfRecType)
					{
						try
						{
							ArrayList reportFilters = new ArrayList();
							result = GetReportFilters(ReportID, ref reportFilters, out bEndOfRecType);
							if (result == EZRC.Successful)
							{
								// The caller's table may already hold entries, so existing keys
								// are kept and never overwritten. GetReportFilters reports success
								// even for an ID with no filters, so such IDs get an empty list.
								if (!results.ContainsKey(ReportID))
									results.Add(ReportID, reportFilters);
							}
							else
								Errors.ClearLastStackTraceError();
							// The ID advances whether or not the lookup succeeded, so gaps in the
							// ID sequence are stepped over.
							ReportID++;
						}
						catch (DB4Exception)
						{
							break;
						}
					}
					// Individual failures were cleared through Errors.ClearLastStackTraceError
					// during the scan, so the overall result is reset to Successful.
					result = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;
			return result;
		}

		/// <summary>
		/// Wrapper that discards the end-of-data flag and adds a critical error entry when the
		/// lookup does not succeed.
		/// </summary>
		[EZMethodInfo("Retrieving report specification record")]
		public EZRC  GetReportSpec(ref sReportRec sRptRec)
		{
			EZRC result = EZRC.Successful;

			try
			{
				bool bEndOfRecType = false;
				result = GetReportSpec(ref sRptRec, out bEndOfRecType);
				if (result != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Reads the report spec whose ReportID is set in sRptRec and fills sRptRec from the
		/// database. When there is no exact hit, it reads the next record. If that record has a
		/// different ReportID, the result is a not-found with the flag still false. If Next fails,
		/// the flag is set. Example: with IDs 0, 1 and 3 stored, ID 2 lands on 3, so the scan goes
		/// on; ID 4 runs past the end and sets bEndOfRecType.
		/// </summary>
		[EZMethodInfo("Retrieving report specification record")]
		public EZRC  GetReportSpec(ref sReportRec sRptRec, out bool bEndOfRecType)
		{
			EZRC result = EZRC.Successful;
			bEndOfRecType = false;

			try
			{
				if (_reportCDB != null)
				{
					int	reportID = sRptRec.ReportID;
					try
					{
						DB4RC rc = _reportCDB.Read(sRptRec);
						if (rc == DB4RC.REC_NOT_FOUND)
						{
							// read succeeds, but new key is difference from desired key
							// read next, checking reportID number after read
							rc = _reportCDB.Next(sRptRec);
							// Next succeeded but moved onto another report, so this is treated as
							// not found. The flag stays false because more records lie beyond.
							if (rc == DB4RC.SUCCESSFUL && sRptRec.ReportID != reportID)
								rc = DB4RC.REC_NOT_FOUND;
							// successful read, but record not found
							else if (rc != 0)
							{
								// signal that we have read past the correct end of data
								bEndOfRecType = true;
							}
						}
							
						// Every non-successful code, including the not-found set just above, is
						// logged and returned as RequestNotSuccessful.
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", reportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", reportID), db4Ex,
								EZErrorLevel.cCritical);
						// A database exception also sets the end flag, so the scanning loops in
						// GetReportSpecs stop instead of probing further IDs.
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Reads one filter record by the key held in sFilter. It falls back to Next on a not-found
		/// and accepts that record only when its ReportID is unchanged. Unlike GetReportSpec it has
		/// no end flag.
		/// </summary>
		[EZMethodInfo("Retrieving report filter record")]
		public EZRC  GetReportFilter(ref sFilterRec sFilter)
		{
			EZRC result = EZRC.Successful;
			try
			{
				if (_reportCDB != null)
				{
					int	reportID = sFilter.ReportID;
					try
					{
						DB4RC rc = _reportCDB.Read(sFilter);
						if (rc != DB4RC.SUCCESSFUL)
						{
							if (rc == DB4RC.REC_NOT_FOUND)
							{
								// read succeeds, but new key is difference from desired key
								// read next, checking reportID number after read
								rc = _reportCDB.Next(sFilter);
								if (rc == DB4RC.SUCCESSFUL && sFilter.ReportID != reportID)
									rc = DB4RC.REC_NOT_FOUND;
							}
						}
							
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", reportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", reportID), db4Ex,
								EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Wrapper that discards the end-of-data flag and adds a critical error entry on failure.
		/// </summary>
		[EZMethodInfo("Retrieving report filter records for a specific report")]
		public EZRC  GetReportFilters(int ReportID, ref ArrayList results)
		{
			EZRC result = EZRC.Successful;
			try
			{
                bool bEndOfRecType = false;
                result = GetReportFilters(ReportID, ref results, out bEndOfRecType);
				if (result != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Appends every filter of one report to results. It seeks with ReportType 0 and SeqNum 0,
		/// then follows Next while ReportID stays the same. Any records already in results are
		/// kept.
		/// </summary>
		[EZMethodInfo("Retrieving report filter records for a specific report")]
		public EZRC  GetReportFilters(int ReportID, ref ArrayList results, out bool bEndOfRecType)
		{
			EZRC result = EZRC.Successful;
			bEndOfRecType = false;

			try
			{
				if (_reportCDB != null)
				{
					try
					{
						// The key starts at EzFeedRecType 0 and SeqNum 0, so the seek lands at or
						// before this report's first filter.
						sFilterRec sFilter = new sFilterRec();
						sFilter.ReportID = ReportID;
						sFilter.EzFeedRecType = 0;
						sFilter.SeqNum = 0;

						DB4RC rc = _reportCDB.Read(sFilter);
						if (rc == DB4RC.SUCCESSFUL)
						{
							// record found, process it
							results.Add(sFilter.Clone());
						}

						// loop for the remaining records (if there are any)
						rc = DB4RC.SUCCESSFUL;
						while (rc == DB4RC.SUCCESSFUL)
						{
							// read the next record after the one just processed
							rc = _reportCDB.Next(sFilter);
							// sFilter is reused by Next, so clones are stored. A record for
							// another report ends the loop with rc still successful.
							if (rc == DB4RC.SUCCESSFUL && sFilter.ReportID == ReportID)
							{
								// record read ok, SeqNum part of ReportID Keyfield
								results.Add(sFilter.Clone());							
							}
							// record not found, input ReportID not found
							else
								break;
						}
						// The flag is raised only when Next failed, that is, when the walk ran off
						// the data. Reaching another report's filters leaves it false.
						if (rc != DB4RC.SUCCESSFUL)
						{
							bEndOfRecType = true;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
						result = EZRC.Failed;
						bEndOfRecType = true;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Collects all report specs by probing ReportID 0, 1, 2 and so on through GetReportSpec
		/// until its end flag is set. It uses the same error suppression and clearing pattern as
		/// GetAllFilters, and it returns Successful whenever the report database exists.
		/// </summary>
		[EZMethodInfo("Retrieving report specification records")]
		public EZRC  GetReportSpecs(ref ArrayList results)
		{
			EZRC result = EZRC.Successful;

			Errors.SupressErrors = true;
			try
			{
				if (_reportCDB != null)
				{
					int	ReportID = 0;
					bool bEndOfRecType = false;
					while (!bEndOfRecType)
					{
						try
						{
							// Each pass builds a new record, so later reads cannot alter an entry
							// already added to results.
							sReportRec sRptRec = new sReportRec();
							sRptRec.ReportID = ReportID;

							result = GetReportSpec(ref sRptRec, out bEndOfRecType);
							if (result == EZRC.Successful)
							{
								results.Add(sRptRec);
							}
							else
								Errors.ClearLastStackTraceError();
							ReportID++;
						}
						catch (DB4Exception)
						{
							break;
						}
					}
					result = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;
			return result;
		}

		/// <summary>
		/// Finds the highest stored ReportID by seeking at Int32.MaxValue and stepping back one
		/// record, then returns that ID plus one. Example: with IDs 0 to 7 stored, it returns 8. If
		/// Prev does not succeed, for instance on an empty database, ReportSpecID stays 0 and the
		/// result is still Successful.
		/// </summary>
		[EZMethodInfo("Retrieving next available database ID for report record")]
		public EZRC  GetNextAvailableReportID(out int ReportSpecID)
		{
			EZRC result = EZRC.Successful;

			ReportSpecID = 0;
			try
			{
				if (_reportCDB != null)
				{
					try
					{
						sReportRec sRptRec = new sReportRec();
						sRptRec.ReportID = Int32.MaxValue;	// dummy key has access to the end of the database

						DB4RC rc = _reportCDB.Read(sRptRec);
						rc = _reportCDB.Prev(sRptRec);		// go to the last key in the database
						if (rc == DB4RC.SUCCESSFUL)
						{
							// increment for the next empty key in database
							ReportSpecID = ++sRptRec.ReportID;
									
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Inserts a report spec, or replaces the stored one when Add reports a duplicate key. Only
		/// the final return code, from Add or Update, decides success.
		/// </summary>
		[EZMethodInfo("Adding/updating report record")]
		public EZRC  PutReport(ref sReportRec RptRec)
		{
			EZRC result = EZRC.Successful;
	
			// Verify machine date has changed, if so, apply offset
			CheckMachineDateChanged(true);

			try
			{
				if (_reportCDB != null)
				{
					try
					{
						DB4RC rc = _reportCDB.Add(RptRec);
						if (rc == DB4RC.KEY_DUPLICATE)
						{
							// put exists, use read and update
							sReportRec tmpRec = (sReportRec) RptRec.Clone(); 
							// Read fills the record it is given, so the lock is taken on a clone
							// to keep RptRec's new values intact for the Update below. The Read's
							// own return code is overwritten and never checked.
							rc = _reportCDB.Read(tmpRec, true);	// Read with lock!
							rc = _reportCDB.Update(RptRec);
						}
							
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", RptRec.ReportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", RptRec.ReportID), db4Ex,
								EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Deletes the report spec matching RptRec's key. A non-successful code returns
		/// RequestNotSuccessful, and a DB4Exception returns Failed.
		/// </summary>
		[EZMethodInfo("Deleting report record")]
		public EZRC  DeleteReport(sReportRec RptRec)
		{
			EZRC result = EZRC.Successful;

			try
			{
				if (_reportCDB != null)
				{
					try
					{
						DB4RC rc = _reportCDB.Delete(RptRec);
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", RptRec.ReportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", RptRec.ReportID), db4Ex,
								EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}


		/// <summary>
		/// Finds the next free SeqNum for a report and record type. It seeks at SeqNum
		/// Int16.MaxValue within that pair and steps back one record. Example: with SeqNum 0 to 4
		/// stored, it returns 5.
		/// </summary>
		[EZMethodInfo("Retrieving next available database ID for report filter record for a specific report")]
		public EZRC  GetNextAvailableFilterSeqNum(int iReportID, short iRecType, out short iSeqNum)
		{
			EZRC result = EZRC.Successful;

			iSeqNum = 0;
			try
			{
				if (_reportCDB != null)
				{
					try
					{
						sFilterRec sFilter = new sFilterRec();
						sFilter.ReportID = iReportID;
						sFilter.EzFeedRecType = iRecType;
						sFilter.SeqNum = Int16.MaxValue;	// dummy key has access to the end of the database

						DB4RC rc = _reportCDB.Read(sFilter);
						rc = _reportCDB.Prev(sFilter);		// go to the last key in the database
						// Prev may land on another report or another record type when this pair
						// has no filters yet. In that case iSeqNum stays 0, the first number for
						// the pair.
						if (rc == DB4RC.SUCCESSFUL && sFilter.ReportID == iReportID && sFilter.EzFeedRecType == iRecType)
						{
							// increment for the next empty key in database
							iSeqNum = ++sFilter.SeqNum;					
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Inserts a filter record, or replaces the stored one on a duplicate key. It follows the
		/// same Add, locked Read and Update sequence as PutReport.
		/// </summary>
		[EZMethodInfo("Adding/updating report filter record")]
		public EZRC  PutFilter(ref sFilterRec FilRec)
		{
			EZRC result = EZRC.Successful;

			// Verify machine date has changed, if so, apply offset
			CheckMachineDateChanged(true);
	
			try
			{
				if (_reportCDB != null)
				{
					try
					{
						DB4RC rc = _reportCDB.Add(FilRec);
						if (rc == DB4RC.KEY_DUPLICATE)
						{
							// put exists, use read and update
							sFilterRec tmpRec = (sFilterRec) FilRec.Clone();
                            // The clone keeps FilRec unchanged by the locked Read. Only Update's
                            // return code is checked afterwards.
                            rc = _reportCDB.Read(tmpRec, true);	// Read with lock!
							rc = _reportCDB.Update(FilRec);
						}
							
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", FilRec.ReportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", FilRec.ReportID), db4Ex,
							EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Deletes the filter matching FilRec's full key. A non-successful code returns
		/// RequestNotSuccessful, and a DB4Exception returns Failed.
		/// </summary>
		[EZMethodInfo("Deleting report filter record")]
		public EZRC  DeleteFilter(sFilterRec FilRec)
		{
			EZRC result = EZRC.Successful;

			try
			{
				if (_reportCDB != null)
				{
					try
					{
						DB4RC rc = _reportCDB.Delete(FilRec);
						if (rc != DB4RC.SUCCESSFUL)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("ReportID: {0}", FilRec.ReportID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}	
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ReportID: {0}", FilRec.ReportID), db4Ex,
								EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Wrapper that discards the end-of-data flag and adds a critical error entry on failure.
		/// </summary>
		[EZMethodInfo("Retrieving graph specifications record")]
		public EZRC  GetGraphSpec(ref sGraphRec graphRec)
		{
			EZRC result = EZRC.Successful;

			try
			{
				bool bEndOfRecType = false;
				result = GetGraphSpec(ref graphRec, out bEndOfRecType);
				if (result != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Reads the graph spec whose GraphID is set in graphRec, using the same not-found, Next
		/// and ID-check sequence as GetReportSpec. bEndOfRecType is set when Next fails or when a
		/// DB4Exception is thrown.
		/// </summary>
		[EZMethodInfo("Retrieving graph specifications record")]
		public EZRC  GetGraphSpec(ref sGraphRec graphRec, out bool bEndOfRecType)
		{
			EZRC result = EZRC.Successful;
			bEndOfRecType = false;

			try
			{
				if (_reportCDB != null)
				{
					int graphID = graphRec.GraphID;
					try
					{
						DB4RC rc = _reportCDB.Read(graphRec);
						if (rc == DB4RC.REC_NOT_FOUND)
						{
							// read succeeds, but new key is difference from desired key
							// read next, checking graphID number after read
							rc = _reportCDB.Next(graphRec);
							if (rc == DB4RC.SUCCESSFUL && graphRec.GraphID != graphID)
								rc = DB4RC.REC_NOT_FOUND;
							// successful read, but record not found
							else if (rc != 0)
							{
								// signal that we have read past the correct end of data
								bEndOfRecType = true;
							}

						}
							
						if (rc != DB4RC.SUCCESSFUL)
						{
							// The logged ID is taken from graphRec after the reads, so it can be
							// the ID of the record Next moved onto rather than the one requested.
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("GraphID: {0}", graphRec.GraphID), rc,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception db4Ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("GraphID: {0}", graphRec.GraphID), db4Ex,
								EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Collects all graph specs by probing GraphID 0, 1, 2 and so on until GetGraphSpec raises
		/// its end flag. It suppresses errors for the scan and returns Successful whenever the
		/// report database exists.
		/// </summary>
		[EZMethodInfo("Retrieving graph specifications records")]
		public EZRC  GetGraphSpecs(ref ArrayList results)
		{
			EZRC result = EZRC.Successful;

			Errors.SupressErrors = true;
			try
			{
				if (_reportCDB != null)
				{
					int	graphID = 0;
					bool bEndOfRecType = false;
					// There is no DB4Exception catch in this loop. GetGraphSpec catches that
					// exception itself and sets the end flag, which still stops the loop.
					while (!bEndOfRecType)
					{
						sGraphRec graphRec = new sGraphRec();
						graphRec.GraphID = graphID;

						result = GetGraphSpec(ref graphRec, out bEndOfRecType);
						if (result == EZRC.Successful)
						{
							results.Add(graphRec);
						}
						else
							Errors.ClearLastStackTraceError();
						graphID++;
					}
					result = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;
			return result;
		}

		/// <summary>
		/// Gathers the filters of one graph through the overload that also reports an end flag,
		/// then discards that flag. It adds a critical error entry when the lookup does not
		/// succeed.
		/// </summary>
		[EZMethodInfo("Retrieving graph filter records for a specific graph")]
		public EZRC  GetGraphFilters(int GraphID, ref ArrayList results)
		{
			EZRC result = EZRC.Successful;
			try
			{
                bool bEndOfRecType = false;
                result = GetGraphFilters(GraphID, ref results, out bEndOfRecType);
				if (result != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception generalEx)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), generalEx, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		#endregion

	}
}

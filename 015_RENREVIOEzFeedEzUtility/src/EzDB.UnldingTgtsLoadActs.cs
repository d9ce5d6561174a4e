/*
 * Reads and writes target unloading records, actual load records and actual load scale effect
 * records through the shared _database connection. Every date and date-time key is stored negated:
 * the Put methods flip the caller's ticks before writing and flip them back afterwards, and the
 * Get methods flip them back on the copies they return. Lookups either Read one exact key or seek
 * with Read and then walk forward with Next, filtering out records whose deletedFlag is set unless
 * deleted records are requested. Each method logs problems to Errors and returns an EZRC code.
 * RequestNotSuccessful means the database refused the request, while Failed means there was no
 * connection or an exception was thrown.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Collections;
using System.Windows.Forms;

using Microsoft.Win32;

using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Database interface component for EZfeed
	/// </summary>
	public partial class EzDB : IEZfeedSync
	{
		#region UnldingTgt Methods
		/// <summary>
		/// Delegates to the pen-filtered scan with deleted records excluded, and adds a critical
		/// error entry on top of whatever the inner call logged. Records are appended to the
		/// caller's existing list, so results must already be an ArrayList.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records for a specific pen")]
		public EZRC GetUnldingTgts(DateTime dt, ref ArrayList results, int penID)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// A penID below zero turns off pen filtering in the overload called here, so this
				// wrapper can also collect records for every pen.
				rc = GetUnldingTgts(dt, ref results, penID, false);

				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e)
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Walks the composite key (loadID, penID, fdngID, subFdngID, date) one record at a time,
		/// collecting each record dated at or before dt. Appends to results and does not clear it.
		/// Any record found without the pen filter moves the cursor onto that record's own key.
		/// With the pen filter on, a record for another pen instead bumps loadID and resets the
		/// feeding keys to zero.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records for a specific pen")]
		public EZRC GetUnldingTgts(DateTime dt, ref ArrayList results, int penID, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if ((_database != null) && _database.Connected)
				{
					int loadID = 0;
					// Example: penID -1 sets bDontCheckPenID, and the scan then starts at pen 0
					// and accepts records from every pen.
					bool bDontCheckPenID = (penID < 0);
					if (penID < 0) penID = 0;
					int fdngID = 0;
					int subFdngID = 0;

					// One buffer is reused for every Read and Next, so each match is added as a
					// Clone; adding the buffer itself would make every list entry the same object.
					sUnldingTgt unldingTgt = new sUnldingTgt();
					DB4RC recRC = DB4RC.Successful;
					// The scan ends when neither Read nor Next yields a record, or when the
					// database throws DB4Exception. Records gathered so far are kept; an
					// exception is logged and the call reports Failed.
					while (recRC == DB4RC.Successful)
					{
						try
						{
							bool bIncrSubFdngID = false;

							// Try to read one of the target unloading records
							unldingTgt.loadID = loadID;
							unldingTgt.penID = penID;
							unldingTgt.fdngID = fdngID;
							unldingTgt.subFdngID = subFdngID;
							// The date part of the key is negated to match how PutUnldingTgt
							// stores it.
							unldingTgt.dateTime = dt.Ticks * -1;
							// Read looks for an exact key match and fills the buffer. On NotFound
							// the code falls back to Next; any other code ends the while loop.
							recRC = _database.Read(unldingTgt);
							if (recRC == DB4RC.Successful)
							{
								// The date is flipped back to positive ticks before cloning, so
								// returned records carry normal ticks.
								if ((returnDeletedRecords) || (unldingTgt.deletedFlag == 0))
								{
									unldingTgt.dateTime *= -1L;
									if (bDontCheckPenID || (unldingTgt.penID == penID))
										results.Add(unldingTgt.Clone());
								}
								
								// Set even when the record is filtered out, so the next probe
								// steps past this sub key instead of reading it again.
								bIncrSubFdngID = true;
							}
							else if (recRC == DB4RC.NotFound)
							{
								// If we didn't find the record we want, try the next sequential record.
								recRC = _database.Next(unldingTgt);
								// Next succeeding keeps the loop going even if its record is later
								// rejected. The loop ends only when Read returns something other
								// than Successful or NotFound, or when Next fails.
								if (recRC == DB4RC.Successful)
								{
									// Only take the record if it isn't after the desired date.
									DateTime dttm = new DateTime(unldingTgt.dateTime * -1L);
									// Next can land on a record dated after dt. That record is
									// skipped and the sub key is not advanced.
									if (dttm <= dt)
									{
										if ((returnDeletedRecords) || (unldingTgt.deletedFlag == 0))
										{											
											if (bDontCheckPenID || (unldingTgt.penID == penID))
											{
												unldingTgt.dateTime *= -1L;
												results.Add(unldingTgt.Clone());
											}
										}
										
										bIncrSubFdngID = true;
									}
								}
							}

							// The pen filter is checked against whatever record is now in the
							// buffer. A mismatch advances the local loadID counter, not the
							// record's loadID, and restarts that load at feeding 0, sub-feeding 0.
							if (!bDontCheckPenID && (penID != unldingTgt.penID))
							{
								loadID++;
								fdngID = 0;
								subFdngID = 0;
								continue;
							}
							else
							{
								// If the record we get back from the Next call above is virtually identical to the one we seek, bIncrSubFdngID will still
								// be false upon entry in the next iteration of this loop, and will get this records subfondition dropped in
							    // the results.  So, as a preventative measure, we assume that the load condition's change.
								loadID = unldingTgt.loadID;
								penID = unldingTgt.penID;
								fdngID = unldingTgt.fdngID;
								subFdngID = unldingTgt.subFdngID;
								// Example: after a hit at key (3, 5, 2, 0), the next Read probes
								// (3, 5, 2, 1) at the same dt.
								if (bIncrSubFdngID)
									subFdngID++;
							}
						}
						catch (DB4Exception dbEx)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
							// Records added before the exception stay in results, and break leaves
							// the scan at once.
							rc = EZRC.Failed;
							break;
						}
					}
				}
				else
				{
					// Nothing is added to results when there is no connection.
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Returns only non-deleted records for every pen. results is set to null first so the out
		/// parameter is assigned even if the inner call throws.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records")]
		public EZRC GetUnldingTgts(DateTime dt, out ArrayList results)
		{
			EZRC rc = EZRC.Successful;

			results = null;
			try
			{
				// The inner overload assigns a fresh ArrayList, so results is never null once that
				// call has started.
				rc = GetUnldingTgts(dt, out results, false);

				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Same key walk as the pen-filtered overload, but with no pen check and the cursor always
		/// following the last record read. Example: a hit at (1, 4, 0, 2) leads to a probe at (1,
		/// 4, 0, 3), and a NotFound probe takes the key of whatever Next returns.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records")]
		public EZRC GetUnldingTgts(DateTime dt, out ArrayList results, bool bReturnDeletedRecords)
		{
			// A new list is created for each call, so results never holds entries from an earlier
			// call.
			results = new ArrayList();

			EZRC rc = EZRC.Successful;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					DB4RC recRC = DB4RC.Successful;
					try
					{
						// Retrieve the target unloading records for the "current" numerical date
						// and store them into the table for later access and retrieval
						sUnldingTgt unldingTgt = new sUnldingTgt();

						// The walk starts from the all-zero key so the first Read or Next
						// positions at the start of the key order.
						int loadID = 0;
						int penID = 0;
						int fdngID = 0;
						int subFdngID = 0;
						while (recRC == DB4RC.Successful)
						{
							bool bIncrSubFdngID = false;

							// Try to read one of the target unloading records
							unldingTgt.loadID = loadID;
							unldingTgt.penID = penID;
							unldingTgt.fdngID = fdngID;
							unldingTgt.subFdngID = subFdngID;
							// The same negated dt is used for every probe; only the ID parts of
							// the key move.
							unldingTgt.dateTime = dt.Ticks * -1;
							recRC = _database.Read(unldingTgt);
							if (recRC == DB4RC.Successful)
							{
								if ((bReturnDeletedRecords) || (unldingTgt.deletedFlag == 0))
								{
									unldingTgt.dateTime *= -1;
									// Clone is needed because unldingTgt is rewritten by the next
									// Read or Next.
									results.Add(unldingTgt.Clone());
								}

								bIncrSubFdngID = true;
							}
							else if (recRC == DB4RC.NotFound)
							{
								// If we didn't find the record we want, try the next sequential record.
								recRC = _database.Next(unldingTgt);
								if (recRC == DB4RC.Successful)
								{
									// Only take the record if it isn't after the desired date.
									DateTime dttm = new DateTime(unldingTgt.dateTime * -1L);
									// A record dated after dt is not taken, and the cursor then
									// sits on its key without the sub key advancing.
									if (dttm <= dt)
									{
										if ((bReturnDeletedRecords) || (unldingTgt.deletedFlag == 0))
										{
											unldingTgt.dateTime *= -1L;
											results.Add(unldingTgt.Clone());
										}
										
										bIncrSubFdngID = true;
									}
								}
							}

							// If the record we get back from the Next call above is virtually identical to 
							// the one we seek, bIncrSubFdngID will still be false upon entry in the next 
							// iteration of this loop, and will get this records subfondition dropped in
							// the results.  So, as a preventative measure, we assume that the load
							// condition's change.
							loadID = unldingTgt.loadID;
							penID = unldingTgt.penID;
							fdngID = unldingTgt.fdngID;
							subFdngID = unldingTgt.subFdngID;
							// The sub key is incremented only after a record was actually taken or
							// skipped as deleted.
							if (bIncrSubFdngID)
								subFdngID++;
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						// Unlike the outer catch, this keeps the partly filled results and reports
						// Failed.
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Stamps the record with UserID and DeviceID and writes it with a negated date key. It
		/// then queues a sync update from the stored form and restores the caller's positive ticks.
		/// Add returning any code other than Successful, including a duplicate, yields
		/// RequestNotSuccessful; there is no update path.
		/// </summary>
		[EZMethodInfo("Adding/updating target unloading record")]
		public EZRC PutUnldingTgt(sUnldingTgt unldingTgt)
		{
			EZRC rc = EZRC.Successful;

			// Check if machine date changed
			CheckMachineDateChanged(true);

			try
			{
				if ((_database != null) && _database.Connected)
				{
					// The positive date is captured before negation so it can be logged and
					// restored if Add throws.
					DateTime dt = new DateTime(unldingTgt.dateTime);
					try
					{
						// Set User/Device ID on unloading target record
						unldingTgt.userID = UserID;
						unldingTgt.devicID = DeviceID;

						// Negated here to match the key form every reader in this class builds
						// from -Ticks.
						unldingTgt.dateTime *= -1;
						DB4RC recRC = _database.Add(unldingTgt);
						if (recRC != DB4RC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", 
								dt.ToString("G"), 
								unldingTgt.loadID, 
								unldingTgt.penID, 
								unldingTgt.fdngID, 
								unldingTgt.subFdngID), 
								recRC, 
								EZErrorLevel.cCritical);
							// Restored before returning so the caller's record keeps positive
							// ticks on this failure path.
							unldingTgt.dateTime *= -1;
							return EZRC.RequestNotSuccessful;
						}

						// Create synchable update
						rc = CreateSyncUpdates(unldingTgt);
						// CreateSyncUpdates receives the record while its date is still negated,
						// which is the form written to the database. A sync failure is logged and
						// becomes the return code even though the record was already added.
						if (rc != EZRC.Successful)
							Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

						unldingTgt.dateTime *= -1;
					}
					catch (DB4Exception e)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", 
							dt.ToString("G"), 
							unldingTgt.loadID, 
							unldingTgt.penID, 
							unldingTgt.fdngID, 
							unldingTgt.subFdngID), 
							e, 
							EZErrorLevel.bException);
						// Restored from the saved ticks rather than re-negated, because the
						// exception may have come before or after the flip.
						unldingTgt.dateTime = dt.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region LoadAct Methods
		/// <summary>
		/// Adds the record, or overwrites the stored one when its key already exists. Date and
		/// dateTime are negated for the write and flipped back before returning on the normal and
		/// refused paths. A sync failure is returned as rc after a successful write.
		/// </summary>
		[EZMethodInfo("Adding/updating actual load record")]
		public EZRC PutLoadAct(ref sLoadAct loadAct)
		{
			EZRC rc = EZRC.Successful;

			// Check if machine date changed
			CheckMachineDateChanged(true);

			try
			{
				if ((_database != null) && _database.Connected)
				{
					DateTime dtDate = new DateTime(loadAct.date);
					DateTime dtDateTime = new DateTime(loadAct.dateTime);
					try
					{
						// Set User/Device ID on actual load record
						loadAct.userID = UserID;
						loadAct.devicID = DeviceID;

						// Both key dates are negated; GetLoadAct and GetLoadActs build their
						// probes the same way.
						loadAct.date *= -1L;
						loadAct.dateTime *= -1L;
						// The clone is used for Add and Read so the Read on a duplicate overwrites
						// the clone's fields, not the caller's values that Update will write.
						sLoadAct loadActAdd = (sLoadAct)loadAct.Clone();
						DB4RC recRC = _database.Add(loadActAdd);
						// On a duplicate key, the stored record is first read into the clone with
						// the extra true argument, and only after that read succeeds is loadAct
						// written over it.
						if (recRC == DB4RC.DuplicateRecord)
						{
							recRC = _database.Read(loadActAdd, true);
							if (recRC == DB4RC.Successful)
								recRC = _database.Update(loadAct);
						}

						// Covers an Add that failed for any reason other than a duplicate, and a
						// duplicate whose Read or Update failed.
						if (recRC != DB4RC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
							string.Format("Date: {0}, LoadID: {1}, DateTime: {2}", 
							dtDate.ToString("G"), loadAct.loadID, dtDateTime.ToString("G")), recRC, EZErrorLevel.cCritical);
							loadAct.date *= -1L;
							loadAct.dateTime *= -1L;
							return EZRC.RequestNotSuccessful;
						}

						// Create synchable update
						rc = CreateSyncUpdates(loadAct);
						if (rc != EZRC.Successful)
							Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

						// Restores the caller's positive ticks after the sync update has used the
						// stored form.
						loadAct.date *= -1L;
						loadAct.dateTime *= -1L;
					}
					catch (DB4Exception e)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), 
							string.Format("Date: {0}, LoadID: {1}, DateTime: {2}", 
							dtDate.ToString("G"), loadAct.loadID, dtDateTime.ToString("G")), e, EZErrorLevel.bException);
						// Resets from the saved DateTime values, which holds whether or not the
						// flip had already happened.
						loadAct.date = dtDate.Ticks;
						loadAct.dateTime = dtDateTime.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Looks up one record by dt and loadID with deleted records hidden; the day part of dt
		/// becomes the date key.
		/// </summary>
		[EZMethodInfo("Retrieving actual load record")]
		public EZRC GetLoadAct(DateTime dt, int loadID, out sLoadAct loadAct)
		{
			EZRC rc = EZRC.Successful;

			loadAct = null;
			try
			{
				rc = GetLoadAct(dt, loadID, out loadAct, false);
				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		[EZMethodInfo("Retrieving actual load record")]
		public EZRC GetLoadAct(DateTime dt, int loadID, out sLoadAct loadAct, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			loadAct = null;
			try
			{
				// Splits dt into its day (dt.Date) for the date key and the full value for the
				// dateTime key.
				rc = GetLoadAct(dt.Date, dt, loadID, out loadAct, returnDeletedRecords);
				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Reads exactly one key: date (truncated to the day), loadID and dateTime. A deleted
		/// record counts as not found unless returnDeletedRecords is set. On any result other than
		/// Successful, loadAct is left as the probe object rather than null, so callers should test
		/// the return code.
		/// </summary>
		[EZMethodInfo("Retrieving actual load record")]
		public EZRC GetLoadAct(DateTime dtDate, DateTime dtDateTime, int loadID, out sLoadAct loadAct, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			loadAct = null;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					try
					{
						// Retrieve the actual load record
						loadAct = new sLoadAct();
						// Truncating with .Date means dtDate may carry a time of day and still
						// match the stored day key.
						loadAct.date = (dtDate.Date.Ticks * -1L);
						loadAct.loadID = loadID;
						loadAct.dateTime = (dtDateTime.Ticks * -1L);
						DB4RC recRC = _database.Read(loadAct);
						if (recRC == DB4RC.Successful)
						{
							// Dates are flipped back only for a record that is returned; a deleted
							// record keeps negated values and is reported as NotFound.
							if ((returnDeletedRecords) || (loadAct.deletedFlag == 0))
							{
								loadAct.dateTime *= -1L;
								loadAct.date *= -1L;
							}
							else
								recRC = DB4RC.NotFound;
						}
						if (recRC != DB4RC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("Date: {0}, LoadID: {1}", dtDateTime.ToString("G"), loadID), recRC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception e)
					{
						// A database exception here is reported as RequestNotSuccessful, not
						// Failed as in the Put methods.
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}", dtDateTime.ToString("G"), loadID), e, EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Returns every non-deleted record for the given day. The list made here is replaced by
		/// the one the inner overload creates.
		/// </summary>
		[EZMethodInfo("Retrieving actual load records")]
		public EZRC GetLoadActs(DateTime date, out ArrayList results)
		{
			EZRC rc = EZRC.Successful;

			results = null;
			try
			{
				results = new ArrayList();
				
				rc = GetLoadActs(date, out results, false);
				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Gathers every record whose stored date equals the negated day of date, in the order Next
		/// returns them.
		/// </summary>
		[EZMethodInfo("Retrieving actual load records")]
		public EZRC GetLoadActs(DateTime date, out ArrayList results, bool returnDeletedRecords)
		{
			results = new ArrayList();

			EZRC rc = EZRC.Successful;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					try
					{
						// Retrieve actual load records for the numerical date
						long d = (date.Date.Ticks * -1L);
						// The probe key uses loadID 0 so the Read, or the Next after it, lands on
						// the first record for that day key.
						sLoadAct loadAct = new sLoadAct();
						loadAct.date = d;
						loadAct.loadID = 0;
						DB4RC recRC = _database.Read(loadAct);
						if (recRC != DB4RC.Successful)
						{
							recRC = _database.Next(loadAct);
						}
						// The scan stops at the first record whose date key differs from d, or
						// when Next fails. No record for the day yields an empty list with
						// Successful.
						while ((recRC == DB4RC.Successful) && (loadAct.date == d))
						{
							if ((returnDeletedRecords) || (loadAct.deletedFlag == 0))
							{
								// Only the clone is flipped back; loadAct keeps its negated key so
								// Next continues from it and the loop test can compare with d.
								sLoadAct loadActAdd = (sLoadAct)loadAct.Clone();
								loadActAdd.date *= -1L;
								loadActAdd.dateTime *= -1L;
								results.Add(loadActAdd);
							}
							recRC = _database.Next(loadAct);
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		
		/// <summary>
		/// Starts at the day of end and keeps taking records while their un-negated date lies
		/// within start.Date to end.Date inclusive. If start is after end, that test can never hold
		/// and the list comes back empty.
		/// </summary>
		[EZMethodInfo("Retrieving actual load records over a date range")]
		public EZRC GetLoadActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords)
		{
			results = new ArrayList();

			EZRC rc = EZRC.Successful;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					try
					{
						// Retrieve actual load records for the numerical date
						sLoadAct loadAct = new sLoadAct();
						// The scan begins at end's day, so the date that is walked last in real
						// time is the starting key.
						loadAct.date = end.Date.Ticks * -1; // Do this last
						loadAct.loadID = 0;

						// Go to last inserted date
						DB4RC recRC = _database.Read(loadAct);
						// If the first record Next reaches is outside the range, the loop never
						// runs and Successful is returned with an empty list.
						if (recRC != DB4RC.Successful)
						{
							recRC = _database.Next(loadAct);
						}

						// Guery all dates between these dates, so long as not out of bounds
						while ((recRC == DB4RC.Successful) && (loadAct.date * -1L >= start.Date.Ticks) && (loadAct.date * -1L <= end.Date.Ticks))
						{
							// Times of day are dropped from both bounds, so a record on end's day
							// is included whatever the end time.
							if ((returnDeletedRecords) || (loadAct.deletedFlag == 0))
							{
								sLoadAct loadActAdd = (sLoadAct)loadAct.Clone();
								loadActAdd.date *= -1L;
								loadActAdd.dateTime *= -1L;
								results.Add(loadActAdd);
							}
							recRC = _database.Next(loadAct);
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region LoadSeAct Methods
		/// <summary>
		/// Works like PutLoadAct for scale effect records: user and device are stamped, both dates
		/// are negated, a duplicate key is read into the clone and then updated, and the caller's
		/// positive ticks are restored on every return path.
		/// </summary>
		[EZMethodInfo("Adding/updating actual load scale effect record")]
		public EZRC PutLoadSeAct(ref sLoadSeAct loadSeAct)
		{
			EZRC rc = EZRC.Successful;

			// Check if machine date changed
			CheckMachineDateChanged(true);

			try
			{
				if ((_database != null) && _database.Connected)
				{
					DateTime dtDate = new DateTime(loadSeAct.date);
					DateTime dtDateTime = new DateTime(loadSeAct.dateTime);
					try
					{
						// Set User/Device ID on actual load record scale effect 
						loadSeAct.userID = UserID;
						loadSeAct.devicID = DeviceID;

						loadSeAct.date *= -1L;
						loadSeAct.dateTime *= -1L;
						// Using a clone keeps loadSeAct unchanged by the Read on a duplicate, so
						// Update writes the caller's values.
						sLoadSeAct loadSeActAdd = (sLoadSeAct)loadSeAct.Clone();
						DB4RC recRC = _database.Add(loadSeActAdd);
						// A duplicate is resolved by reading the stored record into the clone and
						// then updating with the caller's record.
						if (recRC == DB4RC.DuplicateRecord)
						{
							recRC = _database.Read(loadSeActAdd, true);
							if (recRC == DB4RC.Successful)
								recRC = _database.Update(loadSeAct);
						}

						if (recRC != DB4RC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, DateTime: {2}, ScaleEffectID: {3}", 
								dtDate.ToString("G"), loadSeAct.loadID, dtDateTime.ToString("G"), loadSeAct.scaleEffectID), 
								recRC, EZErrorLevel.cCritical);
							loadSeAct.date *= -1L;
							loadSeAct.dateTime *= -1L;
							return EZRC.RequestNotSuccessful;
						}

						// Create synchable update
						rc = CreateSyncUpdates(loadSeAct);
						if (rc != EZRC.Successful)
							Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

						loadSeAct.date *= -1L;
						loadSeAct.dateTime *= -1L;
					}
					catch (DB4Exception e)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, DateTime: {2}, ScaleEffectID: {3}", 
							dtDate.ToString("G"), loadSeAct.loadID, dtDateTime.ToString("G"), loadSeAct.scaleEffectID), 
							e, EZErrorLevel.bException);
						loadSeAct.date = dtDate.Ticks;
						loadSeAct.dateTime = dtDateTime.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Passes dt.Date as the date key and dt as the dateTime key, with deleted records hidden.
		/// </summary>
		[EZMethodInfo("Retrieving actual load scale effect record")]
		public EZRC GetLoadSeAct(DateTime dt, int loadID, int scaleEffectID, out sLoadSeAct loadSeAct)
		{
			EZRC rc = EZRC.Successful;

			loadSeAct = null;
			try
			{
				rc = GetLoadSeAct(dt.Date, dt, loadID, scaleEffectID, out loadSeAct, false);
				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e)
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Reads one exact key: date, loadID, scaleEffectID and dateTime. A deleted record is
		/// treated as NotFound unless requested. On failure loadSeAct is left non-null, so the
		/// return code is what tells success.
		/// </summary>
		[EZMethodInfo("Retrieving actual load scale effect record")]
		public EZRC GetLoadSeAct(DateTime loadDate, DateTime loadDateTime, int loadID, int scaleEffectID, out sLoadSeAct loadSeAct, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			loadSeAct = null;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					try
					{
						// Retrieve the actual load record scale effect
						loadSeAct = new sLoadSeAct();
						// Unlike GetLoadAct, loadDate is not truncated with .Date here; the
						// four-argument overload passes dt.Date.
						loadSeAct.date = (loadDate.Ticks * -1L);
						loadSeAct.loadID = loadID;
						loadSeAct.scaleEffectID = scaleEffectID;
						loadSeAct.dateTime = (loadDateTime.Ticks * -1L);
						DB4RC recRC = _database.Read(loadSeAct);
						if (recRC == DB4RC.Successful)
						{
							if ((returnDeletedRecords) || (loadSeAct.deletedFlag == 0))
							{
								loadSeAct.dateTime *= -1;
								loadSeAct.date *= -1;
							}
							else
								recRC = DB4RC.NotFound;
						}
						// Both a missing record and a hidden deleted record end here.
						if (recRC != DB4RC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
								string.Format("Date: {0}, LoadID: {1}, DateTime: {2}, ScaleEffectID: {3}", 
									loadDate.ToString("G"), loadID, loadDateTime.ToString("G"), scaleEffectID), 
								recRC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception e)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, DateTime: {2}, ScaleEffectID: {3}", 
							loadDate.ToString("G"), loadID, loadDateTime.ToString("G"), scaleEffectID), 
							e, EZErrorLevel.cCritical);
						// A database exception is reported as RequestNotSuccessful, as in
						// GetLoadAct.
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Returns non-deleted scale effect records for one day; the inner overload replaces the
		/// list made here.
		/// </summary>
		[EZMethodInfo("Retrieving actual load scale effect records")]
		public EZRC GetLoadSeActs(DateTime date, out ArrayList results)
		{
			EZRC rc = EZRC.Successful;

			results = null;
			try
			{
				results = new ArrayList();

				rc = GetLoadSeActs(date, out results, false);
				if (rc != EZRC.Successful)
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
			}
			catch (Exception e) 
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Same day scan as GetLoadActs. This overload has no inner DB4Exception catch, so such an
		/// exception reaches the outer handler and returns Failed, with records already collected
		/// left in results.
		/// </summary>
		[EZMethodInfo("Retrieving actual load scale effect records")]
		public EZRC GetLoadSeActs(DateTime date, out ArrayList results, bool returnDeletedRecords)
		{
			results = new ArrayList();

			EZRC rc = EZRC.Successful;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					// Retrieve actual load records scale effects for the numerical date
					long d = (date.Date.Ticks * -1L);
					sLoadSeAct loadSeAct = new sLoadSeAct();
					loadSeAct.date = d;
					loadSeAct.loadID = 0;
					// The probe key uses loadID 0; on a miss, Next supplies the first record after
					// the probe key.
					DB4RC recRC = _database.Read(loadSeAct);
					if (recRC != DB4RC.Successful)
					{
						recRC = _database.Next(loadSeAct);
					}
					// The loop ends at the first record from another day or when Next stops
					// succeeding.
					while ((recRC == DB4RC.Successful) && (loadSeAct.date == d))
					{
						if ((returnDeletedRecords) || (loadSeAct.deletedFlag == 0))
						{
							sLoadSeAct loadSeActAdd = (sLoadSeAct)loadSeAct.Clone();
							loadSeActAdd.date *= -1L;
							loadSeActAdd.dateTime *= -1L;
							results.Add(loadSeActAdd);
						}
						recRC = _database.Next(loadSeAct);
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		
		/// <summary>
		/// Same range walk as the GetLoadActs range overload: it starts at end's day and stops at
		/// the first record whose date falls outside start.Date to end.Date.
		/// </summary>
		[EZMethodInfo("Retrieving actual load scale effect records over a date range")]
		public EZRC GetLoadSeActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords)
		{
			results = new ArrayList();

			EZRC rc = EZRC.Successful;
			try
			{
				if ((_database != null) && _database.Connected)
				{
					// Retrieve actual load records for the numerical date
					sLoadSeAct loadSeAct = new sLoadSeAct();
					// The probe is built outside the try, but the Read and the scan are inside it,
					// so their DB4Exception is caught there and keeps the partial list.
					loadSeAct.date = end.Date.Ticks * -1; // Do this last
					loadSeAct.loadID = 0;

					try
					{
						// Go to last inserted date
						DB4RC recRC = _database.Read(loadSeAct);
						if (recRC != DB4RC.Successful)
						{
							recRC = _database.Next(loadSeAct);
						}

						// Guery all dates between these dates, so long as not out of bounds
						while ((recRC == DB4RC.Successful) && (loadSeAct.date * -1L >= start.Date.Ticks) && (loadSeAct.date * -1L <= end.Date.Ticks))
						{
							// Deleted records are skipped but still advance the scan, so they
							// never end it early.
							if ((returnDeletedRecords) || (loadSeAct.deletedFlag == 0))
							{
								sLoadSeAct loadSeActAdd = (sLoadSeAct)loadSeAct.Clone();
								loadSeActAdd.date *= -1L;
								loadSeActAdd.dateTime *= -1L;
								results.Add(loadSeActAdd);
							}
							recRC = _database.Next(loadSeAct);
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (Exception e) 
			{ 
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
	}
}

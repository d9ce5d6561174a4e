/*
 * Reads and writes pen group, pen, pen target count and pen milk records through _database. Record
 * keys store dateTime as negated ticks, so within one ID the index runs from the newest record to
 * the oldest. Readers set a key, call Read to position the cursor, then walk with Next (or step
 * back with Prev), stopping when the ID changes or the date leaves the range. Before handing
 * records out they turn dateTime back into positive ticks; writers negate it before Add or Update
 * and restore it afterwards. Most methods first check that _database is connected, log problems to
 * Errors, return an EZRC, and catch DB4Exception separately from other exceptions.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
	{
		#region **************** PenGroup ****************
		/// <summary>
		/// Sets hasEvapCooling to newValue on each record of pen group iPenGroupID dated at or
		/// after dtStart, walking from the newest record down. A failed Update is logged as
		/// critical but the walk continues and the result stays Successful. Only a DB4Exception,
		/// another exception or a missing connection gives Failed.
		/// </summary>
		[EZMethodInfo("Updating pen group records with a new HasEvapCooling.")]
		public EZRC UpdatePenGroupHasEvapCooling(DateTime dtStart, int iPenGroupID, byte newValue)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						// The read key uses the previous group ID with dateTime -1, the largest
						// negated tick value, so the cursor sits at or just before the first entry
						// of iPenGroupID. The Read result is not checked; the first Next decides
						// whether a record of this group is reached.
						pg.penGroupID = iPenGroupID - 1;
						pg.dateTime = -1;		// set to highest date to position read to last record for the penGroupID
						DB4RC dbrc = _database.Read(pg);
						// read all records for penGroup
						while (true)
						{
							dbrc = _database.Next(pg, true);
							// Example: dtStart is 1000 ticks and the group has records at 3000,
							// 2000 and 500, stored as -3000, -2000 and -500. Next yields them in
							// that order, and -500 > -1000 ends the loop, so only the 3000 and
							// 2000 records are considered. The loop also ends when a read fails or
							// the walk passes into another group.
							if (dbrc != DB4RC.SUCCESS || pg.penGroupID != iPenGroupID || pg.dateTime > dtStart.Ticks * -1) 
								break;

							// Records that already hold newValue are not written, so repeating a
							// call with the same value makes no Update calls.
							if(pg.hasEvapCooling != newValue)
							{
								pg.hasEvapCooling = newValue;
								dbrc = _database.Update(pg);
								if (dbrc != DB4RC.SUCCESS)
								{
									Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, dbrc, EZErrorLevel.cCritical);
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same walk and error handling as UpdatePenGroupHasEvapCooling, writing hasSoakers
		/// instead.
		/// </summary>
		[EZMethodInfo("Updating pen group records with a new hasSoakers.")]
		public EZRC UpdatePenGroupHasSoakers(DateTime dtStart, int iPenGroupID, byte newValue)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						pg.penGroupID = iPenGroupID - 1;
						pg.dateTime = -1;		// set to highest date to position read to last record for the penGroupID
						DB4RC dbrc = _database.Read(pg);
						// read all records for penGroup
						while (true)
						{
							dbrc = _database.Next(pg, true);
							if (dbrc != DB4RC.SUCCESS || pg.penGroupID != iPenGroupID || pg.dateTime > dtStart.Ticks * -1) 
								break;

							if(pg.hasSoakers != newValue)
							{
								pg.hasSoakers = newValue;
								dbrc = _database.Update(pg);
								if (dbrc != DB4RC.SUCCESS)
								{
									Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, dbrc, EZErrorLevel.cCritical);
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same walk and error handling as UpdatePenGroupHasEvapCooling, writing hasFans instead.
		/// </summary>
		[EZMethodInfo("Updating pen group records with a new hasFans.")]
		public EZRC UpdatePenGroupHasFans(DateTime dtStart, int iPenGroupID, byte newValue)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						pg.penGroupID = iPenGroupID - 1;
						pg.dateTime = -1;		// set to highest date to position read to last record for the penGroupID
						DB4RC dbrc = _database.Read(pg);
						// read all records for penGroup
						while (true)
						{
							dbrc = _database.Next(pg, true);
							if (dbrc != DB4RC.SUCCESS || pg.penGroupID != iPenGroupID || pg.dateTime > dtStart.Ticks * -1) 
								break;

							if(pg.hasFans != newValue)
							{
								pg.hasFans = newValue;
								dbrc = _database.Update(pg);
								if (dbrc != DB4RC.SUCCESS)
								{
									Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, dbrc, EZErrorLevel.cCritical);
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same walk and error handling as UpdatePenGroupHasEvapCooling, writing numRowsOfStalls
		/// instead.
		/// </summary>
		[EZMethodInfo("Updating pen group records with a new NumRowsOfStalls.")]
		public EZRC UpdatePenGroupNumRowsOfStalls(DateTime dtStart, int iPenGroupID, byte newValue)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						pg.penGroupID = iPenGroupID - 1;
						pg.dateTime = -1;		// set to highest date to position read to last record for the penGroupID
						DB4RC dbrc = _database.Read(pg);
						// read all records for penGroup
						while (true)
						{
							dbrc = _database.Next(pg, true);
							if (dbrc != DB4RC.SUCCESS || pg.penGroupID != iPenGroupID || pg.dateTime > dtStart.Ticks * -1) 
								break;

							if(pg.numRowsOfStalls != newValue)
							{
								pg.numRowsOfStalls = newValue;
								dbrc = _database.Update(pg);
								if (dbrc != DB4RC.SUCCESS)
								{
									Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, dbrc, EZErrorLevel.cCritical);
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion ***********************************************

		#region **************** Pen ****************
		/// <summary>
		/// Fills results, keyed by pen ID, with lists of cloned pen records, newest first, with
		/// positive tick dates. Each list runs from the newest record at or before end down to and
		/// including the first record at or before start, the one in effect at start. When that
		/// record is flagged deleted it is left out. A pen with nothing else in range then gets no
		/// entry.
		/// </summary>
		[EZMethodInfo("Retrieving all pen records over a date range")]
		public EZRC GetPenRecs_All(DateTime start, DateTime end, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// Read all group records of the correct type
						int iPenId = 0;
						DB4RC drc = DB4RC.OK;
						// Each pass starts one pen. The walk over all pens ends when a Read or
						// Next fails, which is how running past the last pen finishes it.
						while (drc == DB4RC.SUCCESS)
						{
							// Read first record for this type
							sPen pen = new sPen();
							pen.penID = iPenId;
							// When no record matches this key exactly, Next is called so the walk
							// starts from the following index entry.
							pen.dateTime = end.Ticks * -1;	// Set to the first available date (descending index, -1 = last date in database)
							drc = _database.Read(pen);
							if (drc != DB4RC.SUCCESS)
							{
								// Position before read
								drc = _database.Next(pen);
							}

							// Read all records for this pen, over the date range
							while (drc == DB4RC.SUCCESS)
							{
								// iPenId follows the record actually reached, because Next passes
								// into a higher pen ID when IDs are not consecutive or the current
								// pen runs out of records.
								iPenId = pen.penID;
								DateTime dt = new DateTime(pen.dateTime * -1);
								// A record newer than end means the cursor has reached another pen
								// at its newest record. Breaking lets the outer loop re-read that
								// pen with the end key.
								if (pen.dateTime * -1 > end.Ticks) break;
								// Example with start 100 and end 500, and records at 400, 200 and
								// 50: 400 and 200 are added and the walk continues. 50 is at or
								// before start, so if it is deleted the pen ends with 400 and 200;
								// otherwise 50 is added and the pen ends below.
								if (pen.dateTime * -1 <= start.Ticks  && pen.deletedFlag == 1)
								{
									// The last record was too early, and is also flagged as deleted... skip this one.
									iPenId++;
									break;
								}

								// Create arraylist for pen if none exists
								if (!results.ContainsKey(iPenId)) results.Add(iPenId, new ArrayList());
								ArrayList penRecs = (ArrayList)results[iPenId];

								// Add the record to the array
								sPen newRec = (sPen)pen.Clone();
								// The clone is made positive while pen keeps its negated key,
								// because the next Next continues from pen.
								newRec.dateTime *= -1;
								penRecs.Add(newRec);

								// read previous
								if (pen.dateTime * -1 >= start.Ticks)
									drc = _database.Next(pen);
								else
								{
									iPenId++;
									break;
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Finds the span a pen's records cover. dtStart becomes the date of the oldest record.
		/// dtEnd becomes the date of the first record Next reaches only when that record is flagged
		/// deleted; otherwise it stays DateTime.MaxValue. Returns RequestNotSuccessful, without
		/// logging, when no record of penID is reached.
		/// </summary>
		[EZMethodInfo("Retrieving pen group record")]
		public EZRC GetPen_ActiveRange(int penID, out DateTime dtStart, out DateTime dtEnd)
		{
			EZRC rc = EZRC.Successful;
			dtStart = new DateTime(0);
			dtEnd = DateTime.MaxValue;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPen pen = new sPen();
						pen.penID = penID;
						pen.dateTime = DateTime.Now.Ticks * -1;		// set to current date to position read to last record
						DB4RC dbrc = _database.Read(pen);
						// The Read result is overwritten here; the checks below use the record
						// Next lands on.
						dbrc = _database.Next(pen);
						if (dbrc != DB4RC.SUCCESS || penID != pen.penID)
							return EZRC.RequestNotSuccessful;
						if (pen.deletedFlag == 1)
							dtEnd = new DateTime(pen.dateTime * -1);
						// read all records for pen in order from newest to oldest
						while (dbrc == DB4RC.SUCCESS && penID == pen.penID) 
						{
							dtStart = new DateTime(pen.dateTime * -1);
							dbrc = _database.Next(pen);
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Returns the date of the pen's oldest record. Key -1 sits past every record of penId, and
		/// Prev steps back onto the entry before it. If that step fails or lands on another pen, it
		/// returns RequestNotSuccessful with DateTime.MinValue. There is no connection check, and
		/// only DB4Exception is caught, so other exceptions reach the caller.
		/// </summary>
		public EZRC GetPenCreationDate(int penId, out DateTime creationDate)
		{
			EZRC rc = EZRC.RequestNotSuccessful;
			creationDate = DateTime.MinValue;
			try
			{
				sPen pen = new sPen();
				pen.penID = penId;
				pen.dateTime = -1; // set to last recrod in the database
				DB4RC dbrc = _database.Read(pen);
				dbrc = _database.Prev(pen);
				if (dbrc == DB4RC.SUCCESS && pen.penID == penId)
				{
					creationDate = new DateTime(pen.dateTime * -1);
					rc = EZRC.Successful;
				}
			}
			catch (DB4Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				rc = EZRC.Failed;
			}
			return rc;
		}

		#endregion ***********************************************

		#region **************** Pen target count ****************
		/// <summary>
		/// Excludes deleted records. A failure is logged again at this level after the inner call
		/// has logged it.
		/// </summary>
		[EZMethodInfo("Retrieving pen count record")]
		public EZRC GetPenTgtCount(DateTime dt, ref sPenTgtCount penTgtCount)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				rc = GetPenTgtCount(dt, ref penTgtCount, false);
				if (rc != EZRC.Successful)
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); 
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Discards bEndOfRecType and logs a failure again at this level.
		/// </summary>
		[EZMethodInfo("Retrieving pen count record")]
		public EZRC GetPenTgtCount(DateTime dt, ref sPenTgtCount penTgtCount, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				bool bEndOfRecType;
				rc = GetPenTgtCount(dt, ref penTgtCount, returnDeletedRecords, out bEndOfRecType);
				if (rc != EZRC.Successful)
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); 
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up the count record for penTgtCount.penID by key (penID, -dt.Ticks). An exact
		/// match is used unless deleted records are excluded and it is flagged deleted. On
		/// RECORD_KEY_GREATER one Next is taken, and the record reached is used only if it has the
		/// same penID and passes the deleted test. bEndOfRecType is set when that Next fails or a
		/// DB4Exception occurs.
		/// </summary>
		[EZMethodInfo("Retrieving pen count record")]
		private EZRC GetPenTgtCount(DateTime dt, ref sPenTgtCount penTgtCount, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if (_database != null && _database.Connected)
				{
					int iPenID = penTgtCount.penID;
					try
					{
						//set the target count input record to the current datetime to set uniqueness
						penTgtCount.dateTime = dt.Ticks * -1;

						DB4RC drc = _database.Read(penTgtCount);
						//if the next record is greater handle differently
						if (drc !=  DB4RC.SUCCESS || (returnDeletedRecords == false && penTgtCount.deletedFlag != 0))
						{
							if (drc == DB4RC.RECORD_KEY_GREATER)
							{
								drc = _database.Next(penTgtCount);
								if (drc != DB4RC.SUCCESS || penTgtCount.penID != iPenID || (returnDeletedRecords == false && penTgtCount.deletedFlag != 0))
								{
									// A record was reached but rejected for another pen or a
									// deleted flag, so it is reported as key greater, meaning not
									// found. A failed Next instead marks the end of the record
									// type.
									if (drc == DB4RC.SUCCESS) drc = DB4RC.RECORD_KEY_GREATER; // underlying datetime is greater than requested
									else bEndOfRecType = true; // need to terminate loop when rec type read is differnt
								}
							}
							else if (drc == DB4RC.SUCCESS) drc = DB4RC.RECORD_KEY_GREATER;
						}
						// the pen count record was not found
						if (drc != DB4RC.SUCCESS)
						{
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), iPenID), drc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// adjust date time back to proper issue settings
						penTgtCount.dateTime *= -1;
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), iPenID), e2, EZErrorLevel.cCritical);
						bEndOfRecType = true;	// may really be end of record type...
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		/// <summary>
		/// Excludes deleted records and logs a failure again at this level.
		/// </summary>
		[EZMethodInfo("Retrieving pen count records for specific pens")]
		public EZRC GetPenTgtCounts(DateTime dt, ArrayList pens, ref ArrayList results)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetPenTgtCounts(dt, pens, ref results, false);
				if (rc != EZRC.Successful)
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Appends a count to results for each pen in pens, in order; results must already exist
		/// and is not cleared. A pen whose count is not found gets an Initialize()d record, and one
		/// whose lookup throws gets a new sPenTgtCount, so it still takes a slot. Returns
		/// Successful once the loop ends, whatever the per-pen outcomes.
		/// </summary>
		[EZMethodInfo("Retrieving pen count records for specific pens")]
		public EZRC GetPenTgtCounts(DateTime dt, ArrayList pens, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					foreach (sPen penList in pens)
					{
						try
						{
							sPenTgtCount penTgtCount = new sPenTgtCount();
							penTgtCount.penID = penList.penID;
							rc = GetPenTgtCount(dt, ref penTgtCount, returnDeletedRecords);
							if (rc == EZRC.Successful)
							{
								results.Add(penTgtCount);
							}
							// add marker for no pen count found
							else
							{
								penTgtCount.Initialize();
								results.Add(penTgtCount);
								Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}
						catch (System.Exception e)
						{
							// The nested try keeps the placeholder being added even if building or
							// logging the first error message throws.
							try
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penList.penID), e, EZErrorLevel.bException);
								results.Add(new sPenTgtCount());
							}
							catch (System.Exception e1)
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
								results.Add(new sPenTgtCount());
							}
						}
					}
					rc = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Stores penTgtCnt, given with dateTime in positive ticks, by Add, or by Update when a
		/// record with that key exists, then creates sync updates for it. UserID and DeviceID are
		/// written into the caller's record. dateTime is negated only for the database calls and
		/// made positive again on each return from the inner block.
		/// </summary>
		[EZMethodInfo("Adding/updating pen count record")]
		public EZRC PutPenTgtCount(ref sPenTgtCount penTgtCnt)
		{
			EZRC rc = EZRC.Successful;

			// Runs before the connection check, so it is called even when not connected.
			CheckMachineDateChanged(true);
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// During a transaction the count is checked against its pen. If GetPen
						// finds no pen at the count's date, a system note with the count value is
						// added instead, the count is not stored, and the note's result is
						// returned.
						if (_bTransInProgress)
						{
							sPen pen = new sPen();
							pen.penID = penTgtCnt.penID;
							DateTime dt = new DateTime(penTgtCnt.dateTime);
							rc = GetPen(dt, ref pen);
							if (rc != EZRC.Successful)
							{
								string sNote = string.Format("Pen count record imported on a pen that didn't exist.  Pen count value: {0}", penTgtCnt.count.ToString());
								rc = AddSystemNote(dt, penTgtCnt, sNote);
								if (rc != EZRC.Successful)
								{
									Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.eInsignificant); 
								}
								return rc;
							}
						}

						//handle the database insertion
						penTgtCnt.userID = UserID;
						penTgtCnt.devicID = DeviceID;
						penTgtCnt.dateTime *= -1;
						// The clone is taken before Add so that, on RECORD_EXISTS, the stored
						// record is read into tCNT and penTgtCnt keeps its new values for the
						// Update.
						sPenTgtCount tCNT = (sPenTgtCount)penTgtCnt.Clone();
						DB4RC dbrc = _database.Add(penTgtCnt);
						if (dbrc == DB4RC.RECORD_EXISTS)
						{
							dbrc = _database.Read(tCNT, true);
							if (dbrc == DB4RC.SUCCESS)
							{
								dbrc = _database.Update(penTgtCnt);
							}
						}
						if (dbrc != DB4RC.SUCCESS)
						{
							// dateTime is made positive again both for the log message and for the
							// caller.
							if (penTgtCnt.dateTime < 0) penTgtCnt.dateTime *= -1;
							DateTime dt = new DateTime(penTgtCnt.dateTime);
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penTgtCnt.penID), dbrc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// CreateSyncUpdates gets the record while dateTime is still negated. A
						// non-Successful code from it is logged and becomes this method's result,
						// even though the record was stored.
						rc = CreateSyncUpdates(penTgtCnt);
						if (rc != EZRC.Successful)
						{
							Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); 
						}
						penTgtCnt.dateTime *= -1;
					}
					catch (DB4Exception e2)
					{
						if (penTgtCnt.dateTime < 0) penTgtCnt.dateTime *= -1;
						DateTime dt = new DateTime(penTgtCnt.dateTime);
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penTgtCnt.penID), e2, EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion ***********************************************

		#region **************** Pen target count records ****************
		/// <summary>
		/// For each key of penCounts, which must be an int pen ID, replaces the value with a fresh
		/// list from the per-pen overload, or an empty list when that call fails. An exception for
		/// one pen is logged and leaves that pen's value unchanged. Returns Successful after the
		/// loop.
		/// </summary>
		[EZMethodInfo("Retrieving all pen count records over a date range")]
		public EZRC GetPenTgtCountRecs_All2(DateTime start, DateTime end, ref Hashtable penCounts)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					// Copying the keys first lets the loop assign penCounts[iPenID]. Assigning
					// into a Hashtable while enumerating its Keys would invalidate the enumerator.
					ArrayList iPenIDs = new ArrayList(penCounts.Keys);
					for (int i = 0; i < iPenIDs.Count; i++)
					{
						int iPenID = (int)iPenIDs[i];
						try
						{
							// Pass memory by reference to avoid large amounts of copy overhead
							ArrayList penCountRecs = new ArrayList();
							rc = GetPenTgtCountRecs_All2(start, end, iPenID, ref penCountRecs);
							if (rc != EZRC.Successful)
							{
								penCountRecs.Clear();
								Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
							penCounts[iPenID] = penCountRecs;
						}
						catch (System.Exception e)
						{
							try
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("PenID: {0}", iPenID), e, EZErrorLevel.bException);
							}
							catch (System.Exception e1)
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
							}
						}
					}
					rc = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Appends to penCountRecs, without clearing it, the records of penID from end back to the
		/// first one older than start, with positive dates. Deleted records are not filtered.
		/// Example with start 100, end 500 and records at 500, 300, 80 and 20: the exact read adds
		/// 500, the loop adds 300 and 80, and stops because 80 is before start.
		/// </summary>
		[EZMethodInfo("Retrieving all pen count records over a date range for a specific pen")]
		public EZRC GetPenTgtCountRecs_All2(DateTime start, DateTime end, int penID, ref ArrayList penCountRecs)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					// A DB4Exception is logged here, and Failed is returned.
					try
					{
						// Read pencounts 
						sPenTgtCount penTgtCnt = new sPenTgtCount();
						penTgtCnt.penID = penID;
						penTgtCnt.dateTime = end.Ticks * -1;	// Set to the first available date (descending index, -1 = last date in database)
						DB4RC drc = _database.Read(penTgtCnt);
						// Only an exact match at end is added here. Otherwise the walk begins with
						// Next from wherever the Read positioned the cursor.
						if (drc == DB4RC.SUCCESS)
						{
							penTgtCnt.dateTime *= -1;
							penCountRecs.Add(penTgtCnt.Clone());
						}

						// Read all records for this pen, over the date range
						do
						{
							// Next continues from the key still held in penTgtCnt. Before the
							// first pass the read record's dateTime was made positive, so the Read
							// position is what places the cursor.
							drc = _database.Next(penTgtCnt);
							if (drc != DB4RC.SUCCESS || penID != penTgtCnt.penID) break;
							penTgtCnt.dateTime *= -1;
							penCountRecs.Add(penTgtCnt.Clone());
						} while (penTgtCnt.dateTime >= start.Ticks);
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same walk as GetPenRecs_All over pen target count records. results is keyed by pen ID,
		/// and each list runs newest first from end down to the record in effect at start. That
		/// record is left out when it is flagged deleted.
		/// </summary>
		[EZMethodInfo("Retrieving all pen target count records over a date range")]
		public EZRC GetPenTgtCountRecs_All(DateTime start, DateTime end, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// Read all group records of the correct type
						int iPenId = 0;
						DB4RC drc = DB4RC.OK;
						while (drc == DB4RC.SUCCESS)
						{
							// Read first record for this type
							sPenTgtCount penTgtCnt = new sPenTgtCount();
							penTgtCnt.penID = iPenId;
							penTgtCnt.dateTime = end.Ticks * -1;	// Set to the first available date (descending index, -1 = last date in database)
							drc = _database.Read(penTgtCnt);
							if (drc != DB4RC.SUCCESS)
							{
								// Position before read
								drc = _database.Next(penTgtCnt);
							}

							// Read all records for this pen, over the date range
							while (drc == DB4RC.SUCCESS)
							{
								iPenId = penTgtCnt.penID;
								// A record newer than end means the cursor has crossed into
								// another pen. The outer loop then re-reads that pen from the end
								// key.
								if (penTgtCnt.dateTime * -1 > end.Ticks) break;
								if (penTgtCnt.dateTime * -1 <= start.Ticks && penTgtCnt.deletedFlag == 1)
								{
									// The last record was too early, and is also flagged as deleted... skip this one.
									iPenId++;
									break;
								}

								// Create arraylist for pen if none exists
								if (!results.ContainsKey(iPenId)) results.Add(iPenId, new ArrayList());
								ArrayList penCountRecs = (ArrayList)results[iPenId];

								// Add the record to the array
								sPenTgtCount newRec = (sPenTgtCount)penTgtCnt.Clone();
								newRec.dateTime *= -1;
								penCountRecs.Add(newRec);

								// read previous
								if (penTgtCnt.dateTime * -1 >= start.Ticks)
									drc = _database.Next(penTgtCnt);
								else
								{
									iPenId++;
									break;
								}
							}
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch (System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion ***********************************************

		#region **************** Pen Milk Records ****************
		/// <summary>
		/// Finds a free subID for a pen milk record on dt's day. subID stays 0 when no record for
		/// penID is reached, and also on failure.
		/// </summary>
		[EZMethodInfo("Retrieving next available database ID for penMilk record")]
		public EZRC GetNextAvailableSubPenMilkID(DateTime dt, int penID, out int subID)
		{
			EZRC rc = EZRC.Successful;
			subID = 0;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sOldPenMilk penMilk = new sOldPenMilk();
						// dt.Date drops the time of day, so the key uses only the calendar day.
						penMilk.date = dt.Date.Ticks * -1;
						penMilk.penID = penID;
						// With subID at Int32.MaxValue the key lies past every real subID, and
						// Prev steps onto the entry just before it. If that entry is for penID,
						// its subID plus one is returned; for example, landing on subID 4 gives 5.
						penMilk.subID = Int32.MaxValue;
						DB4RC dbrc = _database.Read(penMilk);
						dbrc = _database.Prev(penMilk);
						if (penMilk.penID == penID && dbrc == DB4RC.SUCCESS)
						{
							subID = penMilk.subID + 1;
						}
					}
					catch (DB4Exception e2)
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					rc = EZRC.Failed;
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Calls the five-argument overload with false and logs a failure again at this level.
		/// penMilk is null before that call.
		/// </summary>
		[EZMethodInfo("Retrieving pen milk record")]
		public EZRC GetPenMilk(int penID, int subID, DateTime date, out sOldPenMilk penMilk)
		{
			EZRC rc = EZRC.Successful;
			penMilk = null;
			try
			{
				rc = GetPenMilk(penID, subID, date, out penMilk, false);
				if (rc != EZRC.Successful)
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); 
				}
			}
			catch(System.Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		#endregion ***********************************************
	}
}

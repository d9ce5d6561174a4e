/*
 * Reads and writes dated pen tolerance item and pen group records through _database, where
 * dateTime is stored as negated ticks. A lookup "as of" a date reads that key and, on a miss,
 * steps with Next to the neighbouring record, keeping it only when its IDs still match.
 * Single-record getters (GetPenTolItem, the private GetPenGroup) do that lookup; list getters
 * either call them or walk the cursor themselves, advancing IDs from 0. Put methods stamp user and
 * device, negate the date, write, and negate it back. Overloads without returnDeletedRecords pass
 * false and log an extra critical entry when the inner call fails, while membership checks and
 * GetPenGroups turn Errors.SupressErrors on and reset it on both exit paths.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using EZfeedConversion;
using XceedZipLib; 
using LANNOLOR.DB4CLR; // extern DB4 Interface

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Public class for interface to EzFeed database
	/// </summary>
	public partial class EzDB : IEZfeedSync
	{
		// Retrieving pen tolerance item...
		[EZMethodInfo("Retrieving pen tolerance item record")]
		private EZRC GetPenTolItem(DateTime dt, ref sPenTolItem penTolItem, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			// Fills penTolItem in place with the item for its penID and tolID in effect at dt,
			// with dateTime returned as positive ticks. It returns RequestNotSuccessful when no
			// matching record is found or the read fails, and Failed when not connected or on an
			// unexpected exception. bEndOfRecType tells the caller that Next found nothing more or
			// the engine threw.
			EZRC retVal = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if (_database != null && _database.Connected)
				{
					// Next overwrites penTolItem's IDs with whatever record follows, so the
					// requested IDs are kept here for the match test below as well as for the log.
					int nTolID = penTolItem.tolID;  //Save for error logging
					int nPenID = penTolItem.penID;  //Save for error logging
					try
					{
						// The search key uses negated ticks, the same form PutPenTolItem stores.
						// An exact match makes Read succeed; otherwise NOT_FOUND is returned and
						// Next supplies the adjacent record.
						penTolItem.dateTime = dt.Ticks * -1;
						DB4RC iDB4RC = _database.Read(penTolItem);
						if (iDB4RC == DB4RC.DB4RC_NOT_FOUND)
						{
							// The adjacent record counts only with the same tolID and penID and a
							// passing deleted filter. Example: asking for pen 3, tolerance 2 when
							// only tolerance 5 exists lands on tolerance 5, so the result becomes
							// NOT_FOUND; a failing Next instead sets bEndOfRecType.
							iDB4RC = _database.Next(penTolItem);
							if (iDB4RC == DB4RC.DB4RC_SUCCESS && penTolItem.tolID == nTolID && penTolItem.penID == nPenID
							 && (returnDeletedRecords || penTolItem.deletedFlag == 0))
							{
							}
							else if (iDB4RC == DB4RC.DB4RC_SUCCESS)
								iDB4RC = DB4RC.DB4RC_NOT_FOUND;
							else
								bEndOfRecType = true;
						}
						else if (iDB4RC == DB4RC.DB4RC_SUCCESS && !(returnDeletedRecords || penTolItem.deletedFlag == 0))
							iDB4RC = DB4RC.DB4RC_NOT_FOUND;
						// An exact hit flagged deleted has already become NOT_FOUND unless
						// returnDeletedRecords is set, so every miss ends here with a critical
						// entry and RequestNotSuccessful.
						if (iDB4RC != DB4RC.DB4RC_SUCCESS)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}, TolID: {2}", dt.ToString("G"), nPenID, nTolID), iDB4RC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Reached only on success; flips the ticks back to positive so callers see
						// the record's real time.
						penTolItem.dateTime = penTolItem.dateTime * -1;
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, TolID: {2}", dt.ToString("G"), nPenID, nTolID), dbEx, EZErrorLevel.cCritical);
						// An engine exception is reported to the caller as end of records as well
						// as a failed request.
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// Failed rather than RequestNotSuccessful, which lets callers tell a missing
					// connection from a missing record.
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenTolItem

		// Retrieving pen tolerance item records for a specific pen...
		[EZMethodInfo("Retrieving pen tolerance item records for specific pen")]
		public EZRC GetPenTolItems(DateTime dt, int penID, ref ArrayList results)
		{
			EZRC retVal = EZRC.Successful;
			try
			{
				// Deleted records are excluded; on failure a second critical entry naming this
				// wrapper follows any entry the inner method logged.
				retVal = GetPenTolItems(dt, penID, ref results, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenTolItems

		// Retrieving pen tolerance item records for a specific pen...
		[EZMethodInfo("Retrieving pen tolerance item records for specific pen")]
		public EZRC GetPenTolItems(DateTime dt, int penID, ref ArrayList results, bool returnDeletedRecords)
		{
			// Collects, for one pen, the item in effect at dt for each tolID, appending clones
			// with positive dateTime to results. The walk treats the pen's records as adjacent,
			// ordered by tolID and then by negated time, so each tolID's newest version comes
			// first.
			EZRC retVal = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// tolID to probe next. It starts at 0 and jumps to whatever tolID Next
						// reveals, so a gap in tolIDs costs one probe, not one per missing ID.
						int currentTolID = 0;
						sPenTolItem pti = new sPenTolItem();
						DB4RC iDB4RC = DB4RC.DB4RC_SUCCESS;

						while (iDB4RC == DB4RC.DB4RC_SUCCESS)
						{
							bool recRead = false;
							pti.penID = penID;
							pti.tolID = currentTolID;
							pti.dateTime = dt.Ticks * -1;
							// Exact probe: it succeeds only if a record for this pen and tolID
							// carries exactly dt's ticks.
							iDB4RC = _database.Read(pti);
							if (iDB4RC == DB4RC.DB4RC_SUCCESS)
							{
								if (returnDeletedRecords || pti.deletedFlag == 0)
								{
									pti.dateTime = pti.dateTime * -1;
									results.Add(pti.Clone());
								}
								// Marks currentTolID as handled, so the older version of the same
								// tolID that Next reaches below is not added again.
								recRead = true;
							}

							// After a failed Read this is the first record past the probed key,
							// which may belong to currentTolID, a higher tolID or another pen.
							iDB4RC = _database.Next(pti);
							// Leaving this pen's records or reaching the end stops the walk with
							// retVal still Successful.
							if (iDB4RC != DB4RC.DB4RC_SUCCESS || pti.penID != penID)
							{
								break;
							}

							// A new tolID has not been handled yet, whatever happened to the
							// previous one.
							if (pti.tolID != currentTolID)
								recRead = false;
							DateTime recDT = new DateTime(pti.dateTime * -1);
							// Example: dt is 1 June and pen 5 has tolerance 1 versions dated March
							// and August. Probe (5,0) misses and Next lands on August, which is
							// after dt, so nothing is added and currentTolID becomes 1 without
							// increment. Probe (5,1) misses, Next lands on March, which is added,
							// and currentTolID becomes 2.
							if (!recRead && recDT <= dt)
							{
								if (returnDeletedRecords || pti.deletedFlag == 0)
								{
									pti.dateTime = pti.dateTime * -1;
									results.Add(pti.Clone());
								}
								recRead = true;
							}

							// Moves the probe to the tolID just seen and steps past it once it has
							// been handled.
							currentTolID = pti.tolID;
							if (recRead)
							{
								currentTolID++;
							}
						}
					}
					catch (DB4Exception dbEx)
					{
						// Items appended before the exception stay in results.
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}

				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenTolItems

		// Retrieving pen tolerance records for specific pen list...
		[EZMethodInfo("Retrieving pen tolerance records for specific pens")]
		public EZRC GetPenTolerances(DateTime dt, ArrayList pens, int tolID, ref ArrayList results)
		{
			EZRC retVal = EZRC.Successful;
			try
			{
				// Same wrapper pattern: deleted records excluded, extra critical entry when the
				// inner call does not succeed.
				retVal = GetPenTolerances(dt, pens, tolID, ref results, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenTolerances

		// Retrieving pen tolerance records for specific pen list...
		[EZMethodInfo("Retrieving pen tolerance records for specific pens")]
		public EZRC GetPenTolerances(DateTime dt, ArrayList pens, int tolID, ref ArrayList results, bool returnDeletedRecords)
		{
			// Looks up tolerance tolID for each pen in pens as of dt and appends one entry per
			// pen, so results lines up with pens when it starts empty. A pen without a matching
			// item gets a placeholder item instead of being skipped.
			EZRC retVal = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					foreach (sPen p in pens)
					{
						try
						{
							sPenTolItem pti = new sPenTolItem();
							pti.penID = p.penID;
							pti.tolID = tolID;
							retVal = GetPenTolItem(dt, ref pti, returnDeletedRecords);
							if (retVal == EZRC.Successful)
								results.Add(pti);
							else
							{
								// The placeholder keeps the list aligned with pens; the failure
								// itself is only visible in the log.
								pti.Initialize();
								results.Add(pti);
								Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}
						catch (Exception e)
						{
							try
							{
								Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), p.penID), e, EZErrorLevel.bException);
								// Even when building the log message throws, the catch below still
								// appends a placeholder, keeping one entry per pen.
								results.Add(new sPenTolItem());
							}
							catch (Exception)
							{
								Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
								results.Add(new sPenTolItem());
							}
						}
					}
					// Per-pen failures do not fail the call: once connected it returns Successful.
					retVal = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenTolerances

		// Add/update pen tolerance...
		[EZMethodInfo("Adding/updating pen tolerance item record")]
		public EZRC PutPenTolItem(ref sPenTolItem penTolItem)
		{
			EZRC retVal = EZRC.Successful;

			// Runs before the connection test, so it is called even when the write then fails.
			CheckMachineDateChanged(true);
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{

						penTolItem.userID = this.UserID;
						penTolItem.devicID = this.DeviceID;
						// Negated ticks are the stored form that the getters search with; the
						// caller's record stays negated only while Add runs.
						penTolItem.dateTime = penTolItem.dateTime * -1;
						DB4RC iDB4RC = _database.Add(penTolItem);
						// Unlike PutPenGroup there is no update on a duplicate here: any
						// non-success result, DB4RC_DUP included, returns RequestNotSuccessful.
						if (iDB4RC != DB4RC.DB4RC_SUCCESS)
						{
							// The < 0 test makes the date positive again for the log and the
							// caller without flipping an already positive value.
							if (penTolItem.dateTime < 0)
								penTolItem.dateTime = penTolItem.dateTime * -1;
							DateTime recDT = new DateTime(penTolItem.dateTime);

							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}, TolID: {2}", recDT.ToString("G"), penTolItem.penID, penTolItem.tolID), iDB4RC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Back to positive ticks so the caller's record matches what the getters
						// return.
						penTolItem.dateTime = penTolItem.dateTime * -1;
					}
					catch (DB4Exception dbEx)
					{
						if (penTolItem.dateTime < 0)
							penTolItem.dateTime = penTolItem.dateTime * -1;

						DateTime recDT = new DateTime(penTolItem.dateTime);
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, TolID: {2}", recDT.ToString("G"), penTolItem.penID, penTolItem.tolID), dbEx, EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//PutPenTolItem

		// Is pen in pen tolerance?
		[EZMethodInfo("Is pen in specific pen tolerance?")]
		public EZRC IsPenInTolerance(DateTime dt, int penID, int tolID, out bool bRetVal)
		{
			// Answers through bRetVal whether a tolerance item exists for penID and tolID at dt. A
			// not-found lookup is an ordinary false answer; Failed from the lookup passes through
			// unchanged.
			EZRC retVal = EZRC.Successful;

			bRetVal = false;
			// Reset to false on both the normal and the exception exit below.
			Errors.SupressErrors = true;
			try
			{
				if (_database != null && _database.Connected)
				{
					sPenTolItem pti = new sPenTolItem();
					pti.tolID = tolID;
					pti.penID = penID;
					retVal = GetPenTolItem(dt, ref pti);
					if (retVal == EZRC.Successful)
					{
						bRetVal = true;
					}
					if (retVal == EZRC.RequestNotSuccessful) //pen not in tolerance...
					{
						// Not finding the item is expected here, so the last logged error is
						// removed and the call reports Successful with bRetVal false.
						Errors.ClearLastStackTraceError();
						retVal = EZRC.Successful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.SupressErrors = false;
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;

			return retVal;
		}//IsPenInTolerance


		// Get next available pen group id...
		[EZMethodInfo("Retrieving next available database ID for pen group record")]
		public EZRC GetNextAvailablePenGrpID(out int penGroupID)
		{
			EZRC retVal = EZRC.Successful;

			penGroupID = 0;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						// Probing at int.MaxValue puts the cursor after the pen groups so that
						// Prev yields the record with the highest penGroupID; the Read result
						// itself is not used. Example: if the highest ID is 7, the result is 8.
						pg.penGroupID = int.MaxValue;
						DB4RC iDb4Rc = _database.Read(pg);
						iDb4Rc = _database.Prev(pg);
						// With no pen group records the result stays 0. An engine exception
						// returns Failed.
						if (iDb4Rc == DB4RC.DB4RC_SUCCESS)
							penGroupID = pg.penGroupID + 1;
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}

				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetNextAvailablePenGrpID


		// Retrieving pen group item...
		[EZMethodInfo("Retrieving pen group record")]
		public EZRC GetPenGroup(DateTime dt, ref sPenGroup sPnGrp)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Deleted records excluded; a failure adds a critical entry naming this wrapper.
				retVal = GetPenGroup(dt, ref sPnGrp, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		// Retrieving pen group item...
		[EZMethodInfo("Retrieving pen group record")]
		public EZRC GetPenGroup(DateTime dt, ref sPenGroup sPnGrp, bool returnDeletedRecords)
		{
			EZRC retVal = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				// bEndOfRecType is discarded here; GetPenGroups uses it to stop its scan.
				retVal = GetPenGroup(dt, ref sPnGrp, returnDeletedRecords, out bEndOfRecType);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		// Retrieving pen group item...
		[EZMethodInfo("Retrieving pen group record")]
		private EZRC GetPenGroup(DateTime dt, ref sPenGroup sPnGrp, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			// Fills sPnGrp in place with the group version in effect at dt for its penGroupID,
			// returning dateTime as positive ticks. It returns RequestNotSuccessful when no record
			// for that ID is found, Failed when not connected, and sets bEndOfRecType when Next
			// finds nothing or the engine throws.
			EZRC retVal = EZRC.Successful;

			bEndOfRecType = false;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// Next can replace penGroupID with a later group's ID, so the requested ID
						// is kept for the match test.
						int nGroupID = sPnGrp.penGroupID;   //Save for error logging
						sPnGrp.dateTime = dt.Ticks * -1;
						DB4RC iDB4RC = _database.Read(sPnGrp);
						// Inside this branch only a NOT_FOUND read takes the Next step; other read
						// results keep their own code.
						if (iDB4RC != DB4RC.DB4RC_SUCCESS || (!returnDeletedRecords && sPnGrp.deletedFlag != 0))
						{
							if (iDB4RC == DB4RC.DB4RC_NOT_FOUND)
							{
								iDB4RC = _database.Next(sPnGrp);
								// Example: group 2 has versions dated March and August and dt is
								// June. The exact read misses, Next lands on the March version
								// with the same ID, and it is kept if not deleted. If group 2 has
								// no record and group 3 follows, the IDs differ and NOT_FOUND is
								// returned without ending the scan.
								if (iDB4RC == DB4RC.DB4RC_SUCCESS && nGroupID == sPnGrp.penGroupID
									&& (returnDeletedRecords || sPnGrp.deletedFlag == 0))
								{
								}
								else if (iDB4RC == DB4RC.DB4RC_SUCCESS)
									iDB4RC = DB4RC.DB4RC_NOT_FOUND;
								else
									bEndOfRecType = true;
							}
						}
						if (iDB4RC != DB4RC.DB4RC_SUCCESS)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenGroupID: {1}", dt.ToString("G"), sPnGrp.penGroupID), iDB4RC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Positive ticks again for the caller.
						sPnGrp.dateTime = sPnGrp.dateTime * -1;
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenGroupID: {1}", dt.ToString("G"), sPnGrp.penGroupID), dbEx, EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenGroup

		// Retrieving pen group record...
		[EZMethodInfo("Retrieving pen group records")]
		public EZRC GetPenGroups(DateTime dt, ref ArrayList results)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				retVal = GetPenGroups(dt, ref results, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}


		// Retrieving pen group records...
		[EZMethodInfo("Retrieving pen group records")]
		public EZRC GetPenGroups(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			// Collects the version in effect at dt of every pen group by probing IDs 0, 1, 2 and
			// so on through the private GetPenGroup until it reports end of records. Example: with
			// groups 0 and 2, probe 1 lands on group 2 and is skipped, probe 2 is added, and probe
			// 3's Next fails and ends the loop.
			EZRC retVal = EZRC.Successful;

			//errors suppressed so retrieval will continue even if record not found
			Errors.SupressErrors = true;

			try
			{
				if (_database != null && _database.Connected)
				{
					int currentGrpID = 0;
					bool bEndOfRecType = false;
					while(!bEndOfRecType)
					{
						sPenGroup sPnGrp = new sPenGroup();
						sPnGrp.penGroupID = currentGrpID;
						retVal = GetPenGroup(dt, ref sPnGrp, returnDeletedRecords, out bEndOfRecType);
						if (retVal == EZRC.Successful)
							results.Add(sPnGrp);
						else
						{
							// Each skipped ID logged an error under suppression; clearing it keeps
							// these expected misses out of the log.
							Errors.ClearLastStackTraceError();
						}
						currentGrpID++;
					}
					// Missing IDs never fail the call; it returns Successful whenever connected
					// and no exception escapes.
					retVal = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.SupressErrors = false;
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			Errors.SupressErrors = false;
			return retVal;
		}//GetPenGroups
		

		// Add/update pen group...
		[EZMethodInfo("Adding/updating pen group record")]
		public EZRC PutPenGroup(ref sPenGroup penGrp)
		{
			EZRC ezrc = EZRC.Successful;

			CheckMachineDateChanged(true);
			try
			{
				if (_database != null)
				{
					try
					{
						penGrp.userID = this.UserID;
						penGrp.devicID = this.DeviceID;
						// Stored as negated ticks, as in PutPenTolItem.
						penGrp.dateTime = penGrp.dateTime * -1;
						DB4RC iDB4RC = _database.Add(penGrp);
						// An existing record with the same key turns the add into an update: the
						// stored record is read into a clone, leaving penGrp's fields untouched,
						// and penGrp is then written over it.
						if (iDB4RC == DB4RC.DB4RC_DUP)
						{
							sPenGroup pnGrp = (sPenGroup)penGrp.Clone();
							iDB4RC = _database.Read(pnGrp, true);
							if (iDB4RC == DB4RC.DB4RC_SUCCESS)
								iDB4RC = _database.Update(penGrp);
						}
						if (iDB4RC != DB4RC.DB4RC_SUCCESS)
						{
							if (penGrp.dateTime < 0)
								penGrp.dateTime = penGrp.dateTime * -1;
							DateTime recDT = new DateTime(penGrp.dateTime);

							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenGrpID: {1}", recDT.ToString("G"), penGrp.penGroupID), iDB4RC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Runs only after a successful write, while penGrp.dateTime is still
						// negated; a failure is logged and its code returned, but the date is
						// still restored below.
						ezrc = CreateSyncUpdates(penGrp);
						if (ezrc != EZRC.Successful)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}

						penGrp.dateTime = penGrp.dateTime * -1;
					}
					catch (DB4Exception dbEx)
					{
						if (penGrp.dateTime < 0)
							penGrp.dateTime = penGrp.dateTime * -1;

						DateTime recDT = new DateTime(penGrp.dateTime);
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenGrpID: {1}", recDT.ToString("G"), penGrp.penGroupID), dbEx, EZErrorLevel.bException);
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}//PutPenGroup


		// Is pen in pen group...
		[EZMethodInfo("Determining if a pen is in a specific pen group")]
		public EZRC IsPenInPenGroup(DateTime dt, int penGroupID, int penID, out bool bRetVal)
		{
			// Same pattern as IsPenInTolerance, using the pen group item lookup for penGroupID and
			// penID; a not-found lookup becomes Successful with bRetVal false.
			EZRC retVal = EZRC.Successful;

			bRetVal = false;
			Errors.SupressErrors = true;
			try
			{
				if (_database != null && _database.Connected)
				{
					sPenGroupItem pgi = new sPenGroupItem();
					pgi.penGroupID = penGroupID;
					pgi.penID = penID;
					retVal = GetPenGroupItem(dt, ref pgi);
					if (retVal == EZRC.Successful)
					{
						bRetVal = true;
					}
					if (retVal == EZRC.RequestNotSuccessful) //pen not in group...
					{
						Errors.ClearLastStackTraceError();
						retVal = EZRC.Successful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.SupressErrors = false;
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;

			return retVal;
		}//IsPenInPenGroup


		// Retrieving all pen group records over a date period...
		[EZMethodInfo("Retrieving all pen group records over a date range")]
		public EZRC GetPenGroupRecs_All(DateTime start, DateTime end, out Hashtable results)
		{
			// Builds a table from penGroupID to an ArrayList of that group's versions relevant to
			// the range, newest first, each a clone with positive ticks. Each group's walk starts
			// at the version in effect at end and moves to older versions until it has taken the
			// one in effect at start. A deleted version at or before start is left out and ends
			// that group's walk.
			results = new Hashtable();
			EZRC retVal = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						// Next group ID to seek; it follows the IDs the cursor lands on, so gaps
						// in IDs are crossed in one step.
						int nGroupID = 0;

						//Seek to beginning of data for this Record Type...
						DB4RC iDB4RC = DB4RC.DB4RC_SUCCESS;

						// The scan ends the first time Next, after a missed read or inside the
						// walk, returns anything but success.
						while (iDB4RC == DB4RC.DB4RC_SUCCESS)
						{
							sPenGroup rec = new sPenGroup();
							rec.penGroupID = nGroupID;
							// The seek finds the group's version in effect at end, by exact read
							// or by Next after a miss.
							rec.dateTime = end.Ticks * -1;
							iDB4RC = _database.Read(rec);
							if (iDB4RC != DB4RC.DB4RC_SUCCESS)
							{
								iDB4RC = _database.Next(rec);
							}

							while (iDB4RC == DB4RC.DB4RC_SUCCESS)
							{
								// The cursor may have moved into a later group, so the current ID
								// is taken from the record.
								nGroupID = rec.penGroupID;
								// A version dated after end means the cursor entered a new group
								// at its newest version; breaking re-seeks that same ID at end,
								// since nGroupID was just set to it.
								if (rec.dateTime * -1 > end.Ticks)
								{
									//Record after end date, seek again for this group ID...
									break;
								}
								if (rec.dateTime * -1 <= start.Ticks && rec.deletedFlag == 1)
								{
									//We have the last item before start date and it has been deleted.
									//Note however there may be a second item before the start date but added after the deleted item.
									//Note also that there may multiple deleted items. Logic will check for this condition as it loops.

									nGroupID++; //set to point to next group ID
									break;
								}

								//We have a record between start and end dates, add it to the results...
								if (!results.ContainsKey(nGroupID))
									results.Add(nGroupID, new ArrayList());
								// Versions of one group are appended in cursor order, which is
								// newest first.
								ArrayList alPenGroup = (ArrayList)results[nGroupID];
								sPenGroup pg = (sPenGroup)rec.Clone();
								pg.dateTime = pg.dateTime * -1;
								alPenGroup.Add(pg);

								//If we have read back to a date before the start we are done, go to next GroupID...
								if (rec.dateTime * -1 >= start.Ticks)
									iDB4RC = _database.Next(rec);
								else
								{
									nGroupID++;
									break;
								}
							}//While...iDB4RC...
						}//while (iDB4RC == DB4RC.DB4RC_SUCCESS)
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}

				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenGroupRecs_All

		// Retrieving all current pen group records...
		[EZMethodInfo("Retrieving all current pen group records")]
		public EZRC GetPenGroupRecs_AllCurrent(out ArrayList penGroups)
		{
			// Collects the version of each pen group in effect now, deleted versions included,
			// appending clones. A missed read takes whatever Next finds and adopts its ID,
			// skipping gaps; the loop stops when a read fails with a code other than NOT_FOUND or
			// when Next fails.
			penGroups = new ArrayList();
			EZRC retVal = EZRC.Successful;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						//Get current groups
						sPenGroup rec = new sPenGroup();
						int nGroupID = 0;
						DB4RC iDB4RC = DB4RC.DB4RC_SUCCESS;
						while (iDB4RC == DB4RC.DB4RC_SUCCESS)
						{
							// The single buffer is reused, so its ID and date are reset on each
							// pass before seeking.
							rec.penGroupID = nGroupID;
							rec.dateTime = DateTime.Now.Ticks * -1;
							iDB4RC = _database.Read(rec);
							if (iDB4RC == DB4RC.DB4RC_SUCCESS)
							{
								rec.dateTime *= -1;
								penGroups.Add(rec.Clone());
							}
							else if (iDB4RC == DB4RC.DB4RC_NOT_FOUND)
							{
								iDB4RC = _database.Next(rec);
								if (iDB4RC == DB4RC.DB4RC_SUCCESS)
								{
									nGroupID = rec.penGroupID;
									rec.dateTime *= -1;
									penGroups.Add(rec.Clone());
								}
							}
							nGroupID++;
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenGroupRecs_AllCurrent

		// Retrieving last active pen group records over date range...
		[EZMethodInfo("Retrieving last active pen group records over a date range")]
		public EZRC GetPenGroupRecs_LastActive(DateTime start, DateTime end, out Hashtable penGroups, bool returnDeletedRecords)
		{
			EZRC retVal = EZRC.Successful;
			penGroups = new Hashtable();
			try
			{
				if (_database != null && _database.Connected)
				{
					//Get orignal group records for range end date...
					ArrayList groups = new ArrayList();
					// Versions in effect at end; GetPenGroup has already made their dateTime
					// positive, so it compares directly with start.Ticks.
					retVal = GetPenGroups(end, ref groups, returnDeletedRecords);
					if (retVal == EZRC.Successful)
					{
						//Organize results by groupID..
						foreach (sPenGroup pg in groups)
						{
							try
							{
								//Only return groups not deleted or deleted after the start date...
								if (pg.deletedFlag == 0 || pg.dateTime > start.Ticks)
									penGroups.Add(pg.penGroupID, pg.Clone());
							}
							catch (Exception e)
							{
								try
								{
									Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenGrpID: {0}", pg.penGroupID), e, EZErrorLevel.bException); 
								}
								catch (Exception)
								{
									Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
								}
							}
						}//foreach (PenGroup pg in groups)...
					}//if (retVal == EZRC.Successful)...
					else
					{
						Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenGroupRecs_LastActive

		// Retrieving pen group active range...
		[EZMethodInfo("Retrieving pen group record")]
		public EZRC GetPenGroup_ActiveRange(int penGroupID, out DateTime dtStart, out DateTime dtEnd)
		{
			// Reports when a group's oldest record is dated and, if its newest version is deleted,
			// when that deletion is dated; without a deletion dtEnd stays DateTime.MaxValue.
			EZRC retVal = EZRC.Successful;

			dtStart = new DateTime(0);
			dtEnd = DateTime.MaxValue;
			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sPenGroup pg = new sPenGroup();
						pg.penGroupID = penGroupID;
						pg.dateTime = DateTime.Now.Ticks * -1;
						DB4RC iDB4RC = _database.Read(pg);
						// The Read result is ignored; the record Next yields from the seek
						// position is treated as the group's newest version.
						iDB4RC = _database.Next(pg);

						// A group with no record returns RequestNotSuccessful without a log entry.
						if (iDB4RC != DB4RC.DB4RC_SUCCESS || penGroupID != pg.penGroupID)
							return EZRC.RequestNotSuccessful;

						if (pg.deletedFlag == 1)
							dtEnd = new DateTime(pg.dateTime * -1);

						// Each step overwrites dtStart, so it ends at the oldest version. Example:
						// versions dated January, March and May with May deleted give dtStart
						// January and dtEnd May.
						while (iDB4RC == DB4RC.DB4RC_SUCCESS && penGroupID == pg.penGroupID)
						{
							dtStart = new DateTime(pg.dateTime * -1);
							iDB4RC = _database.Next(pg);
						}
					}
					catch (DB4Exception dbEx)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}//GetPenGroup_ActiveRange


		// Retrieving pen group item...
		[EZMethodInfo("Retrieving pen group item record")]
		public EZRC GetPenGroupItem(DateTime dt, int penID, int grpID, ref sPenGroupItem penGrpItem)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Deleted records excluded; a failure adds a critical entry naming this wrapper.
				retVal = GetPenGroupItem(dt, penID, grpID, ref penGrpItem, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
	}
}

using System;
using System.IO;
using System.Collections;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using System.Reflection;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
    {
        #region Public Methods & Properties

		/// <summary>
		/// Gets the record for the specified date and feeding scenario ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fdngScen">structure to hold scenario values</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario record")]
		public EZRC GetFdngScen(DateTime dt, ref sFdngScen fdngScen)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				// The wrapper logs a second critical entry on top of the one the inner lookup
				// already logged.
				eRC = GetFdngScen(dt, ref fdngScen, false);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFdngScen
		/// <summary>
		/// Gets the record for the specified date and feeding scenario ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fdngScen">structure to hold scenario values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario record")]
		public EZRC GetFdngScen(DateTime dt, ref sFdngScen fdngScen, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				eRC = GetFdngScen(dt, ref fdngScen, returnDeletedRecords, out bEndOfRecType);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFdngScen
		/// <summary>
		/// Gets the record for the specified date and feeding scenario ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fdngScen">structure to hold scenario values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <param name="bEndOfRecType" type="bool[out]">
		///     <para>
		///         Is reached at the end of a particular record type
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario record")]
		private EZRC GetFdngScen(DateTime dt, ref sFdngScen fdngScen, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			DB4RC ezDB = DB4RC.Successful;
			EZRC eRC = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					int fdngScnrID = fdngScen.fdngScnrID;
					try
					{
						// Dates are stored as negated ticks, so within one scenario ID the newer
						// versions sort first. A Read that misses leaves Next on the newest
						// version dated on or before dt. For example, with dt at tick 1000 and
						// versions at 900 and 1100, the stored keys are -1100 and -900, so Next
						// after -1000 lands on the 900 version.
						fdngScen.dateTime = dt.Ticks * -1;
						ezDB = this._database.Read(fdngScen);
						if ((ezDB == DB4RC.Successful) && ((returnDeletedRecords == true) || (fdngScen.deletedFlag == 0)))
						{
							// Turns the stored negated ticks back into a real date before the
							// record goes back to the caller.
							fdngScen.dateTime = fdngScen.dateTime * -1;
							goto _Return;
						}
						if (ezDB == DB4RC.Successful)
						{
							ezDB = DB4RC.NotFoundForInsert;
							goto _Return;
						}
						if (ezDB != DB4RC.NotFoundForInsert)
						{
							bEndOfRecType = true;
						}
						if (ezDB == DB4RC.NotFoundForInsert)
						{
							ezDB = this._database.Next(fdngScen);
							// Next can step past the last version of this ID into the next ID, so
							// the ID must match before the record counts as found.
							if ((ezDB == DB4RC.Successful) && (fdngScnrID == fdngScen.fdngScnrID)
								&& ((returnDeletedRecords == true) || (fdngScen.deletedFlag == 0)))
							{
								fdngScen.dateTime = fdngScen.dateTime * -1;
								goto _Return;
							}
							if (ezDB == DB4RC.Successful)
							{
								// Next found a record under another ID, or a deleted one. This ID
								// has no usable version on or before dt, but more records follow,
								// so the list loops keep going.
								ezDB = DB4RC.NotFoundForInsert;
							}
							else
							{
								// Next failed, so nothing follows this key. This flag is what
								// stops the list loops.
								bEndOfRecType = true;
							}				
						}
						_Return:
						if (ezDB != DB4RC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								Environment.StackTrace, 
								string.Format("Date: {0}, FdngScenID: {1}",
								dt.ToString("G"), fdngScnrID), ezDB, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception e)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							string.Format("Date: {0}, FdngScenID: {1}",
							dt.ToString("G"), fdngScnrID), e, EZErrorLevel.cCritical);
						// A store exception also ends any list loop driving this lookup.
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception ee)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ee,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFdngScen
		/// <summary>
		/// Gets the feeding scenario records for the specified date.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="results">structure to hold results</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario records")]
		public EZRC GetFdngScens(DateTime dt, ArrayList results)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				eRC = GetFdngScens(dt, results, false);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFdngScens
		/// <summary>
		/// Gets the feeding scenario records for the specified date.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="results">structure to hold results</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario records")]
		public EZRC GetFdngScens(DateTime dt, ArrayList results, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			// Misses are expected during this sweep, so error reporting is muted until the sweep
			// is done.
			Errors.SupressErrors = true;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					int iFdngScnrID = 0;
					bool bEndOfRecType = false;
					// Scenario IDs are probed one at a time from 0. An unused ID only fails its
					// own probe, so gaps do not stop the walk. The loop ends only when the lookup
					// reports the end of the record type.
					while(bEndOfRecType == false)
					{
						sFdngScen fdngScen = new sFdngScen();
						fdngScen.fdngScnrID = iFdngScnrID;
						eRC = GetFdngScen(dt, ref fdngScen, returnDeletedRecords, out bEndOfRecType);
						if(eRC == EZRC.Successful)
						{
							results.Add(fdngScen);
						}
						else
						{
							// Drops the error entry that the missed probe logged.
							this.Errors.ClearLastStackTraceError();
							if (eRC == EZRC.Failed)
							{
								bEndOfRecType = true;
							}
						}
						iFdngScnrID++;
					} // while
					// Single misses never fail the list call. Found records are appended to
					// results, which is not cleared first.
					eRC = EZRC.Successful;
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					eRC = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				this.Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			this.Errors.SupressErrors = false;
			return eRC;
		} // GetFdngScens
		/// <summary>
		/// Adds/updates the record for the feeding scenario ID.
		/// </summary>
		/// <param name="fdngScen">structure to hold scenario values</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Adding/updating feeding scenario record")]
		public EZRC PutFdngScen(ref sFdngScen fdngScen)
		{
			EZRC eRC = EZRC.Successful;
			//If machine time changed, add a machine time event
			CheckMachineDateChanged(true);
			try
			{
				if (this._database != null && this._database.Connected)
				{
					// The caller passes positive ticks. This date is used only in the error text.
					DateTime dt = new DateTime(fdngScen.dateTime);
					try
					{
						// Stored negated to match the key order the date lookups rely on.
						fdngScen.dateTime = fdngScen.dateTime * -1;
						fdngScen.userID = this.UserID;
						fdngScen.devicID = this.DeviceID;
						// Each Add writes one dated version, stamped with the current user and
						// device.
						DB4RC ezDB = this._database.Add(fdngScen);
						if (ezDB != DB4RC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								Environment.StackTrace, 
								string.Format("Date: {0}, FdngScenID: {1}",
								dt.ToString("G"), fdngScen.fdngScnrID), ezDB, EZErrorLevel.cCritical);
							fdngScen.dateTime = fdngScen.dateTime * -1;
							return EZRC.RequestNotSuccessful;
						}
						// Sync updates are queued only after the record is stored. If queuing
						// fails, the record stays stored and the sync result is returned.
						eRC = CreateSyncUpdates(fdngScen);
						if(eRC != EZRC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								EZErrorLevel.cCritical);
						}
						// Gives the caller's record its positive ticks back. An Add failure
						// returns before this step.
						fdngScen.dateTime = fdngScen.dateTime * -1;
					}
					catch(DB4Exception e)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							string.Format("Date: {0}, FdngScenID: {1}",
							dt.ToString("G"), fdngScen.fdngScnrID), e, EZErrorLevel.bException);
						fdngScen.dateTime = dt.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);  
					eRC = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // PutFdngScen
		/// <summary>
		/// Gets the current record of every feeding scenario
		/// </summary>
		/// <param name="fdngScens">structure to hold results</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving all current ration and premix records")]
		public EZRC GetFdngScenRecs_AllCurrent(out ArrayList fdngScens)
		{
			fdngScens = new ArrayList();
			EZRC eRC = EZRC.Successful;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					// A store exception ends the walk and is logged. The records found so far
					// are kept and Failed is returned.
					try
					{
						sFdngScen fdngScen = new sFdngScen();
						int iFdngScenID = 0;
						DB4RC ezDB = DB4RC.Successful;

						// The walk ends when a Read returns anything other than Successful or
						// NotFoundForInsert, or when Next fails. Deleted versions are not filtered
						// out here.
						while (ezDB == DB4RC.Successful)
						{
							fdngScen.fdngScnrID = iFdngScenID;
							// "Current" means the newest version on or before the moment of each
							// probe.
							fdngScen.dateTime = DateTime.Now.Ticks * -1;
							ezDB = this._database.Read(fdngScen);
							if (ezDB == DB4RC.Successful)
							{
								fdngScen.dateTime = fdngScen.dateTime * -1;
								// The same record instance is reused for every probe, so a clone
								// is stored.
								fdngScens.Add(fdngScen.Clone());
							}
							else if (ezDB == DB4RC.NotFoundForInsert)
							{
								ezDB = this._database.Next(fdngScen);
								if (ezDB == DB4RC.Successful)
								{
									// When Next lands on a higher ID, the counter jumps to it, so
									// runs of unused IDs are not probed one by one.
									iFdngScenID = fdngScen.fdngScnrID;
									fdngScen.dateTime = fdngScen.dateTime * -1;
									fdngScens.Add(fdngScen.Clone());
								}
							}
							++iFdngScenID;
						} // while
					}
					catch (DB4Exception dbEx)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						eRC = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFdngScenRecs_AllCurrent
		/// <summary>
		/// Gets the record for the specified date, feeding scenario ID, feed ID, and pen ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fsPenFdng">structure to hold scenario pen feeding values</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario pen feeding record")]
		public EZRC GetFSPenFdng(DateTime dt, ref sFSPenFdng fsPenFdng)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				eRC = GetFSPenFdng(dt, ref fsPenFdng, false);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFSPenFdng
		/// <summary>
		/// Gets the record for the specified date, feeding scenario ID, feed ID, and pen ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fsPenFdng">structure to hold scenario pen feeding values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario pen feeding record")]
		public EZRC GetFSPenFdng(DateTime dt, ref sFSPenFdng fsPenFdng, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				eRC = GetFSPenFdng(dt, ref fsPenFdng, returnDeletedRecords, out bEndOfRecType);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFSPenFdng
		/// <summary>
		/// Gets the record for the specified date, feeding scenario ID, feed ID, and pen ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fsPenFdng">structure to hold scenario pen feeding values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <param name="bEndOfRecType" type="bool[out]">
		///     <para>
		///         Is reached at the end of a particular record type
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario pen feeding record")]
		private EZRC GetFSPenFdng(DateTime dt, ref sFSPenFdng fsPenFdng, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			DB4RC ezDB = DB4RC.Successful;
			EZRC eRC = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					// The key fields are saved first, because Read and Next overwrite the record
					// with whatever the cursor lands on.
					int scnrID = fsPenFdng.fdngScnrID; int fdngID = fsPenFdng.fdngID;
					int subFdngID = fsPenFdng.subFdngID; int penID = fsPenFdng.penID;
					try
					{
						fsPenFdng.dateTime = dt.Ticks * -1;
						ezDB = this._database.Read(fsPenFdng);
						// An exact-date hit counts only if it is not deleted or deleted records
						// were asked for.
						if ((ezDB == DB4RC.Successful) && ((returnDeletedRecords == true) || (fsPenFdng.deletedFlag == 0)))
						{
							fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
							goto _Return;
						}
						if (ezDB == DB4RC.Successful)
						{
							ezDB = DB4RC.NotFoundForInsert;
							goto _Return;
						}
						if (ezDB == DB4RC.NotFoundForInsert)
						{
							ezDB = this._database.Next(fsPenFdng);
							// After Next, all four key parts must still match, or the record
							// belongs to another pen feeding.
							if (ezDB == DB4RC.Successful && fsPenFdng.fdngScnrID == scnrID && fsPenFdng.fdngID == fdngID &&
								fsPenFdng.subFdngID == subFdngID && fsPenFdng.penID == penID
								&& ((returnDeletedRecords == true) || (fsPenFdng.deletedFlag == 0)))
							{
								fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
								goto _Return;
							}
							if (ezDB == DB4RC.Successful)
							{
								ezDB = DB4RC.NotFoundForInsert;
							}
							else
							{
								bEndOfRecType = true;
							}				
						}
						_Return:
						if (ezDB != DB4RC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								Environment.StackTrace, 
								string.Format("Date: {0}, FdngScenID: {1} FdngID: {2}, SubFdngID: {3}, PenID: {4}",
								dt.ToString("G"), scnrID, fdngID, fsPenFdng.subFdngID, penID), ezDB, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception e)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							string.Format("Date: {0}, FdngScenID: {1} FdngID: {2}, SubFdngID: {3}, PenID: {4}",
							dt.ToString("G"), scnrID, fdngID, fsPenFdng.subFdngID, penID),
							e, EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception ee)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ee,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFSPenFdng
		/// <summary>
		/// Gets the feeding scenario records for the specified date and feeding scenario ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fdngScnrID">Feeding scenario ID</param>
		/// <param name="results">structure to hold results</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario pen feeding records for a specific feeding scenario")]
		public EZRC GetFSPenFdngs(DateTime dt, int fdngScnrID, ref ArrayList results)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				eRC = GetFSPenFdngs(dt, fdngScnrID, ref results, false);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFSPenFdngs
		/// <summary>
		/// Gets the feeding scenario records for the specified date and feeding scenario ID.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="fdngScnrID">Feeding scenario ID</param>
		/// <param name="results">structure to hold results</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         If true return delete records.
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving feeding scenario pen feeding records for a specific feeding scenario")]
		public EZRC GetFSPenFdngs(DateTime dt, int fdngScnrID, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					// The walk starts at the lowest pen-feeding key of the requested scenario.
					int fdngID = 0; int penID = 0; int subFdngID = 0;
					sFSPenFdng fsPenFdng = new sFSPenFdng();
					DB4RC ezDB = DB4RC.Successful;
					while (ezDB == DB4RC.Successful)
					{
						try
						{
							bool bFdngIDReached = false;
							fsPenFdng.fdngScnrID = fdngScnrID; fsPenFdng.fdngID = fdngID;
							fsPenFdng.subFdngID = subFdngID; fsPenFdng.penID = penID; 
							fsPenFdng.dateTime = dt.Ticks * -1;
							ezDB = this._database.Read(fsPenFdng);
							if (ezDB == DB4RC.Successful)
							{
								bFdngIDReached = true;
								if((returnDeletedRecords == true) || (fsPenFdng.deletedFlag == 0))
								{
									fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
									results.Add(fsPenFdng.Clone());
								}
							}
							else if (ezDB == DB4RC.NotFoundForInsert)
							{
								ezDB = this._database.Next(fsPenFdng);
								DateTime date = new DateTime(fsPenFdng.dateTime * -1);
								// Next may land on a different pen, feeding or sub-feeding key
								// whose newest version is later than dt. That record is taken only
								// if its date is on or before dt and it belongs to the same
								// scenario.
								if(ezDB == DB4RC.Successful && date <= dt && fsPenFdng.fdngScnrID == fdngScnrID)
								{
									bFdngIDReached = true;
									if((returnDeletedRecords == true) || (fsPenFdng.deletedFlag == 0))
									{
										fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
										results.Add(fsPenFdng.Clone());
									}
								}
								else if(fsPenFdng.fdngScnrID != fdngScnrID)
								{
									ezDB = DB4RC.NotFoundForInsert;
								}
							}
							// Takes over the key where the cursor now stands, so the next probe
							// starts from it rather than from the old counters.
							fdngScnrID = fsPenFdng.fdngScnrID; fdngID = fsPenFdng.fdngID;
							subFdngID = fsPenFdng.subFdngID;
							if(bFdngIDReached == true)
							{
								// A record was taken at this key, so the next probe starts one pen
								// further on. For example, after pen 3 it reads pen 4 of the same
								// feeding and sub-feeding. When that pen does not exist, the miss
								// moves on to the next key in order.
								penID = fsPenFdng.penID + 1;
							}
							else
							{
								penID = fsPenFdng.penID;
							}
						}
						catch (DB4Exception dbEx)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
							eRC = EZRC.Failed;
							// A store exception ends the walk and is logged. Records found so far
							// are kept, and Failed is returned.
							ezDB = DB4RC.NotFoundForInsert;
						}
					} // while
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetFSPenFdngs
		/// <summary>
		/// Gets the sequence number for update record.
		/// </summary>
		/// <param name="deviceID" type="int">
		///     <para>
		///         Canonical Device ID.
		///     </para>
		/// </param>
		/// <param name="seqNum" type="out int">
		///     <para>
		///         Sequence ID
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving sequence number for update record")]
		public EZRC GetUpdateSeqNum(int deviceID, out int seqNum)
		{
			EZRC eRC = EZRC.Successful;
			seqNum = 0;
			bool bReopened = false;
			try
			{
				while(true)
				{
					DB4RC ezDB = DB4RC.Successful;
					if (this._updateDB != null && this._updateDB.Connected)
					{
						try
						{
							sUpdate update = new sUpdate();
							update.deviceID = deviceID;
							// int.MaxValue is above every real sequence number, so the probe sits
							// just past this device's last update record.
							update.seqNum = int.MaxValue;
							ezDB = this._updateDB.Read(update);
							if ((ezDB == DB4RC.EndOfFile) && (bReopened == false))
							{
								// The first EndOfFile on the probe makes the code reopen the updates
								// store for this machine and retry the whole lookup once. If reopening
								// fails, or the retry hits EndOfFile again, Prev is still tried.
								bReopened = true;
								ezDB = OpenUpdatesDB(Path.GetDirectoryName(this._sDBPath),this._sMachineName);
								if(ezDB == DB4RC.Successful)
								{
									continue; 
								}
							}
							// Stepping back reaches the highest existing key. It is this device's
							// last sequence number only if the device ID still matches.
							ezDB = this._updateDB.Prev(update);
							if ((ezDB == DB4RC.Successful) && (update.deviceID == deviceID))
							{
								// For example, if the last update for the device is 41, the next
								// sequence number is 42. With no earlier update for the device, it
								// stays 0.
								seqNum = update.seqNum + 1;
							}
						}
						catch(DB4Exception e)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
								EZErrorLevel.bException);
							eRC = EZRC.Failed;
						}
					}
					else
					{
						// The updates store is opened on demand, and the lookup is retried once it
						// opens.
						ezDB = OpenUpdatesDB(Path.GetDirectoryName(this._sDBPath),this._sMachineName);
						if(ezDB == DB4RC.Successful)
						{
							continue;
						}
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							Environment.StackTrace, "GetUpdateSeqNum: Not connected to an open database.", EZErrorLevel.aFatal);
						eRC = EZRC.Failed;
					}
					// Every path except a successful reopen leaves the loop here. A store
					// exception leaves seqNum at 0 and fails the lookup.
					break;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetUpdateSeqNum
		/// <summary>
		/// Adds/updates the record for the feeding scenario ID, feed ID, and pen ID.
		/// </summary>
		/// <param name="fsPenFdng">structure to hold scenario pen feeding values</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Adding/updating feeding scenario pen feeding record")]
		public EZRC PutFSPenFdng(sFSPenFdng fsPenFdng)
		{
			EZRC eRC = EZRC.Successful;
			//If machine time changed, add a machine time event
			CheckMachineDateChanged(true);
			try
			{
				if (this._database != null)
				{
					DateTime dt = new DateTime(fsPenFdng.dateTime);
					try
					{
						// Stored negated to match the key order of the date lookups, stamped with
						// user and device.
						fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
						fsPenFdng.userID = this.UserID;
						fsPenFdng.devicID = this.DeviceID;
						DB4RC ezDB = this._database.Add(fsPenFdng);
						if (ezDB != DB4RC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), Environment.StackTrace,
								String.Format("Date: {0}, FdngScenID: {1} FdngID: {2}, SubFdngID: {3}, PenID: {4}",
								dt.ToString("G"), fsPenFdng.fdngScnrID, fsPenFdng.fdngID, fsPenFdng.subFdngID,
								fsPenFdng.penID), ezDB, EZErrorLevel.cCritical);
							fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
							return EZRC.RequestNotSuccessful;
						}
						// Sync updates are queued only after a successful Add. Their failure code
						// is returned, but the stored record stays.
						eRC = CreateSyncUpdates(fsPenFdng);
						if(eRC != EZRC.Successful)
						{
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								EZErrorLevel.cCritical);
						}
						fsPenFdng.dateTime = fsPenFdng.dateTime * -1;
					}
					catch(DB4Exception e)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							string.Format("Date: {0}, FdngScenID: {1} FdngID: {2}, SubFdngID: {3}, PenID: {4}",
							dt.ToString("G"), fsPenFdng.fdngScnrID, fsPenFdng.fdngID, fsPenFdng.subFdngID,
							fsPenFdng.penID), e, EZErrorLevel.bException);
						fsPenFdng.dateTime = dt.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);  
					eRC = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // PutFSPenFdng
		/// <summary>
		/// Gets the next available database ID for a broker record
		/// </summary>
		/// <param name="BrokerID">identifier of the broker ie PPID</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving next available database ID for a broker record")]
		public EZRC GetNextAvailableBrokerID(out int BrokerID)
		{
			EZRC eRC = EZRC.Successful;
			BrokerID = 0;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					try
					{
						sBroker broker = new sBroker();
						// Probing above the highest possible ID puts the cursor after the last
						// broker record. The Read result is ignored on purpose.
						broker.brokerID = int.MaxValue; 
						DB4RC ezDB = this._database.Read(broker);
						ezDB = this._database.Prev(broker);
						if (ezDB == DB4RC.Successful)
						{
							// The next ID is one more than the highest stored broker ID, so an
							// empty store gives 0. Nothing is reserved, so two calls without a Put
							// in between return the same ID.
							BrokerID = broker.brokerID + 1; 
						}

					}
					catch(DB4Exception e)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
							EZErrorLevel.bException);
						eRC = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.", EZErrorLevel.aFatal);  
					eRC = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetNextAvailableBrokerID
		/// <summary>
		/// Gets the record for the specified date and BrokerID
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="broker">structure to hold broker values</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving broker record")]
		public EZRC GetBroker(DateTime dt, ref sBroker broker)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				// Calls the full lookup directly, with deleted records excluded.
				eRC = GetBroker(dt, ref broker, false, out bEndOfRecType);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetBroker
		/// <summary>
		/// Gets the record for the specified date and BrokerID
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="broker">structure to hold broker values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving broker record")]
		public EZRC GetBroker(DateTime dt, ref sBroker broker, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				eRC = GetBroker(dt, ref broker, returnDeletedRecords, out bEndOfRecType);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetBroker
		/// <summary>
		/// Gets the record for the specified date and BrokerID
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="broker">structure to hold broker values</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <param name="bEndOfRecType" type="bool[out]">
		///     <para>
		///         Is reached at the end of a particular record type
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving broker record")]
		private EZRC GetBroker(DateTime dt, ref sBroker broker, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			DB4RC ezDB = DB4RC.Successful;
			EZRC eRC = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					int brokerID = broker.brokerID;
					try
					{
						broker.dateTime = dt.Ticks * -1;
						ezDB = this._database.Read(broker);
						// An exact-date hit counts only if it is not deleted or deleted records
						// were asked for.
						if ((ezDB == DB4RC.Successful) && (returnDeletedRecords == false) && (broker.deletedFlag != 0))
						{
							ezDB = DB4RC.NotFoundForInsert;
						}
						else if (ezDB != DB4RC.Successful && ezDB != DB4RC.NotFoundForInsert)
						{
							bEndOfRecType = true;
						}
						else if (ezDB == DB4RC.NotFoundForInsert)
						{
							ezDB = this._database.Next(broker);
							if (!((ezDB == DB4RC.Successful) && (broker.brokerID == brokerID)
								&& ((returnDeletedRecords == true) || (broker.deletedFlag == 0))))
							{
								if (ezDB == DB4RC.Successful)
								{
									ezDB = DB4RC.NotFoundForInsert;
								}
								else
								{
									bEndOfRecType = true;
								}				
							}
						}
						if (ezDB != DB4RC.Successful)
						{
							// On failure the broker is reset, so the caller never sees fields left
							// over from a record under a different ID.
							broker.Initialize();
							this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								Environment.StackTrace, 
								string.Format("Date: {0}, BrokerID: {1}",
								dt.ToString("G"), brokerID), ezDB, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Turns the ticks back into a real date only once the lookup has
						// succeeded.
						broker.dateTime = broker.dateTime * -1;
					}
					catch(DB4Exception e)
					{
						broker.Initialize();
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
							string.Format("Date: {0}, BrokerID: {1}",
							dt.ToString("G"), brokerID), e, EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception ee)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ee,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetBroker
		/// <summary>
		/// Gets the broker records for the specified date.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="results">structure to hold results</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving broker records")]
		public EZRC GetBrokers(DateTime dt, ref ArrayList results)
		{
			EZRC eRC = EZRC.Successful;
			try
			{
				eRC = GetBrokers(dt, ref results, false);
				if(eRC != EZRC.Successful)
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						EZErrorLevel.cCritical); 
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetBrokers
		/// <summary>
		/// Gets the broker records for the specified date.
		/// </summary>
		/// <param name="dt">Date to search for</param>
		/// <param name="results">structure to hold results</param>
		/// <param name="returnDeletedRecords" type="bool">
		///     <para>
		///         True to return deleted records
		///     </para>
		/// </param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving broker records")]
		public EZRC GetBrokers(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC eRC = EZRC.Successful;
			// Misses are expected while sweeping broker IDs, so error reporting is muted.
			Errors.SupressErrors = true;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					int iBrokerID = 0;
					bool bEndOfRecType = false;
					while(bEndOfRecType == false)
					{
						try
						{
							sBroker broker = new sBroker();
							broker.brokerID = iBrokerID;
							eRC = GetBroker(dt, ref broker, returnDeletedRecords, out bEndOfRecType);
							if(eRC == EZRC.Successful)
							{
								results.Add(broker);
							}
							else
							{
								// Drops the error entry logged for the unused broker ID.
								Errors.ClearLastStackTraceError();
								if (eRC == EZRC.Failed)
								{
									bEndOfRecType = true;
								}
							}
							iBrokerID++;
						}
						catch(DB4Exception)
						{
							// The lookup catches store exceptions itself, so this only ends the
							// loop if one escapes it.
							break;
						}
					} // while
					eRC = EZRC.Successful;
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					eRC = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				this.Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			this.Errors.SupressErrors = false;
			return eRC;
		} // GetBrokers
		/// <summary>
		/// Gets the current record of every broker
		/// </summary>
		/// <param name="brokers">structure to hold results</param>
		/// <returns>EZRC Enum</returns>
		[EZMethodInfoAttribute("Retrieving all current broker records")]
		public EZRC GetBrokerRecs_AllCurrent(out ArrayList brokers)
		{
			brokers = new ArrayList();
			EZRC eRC = EZRC.Successful;
			try
			{
				if (this._database != null && this._database.Connected)
				{
					try
					{
						sBroker broker = new sBroker();
						int iBrokerID = 0;
						DB4RC ezDB = DB4RC.Successful;

						while (ezDB == DB4RC.Successful)
						{
							broker.brokerID = iBrokerID;
							// The probe date is taken fresh for each ID, as in the feeding
							// scenario walk.
							broker.dateTime = DateTime.Now.Ticks * -1;
							ezDB = this._database.Read(broker);
							if (ezDB == DB4RC.Successful)
							{
								broker.dateTime = broker.dateTime * -1;
								// Cloned because the broker instance is reused across probes.
								brokers.Add(broker.Clone());
							}
							else if (ezDB == DB4RC.NotFoundForInsert)
							{
								ezDB = this._database.Next(broker);
								if (ezDB == DB4RC.Successful)
								{
									// Jumps the counter to the ID Next landed on, so gaps are
									// skipped.
									iBrokerID = broker.brokerID;
									broker.dateTime = broker.dateTime * -1;
									brokers.Add(broker.Clone());
								}
							}
							++iBrokerID;
						} // while
					}
					catch (DB4Exception dbEx)
					{
						this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
						eRC = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
						Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); 
					eRC = EZRC.Failed;
				}
				
			}
			catch(Exception e)
			{
				this.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), e,
					EZErrorLevel.bException);  
				return EZRC.Failed;
			}
			return eRC;
		} // GetBrokerRecs_AllCurrent
		#endregion Public Methods & Properties
    }
}

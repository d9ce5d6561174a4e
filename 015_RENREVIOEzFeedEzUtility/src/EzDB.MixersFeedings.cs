using System;
using System.Collections;
using System.Reflection;

using EZfeed.Common;
using EZfeed.Common.Interfaces;
using RENREVIO.EzFeed.EzRecs;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
		#region Public Methods

		#region Location

		/// <summary>
		/// Put a new or updated location record in the database.
		/// </summary>
		/// <param name="loc">Location record to put.</param>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Adding/updating location record")]
		public EZRC PutLocation(ref sLocation loc)
		{
			EZRC result = EZRC.Successful;
			// This runs before the connection check, so it happens even when the save is later
			// refused.
			CheckMachineDateChanged(true);
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						loc.userID = this.UserID;      //seet the user ID and device ID fields always.
						loc.devicID = this.DeviceID;
						// Time is stored negated so that, within one location ID, a later version
						// gets a smaller key. For example, ticks 200 is stored as -200 and sorts
						// ahead of ticks 100, stored as -100, so in ascending key order the newest
						// version comes first.
						loc.dateTime = loc.dateTime*-1;
						DB4RC sqlQueryResult = _database.Add(loc);
						// The sign is flipped back right after the add so the caller's ref record
						// keeps positive ticks. This runs whether or not the add succeeded.
						loc.dateTime = loc.dateTime*-1;
						//Evaluate result code.
						if(sqlQueryResult != DB4RC.Success)
						{
							//Failure.
							this.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								String.Format("LocationID: {0}",loc.locationID),sqlQueryResult,EZErrorLevel.cCritical);
							result = EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception dbe)
					{
						//Log error and do not continue.
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							String.Format("LocationID: {0}",loc.locationID),dbe,EZErrorLevel.bException);
						loc.dateTime = loc.dateTime*-1;
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves all of the current, active location records.
		/// </summary>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving all current location records")]
		public EZRC GetLocationRecs_AllCurrent(out ArrayList locations)
		{
			locations = new ArrayList();
			EZRC result = EZRC.Successful;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						int locID = 0;
						sLocation rec = new sLocation();
						DB4RC dbRslt = DB4RC.Success;
						// The loop stops at the first Read or Next result other than Success, and
						// that is how the end of the table is detected. A DB4Exception also ends
						// it, keeps whatever was collected, is logged and reports Failed.
						while(dbRslt==DB4RC.Success)
						{
							//Retrieve the last record for the indicated location ID.
							rec.locationID = locID;
							// Seeking with the negated current time aims at the newest version of
							// this ID that is not later than now, following the negated-time key
							// order used by the put methods.
							rec.dateTime = DateTime.Now.Ticks*-1;
							dbRslt = _database.Read(rec);
							//Determine how the query ended.
							if(dbRslt==DB4RC.Success) //last record was the most recent version of a location
							{
								rec.dateTime = rec.dateTime*-1;
								// rec is reused on the next pass, so a clone goes into the list.
								locations.Add(rec.Clone());
							}
							else if(dbRslt==DB4RC.KeyNotFound) //last record was the wrong location but there are more records in the location list
							{
								// After an inexact read, the next record is taken as the newest
								// version of the next location ID present.
								dbRslt = _database.Next(rec);
								if(dbRslt==DB4RC.Success) //the next record is the next location, so add that record
								{
									// The counter jumps to the ID that was actually found, so gaps
									// in the ID sequence are skipped instead of being probed one
									// by one.
									locID = rec.locationID;
									rec.dateTime = rec.dateTime*-1;
									locations.Add(rec.Clone());
								}
							}
							//Continue with the next location ID number, until end of locations are found.
							locID++;
						}
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		#endregion
			
		#region Mixers

		/// <summary>
		/// This method retrieves the next available ID number for a new mixer record.
		/// </summary>
		/// <param name="mixerID">New ID number to use for a mixer record.</param>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving next available database ID for mixer record")]
		public EZRC GetNextAvailableMixerID(out int mixerID)
		{
			EZRC result = EZRC.Successful;
			// mixerID stays 0 when the table is empty (Prev fails), and the method still returns
			// Successful. A DB4Exception also leaves it 0, but the method then returns Failed.
			mixerID=0;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						sMixer mixer = new sMixer();
						// Seeking Int32.MaxValue puts the cursor past every stored mixer ID. The
						// result code is overwritten because only the cursor position matters.
						mixer.mixerID = Int32.MaxValue;
						DB4RC rslt = _database.Read(mixer);
						// Prev steps back to the record with the highest stored ID, and the new ID
						// is that plus one; for example, a highest ID of 41 gives 42.
						rslt = _database.Prev(mixer);
						if(rslt == DB4RC.Success)
							mixerID = ++mixer.mixerID;
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							"Highest mixer ID lookup",dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves one mixer record for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest mixer information.</param>
		/// <param name="mixer">Mixer object to be filled in.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving mixer record")]
		public EZRC GetMixer(DateTime dt, ref sMixer mixer)
		{
			EZRC result = EZRC.Successful;
			try
			{
				//For speed gains, always call this method with false for second parameter 
				//returnDeletedRecords.
				result = this.GetMixer(dt, ref mixer, false);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves one mixer record for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest mixer information.</param>
		/// <param name="mixer">Mixer object to be filled in.</param>
		/// <param name="returnDeletedRecords">Whether or not to return deleted records.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving mixer record")]
		public EZRC GetMixer(DateTime dt, ref sMixer mixer, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			try
			{
				bool end;  //doesn't matter to us in this method
				// end is discarded here, so callers of this overload cannot tell a missing ID from
				// the end of the table.
				result = this.GetMixer(dt, ref mixer, returnDeletedRecords, out end);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves one mixer record for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest mixer information.</param>
		/// <param name="mixer">Mixer object to be filled in.</param>
		/// <param name="returnDeletedRecords">Whether or not to return deleted records.</param>
		/// <param name="endOfRecType">Whether or not the most recent mixer rec is the last one in a group.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving mixer record")]
		private EZRC GetMixer(DateTime dt, ref sMixer mixer, bool returnDeletedRecords, out bool endOfRecType)
		{
			EZRC result = EZRC.Successful;
			endOfRecType = false;

			try
			{
				if(this._database != null && this._database.Connected)
				{				
					try
					{
						// Read overwrites the key fields with whatever record the cursor lands on,
						// so the requested ID is kept here for checking the record that Next
						// returns.
						int mixID = mixer.mixerID;  //need this, b/c the record may have changes by the read
						
						//Pull the specified mixer record out of the database.
						mixer.dateTime = dt.Ticks*-1;
						DB4RC rslt = _database.Read(mixer);
					
						//Determine how the query ended.
						if(rslt==DB4RC.KeyNotFound)  //there are either no mixers or the last mixer in the list is requested
						{
							// A KeyNotFound read does not mean the mixer is missing. The following
							// record can still be the newest version of the requested ID.
							rslt = _database.Next(mixer);  //check for more recent records
							//there is another record in the table, it is a more recent version of the record 
							//we are looking for and it may be returned
							bool found = rslt == DB4RC.Success && mixer.mixerID == mixID
								&& (returnDeletedRecords || mixer.deletedFlag==0);

							//If the record was not found, it means that the last record was the wrong mixer 
							//or we had chosen to return only ACTIVE mixers but the record was deleted
							//or we still need the most recent version of the record we want 
							//(either there is no more recent version or the more recent version is deleted).
							if(!found)
							{
								// If Next succeeded, another record exists but belongs to a
								// different ID or is a deleted one that was not asked for, so the
								// request fails without marking the end. If Next did not succeed,
								// the cursor ran off the table, and endOfRecType is the only thing
								// that stops the loop in GetMixers.
								if(rslt == DB4RC.Success)  //there is another record in the table
									rslt = DB4RC.KeyNotFound;
								else  //must be BOF result code
									endOfRecType = true;
							}
						}
						else if(rslt == DB4RC.Success && !(returnDeletedRecords || mixer.deletedFlag==0))
							rslt = DB4RC.KeyNotFound;

						if(rslt != DB4RC.Success)
						{
							Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								String.Format("Date: {0}, MixerID: {1}",dt.ToString("G"),mixer.mixerID),rslt,EZErrorLevel.cCritical);
							// On failure the caller's record is reset, so it never carries a
							// record of another ID or a negated time.
							mixer.Initialize();
							return EZRC.RequestNotSuccessful;
						}

						// This is only reached on success, and it turns the stored negated time
						// back into positive ticks.
						mixer.dateTime = mixer.dateTime*-1;
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							String.Format("Date: {0}, MixerID: {1}",dt.ToString("G"),mixer.mixerID),dbe,EZErrorLevel.cCritical);
						// A database exception also sets the end flag, so loops driven by it stop
						// instead of probing more IDs.
						endOfRecType = true;
						result = EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves all the most current mixer records over a date range.
		/// Deleted mixers are deleted from the collection.
		/// </summary>
		/// <param name="start">Start of the date range.</param>
		/// <param name="end">End of the date range.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving all the most current mixer records over a date range")]
		public EZRC GetMixerRecs_LastActive(DateTime start, DateTime end, out Hashtable mixers, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			mixers = new Hashtable();
			
			try
			{
				if(this._database != null && this._database.Connected)
				{				
					//Get all mixer recs for the given date range.
					System.Collections.ArrayList mlist = new System.Collections.ArrayList();
					// The filter is passed through. With true, deleted versions are returned too,
					// so the date check below can decide whether to keep them.
					result = this.GetMixers(end, ref mlist, returnDeletedRecords);  //return deleted records, so that we pull only the current records over the date range
					if(result == EZRC.Successful)
					{
						//Collect the most current records for each mixer.
						foreach(sMixer mxr in mlist)
						{
							// dateTime is positive here. For example, with start at 1000 ticks, a
							// deleted mixer whose latest version is at 1500 is kept, and one
							// deleted at 800 is dropped.
							if(mxr.deletedFlag == 0 || mxr.dateTime > start.Ticks)  //only collect non-deleted or records deleted outside of the date range
							{
								// Hashtable.Add throws on a duplicate key. GetMixers returns at
								// most one record per ID, and any throw would be caught below and
								// reported as Failed.
								mixers.Add(mxr.mixerID,mxr.Clone());
							}
						}
					}
					else
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		
		/// <summary>
		/// This method retrieves all of the mixer records as of the given date time.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest mixer information.</param>
		/// <param name="results">The returned ArrayList.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving mixer records")]
		public EZRC GetMixers(DateTime dt, ref ArrayList results)
		{
			EZRC result = EZRC.Successful;
			try
			{
				//For speed gains, always call this method with false for second parameter 
				//returnDeletedRecords.
				result = this.GetMixers(dt, ref results, false);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves all of the mixer records as of the given date time.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest mixer information.</param>
		/// <param name="results">The returned ArrayList.</param>
		/// <param name="returnDeletedRecords">Whether or not to return deleted records.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving mixer records")]
		public EZRC GetMixers(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			
			try
			{
				if(this._database != null && this._database.Connected)
				{
					//Retrieve all the most recent mixer versions.
					int mixID=0;
					bool endOfRecType=false;
					// IDs are probed from 0 upward one at a time. The loop only exits when
					// endOfRecType is set, which happens when the cursor runs past the last record
					// or a database exception occurs. Missing IDs in between just fail and are
					// skipped.
					while(!endOfRecType)
					{
						sMixer mixer = new sMixer();
						mixer.mixerID = mixID;
						// A missing ID is expected during the probe, so logging is suppressed for
						// each call. On failure, the leftover stack trace entry is removed below.
						this.Errors.SupressErrors = true;
						result = this.GetMixer(dt, ref mixer, returnDeletedRecords, out endOfRecType);
						if(result == EZRC.Successful)
						{
							results.Add(mixer);
						}
						else  //because we are calling GetMixer with supress errors turned on, an "ERROR"
						{	  //stack trace message will be placed in the error log.  here we take it
							//out, so that fake messages aren't present due to calling this method.
							this.Errors.ClearLastStackTraceError();
						}
						this.Errors.SupressErrors = false;
						mixID++;
					}
					// Failures for single IDs are a normal part of the probe, so once the loop
					// ends the overall result is always Successful.
					result = EZRC.Successful;
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.SupressErrors = false;
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method puts a new or updated mixer record into the datbase.
		/// </summary>
		/// <param name="mixer">A sMixer record that has already been filled in.</param>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Adding/updating mixer record")]
		public EZRC PutMixer(ref sMixer mixer)
		{
			EZRC result = EZRC.Successful;
			CheckMachineDateChanged(true);
			
			try
			{
				if(_database != null && _database.Connected)
				{
					//Add the mixer info to the mixer table.
					try
					{
						mixer.userID = this.UserID;      //seet the user ID and device ID fields always.
						mixer.devicID = this.DeviceID;
						// The time is negated to match the key order the readers seek with; the
						// same scheme is used in PutLocation.
						mixer.dateTime *= -1;
						DB4RC sqlQueryResult = _database.Add(mixer);
						if(sqlQueryResult != DB4RC.Success)
						{
							//Failure.
							this.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								String.Format("MixerID: {0}",mixer.mixerID),sqlQueryResult,EZErrorLevel.cCritical);
							mixer.dateTime = mixer.dateTime*-1;
							return EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception dbe)
					{
						//Log error and do not continue.
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							String.Format("MixerID: {0}",mixer.mixerID),dbe,EZErrorLevel.bException);
						mixer.dateTime = mixer.dateTime*-1;
						return EZRC.Failed;
					}
					
					//Now add sync update data.
					result = this.CreateSyncUpdates(mixer);
					if(result != EZRC.Successful)
						this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
				
					// CreateSyncUpdates above receives the record in its stored, negated-time
					// form. The caller's positive time is restored only after that call.
					mixer.dateTime = mixer.dateTime*-1;
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves all of the current, active mixer records.
		/// </summary>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving all current mixer records")]
		public EZRC GetMixerRecs_AllCurrent(out ArrayList results)
		{
			results = new ArrayList();
			EZRC result = EZRC.Successful;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						int mixID = 0;
						sMixer rec = new sMixer();
						DB4RC dbRslt = DB4RC.Success;
						while(dbRslt==DB4RC.Success)
						{
							//Retrieve the last record for the indicated mixer ID.
							rec.mixerID = mixID;
							rec.dateTime = DateTime.Now.Ticks*-1;
							dbRslt = _database.Read(rec);
							//Determine how the query ended.
							if(dbRslt==DB4RC.Success) //last record was the most recent version of a mixer
							{
								rec.dateTime = rec.dateTime*-1;
								results.Add(rec.Clone());
							}
							else if(dbRslt==DB4RC.KeyNotFound) //last record was the wrong mixer but there are more records in the mixer list
							{
								// After an inexact read, the next record is taken as the newest
								// version of the next mixer ID present, and the counter jumps to
								// that ID.
								dbRslt = _database.Next(rec);
								if(dbRslt==DB4RC.Success) //the next record is the next mixer, so add that record
								{
									mixID = rec.mixerID;
									rec.dateTime = rec.dateTime*-1;
									results.Add(rec.Clone());
								}
							}
							//Continue with the next mixer ID number, until end of mixers are found.
							mixID++;
						}
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		#endregion
		
		#region Components

		/// <summary>
		/// This method retrieves the next available ID number for a new feeding record.
		/// </summary>
		/// <param name="fdngID">New ID number to use for a feeding record.</param>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving next available database ID for feeding record")]
		public EZRC GetNextAvailableFdngID(out int fdngID)
		{
			EZRC result = EZRC.Successful;
			fdngID=0;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						sFdng fdng = new sFdng();
						// This uses the same highest-ID-plus-one scheme as mixers, and gives 0
						// when the table is empty. A database exception makes the method fail.
						fdng.fdngID = Int32.MaxValue;
						DB4RC rslt = _database.Read(fdng);
						rslt = _database.Prev(fdng);
						if(rslt == DB4RC.Success)
							fdngID = ++fdng.fdngID;
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							"Highest feeding ID lookup",dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		#endregion
		
		#region Feedings

		/// <summary>
		/// This method retrieves all of the current feedings as of the given date time.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest feeding information.</param>
		/// <param name="results">The returned ArrayList.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving feeding records")]
		public EZRC GetFeedings(DateTime dt, ref ArrayList results)
		{
			EZRC result = EZRC.Successful;
			try
			{
				//For speed gains, always call this method with false for second parameter: returnDeletedRecords.
				result = this.GetFeedings(dt, ref results, false);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves all of the feedings as of the given date time.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest feeding information.</param>
		/// <param name="results">The returned ArrayList.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving feeding records")]
		public EZRC GetFeedings(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			
			try
			{
				if(this._database != null && this._database.Connected)
				{
					//Retrieve all the most recent feeding versions.
					int fdngID=0;
					bool endOfRecType=false;
					// Feeding IDs are probed from 0 upward. Only the end flag from GetFeeding, set
					// at the end of the table or on a database exception, stops the loop.
					while(!endOfRecType)
					{
						sFdng fdng = new sFdng();
						fdng.fdngID = fdngID;
						// A missing ID is expected during the probe, so logging is suppressed for
						// each call and the leftover entry is cleared on failure.
						this.Errors.SupressErrors = true;
						result = this.GetFeeding(dt, ref fdng, returnDeletedRecords, out endOfRecType);
						if(result == EZRC.Successful)
						{
							results.Add(fdng);
						}
						else  //because we are calling GetFeeding with supress errors turned on, an "ERROR"
						{	  //stack trace message will be placed in the error log.  here we take it
							//out, so that fake messages aren't present due to calling this method.
							this.Errors.ClearLastStackTraceError();
						}
						this.Errors.SupressErrors = false;
						fdngID++;
					}
					// Failures for single IDs are a normal part of the probe, so once the loop
					// ends the overall result is always Successful.
					result = EZRC.Successful;
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
						"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.SupressErrors = false;
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves the one feeding record as indicated by the object
		/// for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest feeding information.</param>
		/// <param name="fdng">The requested feeding record.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving feeding record")]
		public EZRC GetFeeding(DateTime dt, ref sFdng fdng)
		{
			EZRC result = EZRC.Successful;
			try
			{
				//For speed gains, always call this method with false for second parameter.
				result = this.GetFeeding(dt, ref fdng, false);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves the one feeding record as indicated by the object
		/// for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest feeding information.</param>
		/// <param name="fdng">The requested feeding record.</param>
		/// <param name="returnDeletedRecords">Whether or not to return deleted records.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving feeding record")]
		public EZRC GetFeeding(DateTime dt, ref sFdng fdng, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			try
			{
				bool end;  //does not matter to us in this method
				// end is discarded here, so callers of this overload cannot tell a missing ID from
				// the end of the table.
				result = this.GetFeeding(dt, ref fdng, returnDeletedRecords, out end);
				if(result != EZRC.Successful)
					this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves the one feeding record as indicated by the object
		/// for processing.
		/// </summary>
		/// <param name="dt">The current date may retrieve the latest feeding information.</param>
		/// <param name="fdng">The requested feeding record.</param>
		/// <param name="returnDeletedRecords">Whether or not to return deleted records.</param>
		/// <param name="endOfRecType">Whether or not the most recent feeding rec is the last one in a group.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving feeding record")]
		private EZRC GetFeeding(DateTime dt, ref sFdng fdng, bool returnDeletedRecords,
			out bool endOfRecType)
		{
			EZRC result = EZRC.Successful;
			endOfRecType = false;

			try
			{
				if(this._database != null && this._database.Connected)
				{				
					try
					{
						int fdngID = fdng.fdngID;  //need this, b/c the record may have changes by the read

						//Pull the specified feeding record out of the database.
						fdng.dateTime = dt.Ticks*-1;
						DB4RC rslt = _database.Read(fdng);
					
						//Determine how the query ended.
						if(rslt==DB4RC.Success)  //query was exact
						{
							//only restore the date, if we are allowing this type of record to be returned
							if(returnDeletedRecords || fdng.deletedFlag==0)
								fdng.dateTime = fdng.dateTime*-1;
							else
								rslt = DB4RC.KeyNotFound;
						}
						else if(rslt==DB4RC.KeyNotFound)  //query was approximate, either we stopped on a later item or an earlier item
						{
							// As with mixers, after an inexact read the next record may still be
							// the newest version of the requested feeding ID.
							rslt = _database.Next(fdng);  //check for stopped on an earlier item
							//there is another record in the table, it is a more recent version of the record 
							//we are looking for and we are allowing this type of record to be returned
							if(rslt == DB4RC.Success && fdng.fdngID == fdngID
								&& (returnDeletedRecords || fdng.deletedFlag==0))
							{
								fdng.dateTime = fdng.dateTime*-1;
							}
							else if(rslt == DB4RC.Success)  //the next ID is found, but is the wrong feeding and we haven't found all the requested record types yet
								rslt = DB4RC.KeyNotFound;
							else  //we're done getting rids of this type of ID, so tell someone not to be upset if they don't get what they wanted
								endOfRecType = true;
						}

						if(rslt != DB4RC.Success)
						{
							Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								String.Format("Date: {0}, FeedingID: {1}",dt.ToString("G"),fdng.fdngID),rslt,EZErrorLevel.cCritical);
							result = EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							String.Format("Date: {0}, FeedingID: {1}",dt.ToString("G"),fdng.fdngID),dbe,EZErrorLevel.cCritical);
						// The end flag is set so GetFeedings stops, and the method returns at once
						// with RequestNotSuccessful.
						endOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method adds/updates the incoming sFdng in the database.
		/// </summary>
		/// <param name="fdng">A filled in sFdng record.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Adding/updating feeding record")]
		public EZRC PutFeeding(ref sFdng fdng)
		{
			EZRC result = EZRC.Successful;
			CheckMachineDateChanged(true);
			
			try
			{
				if(_database != null && _database.Connected)
				{
					//Add the feeding info to the feeding table.
					try
					{
						// Feedings use the same negated-time storage as mixers. The sign is
						// flipped back only after the sync updates are queued.
						fdng.dateTime = fdng.dateTime*-1;
						fdng.userID = this.UserID;      //seet the user ID and device ID fields always.
						fdng.devicID = this.DeviceID;
						DB4RC sqlQueryResult = _database.Add(fdng);
						if(sqlQueryResult != DB4RC.Success)
						{
							//Failure.
							this.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								String.Format("FeedingID: {0}",fdng.fdngID),sqlQueryResult,EZErrorLevel.cCritical);
							fdng.dateTime = fdng.dateTime*-1;
							return EZRC.RequestNotSuccessful;
						}
						
						//Now add sync update data.
						result = this.CreateSyncUpdates(fdng);
						if(result != EZRC.Successful)
							this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
				
						// The sync call above sees the negated time, so the caller's value is
						// restored only here.
						fdng.dateTime = fdng.dateTime*-1;
					}
					catch(DB4Exception dbe)
					{
						//Log error and do not continue.
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							String.Format("FeedingID: {0}",fdng.fdngID),dbe,EZErrorLevel.bException);
						fdng.dateTime = fdng.dateTime*-1;
						return EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves all of the current, active fdng records.
		/// </summary>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving all current feeding records")]
		public EZRC GetFdngRecs_AllCurrent(out ArrayList fdngs)
		{
			fdngs = new ArrayList();
			EZRC result = EZRC.Successful;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						int fdngID = 0;
						sFdng rec = new sFdng();
						DB4RC dbRslt = DB4RC.Success;
						while(dbRslt==DB4RC.Success)
						{
							//Retrieve the last record for the indicated feeding ID.
							rec.fdngID = fdngID;
							rec.dateTime = DateTime.Now.Ticks*-1;
							dbRslt = _database.Read(rec);
							//Determine how the query ended.
							if(dbRslt==DB4RC.Success) //last record was the most recent version of a feeding
							{
								rec.dateTime = rec.dateTime*-1;
								fdngs.Add(rec.Clone());
							}
							else if(dbRslt==DB4RC.KeyNotFound) //last record was the wrong feeding but there are more records in the list
							{
								// After an inexact read, the next record is taken as the newest
								// version of the next feeding ID present, and the counter jumps to
								// that ID.
								dbRslt = _database.Next(rec);
								if(dbRslt==DB4RC.Success) //the next record is the next feeding, so add that record
								{
									fdngID = rec.fdngID;
									rec.dateTime = rec.dateTime*-1;
									fdngs.Add(rec.Clone());
								}
							}
							//Continue with the next ID number, until end of feedings are found.
							fdngID++;
						}
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// This method retrieves all the most current feeding records over a date range.
		/// Deleted feedings are deleted from the collection.
		/// </summary>
		/// <param name="start">Start of the date range.</param>
		/// <param name="end">End of the date range.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving most current feeding records over a date range")]
		public EZRC GetFdngRecs_LastActive(DateTime start, DateTime end, out Hashtable feedings, bool returnDeletedRecords)
		{
			EZRC result = EZRC.Successful;
			feedings = new Hashtable();
			
			try
			{
				if(this._database != null && this._database.Connected)
				{				
					//Get all feeding recs for the given date range.
					System.Collections.ArrayList fdnglist = new System.Collections.ArrayList();
					//return deleted records, so that we pull only the current records over the date range.
					result = this.GetFeedings(end, ref fdnglist, returnDeletedRecords);  
					if(result == EZRC.Successful)
					{
						//Collect the most current records for each feeding.
						foreach(sFdng fdng in fdnglist)
						{
							//Only collect non-deleted or records deleted outside of the date range.
							if(fdng.deletedFlag == 0 || fdng.dateTime > start.Ticks)  
							{
								// Hashtable.Add throws on a duplicate key. GetFeedings returns at
								// most one record per ID, and any throw would be caught below and
								// reported as Failed.
								feedings.Add(fdng.fdngID,fdng.Clone());
							}
						}
					}
					else
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}
		/// <summary>
		/// This method retrieves the most current feeding records over a date range.
		/// Deleted feedings are deleted from the collection as shown below.
		/// </summary>
		/// <param name="start">Retrieve the LAST active feeding on/before this date.</param>
		/// <param name="results">The returned feeding records.</param>
		/// <returns>One of the values of RequestStatus enumeration.</returns>
		[EZMethodInfo("Retrieving last ingredient records over a date range")]
		public EZRC GetFdngRecs_LastActive(DateTime start, out System.Collections.Generic.List<sFdng> results)
		{
			results = new System.Collections.Generic.List<sFdng>();
			EZRC result = EZRC.Successful;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						//Get the first record for feeding with ID = 0.
						int fdngID = -1;
						sFdng rec = new sFdng();
						// The walk starts at feeding ID 0 with the current negated time. If that
						// exact key is absent, Next moves to the first record after it.
						rec.dateTime = DateTime.Now.Ticks*-1;
						rec.fdngID = 0;
						DB4RC dbRslt = _database.Read(rec);
						if(dbRslt != DB4RC.Success)
							dbRslt = _database.Next(rec);
						while(dbRslt == DB4RC.Success)
						{
							if(rec.fdngID != fdngID)
							{
								fdngID = rec.fdngID;
								// rec.dateTime is still negated here, so it is flipped before the
								// comparison with start. A deleted record is kept only if its time
								// is at or after start.
								if(rec.deletedFlag==0 || (rec.deletedFlag==1 && rec.dateTime*-1 >= start.Ticks))  //record is not deleted, or it is and it was deleted after the date start
								{
									// The sign is flipped on a copy, not on rec, because rec must
									// keep its stored key for the following Next call.
									sFdng temp = (sFdng)rec.Clone();
									temp.dateTime = temp.dateTime*-1;
									results.Add(temp);
								}
							}
							// Every remaining record is visited in key order until Next stops
							// returning Success. A DB4Exception ends the walk and keeps what was
							// collected.
							dbRslt = _database.Next(rec);
						}
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		#endregion
		
			#region Ingredient Comps

		/// <summary>
		/// This method retrieves the next available ID number for a new ingredient component record.
		/// </summary>
		/// <param name="ingrCompID">New ID number to use for an ingredient component record.</param>
		/// <returns>One of the EZRC results.</returns>
		[EZMethodInfo("Retrieving next available database ID for ingredient component record")]
		public EZRC GetNextAvailableIngrCompID(out int ingrCompID)
		{
			EZRC result = EZRC.Successful;
			ingrCompID=0;
			
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						sIngrComponent ingr = new sIngrComponent();
						// This uses the same highest-ID-plus-one scheme as mixers, and gives 0
						// when the table is empty. A database exception makes the method fail.
						ingr.compID = Int32.MaxValue;
						DB4RC rslt = _database.Read(ingr);
						rslt = _database.Prev(ingr);
						if(rslt == DB4RC.Success)
							ingrCompID = ingr.compID + 1;
					}
					catch(DB4Exception dbe)
					{
						this.Errors.Add(MethodInfo.GetCurrentMethod(),
							"Highest ingredient component ID lookup",dbe,EZErrorLevel.bException);
						result = EZRC.Failed;
					}
				}
				else
				{
					this.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,"Not connected to an open database.",EZErrorLevel.aFatal);
					result = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				this.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		#endregion
		
		#endregion
	}
}

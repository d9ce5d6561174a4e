/*
 * Reads and writes versioned target records for loads, their scale effects and their unloading
 * through the shared _database handle, each record keyed by ids plus a timestamp. Timestamps are
 * stored as negated ticks: a read sets dateTime to minus the wanted time, calls Read for an exact
 * hit and falls back to Next, then checks that the cursor's record still has the requested keys
 * and flips the sign back before handing the record out. The overloads without
 * returnDeletedRecords pass false and log their own entry on failure, so one miss leaves an Errors
 * entry per layer. Each method that touches the database first checks that _database exists and is
 * connected, reports its outcome as an EZRC code and logs problems to Errors.
 */
using System;
using System.Collections;
using System.Reflection;
using EZfeed.Common.Interfaces;
using RENREVIO.EzFeed.EzRecs;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
		#region TarGet Load
		/// <summary>
		/// Fills loads, keyed by loadID, with clones of the records GetLoadTgts returns for end,
		/// keeping a record if it is not deleted or its time is after start. loads is replaced with
		/// a new table even on failure, and a failed GetLoadTgts is logged and its code returned
		/// with loads left empty.
		/// </summary>
		[EZMethodInfo("Retrieving last active target load records over a date range")]
		public EZRC GetLoadTgtRecs_LastActive( DateTime start, DateTime end, out Hashtable loads, bool returnDeletedRecords )
		{
			EZRC rc = EZRC.Successful;
			// initial
			loads = new Hashtable();
			try
			{
				if( _database != null && _database.Connected )
				{
					ArrayList Loads = new ArrayList();
					rc = GetLoadTgts( end, ref Loads, returnDeletedRecords );
					if( rc == EZRC.Successful )
					{
						// process results
						foreach(sLoadTgt Load in Loads )
						{
							try
							{
								// Example with start at tick 100: a live record at 50 is kept, a
								// deleted one at 150 is kept, a deleted one at 80 is dropped.
								if( Load.deletedFlag == 0 || Load.dateTime > start.Ticks )
								{
									// Hashtable.Add throws on a repeated loadID; the catch below
									// logs it and the loop goes on, keeping the first entry.
									loads.Add(Load.loadID, Load.Clone() );
								}
							}
							catch(Exception e)
							{
								try
								{
									// Formatting the load id can itself throw, so the fallback
									// logs the original exception without it.
									this.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadID: {0}", Load.loadID), e, EZErrorLevel.bException );
								}
								catch(System.Exception)
								{
									this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
								}
							}
						}
					}
					else
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Builds results as loadID mapped to an ArrayList of record clones with positive times,
		/// one list per load, gathering each load's versions from its read at end until one at or
		/// before start has been added. Load numbers are walked from zero, and the counter follows
		/// the cursor's loadID whenever Next jumps ahead.
		/// </summary>
		[EZMethodInfo("Retrieving all load target records over a date range")]
		public EZRC GetLoadTgtRecs_All( DateTime start, DateTime end, out Hashtable results )
		{
			results = new Hashtable();
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				if( _database != null && _database.Connected )
				{
					try
					{
						int Load = 0;
						DB4RC errCode = DB4RC.Success;
						while( errCode == DB4RC.Success )
						{
							sLoadTgt rec = new sLoadTgt();
							rec.loadID = Load;
							// Stored times are negated, so reading at end.Ticks * -1 asks for the
							// version at end; an exact miss falls to Next.
							rec.dateTime = end.Ticks * -1;
							errCode = _database.Read( rec );
							if( errCode != DB4RC.Success )
							{
								errCode = _database.Next( rec );
							}

							while( errCode == DB4RC.Success )
							{
								// Next may have moved to a later load, so the counter follows the
								// record rather than assuming Load is still current.
								Load = rec.loadID;
								// expired?
								if( rec.dateTime * -1 > end.Ticks )
								{
									// A version after end is not collected; breaking without
									// advancing Load makes the outer loop read this same load
									// again at end.
									break;
								}
								// current?
								else if( rec.dateTime * -1 <= start.Ticks && rec.deletedFlag == 1 )
								{
									// A deleted version at or before start is not added, and the
									// scan moves on to the next load number.
									Load++;
									break;
								}
								// process it
								if( !results.ContainsKey( Load ) )
								{
									results.Add( Load, new ArrayList() );
								}
								ArrayList records = (ArrayList)results[Load];
								sLoadTgt rec2 = (sLoadTgt)rec.Clone();
								// Only the clone gets the positive time; rec keeps the negated one
								// because Next continues from it.
								rec2.dateTime *= -1;
								records.Add( rec2 );

								// read next record
								if( rec.dateTime * -1 >= start.Ticks )
								{
									// Example with start at 100: versions met at 180 and 120 are
									// added and Next is called; one met at 90 is added too, then
									// Load is advanced, so each list ends with the first version
									// the cursor meets at or before start.
									errCode = _database.Next( rec );
								}
								// read next load
								else
								{
									Load++;
									break;
								}
							}
							// A pass that leaves the counter at zero ends the whole scan.
							if( Load == 0 )
							{
								break;
							}
						}
					}
					catch( DB4Exception e )
					{
						// A DB4Exception stops the scan but keeps the lists gathered so far in
						// results.
						Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Collects one clone per load of the version read at the present time, with its time made
		/// positive, walking load numbers upward from zero until Next finds no further record or
		/// Read reports something other than Success or NotFound.
		/// </summary>
		[EZMethodInfo("Retrieving all current target load records")]
		public EZRC GetLoadRecs_AllCurrent( out ArrayList loads )
		{
			loads = new ArrayList();
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				if( _database != null && _database.Connected )
				{
					try
					{
						// One record object is reused for every pass, so each hit is cloned before
						// being added.
						sLoadTgt rec = new sLoadTgt();
						int Load = 0;
						DB4RC errCode = DB4RC.Success;
						while( errCode == DB4RC.Success )
						{
							rec.loadID = Load;
							// DateTime.Now is read anew on each pass, so the cut-off moves forward
							// slightly as the scan runs.
							rec.dateTime = DateTime.Now.Ticks * -1;
							errCode = _database.Read( rec );
							if( errCode == DB4RC.Success )
							{
								rec.dateTime *= -1;
								loads.Add( rec.Clone() );
							}
							else if( errCode == DB4RC.NotFound )
							{
								// No version of this load number at now; Next lands on whatever
								// record comes after, possibly from another load.
								errCode = _database.Next( rec );
								if( errCode == DB4RC.Success )
								{
									if( rec.dateTime * -1 > DateTime.Now.Ticks )
									{
										// The newest version of this load is in the future, so the
										// following pass reads this load again at now.
										Load = rec.loadID - 1;
									}
									else
									{
										// The version Next found is taken and the counter jumps to
										// its load, so load numbers with no records are skipped.
										Load = rec.loadID;
										rec.dateTime *= -1;
										loads.Add( rec.Clone() );
									}
								}
							}
							// Example: Next lands on load 7 with a future version, so Load becomes
							// 6 and this increment makes it 7 for the re-read at now.
							Load++;
							// The counter is zero here only after it was set to -1, that is when
							// Next landed on load 0 with a future version; the scan then stops.
							if( Load == 0 )
							{
								break;
							}
						}
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up the version of one scale-effect target at dt for the keys already in loadSe,
		/// leaving deleted versions out.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		public EZRC GetLoadSeTgt( DateTime dt, ref sLoadSeTgt loadSe )
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetLoadSeTgt( dt, ref loadSe, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same lookup with a choice about deleted versions; the end-of-records flag from the
		/// private overload is dropped here.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		public EZRC GetLoadSeTgt( DateTime dt, ref sLoadSeTgt loadSe, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				bool bEndOfRecType = false;
				rc = GetLoadSeTgt( dt, ref loadSe, returnDeletedRecords, out bEndOfRecType );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Fills loadSe with the version in effect at dt for the mixer, load and scale effect it
		/// already holds. bEndOfRecType is set when Next finds no record at all or the database
		/// throws, which tells a plain miss apart from running off the end of the store. On a miss
		/// loadSe stays as the cursor left it; nothing re-initialises it.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		private EZRC GetLoadSeTgt( DateTime dt, ref sLoadSeTgt loadSe, bool returnDeletedRecords, out bool bEndOfRecType )
		{
			// default
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if( _database != null && _database.Connected )
				{
					// The keys are copied first because Read and Next overwrite loadSe, and Next's
					// result is matched against these copies.
					int mixerID = loadSe.mixerID;
					int loadID = loadSe.loadID;
					int scaleEffectID = loadSe.scaleEffectID;
					try
					{
						loadSe.dateTime = dt.Ticks * -1;
						DB4RC errCode = _database.Read( loadSe );
						if( errCode == DB4RC.Success )
						{
							if( returnDeletedRecords || loadSe.deletedFlag == 0 )
							{
								loadSe.dateTime *= -1;
							}
							else
							{
								// A deleted exact hit with returnDeletedRecords false counts as
								// NotFound, and its time is left negated.
								errCode = DB4RC.NotFound;
							}
						}
						else if( errCode == DB4RC.NotFound )
						{
							// Next may return a record of another mixer, load or effect, or a
							// deleted one, so every key is matched before accepting it.
							errCode = _database.Next( loadSe );
							if( errCode == DB4RC.Success &&
								loadSe.mixerID == mixerID &&
								loadSe.loadID == loadID &&
								loadSe.scaleEffectID == scaleEffectID &&
								(returnDeletedRecords || loadSe.deletedFlag == 0) )
							{
								loadSe.dateTime *= -1;
							}
							else
							{
								// A record that exists but doesn't match is a plain miss; only a
								// failed Next marks the end of this record type.
								if( errCode == DB4RC.Success )
								{
									errCode = DB4RC.NotFound;
								}
								else
								{
									bEndOfRecType = true;
								}
							}
						}
						if( errCode != DB4RC.Success )
						{
							// The message uses the saved keys, since loadSe may now hold another
							// record's.
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dt.ToString("G"), loadID, scaleEffectID, mixerID ), errCode, EZErrorLevel.cCritical );
							return EZRC.RequestNotSuccessful;
						}
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dt.ToString("G"), loadID, scaleEffectID, mixerID ), e, EZErrorLevel.cCritical );
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up one scale-effect target by explicit load, mixer and effect type at dtCurrent,
		/// leaving deleted versions out.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		public EZRC GetLoadSeTgt( DateTime dtCurrent, int loadID, int mixerID, ScaleEffects type, ref sLoadSeTgt loadSE )
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetLoadSeTgt( dtCurrent, loadID, mixerID, type, ref loadSE, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same keyed lookup with a choice about deleted versions; the end flag is discarded.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		public EZRC GetLoadSeTgt( DateTime dtCurrent, int loadID, int mixerID, ScaleEffects type, ref sLoadSeTgt loadSE, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				rc = GetLoadSeTgt( dtCurrent, loadID, mixerID, type, ref loadSE, returnDeletedRecords, out bEndOfRecType );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Writes the keys into loadSE before reading, overwriting whatever the caller had there,
		/// and on any miss calls Initialize so the caller never receives another key's data. The
		/// ScaleEffects value is stored and compared as its int.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect record")]
		private EZRC GetLoadSeTgt( DateTime dtCurrent, int loadID, int mixerID, ScaleEffects type, ref sLoadSeTgt loadSE, bool returnDeletedRecords, out bool bEndOfRecType )
		{
			// default
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if( _database != null && _database.Connected )
				{
					try
					{
						loadSE.loadID = loadID;
						loadSE.mixerID = mixerID;
						loadSE.scaleEffectID = (int)type;
						loadSE.dateTime = dtCurrent.Ticks * -1;
						DB4RC errCode = _database.Read( loadSE );
						if( errCode == DB4RC.Success )
						{
							if( returnDeletedRecords || loadSE.deletedFlag == 0 )
							{
								loadSE.dateTime *= -1;
							}
							else
							{
								// re-initialize
								loadSE.Initialize();
								errCode = DB4RC.NotFound;
							}
						}
						else if( errCode == DB4RC.NotFound )
						{
							// The cursor's record is accepted only when all three keys match and
							// the deletion rule allows it.
							errCode = _database.Next( loadSE );
							if( errCode == DB4RC.Success &&
								loadSE.loadID == loadID &&
								loadSE.mixerID == mixerID &&
								loadSE.scaleEffectID == (int)type &&
								(returnDeletedRecords || loadSE.deletedFlag == 0) )
							{
								loadSE.dateTime *= -1;
							}
							else
							{
								// re-initialize
								loadSE.Initialize();
								if( errCode == DB4RC.Success )
								{
									errCode = DB4RC.NotFound;
								}
								else
								{
									bEndOfRecType = true;
								}
							}
						}
						if( errCode != DB4RC.Success )
						{
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dtCurrent.ToString("G"), loadID, (int)type, mixerID ), errCode, EZErrorLevel.cCritical );
							return EZRC.RequestNotSuccessful;
						}
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dtCurrent.ToString("G"), loadID, (int)type, mixerID ), e, EZErrorLevel.cCritical );
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}


		/// <summary>
		/// Default overload that leaves deleted versions out of results.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect records for specific load")]
		public EZRC GetLoadSeTgts( DateTime dt, int loadID, ref ArrayList results )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetLoadSeTgts( dt, loadID, ref results, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Appends to results, without clearing it, a clone of each mixer and scale-effect target
		/// of loadID in effect at dt, stepping through keys with Read and Next until the cursor
		/// leaves the load or runs out of records.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect records for specific load")]
		public EZRC GetLoadSeTgts( DateTime dt, int loadID, ref ArrayList results, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				if( _database != null && _database.Connected )
				{
					try
					{
						int mID = 0;
						int type = 0;
						sLoadSeTgt rec = new sLoadSeTgt();
						DB4RC errCode = DB4RC.Success;
						while( errCode == DB4RC.Success )
						{
							bool bGo = false;
							rec.loadID = loadID;
							rec.mixerID = mID;
							rec.scaleEffectID = type;
							rec.dateTime = dt.Ticks * -1;
							errCode = _database.Read( rec );
							if( errCode == DB4RC.NotFound )
							{
								errCode = _database.Next( rec );
							}
							if( errCode == DB4RC.Success )
							{
								// dt2 is the cursor record's real time, used to reject a version
								// later than dt.
								DateTime dt2 = new DateTime( rec.dateTime * -1 );
								if( errCode == DB4RC.Success && rec.loadID == loadID )
								{
									// A version after dt sets no bGo, so the next pass reads that
									// same key again at dt.
									if( dt2 <= dt )
									{
										if( returnDeletedRecords || rec.deletedFlag == 0 )
										{
											rec.dateTime *= -1;
											results.Add( rec.Clone() );
										}
										// bGo is set for a deleted version too, so the walk moves
										// past it even when it is not returned.
										bGo = true;
									}
								}
								else if( rec.loadID != loadID )
								{
									// The cursor has reached another load, so the walk ends.
									break;
								}
							}
							// The next key comes from the record just seen. Example: a hit on
							// mixer 2, effect 3 makes the next pass read mixer 3, effect 3 at dt.
							type = rec.scaleEffectID;
							mID = rec.mixerID;
							if( bGo )
							{
								mID++;
							}
						}
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Default overload returning one scale-effect target per load for a single mixer and
		/// effect, deleted versions left out.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect records for specific loads")]
		public EZRC GetLoadSeTgts( ArrayList loads, DateTime dt, int mixerID, ScaleEffects type, ref ArrayList results )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetLoadSeTgts( loads, dt, mixerID, type, ref results, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Appends to results one sLoadSeTgt per entry of loads, in order, using the three-argument
		/// GetLoadSeTgt for each. A load with no match still gets a re-initialised entry, keeping
		/// positions aligned with loads; an exception inside one load's lookup adds nothing for it.
		/// rc is overwritten per load, so the code returned is the last load's.
		/// </summary>
		[EZMethodInfo("Retrieving target load scale effect records for specific loads")]
		public EZRC GetLoadSeTgts( ArrayList loads, DateTime dt, int mixerID, ScaleEffects type, ref ArrayList results, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				if( _database != null && _database.Connected )
				{
					// Each element must be an sLoadTgt; a cast failure here is outside the
					// per-load try and ends the method through the outer handler with Failed.
					foreach( sLoadTgt Load in loads )
					{
						try
						{
							// A new record is built for each load because it is added to results.
							sLoadSeTgt loadSE = new sLoadSeTgt();
							loadSE.loadID = Load.loadID;
							loadSE.mixerID = mixerID;
							loadSE.scaleEffectID = (int)type;
							rc = GetLoadSeTgt( dt, ref loadSE, returnDeletedRecords );
							if( rc == EZRC.Successful )
							{
								results.Add( loadSE );
							}
							else
							{
								// re-initialize
								loadSE.Initialize();
								results.Add( loadSE );
								Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
							}
						}
						catch(Exception e)
						{
							try
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dt.ToString("G"), Load.loadID, (int)type, mixerID ), e, EZErrorLevel.bException );
							}
							catch(System.Exception)
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
							}
						}
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Stores loadSE at its own dateTime: Add first, and if that fails and the key can be read
		/// back, Update instead, then record sync changes with CreateSyncUpdates. The caller's
		/// userID and devicID are overwritten with UserID and DeviceID. The time is negated only
		/// while the database and the sync call see the record.
		/// </summary>
		[EZMethodInfo("Adding/updating target load scale effect record")]
		public EZRC PutLoadSeTgt( ref sLoadSeTgt loadSE )
		{
			EZRC rc = EZRC.Successful;
			this.CheckMachineDateChanged(true);
			try
			{
				if( _database != null && _database.Connected )
				{
					// dt keeps the positive time so error paths can restore it and show it in
					// messages.
					DateTime dt = new DateTime( loadSE.dateTime );
					try
					{
						loadSE.userID = UserID;
						loadSE.devicID = DeviceID;
						loadSE.dateTime *= -1;
						DB4RC errCode = _database.Add( loadSE );
						if( errCode != DB4RC.Success )
						{
							// A clone is read so the stored record doesn't overwrite the caller's
							// values in loadSE, which Update then writes.
							sLoadSeTgt rec = (sLoadSeTgt)loadSE.Clone();
							errCode = _database.Read( rec, true );
							if( errCode == DB4RC.Success )
							{
								errCode = _database.Update( loadSE );
							}
							if( errCode != DB4RC.Success )
							{
								Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dt.ToString("G"), loadSE.loadID, loadSE.scaleEffectID, loadSE.mixerID ), errCode, EZErrorLevel.cCritical );
								loadSE.dateTime = dt.Ticks;
								return EZRC.RequestNotSuccessful;
							}
						}
						// CreateSyncUpdates receives the record with its stored, negated time; a
						// failure there is logged and returned, but the write already made stays.
						rc = this.CreateSyncUpdates( loadSE );
						if( rc != EZRC.Successful )
						{
							Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						}
						// Restores the positive time for the caller.
						loadSE.dateTime *= -1;
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, ScaleEffectID: {2}, MixerID: {3}", dt.ToString("G"), loadSE.loadID, loadSE.scaleEffectID, loadSE.mixerID ), e, EZErrorLevel.bException );
						loadSE.dateTime = dt.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region unlding Target
		/// <summary>
		/// Looks up the unloading target in effect at dt for the keys already in unldTgt, leaving
		/// deleted versions out.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading record")]
		public EZRC GetUnldingTgt( DateTime dt, ref sUnldingTgt unldTgt )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetUnldingTgt( dt, ref unldTgt, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same lookup with a choice about deleted versions; the end flag is dropped.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading record")]
		public EZRC GetUnldingTgt( DateTime dt, ref sUnldingTgt unldTgt, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				bool bEndOfRecType;
				rc = GetUnldingTgt( dt, ref unldTgt, returnDeletedRecords, out bEndOfRecType );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Keyed on loadID, penID, fdngID and subFdngID already set in unldTgt. Unlike the
		/// scale-effect lookup, dateTime is flipped back on every normal path, so even on a miss
		/// unldTgt holds a positive time from whatever record the cursor reached.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading record")]
		private EZRC GetUnldingTgt( DateTime dt, ref sUnldingTgt unldTgt, bool returnDeletedRecords, out bool bEndOfRecType )
		{
			// default
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;
			try
			{
				if( _database != null && _database.Connected )
				{
					try
					{
						int loadID = unldTgt.loadID;
						int penID = unldTgt.penID;
						int fdngID = unldTgt.fdngID;
						int subFdngID = unldTgt.subFdngID;
						unldTgt.dateTime = dt.Ticks * -1;
						DB4RC errCode = _database.Read( unldTgt );
						// Entered on any Read failure, or on an exact hit that is deleted while
						// deleted versions are not wanted.
						if( errCode != DB4RC.Success || !(returnDeletedRecords || unldTgt.deletedFlag == 0 ) )
						{
							if( errCode == DB4RC.NotFound )
							{
								errCode = _database.Next( unldTgt );
								// Next's record is rejected if any of the four keys differs or its
								// deletion state isn't allowed; a failed Next instead flags the
								// end of this record type.
								if( errCode != DB4RC.Success ||
									unldTgt.loadID != loadID ||
									unldTgt.penID != penID ||
									unldTgt.fdngID != fdngID ||
									unldTgt.subFdngID != subFdngID ||
									(returnDeletedRecords || unldTgt.deletedFlag == 0) == false )
								{
									if( errCode == DB4RC.Success )
									{
										errCode = DB4RC.NotFound;
									}
									else
									{
										bEndOfRecType = true;
									}
								}
							}
							else if( errCode == DB4RC.Success )
							{
								// A deleted exact hit becomes NotFound; other Read errors pass
								// through unchanged and are reported below.
								errCode = DB4RC.NotFound;
							}
						}
						unldTgt.dateTime *= -1;

						if( errCode != DB4RC.Success )
						{
							// The message shows unldTgt's current keys, which after a rejected
							// Next belong to the record the cursor reached rather than the ones
							// asked for.
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", dt.ToString("G"), unldTgt.loadID, unldTgt.penID, unldTgt.fdngID, unldTgt.subFdngID ), errCode, EZErrorLevel.cCritical );
							return EZRC.RequestNotSuccessful;
						}
					}
					catch( DB4Exception e )
					{
						Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", dt.ToString("G"), unldTgt.loadID, unldTgt.penID, unldTgt.fdngID, unldTgt.subFdngID ), e, EZErrorLevel.cCritical );
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Default overload that leaves deleted versions out.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records for specific load")]
		public EZRC GetUnldingTgts( DateTime dt, int loadID, ref ArrayList results )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetUnldingTgts( dt, loadID, ref results, false );
				if( rc != EZRC.Successful )
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Appends to results a clone of each penID, fdngID and subFdngID combination of loadID in
		/// effect at dt, walking keys upward with Read and Next, then sorts results with RecSorter,
		/// including entries that were in it before the call.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading records for specific load")]
		public EZRC GetUnldingTgts( DateTime dt, int loadID, ref ArrayList results, bool returnDeletedRecords )
		{
			// default
			EZRC rc = EZRC.Successful;
			try
			{
				if( _database != null && _database.Connected )
				{
					int penID = 0;
					int fdngID = 0;
					int subFdngID = 0;
					// One record is reused across passes, hence the clones.
					sUnldingTgt rec = new sUnldingTgt();
					DB4RC errCode = DB4RC.Success;
					while( errCode == DB4RC.Success )
					{
						try
						{
							rec.loadID = loadID;
							rec.penID = penID;
							rec.fdngID = fdngID;
							rec.subFdngID = subFdngID;
							rec.dateTime = dt.Ticks * -1;
							bool bGo = false;
							errCode = _database.Read( rec );
							// An exact hit has time dt, so it needs no time check.
							if( errCode == DB4RC.Success )
							{
								if( returnDeletedRecords || rec.deletedFlag == 0 )
								{
									rec.dateTime *= -1;
									results.Add( rec.Clone() );
								}
								bGo = true;
							}
							else if( errCode == DB4RC.NotFound )
							{
								errCode = _database.Next( rec );
								// Next may cross into another load or find nothing; either ends
								// the walk.
								if( errCode == DB4RC.Success && rec.loadID == loadID )
								{
									DateTime dt2 = new DateTime( rec.dateTime * -1 );
									// A version after dt adds nothing and sets no bGo, so that key
									// is read again at dt on the next pass.
									if( dt2 <= dt )
									{
										if( returnDeletedRecords || rec.deletedFlag == 0 )
										{
											rec.dateTime *= -1;
											results.Add( rec.Clone() );
										}
										bGo = true;
									}
								}
								else
								{
									break;
								}
							}
							// The next key comes from the record just seen. Example: a hit on pen
							// 4, fdngID 2, subFdngID 1 makes the next pass read 4, 2, 2 at dt.
							penID = rec.penID;
							fdngID = rec.fdngID;
							subFdngID = rec.subFdngID;
							if( bGo )
							{
								subFdngID++;
							}
						}
						catch( DB4Exception e )
						{
							// A DB4Exception stops the walk, but what was gathered so far is still
							// sorted below.
							Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
							rc = EZRC.Failed;
							break;
						}
					}
					results.Sort( new RecSorter() );
				}
				else
				{
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return rc;
		}

		#endregion
	}
}

/*
 * Reads and writes records in a keyed record database through _database, and queues per-device
 * sync updates in a separate store, _updateDB. Time-stamped records (system notes, bunk profiles)
 * are stored with their tick count negated, so a Read at a negated time followed by Next finds the
 * latest version dated at or before that time; getters flip the sign back before returning.
 * Writers call CheckMachineDateChanged, stamp UserID and DeviceID, and Add a new row rather than
 * update one. GetUpdates collapses queued updates to the newest per database key, and
 * CreateSyncUpdatesHelper fans one record out to the devices GetDevices returns. Most methods
 * report through EZRC codes and Errors rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility {
	public partial class EzDB : IEZfeedSync {

		#region Data Rollup Utilities

		/// <summary>
		/// Scans descriptor records from key (ID 0, type 0) to the end of the table and splits them
		/// by descriptorType: 0 goes to datavalueDescriptors, 1 to groupDescriptors, and other
		/// types are skipped. Both dictionaries are created before the connection check, so callers
		/// get empty maps rather than null on failure. A DB4Exception mid-scan keeps whatever was
		/// collected and returns Failed.
		/// </summary>
		[EZMethodInfo("Retrieving DataRollupDescriptor records over a date range")]
		public EZRC GetEzSmryDescriptorRecs(out Dictionary<int, sEzSmryDescriptor> datavalueDescriptors,
			out Dictionary<int, sEzSmryDescriptor> groupDescriptors) {
			groupDescriptors = new Dictionary<int, sEzSmryDescriptor>();
			datavalueDescriptors = new Dictionary<int, sEzSmryDescriptor>();
			EZRC returnRC = EZRC.Successful;
			try {
				if (_database == null || !_database.Connected)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
			    try {
				    var descriptor = new sEzSmryDescriptor {descriptorID = 0, descriptorType = 0};
				    DB4RC returnCode = _database.Read(descriptor);
			        // The start key may not exist, so a miss steps to the first record after it.
			        if (returnCode != DB4RC.RC_Success)
			            returnCode = _database.Next(descriptor);
			        while (returnCode == DB4RC.RC_Success) {
				        // The clone is required because the next Next call overwrites descriptor
				        // in place; storing descriptor itself would leave every entry pointing at
				        // one object.
				        var temp = (sEzSmryDescriptor) descriptor.Clone();
				        if (temp.descriptorType == 0) {
					        // If an ID repeats, the first record read is kept and later ones are
					        // dropped.
					        if (!datavalueDescriptors.ContainsKey(temp.descriptorID))
						        datavalueDescriptors.Add(temp.descriptorID, temp);
				        } else if (temp.descriptorType == 1) {
					        if (!groupDescriptors.ContainsKey(temp.descriptorID))
						        groupDescriptors.Add(temp.descriptorID, temp);
				        }
				        returnCode = _database.Next(descriptor);
			        }
			    } catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
					returnRC = EZRC.Failed;
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}
		#endregion

		#region  System Note Record
		/// <summary>
		/// Adds a note as a new row keyed on its negated time. On a duplicate key the negated value
		/// is lowered by one and retried until it is unique. Example: ticks 1000 become key -1000;
		/// if taken, -1001 is tried, and after a successful add the caller's note reads 1001. The
		/// caller's note therefore comes back with UserID, DeviceID and possibly a shifted
		/// dateTime.
		/// </summary>
		[EZMethodInfo("Adding/updating note record")]
		public EZRC PutSystemNote(sSystemNote note) {
			var returnRC = EZRC.Successful;
			CheckMachineDateChanged(true);
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
			    // Kept before negation so log messages show the real date and the exception path
			    // can restore the field.
			    var originalDt = new DateTime(note.dateTime);
                try
                {
                    note.userID = UserID;
                    note.devicID = DeviceID;
                    note.dateTime *= -1;
                    DB4RC returnCode = _database.Add(note);
                    while (returnCode == DB4RC.RC_DuplicateKey)
                    {
                        // Lowering the negated key moves the stored time one tick later, so
                        // retries never collide with an earlier note.
                        note.dateTime = note.dateTime - 1;
                        returnCode = _database.Add(note);
                    }
                    if (returnCode != DB4RC.RC_Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, TypeID: {1}", originalDt.ToString("G"), note.typeID), returnCode,
                            EZErrorLevel.cCritical);
                        // Flipping the sign restores a positive time, including any retry offset,
                        // before reporting failure.
                        note.dateTime = note.dateTime * -1;
                        return EZRC.RequestNotSuccessful;

                    }
                    note.dateTime = note.dateTime * -1;
                } catch (DB4Exception e) {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, TypeID: {1}", originalDt.ToString("G"), note.typeID), e, EZErrorLevel.bException);
                    note.dateTime = originalDt.Ticks;
                    returnRC = EZRC.Failed;
                }
            }
            catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				returnRC = EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Builds a system note that points at another record: typeID is the Int32 at byte offset 7
		/// of the record's bytes, and keyRef gets the record's first KeyLth bytes. The connection
		/// check and storage are left to PutSystemNote, whose result code is returned.
		/// </summary>
		[EZMethodInfo("Adding/updating note record")]
		public EZRC AddSystemNote(DateTime dt, IDB4Record iDB4Rec, string note) {
			var returnRC = EZRC.Successful;
			try {
				var sysnote = new sSystemNote();
				short recunit;
				var recBytes = iDB4Rec.GetByteArray(out recunit);
                sysnote.typeID = BitConverter.ToInt32(recBytes, 7);
				sysnote.dateTime = dt.Ticks;
				Array.Copy(recBytes, 0, sysnote.keyRef, 0, iDB4Rec.KeyLth);
				sysnote.note = note;

				returnRC = PutSystemNote(sysnote);
				if (returnRC != EZRC.Successful) {
					Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}
		#endregion
		#region BunkProfileRec
		/// <summary>
		/// The result is the highest existing bunkProfileID plus one. Example: if the largest ID on
		/// file is 41, BunkProfileID becomes 42.
		/// </summary>
		[EZMethodInfo("Retrieving next available database ID for a BunkProfile record")]
		public EZRC GetNextAvailableBunkProfileID(out int BunkProfileID) {
			EZRC returnRC = EZRC.Successful;
			BunkProfileID = 0;
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				try {
				    // Read at Int32.MaxValue, then Prev, to land on the highest existing ID. With
				    // no records Prev does not succeed and the ID stays 0. A DB4Exception returns
				    // Failed.
				    var rec = new sBunkProfile {bunkProfileID = Int32.MaxValue};
				    DB4RC db4RC = _database.Read(rec);
				    // The Read result is deliberately overwritten; only the Prev outcome decides
				    // whether an ID was found.
				    db4RC = _database.Prev(rec);
                    if (db4RC == DB4RC.RC_Success)
						BunkProfileID = rec.bunkProfileID + 1;
				} catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
					returnRC = EZRC.Failed;
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Convenience overload that excludes deleted versions and discards the end-of-records
		/// flag.
		/// </summary>
		[EZMethodInfo("Retrieving BunkProfile record")]
		public EZRC GetBunkProfile(DateTime dt, ref sBunkProfile bunkProfile) {
			EZRC returnRC = EZRC.Successful;
			try {
				bool bEndOfRecType;
				returnRC = GetBunkProfile(dt, ref bunkProfile, false, out bEndOfRecType);
				if (returnRC != EZRC.Successful) {
					Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Same as above, but the caller chooses whether a deleted version may be returned.
		/// </summary>
		[EZMethodInfo("Retrieving BunkProfile record")]
		public EZRC GetBunkProfile(DateTime dt, ref sBunkProfile bunkProfile, bool returnDeletedRecords) {
			EZRC returnRC = EZRC.Successful;
			try {
				bool bEndOfRecType;
				returnRC = GetBunkProfile(dt, ref bunkProfile, returnDeletedRecords, out bEndOfRecType);
				if (returnRC != EZRC.Successful) {
					Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Finds the version of bunkProfile.bunkProfileID in force at dt. Example: versions at
		/// t=300 and t=100 are keyed -300 and -100; a lookup at t=200 misses on -200, and Next
		/// lands on -100, the t=100 version. bEndOfRecType is set only when no record lies beyond
		/// the search key or the database throws, which is what GetBunkProfiles uses to stop. Any
		/// failure clears bunkProfile with Initialize and returns RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Retrieving BunkProfile record")]
		private EZRC GetBunkProfile(DateTime dt, ref sBunkProfile bunkProfile, bool returnDeletedRecords, out bool bEndOfRecType
			) {
			EZRC returnRC = EZRC.Successful;

			bEndOfRecType = false;
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				// Saved because Read and Next overwrite bunkProfile, including its ID, with
				// whatever record they land on.
				var origBunkProfileId = bunkProfile.bunkProfileID;
				try {
					bunkProfile.dateTime = dt.Ticks*-1;
					var returnCode = _database.Read(bunkProfile);

					if (returnCode == DB4RC.RC_NotFound) {
						returnCode = _database.Next(bunkProfile);
						// Next may land on a different ID (no version of this ID at or before dt)
						// or on a deleted version the caller did not ask for; both are treated as
						// not found rather than end of records.
						if (returnCode != DB4RC.RC_Success || bunkProfile.bunkProfileID != origBunkProfileId
						    || !(returnDeletedRecords || bunkProfile.deletedFlag == 0)) {
							if (returnCode == DB4RC.RC_Success)
								returnCode = DB4RC.RC_NotFound;
							else
								bEndOfRecType = true;
						}
					} else if (returnCode != DB4RC.RC_Success) {
						bEndOfRecType = true;
					} else if (!(returnDeletedRecords || bunkProfile.deletedFlag == 0)) {
						returnCode = DB4RC.RC_NotFound;
					}
					if (returnCode != DB4RC.RC_Success) {
						bunkProfile.Initialize();
						Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
							string.Format("Date: {0}, BunkProfileID: {1}", dt.ToString("G"), origBunkProfileId), returnCode,
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Restores the positive tick count for the caller.
					bunkProfile.dateTime = bunkProfile.dateTime*-1;
				} catch (DB4Exception e) {
					bunkProfile.Initialize();
					Errors.Add(MethodBase.GetCurrentMethod(),
						string.Format("Date: {0}, BunkProfileID: {1}", dt.ToString("G"), origBunkProfileId), e, EZErrorLevel.cCritical);
					bEndOfRecType = true;
					return EZRC.RequestNotSuccessful;
				}
			} catch (Exception ex) {
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Convenience overload that leaves deleted versions out.
		/// </summary>
		[EZMethodInfo("Retrieving BunkProfile records")]
		public EZRC GetBunkProfiles(DateTime dt, ref ArrayList results)
		{
			EZRC returnRC = EZRC.Successful;

			try
			{
				returnRC = GetBunkProfiles(dt, ref results, false);
				if (returnRC != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Probes IDs 0, 1, 2 and so on with the private GetBunkProfile at dt, appending each hit
		/// to results, which is not cleared first. Gaps just log a cleared error and move on; the
		/// loop stops once the lookup reports end of records. SupressErrors is turned on for the
		/// scan and turned off on every exit path. Once connected, the result is Successful unless
		/// a non-database exception escapes.
		/// </summary>
		[EZMethodInfo("Retrieving BunkProfile records")]
		public EZRC GetBunkProfiles(DateTime dt, ref ArrayList results, bool returnDeletedRecords) {
			EZRC returnRC = EZRC.Successful;
			Errors.SupressErrors = true;
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					Errors.SupressErrors = false;
					return returnRC;
				}
				var bunkProfileId = 0;
				var bEndOfRecType = false;
				while (!bEndOfRecType) {
					try {
						var bunkProfile = new sBunkProfile { bunkProfileID = bunkProfileId };
						returnRC = GetBunkProfile(dt, ref bunkProfile, returnDeletedRecords, out bEndOfRecType);
						if (returnRC == EZRC.Successful) {
							results.Add(bunkProfile);
						} else {
							// A missing ID is an expected gap, so its logged error is removed
							// rather than reported.
							Errors.ClearLastStackTraceError();
						}
						bunkProfileId = bunkProfileId + 1;
					} catch (DB4Exception) {
						// End of recs returns a 3. Do not consider that an exception.
						break; // It appears that we don't get an Exception, but GetBunkProfilie does exit with RC.RequestNotSuccessful
					}
				}
				// The last per-ID return code is discarded, since the final probe always fails by
				// design.
				returnRC = EZRC.Successful;
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;
			return returnRC;
		}

		/// <summary>
		/// Collects the version in force now for each bunkProfileID, walking IDs upward from 0.
		/// When an ID has no exact match, Next lands on the next key, and bunkProfileID jumps to
		/// that record's ID so runs of unused IDs are skipped in one step. deletedFlag is not
		/// checked here, so deleted versions are included.
		/// </summary>
		[EZMethodInfo("Retrieving all current BunkProfile records")]
		public EZRC GetBunkProfileRecs_AllCurrent(out ArrayList bunkProfiles) {
			bunkProfiles = new ArrayList();
			var returnRC = EZRC.Successful;
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				try {
				    var bunkProfile = new sBunkProfile();
				    var bunkProfileID = 0;
				    var returnCode = DB4RC.RC_Success;
                    while (returnCode == DB4RC.RC_Success)
                    {
                        bunkProfile.bunkProfileID = bunkProfileID;
                        // DateTime.Now is read per iteration, so the cut-off time moves slightly
                        // during a long scan.
                        bunkProfile.dateTime = DateTime.Now.Ticks * -1;
                        returnCode = _database.Read(bunkProfile);
                        
                        if (returnCode == DB4RC.RC_Success)
                        {
                            bunkProfile.dateTime = bunkProfile.dateTime * -1;
                            // A clone is stored because bunkProfile is reused for every later
                            // read.
                            bunkProfiles.Add(bunkProfile.Clone());
                        }
                        else if (returnCode == DB4RC.RC_NotFound)
                        {
                            returnCode = _database.Next(bunkProfile);
                            // Must check for success to ensure we have the right bunkProfileID
                            if (returnCode == DB4RC.RC_Success)
                            {
                                bunkProfileID = bunkProfile.bunkProfileID;
                                bunkProfile.dateTime = bunkProfile.dateTime * -1;
                                bunkProfiles.Add(bunkProfile.Clone());
                            }
                        }
                        // The loop ends on the first non-success from Read or Next; a
                        // DB4Exception is logged below and returns Failed.
                        bunkProfileID = bunkProfileID + 1;
			    }
				} catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
					returnRC = EZRC.Failed;
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Writes a new version of the profile keyed on its negated time. Unlike PutSystemNote
		/// there is no retry, so a duplicate key ends in RequestNotSuccessful. On success the
		/// caller's struct keeps the stamped UserID and DeviceID and a positive time; on failure
		/// dateTime is reset to the original ticks.
		/// </summary>
		[EZMethodInfo("Adding/updating BunkProfile record")]
		public EZRC PutBunkProfile(ref sBunkProfile bunkProfile) {
			var returnRC = EZRC.Successful;
			CheckMachineDateChanged(true);
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				var origDt = new DateTime(bunkProfile.dateTime);
				try {
					bunkProfile.dateTime = bunkProfile.dateTime*-1;
					bunkProfile.userID = UserID;
					bunkProfile.devicID = DeviceID;
					
					var returnCode = _database.Add(bunkProfile);
	 
					if (returnCode != DB4RC.RC_Success) {
						Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
							string.Format("Date: {0}, BunkProfileID: {1}", origDt.ToString("G"), bunkProfile.bunkProfileID), returnCode,
							EZErrorLevel.cCritical);
						bunkProfile.dateTime = origDt.Ticks;
						return EZRC.RequestNotSuccessful;	
						}
					bunkProfile.dateTime = bunkProfile.dateTime * -1;
				} catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(),
						string.Format("Date: {0}, BunkProfileID: {1}", origDt.ToString("G"), bunkProfile.bunkProfileID), e,
						EZErrorLevel.bException);
					bunkProfile.dateTime = origDt.Ticks;
					returnRC = EZRC.Failed;
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				returnRC = EZRC.Failed;
			}
			return returnRC;
		}
		#endregion

		#region Device Sync Methods
		/// <summary>
		/// Reads every queued update for one device in key order, starting at sequence 0 and
		/// stopping when the device ID changes. Updates are grouped by the first _database.KeyLth
		/// bytes of their data, so the later record for a database key wins. Example: seqNum 3 and
		/// 7 both carry key K, so 7 is returned and 3 is deleted from _updateDB. The result is
		/// ordered by seqNum.
		/// </summary>
		[EZMethodInfo("Getting update records...")]
		public EZRC GetUpdates(int destinationDeviceId, out List<sUpdate> updates) {
			var returnRC = EZRC.Successful;
			updates = new List<sUpdate>();

			try {
				if (_updateDB == null || !_updateDB.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				var returnCode = DB4RC.RC_Success;
				// The structural comparer makes two separate arrays with the same bytes count as
				// one key; the default array comparer would match only identical array references.
				var data = new Dictionary<byte[], sUpdate>(StructuralEqualityComparer<byte[]>.Default);
				var oldKeys = new List<sUpdate>();
				try {
				    var update = new sUpdate {deviceID = destinationDeviceId, seqNum = 0};
				    returnCode = _updateDB.Read(update);
			        if (returnCode == DB4RC.RC_NotFound)
				        returnCode = _updateDB.Next(update);
			        while (returnCode == DB4RC.RC_Success && update.deviceID == destinationDeviceId) {
			            var temp = (sUpdate) update.Clone();
			            var dbKey = new byte[_database.KeyLth];
			            Array.Copy(temp.data, dbKey, _database.KeyLth);
			            if (data.ContainsKey(dbKey)) {
			                oldKeys.Add(data[dbKey]);
			            }
			            data[dbKey] = temp;
			            returnCode = _updateDB.Next(update);
			        }
				} catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
					returnRC = EZRC.Failed;
				}

				// Clean up old updates
				foreach (var oldUpdate in oldKeys) {
					try {
						returnCode = _updateDB.Delete(oldUpdate);
					} catch (DB4Exception) {
						// here to just ignore because we don't care, but the code analysis complains if there is no code inside a catch
					}
				}
				updates = data.OrderBy(x => x.Value.seqNum).Select(x => x.Value).ToList();
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Reads the record by its key first, so deleting a record that is not stored yields
		/// RequestNotSuccessful rather than a Delete call. Failures log the first 44 bytes of the
		/// record in hex.
		/// </summary>
		[EZMethodInfo("Deleting record")]
		public EZRC DeleteRecord(IDB4Record record) {
			var returnRC = EZRC.Successful;
			try {
				if (_database == null || !_database.Connected) {
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
						EZErrorLevel.aFatal);
					returnRC = EZRC.Failed;
					return returnRC;
				}
				try {
				    var b = new byte[record.RecordLth];
				    var bKey = new byte[record.KeyLth];
				    Array.Copy(record.ByteArray, bKey, record.KeyLth);
				    var lth = 0;
				    var returnCode = _database.Read(bKey, b.Length, out b, out lth);
				    if (returnCode == DB4RC.RC_Success) {
				        returnCode = _database.Delete(record);
				    }
				    if (returnCode != DB4RC.RC_Success) {
				        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
				            string.Format("Key bytes: {0}", BitConverter.ToString(record.ByteArray, 0, 44)), returnCode, EZErrorLevel.cCritical);
				        return EZRC.RequestNotSuccessful;
				    }
				} catch (DB4Exception e) {
					Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Key bytes: {0}", BitConverter.ToString(record.ByteArray, 0, 44)), e,
						EZErrorLevel.bException);
					returnRC = EZRC.Failed;
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Walks every update record from an initialized key and sets releaseFlag to 1 on those
		/// still at 0. The walk stops at the first non-success from Next or Update, and the method
		/// returns Successful whatever that final code was.
		/// </summary>
		[EZMethodInfo("Marking updates as able to release to remote devices")]
		public EZRC ReleaseUpdatesToPenTablets() {
			var returnRC = EZRC.Successful;
			try {
				var update = new sUpdate();
				update.Initialize();
				DB4RC returnCode = _updateDB.Read(update, true);
				if (returnCode == DB4RC.RC_Success && update.releaseFlag == 0) {
					update.releaseFlag = 1;
					returnCode = _updateDB.Update(update);
				}
				returnCode = DB4RC.RC_Success;
				while (returnCode == DB4RC.RC_Success) {
					returnCode = _updateDB.Next(update, true);
					if (returnCode == DB4RC.RC_Success && update.releaseFlag == 0) {
						update.releaseFlag = 1;
						returnCode = _updateDB.Update(update);
					}
				}
			} catch (DB4Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Serializes the record and passes its bytes to the byte-array overload.
		/// </summary>
		[EZMethodInfo("Creating update record for a specific device")]
		public EZRC CreateSyncUpdate(int deviceID, IDB4Record rec, bool release) {
			short recUnit;
			var recBytes = rec.GetByteArray(out recUnit);
			return CreateSyncUpdate(deviceID, recBytes, release);
		}

		/// <summary>
		/// Does nothing and reports success when _bCreateUpdates is off. Convert.ToInt16 throws
		/// OverflowException for data longer than 32767 bytes, which the general catch turns into
		/// Failed.
		/// </summary>
		[EZMethodInfo("Creating update record for a specific device")]
		public EZRC CreateSyncUpdate(int deviceID, byte[] rec, bool release) {
			var returnRC = EZRC.Successful;
			try {
				if (!_bCreateUpdates) {
					return returnRC;
				}
				var update = new sUpdate {deviceID = deviceID, data = rec, dataLength = Convert.ToInt16(rec.Length),releaseFlag = release ? (byte)1 : (byte)0 };
				DB4RC returnCode;
			    // The inner loop asks for a fresh sequence number after each duplicate key. The
			    // outer loop reopens the updates store and retries the whole add only when the
			    // store reports it is closed; any other result ends both loops.
			    do {
			        do {
			            var seqNum = 0;
			            returnRC = GetUpdateSeqNum(deviceID, out seqNum);
			            if (returnRC != EZRC.Successful) {
			                Errors.Add(MethodBase.GetCurrentMethod(), "CreateSyncUpdate-GetUpdateSeqNum: unsuccessful", EZErrorLevel.cCritical);
			                return EZRC.RequestNotSuccessful;
			            }
			            update.seqNum = seqNum;
			            returnCode = _updateDB.Add(update);
			        }
			        while (returnCode == DB4RC.RC_DuplicateKey);
			        if (returnCode != DB4RC.RC_DBisClosed)
                        break;
                    // The store is reopened from the directory of _sDBPath, using _sMachineName.
                    returnCode = OpenUpdatesDB(Path.GetDirectoryName(_sDBPath), _sMachineName);
                } while (returnCode == DB4RC.RC_Success);
                // After the break this holds the Add result; after a failed reopen it holds the
                // reopen result.
                if (returnCode != DB4RC.RC_Success)
                    returnRC = EZRC.RequestNotSuccessful;
			} catch (DB4Exception ge) {
				Errors.Add(MethodBase.GetCurrentMethod(), String.Format("CreateSyncUpdate - RC: {0}  DeviceID: {1}", ge.ReturnCode.ToString(), deviceID), ge,
					EZErrorLevel.bException);
				return EZRC.Failed;
			} catch (Exception se) {
				Errors.Add(MethodBase.GetCurrentMethod(), String.Format("CreateSyncUpdate - DeviceID: {0}", deviceID), se,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Creates an update for every record in the list, even after one fails. The overall result
		/// is the first non-successful code met; for example, results Successful,
		/// RequestNotSuccessful, Failed give RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Creating update records for a specific device")]
		public EZRC CreateSyncUpdates(ArrayList idb4Recs, int deviceID, bool releaseToDevice) {
			var returnRC = EZRC.Successful;
			try {
				if (!_bCreateUpdates) {
					return returnRC;
				}
				foreach (IDB4Record record in idb4Recs) {
					var tempRC = CreateSyncUpdate(deviceID, record, releaseToDevice);

					if (tempRC != EZRC.Successful) {
						Errors.Add(MethodBase.GetCurrentMethod(), "CreateSyncUpdates: unsuccessful", EZErrorLevel.cCritical);
					}
					if (returnRC == EZRC.Successful) {
						returnRC = tempRC;
					}
				}
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), String.Format("CreateSyncUpdates - DeviceID: {0}", deviceID), e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}

		/// <summary>
		/// Serializes the record and fans it out to devices through CreateSyncUpdatesHelper.
		/// </summary>
		[EZMethodInfo("Creating update record for all devices")]
		public EZRC CreateSyncUpdates(IDB4Record rec) {
			short recUnit;
			var recBytes = rec.GetByteArray(out recUnit);
			return CreateSyncUpdatesHelper(recBytes);
		}

		/// <summary>
		/// Fetches the devices current now, excluding deleted ones, and queues the record with the
		/// _bReleaseUpdates release setting. When byte 7 of the record is 68, only the entry whose
		/// ID equals DeviceID gets an update; otherwise every device except DeviceID and 243 does.
		/// returnRC keeps only the last CreateSyncUpdate result, so an earlier failure can be
		/// replaced by a later success. An exception for one device is logged and the loop
		/// continues.
		/// </summary>
		private EZRC CreateSyncUpdatesHelper(byte[] rec) {
			var returnRC = EZRC.Successful;
			try {
				if (!_bCreateUpdates) {
					return returnRC;
				}
				int deviceID = 243;
				ArrayList devices = new ArrayList();
				returnRC = GetDevices(DateTime.Now, ref devices, false);
				if (returnRC == EZRC.Successful) {
					foreach (sDevice device in devices) {
						try
						{
							if (rec[7] == 68) //Identify device record pushed down from SyncP
							{
								if (device.deviceID == DeviceID)
								{ 
									deviceID = device.deviceID;
									returnRC = CreateSyncUpdate(deviceID, rec, _bReleaseUpdates);
									if (returnRC != EZRC.Successful)
									{
										Errors.Add(MethodBase.GetCurrentMethod(), "CreateSyncUpdates-CreateSyncUpdate: unsuccessful", EZErrorLevel.cCritical);
									}
								}
							}
							else
							{
								if (device.deviceID != DeviceID && device.deviceID != 243)
								{
									deviceID = device.deviceID;
									returnRC = CreateSyncUpdate(deviceID, rec, _bReleaseUpdates);
									if (returnRC != EZRC.Successful)
									{
										Errors.Add(MethodBase.GetCurrentMethod(), "CreateSyncUpdates-CreateSyncUpdate: unsuccessful", EZErrorLevel.cCritical);
									}
								}
							}
						}
						catch (Exception e)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
						}
					}
				}
				else {
					// The GetDevices failure code is returned, since no updates were queued.
					Errors.Add(MethodBase.GetCurrentMethod(), "CreateSyncUpdates-GetDevices: unsuccessful", EZErrorLevel.cCritical);
				}
			} catch (DB4Exception dbe) {
				Errors.Add(MethodBase.GetCurrentMethod(), dbe, EZErrorLevel.bException);
				return EZRC.Failed;
			} catch (Exception e) {
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return returnRC;
		}
		#endregion
	}
}

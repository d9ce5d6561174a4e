using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// class to access EzFeed's database
	/// </summary>
	public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync {

		///<summary>
		///Method to insert or update an actual loading record into EzFeed's Ld_LdAct table
		///</summary>
		///<returns>EZRC.Failed if database error, EZRC.Successful if successful</returns>
		[EZMethodInfo("Adding/updating actual loading record")]
		public EZRC PutLdingAct( sLdingAct ldingAct, bool doPreIngrUpdate, bool doFinishIngrUpdate ) {
			var ezrc = EZRC.Successful;
			//check machine date
			CheckMachineDateChanged(true);
			try {
				//check database
				if (_database != null && _database.Connected) {
					//variable declaration
					var dtActualDate = new DateTime( ldingAct.date );
					var dtActualDateTime = new DateTime( ldingAct.dateTime );
					//try to return the record
					try {
						//adjust the keys
						ldingAct.userID = UserID;
						ldingAct.devicID = DeviceID;
						// Keys are stored as negated ticks so that ascending index order puts the
						// newest day and time first. The same negation must be applied on every
						// read and undone on every returned record.
						ldingAct.date *= -1;
						ldingAct.dateTime *= -1;
						//variable declaration
						var ldActBase = (sLdingAct)ldingAct.Clone();
						var deltaLoad = 0D;
						//add the record
						var db4rc = _database.Add(ldActBase);
						//if record exists already, read and update it
						if ( db4rc == DB4RC.RecordExistsCanReadForUpdate ) {
							//read the record
							db4rc = _database.Read( ldActBase, true );
							//check DB4RC
							if ( db4rc == DB4RC.Successful ) {
								//variable declaration
								var actLoadedBefore = ldActBase.actLoadedAct;
								//update the record
								db4rc = _database.Update(ldingAct);
								var actLoadedAfter = ldingAct.actLoadedAct;
								// Saving a record as deleted counts as loading nothing, so the
								// stock update reverses the earlier amount.
								if ( ldingAct.deletedFlag == 1 ) {
									actLoadedAfter = 0D;
								}
								// Only the change in loaded amount goes to the ingredient update.
								// Example: stored 500, new 650 gives +150. Saving the same record
								// as deleted gives 0 - 500 = -500, which takes the whole earlier
								// amount back.
								deltaLoad = actLoadedAfter - actLoadedBefore;
							}
						//otherwise, it's new, so grab the ActLoadedAct
						} else {
							// A record that did not exist before contributes its full actLoadedAct
							// to the delta, or nothing when it arrives deleted. If Add fails in any
							// other way, db4rc is not Successful and the method returns below
							// before any ingredient update.
							deltaLoad = ( ldingAct.deletedFlag == 1 ) ? 0D : ldingAct.actLoadedAct;
						}
						//check DB4RC
						if ( db4rc != DB4RC.Successful ) {
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("PutLdingAct-Add/ReadUpdate: unsucessful (DB4RC:{0}) - Date: {1}, LoadID: {2}, IngrID: {3}, SubRtnIngrID: {4}, DateTime: {5}", db4rc.ToString(), dtActualDate.ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, dtActualDateTime.ToString("G")), db4rc, EZErrorLevel.cCritical);
							ldingAct.date *= -1;
							ldingAct.dateTime *= -1;
							return EZRC.RequestNotSuccessful;
						}
						//attempt to create sync updates
						ezrc = CreateSyncUpdates(ldingAct);
						//check EZRC
						if ( ezrc != EZRC.Successful ) {
							// A failed sync queue is only logged, and the save is not undone. This
							// code stays the result only when neither ingredient flag is set.
							// Otherwise the ingredient steps overwrite it.
							Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PutLdingAct-CreateSyncUpdates: unsucessful - Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, dtActualDateTime.ToString("G")), EZErrorLevel.cCritical);
						}
						//unadjust the keys
						ldingAct.date *= -1;
						ldingAct.dateTime *= -1;
						//attempt to update the ingredient pre-update
						if ( doPreIngrUpdate ) {
							// The pre-update runs only after the record is saved and its delta is
							// known. A failure here returns RequestNotSuccessful, but the loading
							// record and its sync updates are already written.
							ezrc = IngrUpdate_PreUpdate( ldingAct, deltaLoad );
							//check EZRC
							if ( ezrc != EZRC.Successful ) {
								Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PutLdingAct-IngrUpdate_PreUpdate: unsucessful - Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, dtActualDateTime.ToString("G")), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
						//attempt to update the ingredient finish-up
						if ( doFinishIngrUpdate ) {
							// The finish step takes no record or delta. When both flags are set,
							// it always runs after the pre-update.
							ezrc = IngrUpdate_FinishUpdate( );
							//check EZRC
							if ( ezrc != EZRC.Successful ) {
								Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PutLdingAct-IngrUpdate_FinishUpdate: unsucessful - Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, dtActualDateTime.ToString("G")), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					} catch ( DB4Exception exception ) {
						Errors.Add(MethodInfo.GetCurrentMethod(), String.Format( "PutLdingAct - Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, dtActualDateTime.ToString("G")), exception, EZErrorLevel.bException);
						ldingAct.date = dtActualDate.Ticks;
						ldingAct.dateTime = dtActualDateTime.Ticks;
						return EZRC.Failed;
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "PutLdingAct - Not connected to an open database.", EZErrorLevel.aFatal );
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add( MethodInfo.GetCurrentMethod( ), exception, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve an actual loading record from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading record")]
		public EZRC GetLdingAct(DateTime dt, ref sLdingAct ldAct) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//try to return the record
			try {
				//attempt to retrieve the ingredient actual
				ezrc = GetLdingAct(dt, ref ldAct, false);
				//check EZRC
				if ( ezrc != EZRC.Successful ) {
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve an actual loading record from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading record")]
		public EZRC GetLdingAct(DateTime dt, ref sLdingAct ldAct, bool returnDeletedRecords) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//try to return the record
			try {
				//attempt to retrieve the ingredient actual
				ezrc = GetLdingAct(dt.Date, dt, ref ldAct, returnDeletedRecords);
				//check EZRC
				if ( ezrc != EZRC.Successful ) {
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve an actual loading record from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading record")]
		public EZRC GetLdingAct(DateTime dtDate, DateTime dtDateTime, ref sLdingAct ldAct, bool returnDeletedRecords) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//try to return the record
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the record
					try {
						//variable declaration
						ldAct.date = dtDate.Date.Ticks * -1;
						ldAct.dateTime = dtDateTime.Ticks * -1;
						//read the table
						var db4rc = _database.Read( ldAct );
						//check DB4RC
						if ( db4rc == DB4RC.Successful ) {
							if ( returnDeletedRecords || ldAct.deletedFlag == 0 ) {
								ldAct.date *= -1;
								ldAct.dateTime *= -1;
							} else {
								ldAct.date *= -1;
								ldAct.dateTime *= -1;
								return EZRC.RequestNotSuccessful;
							}
						}
						//check DB4RC
						if ( db4rc != DB4RC.Successful ) {
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format( "Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtDateTime.Date.ToString("G"), ldAct.loadID, ldAct.ingrID, ldAct.subRtnIngrID, dtDateTime.ToString("G") ), db4rc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					//catch exceptions
					} catch ( DB4Exception exception ) {
						Errors.Add(MethodInfo.GetCurrentMethod(), String.Format( "Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DateTime: {4}", dtDateTime.Date.ToString("G"), ldAct.loadID, ldAct.ingrID, ldAct.subRtnIngrID, dtDateTime.ToString("G") ), exception, EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading records for a specific load from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading records for a specific load")]
		public EZRC GetLdingActs(DateTime dt, int loadID, out ArrayList results) {
			//variable declaration
			var ezrc = EZRC.Successful;
			results = null;
			//try to return the records
			try {
				//call main method
				results = new ArrayList();
				// The called overload assigns its own list to results, replacing the one created
				// just above.
				ezrc = GetLdingActs(dt, loadID, out results, false);
				//check EZRC
				if ( ezrc != EZRC.Successful ) {
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading records for a specific load from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading records for a specific load")]
		public EZRC GetLdingActs(DateTime dt, int loadID, out ArrayList results, bool returnDeletedRecords) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var tmpdt = dt.Date.Ticks * -1;
						var ldAct = new sLdingAct();
						ldAct.date = tmpdt;
						ldAct.loadID = loadID;
						ldAct.ingrID = 0;
						ldAct.subRtnIngrID = 0;
						// A DB4Exception during the walk is swallowed. results then holds whatever
						// was gathered so far, and the method still returns Successful.
						var db4rc = _database.Read( ldAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldAct );
						}
						// The walk depends on the index ordering by date and then loadID. It stops
						// at the first record of another day or load, so an unknown load yields an
						// empty list with Successful.
						while ( db4rc == DB4RC.Successful && ldAct.date == tmpdt && ldAct.loadID == loadID ) {
							if ( returnDeletedRecords || ldAct.deletedFlag == 0 ) {
								var ldActCopy = (sLdingAct)ldAct.Clone();
								ldActCopy.date *= -1;
								ldActCopy.dateTime *= -1;
								// ldAct is reused for every Next call, so each result must be a
								// clone and not the same instance.
								results.Add(ldActCopy);
							}
							db4rc = _database.Next( ldAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading records for a specific load from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading records for a specific load")]
		public EZRC GetLdingActs(DateTime loadDate, int loadID, DateTime loadDateTime, out ArrayList results, bool returnDeletedRecords) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var tmpLoadDate = loadDate.Ticks * -1;
						var tmpLoadDateTime = loadDateTime.Ticks * -1;
						var ldAct = new sLdingAct();
						ldAct.date = tmpLoadDate;
						ldAct.loadID = loadID;
						// Setting dateTime in the seek key only helps position the cursor. The
						// loop still ends only when the day or load changes, so the match on
						// dateTime is checked per record below.
						ldAct.dateTime = tmpLoadDateTime;
						ldAct.ingrID = 0;
						ldAct.subRtnIngrID = 0;
						var db4rc = _database.Read( ldAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldAct );
						}
						while ( db4rc == DB4RC.Successful && ldAct.date == tmpLoadDate && ldAct.loadID == loadID ) {
							// Records of the same load with another dateTime are skipped, not
							// treated as the end of the walk.
							if ( ( returnDeletedRecords || ldAct.deletedFlag == 0 ) && ldAct.dateTime == tmpLoadDateTime ) {
								var ldActCopy = (sLdingAct)ldAct.Clone();
								ldActCopy.date *= -1;
								ldActCopy.dateTime *= -1;
								results.Add(ldActCopy);
							}
							db4rc = _database.Next( ldAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading records for a specific load from EzFeed's Ld_LdAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading records over a date range")]
		public EZRC GetLdingActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var ldAct = new sLdingAct();
						// The scan starts at the end day because negated keys order days from
						// newest to oldest. With loadID 0 it lands on the first load of that day,
						// or on the next key after it if that key is missing.
						ldAct.date = end.Date.Ticks*-1;
						ldAct.loadID = 0;
						var db4rc = _database.Read( ldAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldAct );
						}
						// Both bounds are whole days and both are inclusive. Example: start day 1
						// and end day 3 visit days 3, 2 and 1, and stop at the first record of day
						// 0. If end is before start, the first record fails the test and the list
						// stays empty.
						while ( db4rc == DB4RC.Successful && ( ldAct.date*-1 >= start.Date.Ticks && ldAct.date*-1 <= end.Date.Ticks ) ) {
							if ( returnDeletedRecords || ldAct.deletedFlag == 0 ) {
								// The clone is negated rather than ldAct, so the record that Next
								// moves from keeps its stored key.
								var ldActCopy = (sLdingAct)ldAct.Clone();
								ldActCopy.date *= -1;
								ldActCopy.dateTime *= -1;
								results.Add(ldActCopy);
							}
							db4rc = _database.Next( ldAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to insert or update an actual loading scale effect record into EzFeed's Ld_LdSeAct table
		///</summary>
		///<returns>EZRC.Failed if database error, EZRC.Successful if successful</returns>
		[EZMethodInfo("Adding/updating actual loading scale effect record")]
		public EZRC PutLdingSeAct(ref sLdingSeAct ldingSeAct) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//check machine date
			CheckMachineDateChanged(true);
			//try to add the ingredient scale effect
			try {
				//check database
				if (_database != null && _database.Connected) {
					//variable declaration
					var tempLdingSeAct = ldingSeAct;
					// These are taken before negation so that logged dates stay readable.
					var dtActualDate = new DateTime( tempLdingSeAct.date );
					var dtActualDateTime = new DateTime( tempLdingSeAct.dateTime );
					//try to add the ingredient scale effect
					try {
						//adjust the keys
						tempLdingSeAct.userID = UserID;
						tempLdingSeAct.devicID = DeviceID;
						// The scale-effect table uses the same negated day and time keys as the
						// loading records.
						tempLdingSeAct.date *= -1;
						tempLdingSeAct.dateTime *= -1;
						//variable declaration
						var ldSeActBase = (sLdingSeAct)tempLdingSeAct.Clone();
						//add the record
						var db4rc = _database.Add(ldSeActBase);
						//record exists already, we need to read and update it
						if ( db4rc == DB4RC.RecordExistsCanReadForUpdate ) {
							//read the record
							db4rc = _database.Read( ldSeActBase, true );
							//check DB4RC
							if ( db4rc == DB4RC.Successful ) {
								//update the record
								db4rc = _database.Update(tempLdingSeAct);
							}
						}
						//check DB4RC
						if ( db4rc != DB4RC.Successful ) {
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), tempLdingSeAct.loadID, tempLdingSeAct.ingrID, tempLdingSeAct.subRtnIngrID, dtActualDateTime.ToString("G") ), db4rc, EZErrorLevel.cCritical);
							tempLdingSeAct.date *= -1;
							tempLdingSeAct.dateTime *= -1;
							return EZRC.RequestNotSuccessful;
						}
						//attempt to create sync updates
						ezrc = CreateSyncUpdates(tempLdingSeAct);
						//check EZRC
						if ( ezrc != EZRC.Successful ) {
							// As in PutLdingAct, a failed sync queue is logged but not undone, and
							// its code becomes the result.
							Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						//unadjust the keys
						tempLdingSeAct.date *= -1;
						tempLdingSeAct.dateTime *= -1;
					//catch exceptions
					} catch ( DB4Exception exception ) {
						Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubIngrID: {3}, DateTime: {4}", dtActualDate.ToString("G"), tempLdingSeAct.loadID, tempLdingSeAct.ingrID, tempLdingSeAct.subRtnIngrID, dtActualDateTime.ToString("G")), exception, EZErrorLevel.bException);
						tempLdingSeAct.date = dtActualDate.Ticks;
						tempLdingSeAct.dateTime = dtActualDateTime.Ticks;
						return EZRC.Failed;
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve an actual loading scale effect record from EzFeed's Ld_LfSeAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effect records")]
		public EZRC GetLdingSeAct(DateTime dt, ref sLdingSeAct ldingSeAct) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//try to return the record
			try {
				//attempt to retrieve the ingredient actual
				ezrc = GetLdingSeAct(dt.Date, dt, ref ldingSeAct, false);
				//check EZRC
				if ( ezrc != EZRC.Successful ) {
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve an actual loading scale effect record from EzFeed's Ld_LfSeAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effect records")]
		public EZRC GetLdingSeAct(DateTime loadDate, DateTime loadDateTime, ref sLdingSeAct ldingSeAct, bool returnDeletedRecords) {
			//variable declaration
			var ezrc = EZRC.Successful;
			//try to return the record
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the record
					try {
						//variable declaration
						ldingSeAct.date = loadDate.Ticks * -1;
						ldingSeAct.dateTime = loadDateTime.Ticks * -1;
						//read the table
						var db4rc = _database.Read( ldingSeAct );
						//check DB4RC
						if ( db4rc == DB4RC.Successful ) {
							if ( returnDeletedRecords || ldingSeAct.deletedFlag == 0 ) {
								ldingSeAct.date *= -1;
								ldingSeAct.dateTime *= -1;
							} else {
								ldingSeAct.date *= -1;
								ldingSeAct.dateTime *= -1;
								return EZRC.RequestNotSuccessful;
							}
						}
						//check DB4RC
						if ( db4rc != DB4RC.Successful ) {
							Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format( "Date: {0}, LoadID: {1}, IngrID: {2}, SubIngrID: {3}, DateTime: {4}", loadDate.ToString("G"), ldingSeAct.loadID, ldingSeAct.ingrID, ldingSeAct.subRtnIngrID, loadDateTime.ToString("G") ), db4rc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					//catch exceptions
					} catch ( DB4Exception exception ) {
						Errors.Add(MethodInfo.GetCurrentMethod(), String.Format( "Date: {0}, LoadID: {1}, IngrID: {2}, SubIngrID: {3}, DateTime: {4}", loadDate.ToString("G"), ldingSeAct.loadID, ldingSeAct.ingrID, ldingSeAct.subRtnIngrID, loadDateTime.ToString("G") ), exception, EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading scale effect records for a specific load from EzFeed's Ld_LdSeAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effect records for a specific load")]
		public EZRC GetLdingSeActs(DateTime dt, int loadID, out ArrayList results) {
			//variable declaration
			var ezrc = EZRC.Successful;
			results = null;
			//try to return the records
			try {
				//call main method
				results = new ArrayList();
				// The called overload assigns its own list to results, replacing the one created
				// just above.
				ezrc = GetLdingSeActs(dt, loadID, out results, false);
				//check EZRC
				if ( ezrc != EZRC.Successful ) {
					Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading scale effect records for a specific load from EzFeed's Ld_LdSeAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effect records for a specific load")]
		public EZRC GetLdingSeActs(DateTime dt, int loadID, out ArrayList results, bool returnDeletedRecords) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var tmpdt = dt.Date.Ticks * -1;
						var ldSeAct = new sLdingSeAct();
						ldSeAct.date = tmpdt;
						ldSeAct.loadID = loadID;
						ldSeAct.ingrID = 0;
						ldSeAct.subRtnIngrID = 0;
						var db4rc = _database.Read( ldSeAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldSeAct );
						}
						while ( db4rc == DB4RC.Successful && ldSeAct.date == tmpdt && ldSeAct.loadID == loadID ) {
							if ( returnDeletedRecords || ldSeAct.deletedFlag == 0 ) {
								var ldSeActCopy = (sLdingSeAct)ldSeAct.Clone();
								ldSeActCopy.date *= -1;
								ldSeActCopy.dateTime *= -1;
								results.Add(ldSeActCopy);
							}
							db4rc = _database.Next( ldSeAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading scale effects for a specific date from EzFeed's Ld_LdSeAct table
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effects")]
		public EZRC GetLdingSeActs(DateTime dt, out ArrayList results) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var tmpdt = dt.Date.Ticks * -1;
						var ldSeAct = new sLdingSeAct();
						ldSeAct.date = tmpdt;
						// loadID, ingrID and subRtnIngrID are all 0, so the seek lands before the
						// first load of the day.
						ldSeAct.loadID = 0;
						ldSeAct.ingrID = 0;
						ldSeAct.subRtnIngrID = 0;
						var db4rc = _database.Read( ldSeAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldSeAct );
						}
						// This overload has no loadID bound and returns every load on that day.
						// Deleted records are always left out, and there is no flag to include
						// them.
						while ( db4rc == DB4RC.Successful && ldSeAct.date == tmpdt ) {
							if ( ldSeAct.deletedFlag == 0 ) {
								var ldSeActCopy = (sLdingSeAct)ldSeAct.Clone();
								ldSeActCopy.dateTime *= -1;
								ldSeActCopy.date *= -1;
								results.Add(ldSeActCopy);
							}
							db4rc = _database.Next( ldSeAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}

		///<summary>
		///Method to retrieve actual loading scale effects over a date range
		///</summary>
		[EZMethodInfo("Retrieving actual loading scale effects over a date range")]
		public EZRC GetLdingSeActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords) {
			//variable declaration
			results = new ArrayList();
			var ezrc = EZRC.Successful;
			//try to return the records
			try {
				//check database
				if (_database != null && _database.Connected) {
					//try to return the records
					try {
						//variable declaration
						var ldSeAct = new sLdingSeAct();
						// This scan works like the loading-record range walk: it starts at the end
						// day and moves toward older days until the date falls below start.
						ldSeAct.date = end.Date.Ticks*-1;
						ldSeAct.loadID = 0;
						var db4rc = _database.Read( ldSeAct );
						if ( db4rc != DB4RC.Successful ) {
							db4rc = _database.Next( ldSeAct );
						}
						while ( db4rc == DB4RC.Successful && ( ldSeAct.date*-1 >= start.Date.Ticks && ldSeAct.date*-1 <= end.Date.Ticks ) ) {
							if ( returnDeletedRecords || ldSeAct.deletedFlag == 0 ) {
								var ldSeActCopy = (sLdingSeAct)ldSeAct.Clone();
								ldSeActCopy.date *= -1;
								ldSeActCopy.dateTime *= -1;
								results.Add(ldSeActCopy);
							}
							db4rc = _database.Next( ldSeAct );
						}
					//catch exceptions
					} catch ( DB4Exception ) {
						//do nothing; don't want the method to return a failure if nothing is found.
					}
				//otherwise, fail b/c database isn't open
				} else {
					Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					ezrc = EZRC.Failed;
				}
			//catch exceptions
			} catch ( Exception exception ) {
				Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			//return
			return ezrc;
		}
	}
}

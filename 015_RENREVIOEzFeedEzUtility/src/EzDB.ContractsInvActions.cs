/*
 * Stores and fetches broker, contract and inventory-action records through `_database`. Every time
 * field (`dateTime`, `date`, `editDateTime`) is kept negated in storage: writes flip it before
 * `Add` and back afterwards, and lookups put negated ticks into the key record and flip the found
 * values back. Lookups fill a key record and call `Read`; when `Read` answers `EndOfReqType`, they
 * step once with `Next` and check the entry found. The inventory-action list walks call `Next`
 * repeatedly and meet later times before earlier ones. Results come back as `EZRC`: `Successful`,
 * `RequestNotSuccessful` for a miss or rejected write, and `Failed` mostly for a missing
 * connection or an exception, with most problems logged to `Errors`.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>
        /// Saves a broker with its `dateTime` negated and stamped with `UserID` and `DeviceID`.
        /// Because `broker` is passed by ref, every exit path puts `dateTime` back to its positive
        /// value, so the caller sees the original ticks. For example, 1000 is written as -1000 and
        /// reads back as 1000.
        /// </summary>
        [EZMethodInfo("Adding/updating broker record")]
		public EZRC PutBroker(ref sBroker broker)
		{
			EZRC retVal = EZRC.Successful;
            // This call sits outside the try blocks, so anything it throws reaches the caller
            // rather than `Errors`.
            CheckMachineDateChanged(true);
            try
			{
				if (_database != null && _database.Connected)
				{
					// Keeps the original ticks for the error text and for the restore in the
					// catch. A tick value outside `DateTime`'s range, negatives included, makes
					// this constructor throw before anything is written, and the outer catch then
					// returns `Failed`.
					DateTime dt = new DateTime(broker.dateTime);
					try
					{
						broker.dateTime = broker.dateTime * -1;

                        broker.userID = UserID;
                        broker.devicID = DeviceID;

                        DB4RC myRC = _database.Add(broker);
						if (myRC != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, BrokerID: {1}", dt.ToString("G"), broker.brokerID), myRC, EZErrorLevel.cCritical);
							// Undoes the negation before returning, so the caller's record is
							// unchanged apart from the user and device stamps.
							broker.dateTime = broker.dateTime * -1;
							return EZRC.RequestNotSuccessful;
						}

						broker.dateTime = broker.dateTime * -1;
					}
					catch (DB4Exception ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, BrokerID: {1}", dt.ToString("G"), broker.brokerID), ex, EZErrorLevel.bException);
						// Restores from the saved copy instead of flipping the sign, so the field
						// ends positive whichever step threw.
						broker.dateTime = dt.Ticks;
						retVal = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Only reads; no ID is written or reserved by this method.
		/// </summary>
		[EZMethodInfo("Retrieving next available database ID for a contract record")]
		public EZRC GetNextAvailableContractID(out int ContractID)
		{
			EZRC retVal = EZRC.Successful;
            ContractID = 0;
            try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sContract rec = new sContract();
						// Reading at int.MaxValue and stepping back with Prev lands on the highest
						// stored contract ID, so a highest ID of 41 gives 42. If Prev fails,
						// ContractID stays 0 and the result is still Successful. A DB4Exception
						// gives Failed.
						rec.contractID = int.MaxValue;
						DB4RC myRC = _database.Read(rec);
						myRC = _database.Prev(rec);
						if (myRC == DB4RC.Success)
						{
							ContractID = rec.contractID + 1;
						}
					}
					catch (DB4Exception ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
						retVal = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

        /// <summary>
        /// Looks up a contract, leaving out deleted ones. On failure the inner overload logs the
        /// details and this one adds a bare critical entry. `contract` is then still the object the
        /// inner call built, not null.
        /// </summary>
        [EZMethodInfo("Retrieving contract record")]
		public EZRC GetContract(DateTime dt, int contractID, out sContract contract)
		{
			EZRC retVal = EZRC.Successful;
            contract = null;
            try
			{
                retVal = GetContract(dt, contractID, out contract, false, out bool bEndOfRecType);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

        /// <summary>
        /// Same as the overload above, with the deleted-record choice passed through. The
        /// end-of-records flag from the inner call is dropped.
        /// </summary>
        [EZMethodInfo("Retrieving contract record")]
		public EZRC GetContract(DateTime dt, int contractID, out sContract contract, bool returnDeletedRecords)
		{
			EZRC retVal = EZRC.Successful;
            contract = null;
            try
			{
                retVal = GetContract(dt, contractID, out contract, returnDeletedRecords, out bool bEndOfRecType);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

        /// <summary>
        /// Finds one contract version. The key is the contract ID, the start of `dt`'s day and the
        /// current time as edit time, all dates negated. A direct `Read` hit is taken as is; on
        /// `EndOfReqType`, one `Next` step is tried.
        /// </summary>
        [EZMethodInfo("Retrieving contract record")]
		private EZRC GetContract(DateTime dt, int contractID, out sContract contract, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			EZRC retVal = EZRC.Successful;
            contract = new sContract();
            bEndOfRecType = false;
            try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						contract.contractID = contractID;
						// Only the day of `dt` is used, so 15:30 and 08:00 on the same day build
						// the same key.
						contract.date = dt.Date.Ticks * -1;
						contract.editDateTime = DateTime.Now.Ticks * -1;
						DB4RC myRC = _database.Read(contract);
						// Enters the fallback when `Read` did not succeed, or when it found a
						// deleted record and deleted ones were not asked for.
						if ((myRC != DB4RC.Success) || !(returnDeletedRecords || (contract.deletedFlag == 0)))
						{
							if (myRC == DB4RC.EndOfReqType)
							{
								// The entry `Next` lands on is accepted only if it has the
								// requested contract ID and passes the deleted check. Its date is
								// not compared with `dt`.
								myRC = _database.Next(contract);
								if ((myRC != DB4RC.Success) || (contract.contractID != contractID) || !(returnDeletedRecords || (contract.deletedFlag == 0)))
								{
									// `Next` worked but gave the wrong contract or an excluded
									// one, so this counts as a miss. Only a failing `Next` itself
									// sets `bEndOfRecType`.
									if (myRC == DB4RC.Success)
									{
										myRC = DB4RC.EndOfReqType;
									}
									else
									{
										bEndOfRecType = true;
									}
								}
							}
							else if (myRC == DB4RC.Success)
							{
								// `Read` hit a deleted record while deleted ones are excluded, so
								// this is reported as a miss.
								myRC = DB4RC.EndOfReqType;
							}
						}
						if (myRC != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, ContractID: {1}, EditDateTime: {2}", dt.ToString("G"), contractID, DateTime.Now.ToString("G")), myRC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Flips the stored negatives back, so the caller gets normal ticks.
						contract.date = contract.date * -1;
						contract.editDateTime = contract.editDateTime * -1;
					}
					catch (DB4Exception ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1}, EditDateTime: {2}", dt.ToString("G"), contractID, DateTime.Now.ToString("G")), ex, EZErrorLevel.cCritical);
						// A `DB4Exception` here gives `RequestNotSuccessful` with `bEndOfRecType`
						// set, rather than the `Failed` that most other methods return.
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Lists the contract versions in effect on `dt`, leaving out deleted ones. It also logs a
		/// bare critical entry if the inner call fails.
		/// </summary>
		[EZMethodInfo("Retrieving contract records")]
		public EZRC GetContracts(DateTime dt, out ArrayList results)
		{
			EZRC retVal = EZRC.Successful;
            results = null;
            try
			{
                results = new ArrayList();
                retVal = GetContracts(dt, out results, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Walks contracts by ascending ID, keeping for each the version found for `dt`'s day.
		/// `rec` is reused for every read, and its key fields are reset on each pass.
		/// </summary>
		[EZMethodInfo("Retrieving contact records")]
		public EZRC GetContracts(DateTime dt, out ArrayList results, bool returnDeletedRecords)
		{
			results = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					DB4RC myRC = DB4RC.Success;
					try
					{
						sContract rec = new sContract();
						int ContractID = 0;
						// This condition always holds at the top of the loop: both branches leave
						// `myRC` at `Success`. The loop ends only through the `break` below or a
						// `DB4Exception`.
						while (myRC == DB4RC.Success)
						{
							rec.contractID = ContractID;
							rec.date = dt.Date.Ticks * -1;
							rec.editDateTime = DateTime.Now.Ticks * -1;
							myRC = _database.Read(rec);
							if ((myRC == DB4RC.Success) && (returnDeletedRecords || (rec.deletedFlag == 0)))
							{
								rec.date = rec.date * -1;
								rec.editDateTime = rec.editDateTime * -1;
								results.Add(rec.Clone());
								// After a direct hit on contract 5, the next pass asks for ID 6.
								ContractID = rec.contractID + 1;
							}
							else
							{
                                // Steps with `Next`. Say it lands on contract 9: if that entry is
                                // dated on or before `dt`, it is added when allowed and the next
                                // pass asks for 10. If it is dated later, the next pass reads ID 9
                                // again with `dt`'s key.
                                myRC = _database.Next(rec);
                                if (myRC != DB4RC.Success)
                                {
                                    break;
                                }
                                ContractID = rec.contractID;

                                // The stored date is negative, so it is flipped before being
                                // compared with `dt`'s day start.
                                if (rec.date * -1 <= dt.Date.Ticks)
                                {
                                    if (returnDeletedRecords || (rec.deletedFlag == 0))
                                    {
                                        rec.date *= -1;
                                        rec.editDateTime *= -1;
                                        results.Add(rec.Clone());
                                    }
                                    ContractID += 1;
                                }
                            }
						}
					}
					catch (DB4Exception dbEx)
					{
						// `results` keeps whatever was added before the exception, but the result
						// is `Failed`.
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Probes contract IDs upward from 0 with today's date and the current time as key. No
		/// `deletedFlag` filter is applied here. The walk ends when `Read` returns anything other
		/// than `Success` or `EndOfReqType`, or when a `Next` step fails.
		/// </summary>
		[EZMethodInfo("Retrieving all current contract records")]
		public EZRC GetContractRecs_AllCurrent(out ArrayList contracts)
		{
			contracts = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						sContract rec = new sContract();
						int contractID = 0;
						DB4RC myRC = DB4RC.Success;
						while (myRC == DB4RC.Success)
						{
							rec.contractID = contractID;
							rec.date = DateTime.Now.Date.Ticks * -1;
							rec.editDateTime = DateTime.Now.Ticks * -1;
							myRC = _database.Read(rec);
							if (myRC == DB4RC.Success)
							{
								rec.date = rec.date * -1;
								contracts.Add(rec.Clone());
							}
							else if (myRC == DB4RC.EndOfReqType)
							{
								myRC = _database.Next(rec);
								if (myRC == DB4RC.Success)
								{
									// After a `Next` hit, probing resumes just past the ID found.
									// For example, a probe at 4 that lands on 7 continues at 8.
									// After a direct hit, the probe simply steps by one.
									contractID = rec.contractID;
									rec.date = rec.date * -1;
									rec.editDateTime = rec.editDateTime * -1;
									contracts.Add(rec.Clone());
								}
							}
							contractID++;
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Saves a contract the same way `PutBroker` saves a broker, but with two time fields. Both
		/// are negated for the write and set back to positive before every return.
		/// </summary>
		[EZMethodInfo("Adding/updating contract record")]
		public EZRC PutContract(ref sContract contract)
		{
			EZRC retVal = EZRC.Successful;
			
			CheckMachineDateChanged(true);

			try
			{
				if (_database != null && _database.Connected)
				{
					// Copies taken before negation, used in the error text and to restore both
					// fields if `Add` throws.
					DateTime date = new DateTime(contract.date);
					DateTime editDT = new DateTime(contract.editDateTime);
					try
					{
						contract.date = contract.date * -1;
						contract.editDateTime = contract.editDateTime * -1;

                        contract.userID = UserID;
                        contract.devicID = DeviceID;

                        DB4RC myRC = _database.Add(contract);
						if (myRC != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, ContractID: {1}, EditDateTime: {2}", date.ToString("G"), contract.contractID, editDT.ToString("G")), myRC, EZErrorLevel.cCritical);
							contract.date = contract.date * -1;
							contract.editDateTime = contract.editDateTime * -1;
							return EZRC.RequestNotSuccessful;
						}

						contract.date = contract.date * -1;
						contract.editDateTime = contract.editDateTime * -1;
					}
					catch (DB4Exception ex)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1}, EditDateTime: {2}", date.ToString("G"), contract.contractID, editDT.ToString("G")), ex, EZErrorLevel.bException);
						// Restores from the copies, so both fields are positive whatever point the
						// exception came from.
						contract.date = date.Ticks;
						contract.editDateTime = editDT.Ticks;
						retVal = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Moves `dt` forward one tick at a time until no stored inventory action for `ingrID` sits
		/// at that exact tick. For example, with entries at T and T+1, `dt` comes back as T+2.
		/// </summary>
		public EZRC GetFirstAvailableInvActionTick(int ingrID, int type, ref DateTime dt)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					try
					{
						DB4RC myRC = DB4RC.Success;
						sInvAction rec = new sInvAction();
						rec.dateTime = dt.Ticks * -1;
						rec.ingrID = ingrID;
						rec.type = type;
						// `long.MinValue` is the lowest possible edit value, so the key sorts
						// ahead of every stored edit for that time, ingredient and type. The
						// `Next` that follows then yields the first stored entry at or after the
						// key.
						rec.editDateTime = long.MinValue;
						while (myRC == DB4RC.Success && ((rec.dateTime * -1) == dt.Ticks && rec.ingrID == ingrID))
						{
							myRC = _database.Read(rec);
							// The `Read` result is overwritten; only the `Next` result decides
							// whether the tick is taken.
							myRC = _database.Next(rec);
							// `type` is not compared here, so an entry of any type at that tick
							// counts as occupied for the ingredient.
							if (myRC == DB4RC.Success && ((rec.dateTime * -1) == dt.Ticks && rec.ingrID == ingrID))
							{
								// At `DateTime.MaxValue`, `AddTicks` throws, and the outer catch
								// returns `Failed`. On a `DB4Exception`, `dt` keeps whatever
								// advance it had already made.
								dt = dt.AddTicks(1);
								rec.dateTime = dt.Ticks * -1;
								rec.type = type;
								rec.editDateTime = long.MinValue;
							}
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Looks up an inventory action, leaving out deleted ones. A miss reaching the caller
		/// through here leaves one detailed log entry from the private overload plus a bare entry
		/// from each of the three public layers.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action record")]
		public EZRC GetInvAction(DateTime dt, int ingrID, int type, out sInvAction invAction)
		{
			EZRC retVal = EZRC.Successful;
            invAction = null;
            try
			{
				retVal = GetInvAction(dt, ingrID, type, out invAction, false);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Passes the deleted-record choice through and drops the end-of-records flag.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action record")]
		public EZRC GetInvAction(DateTime dt, int ingrID, int type, out sInvAction invAction, bool returnDeletedRecords)
		{
			EZRC retVal = EZRC.Successful;
            invAction = null;
            try
			{
                retVal = GetInvAction(dt, ingrID, type, out invAction, returnDeletedRecords, out bool bEndOfRecType);
                if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		[EZMethodInfo("Retrieving inventory action record")]
		public EZRC GetInvAction(DateTime dt, int ingrID, int type, out sInvAction invAction, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			EZRC retVal = EZRC.Successful;
            invAction = null;
            bEndOfRecType = false;
            try
			{
				// Uses the current time as the edit time, so the lookup targets the edits already
				// made at the moment of the call.
				retVal = GetInvAction(dt, DateTime.Now, ingrID, type, out invAction, returnDeletedRecords, out bEndOfRecType);
				if (retVal != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Finds one inventory action by exact time, ingredient and type. The key uses negated time
		/// and edit time, with `editDT` choosing the edit point.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action record")]
		private EZRC GetInvAction(DateTime dt, DateTime editDT, int ingrID, int type, out sInvAction invAction, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			invAction = new sInvAction();
			EZRC retVal = EZRC.Successful;
            bEndOfRecType = false;
            try
			{
				if (_database != null)
				{
					try
					{
						invAction.dateTime = dt.Ticks * -1;
						invAction.ingrID = ingrID;
						invAction.type = type;
						invAction.editDateTime = editDT.Ticks * -1;
						DB4RC myRC = _database.Read(invAction, true);
						// A direct hit is accepted only if it is live or deleted ones were asked
						// for. Its times are then flipped back to positive.
						if ((myRC == DB4RC.Success) && (returnDeletedRecords || (invAction.deletedFlag == 0)))
						{
							invAction.dateTime = invAction.dateTime * -1;
							invAction.editDateTime = invAction.editDateTime * -1;
						}
						else
						{
							if (myRC == DB4RC.EndOfReqType)
							{
								// One `Next` step is tried after `EndOfReqType`.
								myRC = _database.Next(invAction, true);
								if (myRC == DB4RC.Success)
								{
									// The entry after `Next` must match all three of time,
									// ingredient and type; a different time or ingredient counts
									// as a miss.
									if ((invAction.dateTime == (dt.Ticks * -1)) && (invAction.ingrID == ingrID) && (invAction.type == type))
									{
										if (returnDeletedRecords || (invAction.deletedFlag == 0))
										{
											invAction.dateTime = invAction.dateTime * -1;
											invAction.editDateTime = invAction.editDateTime * -1;
										}
										else
										{
											invAction.Initialize();
										}
									}
									else
									{
										// On any miss the record is passed to `Initialize` before
										// the failure is logged and returned.
										myRC = DB4RC.EndOfReqType;
										invAction.Initialize();
									}
								}
								else
								{
									if (myRC == DB4RC.Success)
									{
										myRC = DB4RC.EndOfReqType;
									}
									else
									{
										bEndOfRecType = true;
									}
									invAction.Initialize();
								}
							}
							else if (myRC == DB4RC.Success)
							{
								// `Read` found a deleted record while deleted ones are excluded,
								// so this counts as a miss.
								myRC = DB4RC.EndOfReqType;
								invAction.Initialize();
							}
						}
						if (myRC != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}", dt.ToString("G"), ingrID, type, editDT.ToString("G")), myRC, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch (DB4Exception ex)
					{
						// On a `DB4Exception` the record is reset with `Initialize`,
						// `bEndOfRecType` is set and `RequestNotSuccessful` is returned.
						invAction.Initialize();
						Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}", dt.ToString("G"), ingrID, type, editDT.ToString("G")), ex, EZErrorLevel.cCritical);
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Starts at the given time, ingredient and type, with the current time as edit point.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action record")]
		public EZRC GetLastInvAction(DateTime dt, int ingrID, int type, out sInvAction invAction, bool returnDeletedRecords)
		{
			invAction = new sInvAction();
			EZRC retVal = EZRC.Successful;
			try
			{
				if (_database != null)
				{
					try
					{
						invAction.dateTime = dt.Ticks * -1;
						invAction.ingrID = ingrID;
						invAction.type = type;
						invAction.editDateTime = DateTime.Now.Ticks * -1;
						DB4RC myRC = _database.Read(invAction, true);
						if ((myRC == DB4RC.Success) && (returnDeletedRecords || (invAction.deletedFlag == 0)))
						{
							invAction.dateTime = invAction.dateTime * -1;
							invAction.editDateTime = invAction.editDateTime * -1;
						}
						else
						{
							if (myRC == DB4RC.EndOfReqType)
							{
								myRC = DB4RC.Success;
								// Scans forward with no time limit, so the first match may lie at
								// an earlier time than `dt`. Entries for other ingredients or
								// types are skipped.
								while (myRC == DB4RC.Success)
								{
									myRC = _database.Next(invAction, true);
									if (myRC == DB4RC.Success)
									{
										if ((invAction.ingrID != ingrID) || (invAction.type != type))
										{
											continue;
										}

										// A deleted match is skipped, unless deleted ones were
										// asked for, and the scan goes on. A live match returns at
										// once with its times made positive.
										if (returnDeletedRecords || (invAction.deletedFlag == 0))
										{
											invAction.dateTime = invAction.dateTime * -1;
											invAction.editDateTime = invAction.editDateTime * -1;
											return retVal;
										}
									}
									else
									{
										// Running off the end of the data gives a null record and
										// `RequestNotSuccessful`.
										invAction = null;
										retVal = EZRC.RequestNotSuccessful;
										return retVal;
									}
								}
							}
						}
					}
					catch (DB4Exception)
					{
						// This `DB4Exception` is not logged, unlike in the other methods.
						invAction = null;
						return EZRC.RequestNotSuccessful;
					}
					invAction = null;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
					retVal = EZRC.Failed;
				}
			}
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Collects the inventory actions of one calendar day, walking from the last tick of the
		/// day back toward midnight. Only the first entry met for each time, ingredient and type is
		/// kept.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action records")]
		public EZRC GetInvActions(DateTime date, out ArrayList results)
		{
			results = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					DB4RC myRC = DB4RC.Success;
					try
					{
						int ingrID = -1;
						int type = -1;
						long lastDT = 0;
						sInvAction rec = new sInvAction();
						// For 5 March this is 5 March 23:59:59.9999999, the last tick of the day.
						DateTime dt = date.Date.AddDays(1).AddTicks(-1);
						rec.dateTime = dt.Ticks * -1;
						rec.ingrID = 0;
						rec.type = 0;
						rec.editDateTime = DateTime.Now.Ticks * -1;
						myRC = _database.Read(rec);
						if (myRC == DB4RC.Success && rec.deletedFlag == 0)
						{
							results.Add(rec.Clone());
							ingrID = rec.ingrID;
							type = rec.type;
						}
						// Steps from the starting position onward whether or not the first `Read`
						// found a record.
						myRC = _database.Next(rec);
						while (myRC == DB4RC.Success)
						{
							// Stored values grow as times get earlier. Passing the negated
							// midnight of `date` therefore means the entry lies on the day before,
							// which ends the walk.
							if ((rec.dateTime) > date.Date.Ticks * -1)
							{
								break;
							}

							// Edits of the same time, ingredient and type follow each other, so
							// only the first one met is considered. If that one is deleted, the
							// whole group adds nothing, because the later edits still match the
							// remembered key.
							if (rec.ingrID != ingrID || rec.type != type || rec.dateTime != lastDT)
							{
								if (rec.deletedFlag == 0)
								{
									// The clone is flipped instead of `rec`, so `rec` and `lastDT`
									// stay in stored (negative) form for the comparison and the
									// next `Next`.
									sInvAction tempRec = (sInvAction)rec.Clone();
									tempRec.dateTime = tempRec.dateTime * -1;
									tempRec.editDateTime = tempRec.editDateTime * -1;
									results.Add(tempRec);
								}
							}
							ingrID = rec.ingrID;
							type = rec.type;
							lastDT = rec.dateTime;
							myRC = _database.Next(rec);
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Same walk as the single-day version, but starting at the last tick of `endDate`'s day
		/// and stopping before midnight of `startDate`.
		/// </summary>
		[EZMethodInfo("Retrieving inventory action records over a date range")]
		public EZRC GetInvActions(DateTime startDate, DateTime endDate, out ArrayList results)
		{
			results = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				if (_database != null && _database.Connected)
				{
					DB4RC myRC = DB4RC.Success;
					try
					{
						long lastDT = -1;
						int ingrID = -1;
						int type = -1;
						sInvAction rec = new sInvAction();
						DateTime dt = endDate.Date.AddDays(1).AddTicks(-1);
						rec.dateTime = dt.Ticks * -1;
						rec.ingrID = 0;
						rec.type = 0;
						rec.editDateTime = DateTime.Now.Ticks * -1;
						myRC = _database.Read(rec);
						if (myRC == DB4RC.Success && rec.deletedFlag == 0)
						{
							results.Add(rec.Clone());
							ingrID = rec.ingrID;
							type = rec.type;
						}
						myRC = _database.Next(rec);
						while (myRC == DB4RC.Success)
						{
							// Flips the stored time back and stops once it falls before
							// `startDate`'s day start.
							if ((rec.dateTime * -1) < startDate.Date.Ticks)
							{
								break;
							}

							// Keeps only the first entry met for each time, ingredient and type,
							// as in the single-day version.
							if (rec.dateTime != lastDT || rec.ingrID != ingrID || rec.type != type)
							{
								if (rec.deletedFlag == 0)
								{
									rec.dateTime = rec.dateTime * -1;
									rec.editDateTime = rec.editDateTime * -1;
									results.Add(rec.Clone());
								}
							}
							// `rec` is flipped in place when added, so `lastDT` is forced back to
							// negative form to stay comparable with the next stored entry. When
							// the entry was not added, `rec.dateTime` is still negative and is
							// left as it is.
							lastDT = rec.dateTime;
							if (lastDT > 0)
							{
								lastDT = lastDT * -1;
							}
							ingrID = rec.ingrID;
							type = rec.type;
							myRC = _database.Next(rec);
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
			catch(Exception ex)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
    }
}

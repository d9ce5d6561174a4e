/*
 * Keeps static caches that map each ID to its current record for load targets, brokers, contracts,
 * TolIdents, feeding scenarios, locations, rtnLists, loadLists and bunk profiles, and looks up
 * single ingredient, ingredient-group and feeding records from their tables. Each Build method
 * remembers the start tick, end tick and include-deleted flag from its last call. A call with
 * different values empties that table, and the table is refilled from the database only while its
 * have-data flag is false. A fill pulls every current record, drops deleted records outside the
 * window, checks records stamped after the end against the database, and keeps the first record
 * per ID. The public Get methods run a Build method first and then read the shared table, so all
 * callers of one record type share one cache and whichever window it was last built for.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Data structure to build hashtables containing the current version of a record of a specific database object type.
    /// </summary>
    public partial class CurrentRecs
    {
        /// <summary>
        /// Fills _htLoadRecs, keyed by loadID. It returns Successful when the cached table is
        /// reused or a fill finishes, RequestNotSuccessful when the bulk fetch fails, and Failed
        /// when anything inside throws.
        /// </summary>
        [EZMethodInfo("Building the most current target load record for each ingredient.")]
        static EZRC BuildCurrentLoadRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            // Stays Successful on the reuse path, because no database call runs when the cache is
            // already valid.
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                // Cache key check. The window is compared by tick value, so DateTime values with
                // equal ticks but a different Kind count as the same window. Example: a repeat
                // call with the same start, end and flag skips this block and, if data is held,
                // returns without touching the database.
                if (start.Ticks != _lStartTick_LoadRecs ||
                    end.Ticks != _lEndTick_LoadRecs ||
                    bIncDelRecs != _bInclDel_LoadRecs)
                {
                    // The new key is stored before the fetch. If the fetch later fails, the key
                    // stays stored and the have-data flag stays false, so the next call with this
                    // window retries the fetch.
                    _lStartTick_LoadRecs = start.Ticks;
                    _lEndTick_LoadRecs = end.Ticks;
                    _bInclDel_LoadRecs = bIncDelRecs;
                    _htLoadRecs.Clear();
                    _bHaveData_LoadRecs = false;
                }

                // Kept separate from the key check. A first call, or a call after an earlier fill
                // failed or threw, still builds even when the stored key already matches.
                if (!_bHaveData_LoadRecs)
                {
                    // Empties entries left by an earlier fill that threw partway, since the block
                    // above clears only when the window changes.
                    _htLoadRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // Pulls every current load-target record in one call. All window filtering
                    // happens in the loop below, not in the query.
                    ezrcReturn = ezDB.GetLoadRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        // Logs at critical level and returns the generic RequestNotSuccessful
                        // instead of the database's own code. Suppression has not been switched on
                        // yet, so nothing needs resetting here.
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Error suppression stays on for the whole loop. It has to be reset on every
                    // exit path, which the end of the try block and the catch block both do; a
                    // return added inside the loop would leave it on.
                    ezDB.Errors.SupressErrors = true;
                    // foreach casts each ArrayList element to sLoadTgt. An element of another type
                    // throws InvalidCastException, which reaches the catch and makes the method
                    // return Failed.
                    foreach (sLoadTgt rec in records)
                    {
                        // First filter: a record whose deletedFlag is not 1 passes, and a deleted
                        // one passes only when deleted records were requested. The
                        // non-short-circuit | evaluates both sides, but for bools it gives the
                        // same result as ||.
                        if ((rec.deletedFlag != 1) | (_bInclDel_LoadRecs))
                        {
                            // Second filter: a deleted record must also be stamped at or after the
                            // start tick. Example with start tick 1000 and deleted records
                            // included: deleted at 900 is dropped, deleted at 1500 is kept, and a
                            // non-deleted record at 900 is kept.
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_LoadRecs))
                            {
                                // Only records stamped after the end tick get an extra check.
                                // Records at or before the end pass straight to the table.
                                if (rec.dateTime > _lEndTick_LoadRecs)
                                {
                                    // Builds a lookup record that carries only the ID, so
                                    // GetLoadTgt can resolve this load target as of the end time.
                                    sLoadTgt recLoadTgt = new sLoadTgt();
                                    recLoadTgt.loadID = rec.loadID;
                                    ezrcReturn = ezDB.GetLoadTgt(new DateTime(_lEndTick_LoadRecs), ref recLoadTgt, true);
                                    // If no version exists at the end time, the record is left out
                                    // of the table. The logged lookup error is cleared from the
                                    // error list, and the return code is reset so a skipped last
                                    // record cannot make the method report failure. Example: with
                                    // end tick 2000, a record stamped 2500 that has no version at
                                    // 2000 is skipped.
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first record seen for an ID is kept and later duplicates are
                                // ignored. Without this check, Hashtable.Add would throw on a
                                // duplicate key and the catch would fail the whole build.
                                if (!_htLoadRecs.ContainsKey(rec.loadID))
                                {
                                    _htLoadRecs.Add(rec.loadID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Set only after the full list has been processed, so a fill that throws
                    // partway leaves the flag false and the next call rebuilds.
                    _bHaveData_LoadRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                // Suppression is reset first, because the exception may come from inside the loop
                // where it is still on. The partly filled table stays until the next build clears
                // it.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful here, from either the reused cache or a finished fill, since skipped
            // records have already reset the code.
            return ezrcReturn;
        }

        /// <summary>
        /// Follows the same steps as the load-target builder for broker records keyed by brokerID.
        /// It has its own window fields, have-data flag and table, so changing the broker window
        /// never clears the load-target cache.
        /// </summary>
        [EZMethodInfo("Building the most current broker record for each ingredient.")]
        static EZRC BuildCurrentBrokerRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            // build hastable if necessary
            try
            {
                // Because each builder keeps its own key, the load-target and broker tables can be
                // built for different windows at the same time.
                if (start.Ticks != _lStartTick_BrokerRecs ||
                    end.Ticks != _lEndTick_BrokerRecs ||
                    bIncDelRecs != _bInclDel_BrokerRecs)
                {
                    _lStartTick_BrokerRecs = start.Ticks;
                    _lEndTick_BrokerRecs = end.Ticks;
                    _bInclDel_BrokerRecs = bIncDelRecs;
                    _htBrokerRecs.Clear();
                    _bHaveData_BrokerRecs = false;
                }

                if (!_bHaveData_BrokerRecs)
                {
                    _htBrokerRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // A failed bulk fetch leaves the broker have-data flag false, so the next
                    // broker call fetches again.
                    ezrcReturn = ezDB.GetBrokerRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sBroker rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_BrokerRecs))
                        {
                            // A deleted broker survives only when stamped at or after the start
                            // tick, and only when deleted records were requested on the line
                            // above.
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_BrokerRecs))
                            {

                                if (rec.dateTime > _lEndTick_BrokerRecs)
                                {
                                    sBroker recBroker = new sBroker();
                                    recBroker.brokerID = rec.brokerID;
                                    // Resolves the broker as of the end time. A failure here drops
                                    // the broker from the table instead of failing the build.
                                    ezrcReturn = ezDB.GetBroker(new DateTime(_lEndTick_BrokerRecs), ref recBroker, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first broker in the list for each brokerID wins.
                                if (!_htBrokerRecs.ContainsKey(rec.brokerID))
                                {
                                    _htBrokerRecs.Add(rec.brokerID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Marks the broker table valid for the stored window until a call with a
                    // different start, end or flag arrives.
                    _bHaveData_BrokerRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Contract records differ from the other types: the window tests use the date field, and
        /// GetContract takes the ID directly and returns the record through an out parameter, so no
        /// lookup record is built first.
        /// </summary>
        [EZMethodInfo("Building the most current contract record for each ingredient.")]
        static EZRC BuildCurrentContractRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            // build hastable if necessary
            try
            {
                // The contract key is independent of the other tables, so contract lookups can use
                // a different window.
                if (start.Ticks != _lStartTick_ContractRecs ||
                    end.Ticks != _lEndTick_ContractRecs ||
                    bIncDelRecs != _bInclDel_ContractRecs)
                {
                    _lStartTick_ContractRecs = start.Ticks;
                    _lEndTick_ContractRecs = end.Ticks;
                    _bInclDel_ContractRecs = bIncDelRecs;
                    _htContractRecs.Clear();
                    _bHaveData_ContractRecs = false;
                }

                if (!_bHaveData_ContractRecs)
                {
                    _htContractRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    ezrcReturn = ezDB.GetContractRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sContract rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_ContractRecs))
                        {
                            // Window test on rec.date. A deleted contract is kept only when its
                            // date is at or after the start tick.
                            if ((rec.deletedFlag != 1) | (rec.date >= _lStartTick_ContractRecs))
                            {
                                if (rec.date > _lEndTick_ContractRecs)
                                {
                                    sContract recContract;
                                    // The return code of this end-time lookup decides whether the
                                    // contract goes into the table. A failure leads to the skip
                                    // below.
                                    ezrcReturn = ezDB.GetContract(new DateTime(_lEndTick_ContractRecs), rec.contractID, out recContract);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first contract per contractID is kept.
                                if (!_htContractRecs.ContainsKey(rec.contractID))
                                {
                                    _htContractRecs.Add(rec.contractID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Reached only after every listed contract has been examined.
                    _bHaveData_ContractRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Builds the TolIdent table keyed by tolIdentID, with the same key check, filters and
        /// end-time lookup as the load-target builder.
        /// </summary>
        [EZMethodInfo("Building the most current TolIdent record for each ingredient.")]
        static EZRC BuildCurrentTolIdentRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                if (start.Ticks != _lStartTick_TolIdentRecs ||
                    end.Ticks != _lEndTick_TolIdentRecs ||
                    bIncDelRecs != _bInclDel_TolIdentRecs)
                {
                    _lStartTick_TolIdentRecs = start.Ticks;
                    _lEndTick_TolIdentRecs = end.Ticks;
                    _bInclDel_TolIdentRecs = bIncDelRecs;
                    _htTolIdentRecs.Clear();
                    _bHaveData_TolIdentRecs = false;
                }

                if (!_bHaveData_TolIdentRecs)
                {
                    _htTolIdentRecs.Clear();

                    //Retrieve
                    ArrayList records = null;
                    // On a reported failure the method returns before the foreach, so the list is
                    // never iterated on that path. An empty list on success gives an empty table
                    // with the have-data flag set, and that empty result is reused until the
                    // window changes.
                    ezrcReturn = ezDB.GetTolIdentRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sTolIdent rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_TolIdentRecs))
                        {
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_TolIdentRecs))
                            {
                                if (rec.dateTime > _lEndTick_TolIdentRecs)
                                {
                                    sTolIdent recTolIdent = new sTolIdent();
                                    recTolIdent.tolIdentID = rec.tolIdentID;
                                    // Resolves the TolIdent as of the end time. A failure removes
                                    // it from the result instead of failing the build.
                                    ezrcReturn = ezDB.GetTolIdent(new DateTime(_lEndTick_TolIdentRecs), ref recTolIdent, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first TolIdent per ID wins, and later list entries with the
                                // same ID are ignored.
                                if (!_htTolIdentRecs.ContainsKey(rec.tolIdentID))
                                {
                                    _htTolIdentRecs.Add(rec.tolIdentID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_TolIdentRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                // Reached on any exception, including a cast failure in the loop. The TolIdent
                // have-data flag stays false, so the next call refetches.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Feeding-scenario table keyed by fdngScnrID, the spelling used by both the record and the
        /// lookup record.
        /// </summary>
        [EZMethodInfo("Building the most current fdngScen record.")]
        static EZRC BuildCurrentFdngScenRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                // Changing any of the three key values empties the feeding-scenario table, even
                // when only the include-deleted flag differs.
                if (start.Ticks != _lStartTick_FdngScenRecs ||
                    end.Ticks != _lEndTick_FdngScenRecs ||
                    bIncDelRecs != _bInclDel_FdngScenRecs)
                {
                    _lStartTick_FdngScenRecs = start.Ticks;
                    _lEndTick_FdngScenRecs = end.Ticks;
                    _bInclDel_FdngScenRecs = bIncDelRecs;
                    _htFdngScenRecs.Clear();
                    _bHaveData_FdngScenRecs = false;
                }

                if (!_bHaveData_FdngScenRecs)
                {
                    _htFdngScenRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    ezrcReturn = ezDB.GetFdngScenRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sFdngScen rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_FdngScenRecs))
                        {
                            // A deleted feeding scenario stamped before the start tick is dropped,
                            // even when deleted records are included.
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_FdngScenRecs))
                            {
                                if (rec.dateTime > _lEndTick_FdngScenRecs)
                                {
                                    sFdngScen recFdngScen = new sFdngScen();
                                    recFdngScen.fdngScnrID = rec.fdngScnrID;
                                    // End-time lookup for scenarios stamped after the end tick. On
                                    // failure the scenario is skipped.
                                    ezrcReturn = ezDB.GetFdngScen(new DateTime(_lEndTick_FdngScenRecs), ref recFdngScen, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // Duplicate scenario IDs keep the first entry.
                                if (!_htFdngScenRecs.ContainsKey(rec.fdngScnrID))
                                {
                                    _htFdngScenRecs.Add(rec.fdngScnrID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // The flag keeps later calls with the same window from hitting the database.
                    _bHaveData_FdngScenRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Location table keyed by locationID, filled by the same fetch, filter and first-wins
        /// steps as the other builders.
        /// </summary>
        [EZMethodInfo("Building the most current location record.")]
        static EZRC BuildCurrentLocationRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                // A different window or deleted-record choice throws away all cached locations
                // before the refill.
                if (start.Ticks != _lStartTick_LocationRecs ||
                    end.Ticks != _lEndTick_LocationRecs ||
                    bIncDelRecs != _bInclDel_LocationRecs)
                {
                    _lStartTick_LocationRecs = start.Ticks;
                    _lEndTick_LocationRecs = end.Ticks;
                    _bInclDel_LocationRecs = bIncDelRecs;
                    _htLocationRecs.Clear();
                    _bHaveData_LocationRecs = false;
                }

                if (!_bHaveData_LocationRecs)
                {
                    _htLocationRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // One bulk fetch returns every current location, whatever the window.
                    ezrcReturn = ezDB.GetLocationRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sLocation rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_LocationRecs))
                        {
                            // A deleted location must be stamped at or after the start tick to
                            // stay.
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_LocationRecs))
                            {
                                if (rec.dateTime > _lEndTick_LocationRecs)
                                {
                                    sLocation recLocation = new sLocation();
                                    recLocation.locationID = rec.locationID;
                                    // Only the success of this lookup at the end time matters for
                                    // whether the location is stored.
                                    ezrcReturn = ezDB.GetLocation(new DateTime(_lEndTick_LocationRecs), ref recLocation, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first location per ID is stored.
                                if (!_htLocationRecs.ContainsKey(rec.locationID))
                                {
                                    _htLocationRecs.Add(rec.locationID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Marks the location table valid for the stored key.
                    _bHaveData_LocationRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                // Error suppression may still be on from the loop, so it is switched off before
                // the exception is logged.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// rtnList table keyed by rtnListID, with its own cache key and the same filtering steps.
        /// </summary>
        [EZMethodInfo("Building the most current rtnList record.")]
        static EZRC BuildCurrentRtnListRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                // Same three-part key: start ticks, end ticks and the include-deleted flag.
                if (start.Ticks != _lStartTick_RtnListRecs ||
                    end.Ticks != _lEndTick_RtnListRecs ||
                    bIncDelRecs != _bInclDel_RtnListRecs)
                {
                    _lStartTick_RtnListRecs = start.Ticks;
                    _lEndTick_RtnListRecs = end.Ticks;
                    _bInclDel_RtnListRecs = bIncDelRecs;
                    _htRtnListRecs.Clear();
                    _bHaveData_RtnListRecs = false;
                }

                if (!_bHaveData_RtnListRecs)
                {
                    _htRtnListRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // A failure leaves the rtnList cache empty and marked as having no data.
                    ezrcReturn = ezDB.GetRtnListRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sRtnList rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_RtnListRecs))
                        {
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_RtnListRecs))
                            {
                                // rtnLists stamped after the end tick must resolve at the end time
                                // to stay in the table.
                                if (rec.dateTime > _lEndTick_RtnListRecs)
                                {
                                    sRtnList recRtnList = new sRtnList();
                                    recRtnList.rtnListID = rec.rtnListID;
                                    // On failure the clear and continue below drop this rtnList
                                    // and keep the overall result Successful.
                                    ezrcReturn = ezDB.GetRtnList(new DateTime(_lEndTick_RtnListRecs), ref recRtnList, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first rtnList per ID wins.
                                if (!_htRtnListRecs.ContainsKey(rec.rtnListID))
                                {
                                    _htRtnListRecs.Add(rec.rtnListID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Set after the loop, so an exception partway through forces a full rebuild on
                    // the next call.
                    _bHaveData_RtnListRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// loadList table keyed by loadListID. It builds the same way as the load-target table but
        /// has its own fields.
        /// </summary>
        [EZMethodInfo("Building the most current loadList record.")]
        static EZRC BuildCurrentLoadListRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                if (start.Ticks != _lStartTick_LoadListRecs ||
                    end.Ticks != _lEndTick_LoadListRecs ||
                    bIncDelRecs != _bInclDel_LoadListRecs)
                {
                    _lStartTick_LoadListRecs = start.Ticks;
                    _lEndTick_LoadListRecs = end.Ticks;
                    _bInclDel_LoadListRecs = bIncDelRecs;
                    _htLoadListRecs.Clear();
                    _bHaveData_LoadListRecs = false;
                }

                if (!_bHaveData_LoadListRecs)
                {
                    _htLoadListRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // Fetches every current loadList. Filtering by window and deletion happens in
                    // the loop.
                    ezrcReturn = ezDB.GetLoadListRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sLoadList rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_LoadListRecs))
                        {
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_LoadListRecs))
                            {
                                // Example: with end tick 2000, a loadList stamped 2000 is stored
                                // directly, while one stamped 2001 needs a version at the end
                                // time.
                                if (rec.dateTime > _lEndTick_LoadListRecs)
                                {
                                    sLoadList recLoadList = new sLoadList();
                                    recLoadList.loadListID = rec.loadListID;
                                    ezrcReturn = ezDB.GetLoadList(new DateTime(_lEndTick_LoadListRecs), ref recLoadList, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first loadList per ID is kept.
                                if (!_htLoadListRecs.ContainsKey(rec.loadListID))
                                {
                                    _htLoadListRecs.Add(rec.loadListID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Marks the loadList cache valid for the stored window.
                    _bHaveData_LoadListRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                // Returns Failed after logging, and the loadList have-data flag stays false.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Bunk-profile table keyed by bunkProfileID, built with the same key check, filters and
        /// end-time lookup.
        /// </summary>
        [EZMethodInfo("Building the most current bunkProfile record.")]
        static EZRC BuildCurrentBunkProfileRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs)
        {
            EZRC ezrcReturn = EZRC.Successful;

            //  build hastable if necessary
            try
            {
                if (start.Ticks != _lStartTick_BunkProfileRecs ||
                    end.Ticks != _lEndTick_BunkProfileRecs ||
                    bIncDelRecs != _bInclDel_BunkProfileRecs)
                {
                    _lStartTick_BunkProfileRecs = start.Ticks;
                    _lEndTick_BunkProfileRecs = end.Ticks;
                    _bInclDel_BunkProfileRecs = bIncDelRecs;
                    _htBunkProfileRecs.Clear();
                    _bHaveData_BunkProfileRecs = false;
                }

                if (!_bHaveData_BunkProfileRecs)
                {
                    _htBunkProfileRecs.Clear();

                    //Retrieve
                    ArrayList records;
                    // A failed fetch returns RequestNotSuccessful, and the stored key stays so the
                    // same window is retried next time.
                    ezrcReturn = ezDB.GetBunkProfileRecs_AllCurrent(out records);
                    if (ezrcReturn != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach (sBunkProfile rec in records)
                    {
                        if ((rec.deletedFlag != 1) | (_bInclDel_BunkProfileRecs))
                        {
                            if ((rec.deletedFlag != 1) | (rec.dateTime >= _lStartTick_BunkProfileRecs))
                            {
                                // Bunk profiles stamped after the end tick are checked at the end
                                // time before being stored.
                                if (rec.dateTime > _lEndTick_BunkProfileRecs)
                                {
                                    sBunkProfile recBunkProfile = new sBunkProfile();
                                    recBunkProfile.bunkProfileID = rec.bunkProfileID;
                                    // A failure here drops the profile, clears the lookup error
                                    // and continues with the next record.
                                    ezrcReturn = ezDB.GetBunkProfile(new DateTime(_lEndTick_BunkProfileRecs), ref recBunkProfile, true);
                                    if (ezrcReturn != EZRC.Successful)
                                    {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        ezrcReturn = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first bunk profile per ID is stored.
                                if (!_htBunkProfileRecs.ContainsKey(rec.bunkProfileID))
                                {
                                    _htBunkProfileRecs.Add(rec.bunkProfileID, rec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // The bunk-profile table is now reused until the window or flag changes.
                    _bHaveData_BunkProfileRecs = true;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful unless the fetch failed or something threw.
            return ezrcReturn;
        }

        /// <summary>
        /// Finds one ingredient across all time, deleted ones included, by building the ingredient
        /// table for the widest window (MinValue, tick 0, through MaxValue) and reading the entry
        /// for ingrID.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ingredient.")]
        public static EZRC GetCurrentIngrRec(EzDB ezDB, int ingrID, out sIngr ingrRec)
        {
            // Assigned first, so the out parameter is null on the build-failure, not-found and
            // exception paths.
            ingrRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // This overload and the windowed one share _htIngrRecs. Alternating them with
                // different windows changes the stored key and forces a rebuild each time, while
                // repeated calls here reuse the table.
                ezrcReturn = BuildCurrentIngrRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // ContainsKey is checked before indexing, so a missing ID is logged and reported
                // instead of returning a null record as success.
                if (_htIngrRecs.ContainsKey(ingrID))
                {
                    ingrRec = (sIngr)_htIngrRecs[ingrID];
                }
                else
                {
                    // The missing ID is written into the critical error message.
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The ingredient record could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the exception with the ID as context and returns Failed, leaving ingrRec
                // null.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}", ingrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// The same lookup, but against a table built for the caller's window and deleted-record
        /// choice. An ingredient filtered out by that window is reported as not found.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ingredient.")]
        public static EZRC GetCurrentIngrRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int ingrID, out sIngr ingrRec)
        {
            ingrRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // A call whose window differs from the cached one empties and rebuilds the shared
                // ingredient table, and other callers then see that window.
                ezrcReturn = BuildCurrentIngrRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Only IDs that passed the window filters are in the table at this point.
                if (_htIngrRecs.ContainsKey(ingrID))
                {
                    ingrRec = (sIngr)_htIngrRecs[ingrID];
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The ingredient record could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}", ingrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Finds one ingredient group across all time, deleted ones included, through the shared
        /// ingredient-group table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ingredient group.")]
        public static EZRC GetCurrentIngrGroupRec(EzDB ezDB, int ingrGroupID, out sIngrGroup ingrGroupRec)
        {
            ingrGroupRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // The widest window with deleted records included. The table is rebuilt only if
                // the last build used a different window.
                ezrcReturn = BuildCurrentIngrGroupRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A missing group ID is logged as critical and returns RequestNotSuccessful with a
                // null record.
                if (_htIngrGroupRecs.ContainsKey(ingrGroupID))
                {
                    ingrGroupRec = (sIngrGroup)_htIngrGroupRecs[ingrGroupID];
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The ingredient group record could not be found.  IngrGroupID: {0}", ingrGroupID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrGroupID: {0}", ingrGroupID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Ingredient-group lookup against a table built for the caller's window and deleted-record
        /// choice.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ingredient group.")]
        public static EZRC GetCurrentIngrGroupRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int ingrGroupID, out sIngrGroup ingrGroupRec)
        {
            ingrGroupRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // Shares _htIngrGroupRecs with the unwindowed overload, so the last window used
                // decides what the table holds.
                ezrcReturn = BuildCurrentIngrGroupRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htIngrGroupRecs.ContainsKey(ingrGroupID))
                {
                    ingrGroupRec = (sIngrGroup)_htIngrGroupRecs[ingrGroupID];
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The ingredient group record could not be found.  IngrGroupID: {0}", ingrGroupID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrGroupID: {0}", ingrGroupID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Finds one feeding record across all time, deleted ones included, through the shared
        /// feeding table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific feeding.")]
        public static EZRC GetCurrentFdngRec(EzDB ezDB, int fdngID, out sFdng fdngRec)
        {
            fdngRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // Rebuilds the feeding table only if its last build used a different window or
                // flag.
                ezrcReturn = BuildCurrentFdngRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Checks for the ID so an absent feeding is reported instead of returned as null.
                if (_htFdngRecs.ContainsKey(fdngID))
                {
                    fdngRec = (sFdng)_htFdngRecs[fdngID];
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The feeding record could not be found.  FdngID: {0}", fdngID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("FdngID: {0}", fdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrcReturn;
        }

        /// <summary>
        /// Feeding lookup against a table built for the caller's window and deleted-record choice.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific feeding.")]
        public static EZRC GetCurrentFdngRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int fdngID, out sFdng fdngRec)
        {
            fdngRec = null;
            EZRC ezrcReturn = EZRC.Successful;

            try
            {
                // Changing the window here discards the table used by the unwindowed feeding
                // lookup until it rebuilds.
                ezrcReturn = BuildCurrentFdngRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezrcReturn != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A feeding removed by the window filters lands in the not-found branch.
                if (_htFdngRecs.ContainsKey(fdngID))
                {
                    fdngRec = (sFdng)_htFdngRecs[fdngID];
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The feeding record could not be found.  FdngID: {0}", fdngID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("FdngID: {0}", fdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful only when the build succeeded and the ID was found.
            return ezrcReturn;
        }
    }
}

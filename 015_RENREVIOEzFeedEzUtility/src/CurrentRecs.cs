/*
 * Keeps a shared in-memory cache for each record kind, holding the current record per ID, and
 * reloads it from the database only when the requested time window or the include-deleted choice
 * changes. Each kind has a hashtable keyed by record ID, stored start and end tick counts, an
 * include-deleted flag and a have-data flag, all static, so every caller sees the same tables.
 * Each build method compares its arguments with the stored key and clears the table on any change.
 * While have-data is false, it loads all current records, filters them by deletion and window, and
 * then marks the table filled. ClearAll empties every table and resets its key; the two group
 * builds also add entries made from enum values, and the pen group build also pulls in ration
 * records.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class CurrentRecs
    {
        /// <summary>
        /// Each block below empties one table, sets both tick bounds to zero and sets both flags to
        /// false. The false have-data flag is what forces the next build call to reload. For
        /// example, a later call with DateTime.MinValue for both bounds and false for deleted
        /// records matches the reset key of 0, 0 and false, yet still reloads because no data is
        /// marked present.
        /// </summary>
        [EZMethodInfo("Clearing all current record information from memory.")]
        public static EZRC ClearAll(EzDB ezDB) {

            EZRC iRet = EZRC.Successful;

            try {

                _htIngrRecs.Clear();
                _lStartTick_IngrRecs    = 0;
                _lStartTick_IngrRecs    = 0;
                _bInclDel_IngrRecs      = false;
                _bHaveData_IngrRecs     = false;

                _htIngrRecs.Clear();
                _lStartTick_IngrRecs    = 0;
                _lEndTick_IngrRecs      = 0;
                _bInclDel_IngrRecs      = false;
                _bHaveData_IngrRecs     = false;

                _htIngrGroupRecs.Clear();
                _lStartTick_IngrGroupRecs   = 0;
                _lEndTick_IngrGroupRecs     = 0;
                _bInclDel_IngrGroupRecs     = false;
                _bHaveData_IngrGroupRecs    = false;

                _htPenRecs.Clear();
                _lStartTick_PenRecs     = 0;
                _lEndTick_PenRecs       = 0;
                _bInclDel_PenRecs       = false;
                _bHaveData_PenRecs      = false;

                _htPenGroupRecs.Clear();
                _lStartTick_PenGroupRecs    = 0;
                _lEndTick_PenGroupRecs      = 0;
                _bInclDel_PenGroupRecs      = false;
                _bHaveData_PenGroupRecs     = false;

                _htRtnRecs.Clear();
                _lStartTick_RtnRecs     = 0;
                _lEndTick_RtnRecs       = 0;
                _bInclDel_RtnRecs       = false;
                _bHaveData_RtnRecs      = false;

                _htFdngRecs.Clear();
                _lStartTick_FdngRecs    = 0;
                _lEndTick_FdngRecs      = 0;
                _bInclDel_FdngRecs      = false;
                _bHaveData_FdngRecs     = false;

                _htUserRecs.Clear();
                _lStartTick_UserRecs    = 0;
                _lEndTick_UserRecs      = 0;
                _bInclDel_UserRecs      = false;
                _bHaveData_UserRecs     = false;

                _htMixerRecs.Clear();
                _lStartTick_MixerRecs   = 0;
                _lEndTick_MixerRecs     = 0;
                _bInclDel_MixerRecs     = false;
                _bHaveData_MixerRecs    = false;

                _htDeviceRecs.Clear();
                _lStartTick_DeviceRecs  = 0;
                _lEndTick_DeviceRecs    = 0;
                _bInclDel_DeviceRecs    = false;
                _bHaveData_DeviceRecs   = false;

                _htLoadRecs.Clear();
                _lStartTick_LoadRecs    = 0;
                _lEndTick_LoadRecs      = 0;
                _bInclDel_LoadRecs      = false;
                _bHaveData_LoadRecs     = false;

                _htBrokerRecs.Clear();
                _lStartTick_BrokerRecs  = 0;
                _lEndTick_BrokerRecs    = 0;
                _bInclDel_BrokerRecs    = false;
                _bHaveData_BrokerRecs   = false;

                _htContractRecs.Clear();
                _lStartTick_ContractRecs    = 0;
                _lEndTick_ContractRecs      = 0;
                _bInclDel_ContractRecs      = false;
                _bHaveData_ContractRecs     = false;

                _htTolIdentRecs.Clear();
                _lStartTick_TolIdentRecs    = 0;
                _lEndTick_TolIdentRecs      = 0;
                _bInclDel_TolIdentRecs      = false;
                _bHaveData_TolIdentRecs     = false;

                _htFdngScenRecs.Clear();
                _lStartTick_FdngScenRecs    = 0;
                _lEndTick_FdngScenRecs      = 0;
                _bInclDel_FdngScenRecs      = false;
                _bHaveData_FdngScenRecs     = false;

                _htLocationRecs.Clear();
                _lStartTick_LocationRecs    = 0;
                _lEndTick_LocationRecs      = 0;
                _bInclDel_LocationRecs      = false;
                _bHaveData_LocationRecs     = false;

                _htRtnListRecs.Clear();
                _lStartTick_RtnListRecs     = 0;
                _lEndTick_RtnListRecs       = 0;
                _bInclDel_RtnListRecs       = false;
                _bHaveData_RtnListRecs      = false;

                _htLoadListRecs.Clear();
                _lStartTick_LoadListRecs    = 0;
                _lEndTick_LoadListRecs      = 0;
                _bInclDel_LoadListRecs      = false;
                _bHaveData_LoadListRecs     = false;

                _htBunkProfileRecs.Clear();
                _lStartTick_BunkProfileRecs = 0;
                _lEndTick_BunkProfileRecs   = 0;
                _bInclDel_BunkProfileRecs   = false;
                _bHaveData_BunkProfileRecs  = false;

            } 
            catch(Exception e) {
                // On an exception the remaining blocks are skipped, so tables after the failing
                // one keep their contents and key. The error is logged at exception level and
                // Failed is returned instead of Successful.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Fills the ingredient table with at most one record per ingredient ID for the given
        /// window. It returns Successful when the table was already filled for the same start, end
        /// and deleted choice, or after a reload. It returns RequestNotSuccessful when the bulk
        /// load fails and Failed on an exception. In both failure cases have-data stays false, so
        /// the next call with any arguments loads again.
        /// </summary>
        [EZMethodInfo("Building the most current ingredient record for each ingredient.")]
        private static EZRC BuildCurrentIngrRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // The cache key is the start ticks, the end ticks and the deleted choice. If any
                // one of the three differs from the stored value, the new values become the key
                // and the table is emptied. Identical arguments on a filled table skip all
                // database work.
                if( start.Ticks != _lStartTick_IngrRecs
                ||  end.Ticks   != _lEndTick_IngrRecs
                ||  bIncDelRecs != _bInclDel_IngrRecs    ) {

                    _lStartTick_IngrRecs    = start.Ticks;
                    _lEndTick_IngrRecs      = end.Ticks;
                    _bInclDel_IngrRecs      = bIncDelRecs;
                    _htIngrRecs.Clear();
                    _bHaveData_IngrRecs     = false;
                }
                // The table is cleared again here because have-data can also be false after an
                // earlier call was stopped by an exception, which may have left some entries
                // behind.
                if(!_bHaveData_IngrRecs) {

                    _htIngrRecs.Clear();

                    ArrayList alRecs;
                    // All current ingredient records come back in one list. Each element is cast
                    // to EzRecs.sIngr in the loop below.
                    iRet = ezDB.GetIngrRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        // The stored key already holds the new arguments at this point, but
                        // have-data is still false, so a retry with the same arguments reloads
                        // instead of returning an empty table.
                        return(EZRC.RequestNotSuccessful);
                    }

                    // Error reporting is switched off for the per-record lookups below. Every exit
                    // path after this point, including the catch block, switches it back on.
                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sIngr sRec in alRecs) {

                        // Records not flagged deleted always pass this test. Records flagged
                        // deleted pass only when the caller asked for them.
                        if(sRec.deletedFlag != 1 || _bInclDel_IngrRecs) {

                            // A deleted record must also be dated at or after the window start.
                            // dateTime is compared directly with the stored tick count. With start
                            // 1000 and end 5000, a deleted record at 800 is dropped and one at
                            // 1200 is kept.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_IngrRecs) {
                                // A record dated after the window end, such as 7000 when the end
                                // is 5000, is checked with a lookup of the same ID as of the end
                                // time. A failed lookup drops the record. On success the record
                                // from the list, not sTmpRec, is the one stored.
                                if(sRec.dateTime > _lEndTick_IngrRecs) {

                                    EzRecs.sIngr sTmpRec = new EzRecs.sIngr();
                                    sTmpRec.ingrID = sRec.ingrID;

                                    iRet = ezDB.GetIngredient(new DateTime(_lEndTick_IngrRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        // The lookup's logged error is removed and iRet is reset.
                                        // This way a dropped record does not change the method's
                                        // return value or leave an error behind.
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // If the list holds the same ID more than once, the first record
                                // reaching this point is kept and later ones are ignored.
                                if(!_htIngrRecs.ContainsKey(sRec.ingrID)) {
                                    _htIngrRecs.Add(sRec.ingrID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Have-data is set only after the whole list has been processed, so an
                    // exception partway through leaves the table marked empty.
                    _bHaveData_IngrRecs = true;
                }
            } 
            catch(Exception e) {
                // Error reporting is turned back on here as well, so an exception during the loop
                // does not leave later errors hidden.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the feeding table by the same steps as the ingredient build, keyed by fdngID and
        /// using its own stored key and flags. It returns Successful, RequestNotSuccessful when the
        /// bulk load fails, or Failed on an exception.
        /// </summary>
        [EZMethodInfo("Building the most current feeding record for each ingredient.")]
        private static EZRC BuildCurrentFdngRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // Any change of start, end or deleted choice makes the new values the key and
                // empties the table. Repeating the last arguments reuses the table as it stands.
                if( start.Ticks         != _lStartTick_FdngRecs
                ||  end.Ticks           != _lEndTick_FdngRecs
                ||  bIncDelRecs         != _bInclDel_FdngRecs    ) {

                    _lStartTick_FdngRecs    = start.Ticks;
                    _lEndTick_FdngRecs      = end.Ticks;
                    _bInclDel_FdngRecs      = bIncDelRecs;
                    _htFdngRecs.Clear();
                    _bHaveData_FdngRecs     = false;
                }
                if(!_bHaveData_FdngRecs) {

                    _htFdngRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetFdngRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sFdng sRec in alRecs) {

                        // Deleted feedings need both the caller's include-deleted choice and a
                        // dateTime at or after the start ticks. Feedings that are not deleted pass
                        // both tests regardless of date.
                        if(sRec.deletedFlag != 1 || _bInclDel_FdngRecs) {

                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_FdngRecs) {
                                // A feeding dated after the end ticks stays only if GetFeeding
                                // finds the same ID as of the end time.
                                if(sRec.dateTime > _lEndTick_FdngRecs) {

                                    EzRecs.sFdng sTmpRec = new EzRecs.sFdng();
                                    sTmpRec.fdngID = sRec.fdngID;

                                    iRet = ezDB.GetFeeding(new DateTime(_lEndTick_FdngRecs),ref sTmpRec,true);

                                    // A failed lookup is skipped quietly: its error is cleared and
                                    // iRet reset, so the final result still reports Successful.
                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // A duplicate fdngID keeps whichever record came first in the
                                // loaded list.
                                if(!_htFdngRecs.ContainsKey(sRec.fdngID)) {
                                    _htFdngRecs.Add(sRec.fdngID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // The table counts as filled only from here on, after every record has been
                    // filtered.
                    _bHaveData_FdngRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the ration table keyed by rtnID, with the same cache key and filtering as the
        /// other builds. This table's contents feed the pen group build below through
        /// GetCurrentRtnRecs, which is called with the same kind of arguments.
        /// </summary>
        [EZMethodInfo("Building the most current ration record for each ingredient.")]
        private static EZRC BuildCurrentRtnRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // The stored key changes and the table is emptied whenever start, end or the
                // deleted choice differs from the last call.
                if( start.Ticks         != _lStartTick_RtnRecs
                ||  end.Ticks           != _lEndTick_RtnRecs
                ||  bIncDelRecs         != _bInclDel_RtnRecs    ) {

                    _lStartTick_RtnRecs     = start.Ticks;
                    _lEndTick_RtnRecs       = end.Ticks;
                    _bInclDel_RtnRecs       = bIncDelRecs;
                    _htRtnRecs.Clear();
                    _bHaveData_RtnRecs      = false;
                }
                if(!_bHaveData_RtnRecs) {

                    _htRtnRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetRtnRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sRtn sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_RtnRecs) {

                            // Deleted rations, when allowed in, must be dated at or after the
                            // start ticks. With a start of 1000, a deleted ration at 999 is left
                            // out.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_RtnRecs) {
                                if(sRec.dateTime > _lEndTick_RtnRecs) {

                                    EzRecs.sRtn sTmpRec = new EzRecs.sRtn();
                                    sTmpRec.rtnID = sRec.rtnID;

                                    // The as-of-end lookup for rations passes RationType.Mix. Only
                                    // its success or failure matters here, and a failure drops the
                                    // ration.
                                    iRet = ezDB.GetRation(new DateTime(_lEndTick_RtnRecs),RationType.Mix,ref sTmpRec, true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first record seen for a rtnID wins. The loop does not
                                // compare dates between duplicates.
                                if(!_htRtnRecs.ContainsKey(sRec.rtnID)) {
                                    _htRtnRecs.Add(sRec.rtnID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_RtnRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the pen table keyed by penID in the same way as the ingredient build. A failed
        /// bulk load or an exception leaves have-data false, so the next call reloads.
        /// </summary>
        [EZMethodInfo("Building the most current pen record for each ingredient.")]
        private static EZRC BuildCurrentPenRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // Comparing raw tick counts means two DateTime values with the same ticks reuse
                // the cache.
                if( start.Ticks != _lStartTick_PenRecs
                ||  end.Ticks   != _lEndTick_PenRecs
                ||  bIncDelRecs != _bInclDel_PenRecs    ) {

                    _lStartTick_PenRecs     = start.Ticks;
                    _lEndTick_PenRecs       = end.Ticks;
                    _bInclDel_PenRecs       = bIncDelRecs;
                    _htPenRecs.Clear();
                    _bHaveData_PenRecs      = false;
                }
                if(!_bHaveData_PenRecs) {

                    _htPenRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetPenRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sPen sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_PenRecs) {

                            // The deletion test and the window test here match the other builds.
                            // Deleted pens are kept only when asked for and only when dated at or
                            // after the start.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_PenRecs) {
                                if(sRec.dateTime > _lEndTick_PenRecs) {

                                    EzRecs.sPen sTmpRec = new EzRecs.sPen();
                                    sTmpRec.penID = sRec.penID;

                                    // Pens dated past the end survive only if GetPen finds the
                                    // same ID as of the end time.
                                    iRet = ezDB.GetPen(new DateTime(_lEndTick_PenRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // Only the first pen record per penID enters the table.
                                if(!_htPenRecs.ContainsKey(sRec.penID)) {
                                    _htPenRecs.Add(sRec.penID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_PenRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the user table keyed by userIDKey, following the same cache key, filtering and
        /// error handling as the other builds.
        /// </summary>
        [EZMethodInfo("Building the most current user record for each ingredient.")]
        private static EZRC BuildCurrentUserRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // A changed window or deleted choice resets the key and empties the table.
                // Otherwise an already filled table is returned without reloading.
                if( start.Ticks != _lStartTick_UserRecs
                ||  end.Ticks   != _lEndTick_UserRecs
                ||  bIncDelRecs != _bInclDel_UserRecs    ) {

                    _lStartTick_UserRecs    = start.Ticks;
                    _lEndTick_UserRecs      = end.Ticks;
                    _bInclDel_UserRecs      = bIncDelRecs;
                    _htUserRecs.Clear();
                    _bHaveData_UserRecs     = false;
                }
                if(!_bHaveData_UserRecs) {

                    _htUserRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetUserRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sUser sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_UserRecs) {

                            // A deleted user, once allowed, is still dropped when its dateTime is
                            // earlier than the start ticks.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_UserRecs) {
                                if(sRec.dateTime > _lEndTick_UserRecs) {

                                    EzRecs.sUser sTmpRec = new EzRecs.sUser();
                                    sTmpRec.userIDKey = sRec.userIDKey;

                                    // GetUser is called as of the end time for users dated after
                                    // the end. A failure removes that user from the result and its
                                    // logged error.
                                    iRet = ezDB.GetUser(new DateTime(_lEndTick_UserRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first record per userIDKey is kept.
                                if(!_htUserRecs.ContainsKey(sRec.userIDKey)) {
                                    _htUserRecs.Add(sRec.userIDKey,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_UserRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the mixer table keyed by mixerID, using the same cache key, filters and return
        /// codes as the ingredient build.
        /// </summary>
        [EZMethodInfo("Building the most current mixer record for each ingredient.")]
        private static EZRC BuildCurrentMixerRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // Start ticks, end ticks and the deleted choice together decide whether the cached
                // mixer table is reused.
                if( start.Ticks != _lStartTick_MixerRecs
                ||  end.Ticks   != _lEndTick_MixerRecs
                ||  bIncDelRecs != _bInclDel_MixerRecs    ) {

                    _lStartTick_MixerRecs   = start.Ticks;
                    _lEndTick_MixerRecs     = end.Ticks;
                    _bInclDel_MixerRecs     = bIncDelRecs;
                    _htMixerRecs.Clear();
                    _bHaveData_MixerRecs    = false;
                }
                if(!_bHaveData_MixerRecs) {

                    _htMixerRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetMixerRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sMixer sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_MixerRecs) {

                            // With start 1000 and deleted records allowed, a deleted mixer dated
                            // 1000 is kept, because the start bound is inclusive.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_MixerRecs) {
                                // The end bound is exclusive in the other direction: a mixer dated
                                // exactly at the end ticks is not looked up, while one dated a
                                // tick later is.
                                if(sRec.dateTime > _lEndTick_MixerRecs) {

                                    EzRecs.sMixer sTmpRec = new EzRecs.sMixer();
                                    sTmpRec.mixerID = sRec.mixerID;

                                    iRet = ezDB.GetMixer(new DateTime(_lEndTick_MixerRecs), ref sTmpRec, true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first record per mixerID is kept.
                                if(!_htMixerRecs.ContainsKey(sRec.mixerID)) {
                                    _htMixerRecs.Add(sRec.mixerID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_MixerRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the device table keyed by deviceID, by the same steps, cache rules and return
        /// codes as the other builds.
        /// </summary>
        [EZMethodInfo("Building the most current device record for each ingredient.")]
        private static EZRC BuildCurrentDeviceRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // A change in any of the three cache key values resets the stored key and clears
                // the device table.
                if( start.Ticks != _lStartTick_DeviceRecs
                ||  end.Ticks   != _lEndTick_DeviceRecs
                ||  bIncDelRecs != _bInclDel_DeviceRecs    ) {

                    _lStartTick_DeviceRecs  = start.Ticks;
                    _lEndTick_DeviceRecs    = end.Ticks;
                    _bInclDel_DeviceRecs    = bIncDelRecs;
                    _htDeviceRecs.Clear();
                    _bHaveData_DeviceRecs   = false;
                }
                if(!_bHaveData_DeviceRecs) {

                    _htDeviceRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetDeviceRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sDevice sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_DeviceRecs) {

                            // Deleted devices need the include-deleted choice and a dateTime at or
                            // after the start ticks to be kept.
                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_DeviceRecs) {
                                if(sRec.dateTime > _lEndTick_DeviceRecs) {

                                    EzRecs.sDevice sTmpRec = new EzRecs.sDevice();
                                    sTmpRec.deviceID = sRec.deviceID;

                                    // GetDevice as of the end time decides whether a device dated
                                    // after the end stays in the table.
                                    iRet = ezDB.GetDevice(new DateTime(_lEndTick_DeviceRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                // The first record per deviceID is kept.
                                if(!_htDeviceRecs.ContainsKey(sRec.deviceID)) {
                                    _htDeviceRecs.Add(sRec.deviceID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    _bHaveData_DeviceRecs = true;
                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the ingredient group table from the database in the same way as the other builds.
        /// It then adds one entry for each IngrCategory value whose attribute is marked viewable.
        /// Have-data is set only after both steps, so a failure in either leads to a full reload on
        /// the next call.
        /// </summary>
        [EZMethodInfo("Building the most current ingredient group record for each ingredient.")]
        private static EZRC BuildCurrentIngrGroupRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // The cache key and reset rules match the other builds. The enum-derived entries
                // are rebuilt together with the database records whenever the table reloads.
                if( start.Ticks != _lStartTick_IngrGroupRecs
                ||  end.Ticks   != _lEndTick_IngrGroupRecs
                ||  bIncDelRecs != _bInclDel_IngrGroupRecs    ) {

                    _lStartTick_IngrGroupRecs   = start.Ticks;
                    _lEndTick_IngrGroupRecs     = end.Ticks;
                    _bInclDel_IngrGroupRecs     = bIncDelRecs;
                    _htIngrGroupRecs.Clear();
                    _bHaveData_IngrGroupRecs    = false;
                }
                if(!_bHaveData_IngrGroupRecs) {

                    _htIngrGroupRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetIngrGroupRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sIngrGroup sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_IngrGroupRecs) {

                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_IngrGroupRecs) {
                                if(sRec.dateTime > _lEndTick_IngrGroupRecs) {

                                    EzRecs.sIngrGroup sTmpRec = new EzRecs.sIngrGroup();
                                    sTmpRec.ingrGroupID = sRec.ingrGroupID;

                                    iRet = ezDB.GetIngrGroup(new DateTime(_lEndTick_IngrGroupRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                if(!_htIngrGroupRecs.ContainsKey(sRec.ingrGroupID)) {
                                    _htIngrGroupRecs.Add(sRec.ingrGroupID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    // Only the ID and name are set on these added entries; every other field keeps
                    // its default value.
                    Array aEnums = Enum.GetValues(typeof(IngrCategory));
                    foreach(int i in aEnums) {
                        if(CustomAttrib.GetIngrCategoryAttribute((IngrCategory)i).IsViewable) {
                            EzRecs.sIngrGroup sRec = new EzRecs.sIngrGroup();
                            // Each category value is offset by int.MinValue. For example, category
                            // value 3 becomes int.MinValue + 3, which is -2147483645.
                            sRec.ingrGroupID = i + (int.MinValue);
                            // The category name from its attribute gets a trailing asterisk.
                            sRec.name =  CustomAttrib.GetIngrCategoryAttribute((IngrCategory)i).Name + "*";
                            // If a database record already holds the same key, it keeps its place
                            // and the category entry is not added.
                            if(!_htIngrGroupRecs.ContainsKey(sRec.ingrGroupID)) {
                                _htIngrGroupRecs.Add(sRec.ingrGroupID, sRec);
                            }
                        }
                    }
            // This flag is set only after the category entries are in, so the cached table always
            // holds both kinds of entry.
            _bHaveData_IngrGroupRecs = true;

                }
            } 
            catch(Exception e) {
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

        /// <summary>
        /// Builds the pen group table in three stages: database pen groups, then rations of type 0,
        /// then viewable PenClassification values. Because each stage adds only missing keys, an
        /// earlier stage wins on a key clash. A failure loading rations returns
        /// RequestNotSuccessful with have-data still false, so the partly filled table is cleared
        /// on the next call.
        /// </summary>
        [EZMethodInfo("Building the most current pen group record for each ingredient.")]
        private static EZRC BuildCurrentPenGroupRecsHT(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs) {

            EZRC iRet = EZRC.Successful;

            try {
                // The cache key and reset rules match the other builds. Rations and classification
                // entries are added only during a reload.
                if( start.Ticks != _lStartTick_PenGroupRecs
                ||  end.Ticks   != _lEndTick_PenGroupRecs
                ||  bIncDelRecs != _bInclDel_PenGroupRecs   ) {

                    _lStartTick_PenGroupRecs    = start.Ticks;
                    _lEndTick_PenGroupRecs      = end.Ticks;
                    _bInclDel_PenGroupRecs      = bIncDelRecs;
                    _htPenGroupRecs.Clear();
                    _bHaveData_PenGroupRecs     = false;
                }
                if(!_bHaveData_PenGroupRecs) {

                    _htPenGroupRecs.Clear();

                    ArrayList alRecs;
                    iRet = ezDB.GetPenGroupRecs_AllCurrent(out alRecs);

                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    ezDB.Errors.SupressErrors = true;
                    foreach(EzRecs.sPenGroup sRec in alRecs) {

                        if(sRec.deletedFlag != 1 || _bInclDel_PenGroupRecs) {

                            if( sRec.deletedFlag != 1 || sRec.dateTime >= _lStartTick_PenGroupRecs) {
                                if(sRec.dateTime > _lEndTick_PenGroupRecs) {

                                    EzRecs.sPenGroup sTmpRec = new EzRecs.sPenGroup();
                                    sTmpRec.penGroupID = sRec.penGroupID;

                                    iRet = ezDB.GetPenGroup(new DateTime(_lEndTick_PenGroupRecs),ref sTmpRec,true);

                                    if(iRet != EZRC.Successful) {
                                        ezDB.Errors.ClearLastStackTraceError();
                                        iRet = EZRC.Successful;
                                        continue;
                                    }
                                }

                                if(!_htPenGroupRecs.ContainsKey(sRec.penGroupID)) {
                                    _htPenGroupRecs.Add(sRec.penGroupID,sRec);
                                }
                            }
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                    Hashtable htRecs;
                    // GetCurrentRtnRecs is called with the caller's original start, end and
                    // deleted choice, and its results are read as sRtn values.
                    iRet = GetCurrentRtnRecs(ezDB, start, end, bIncDelRecs, out htRecs);
                    if(iRet != EZRC.Successful) {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return(EZRC.RequestNotSuccessful);
                    }

                    // The hashtable's values are copied into a list before the loop walks them.
                    ArrayList alRtnRecs = new ArrayList(htRecs.Values);
                    foreach(EzRecs.sRtn sRec in alRtnRecs) {
                        // Only rations whose type is 0 become pen group entries.
                        if(sRec.type == 0) {
                            EzRecs.sPenGroup sTmpRec = new EzRecs.sPenGroup();
                            // A ration's ID is negated to form the group ID. For example, rtnID 12
                            // becomes penGroupID -12.
                            sTmpRec.penGroupID = (sRec.rtnID * -1);
                            sTmpRec.name = sRec.name;
                            if(!_htPenGroupRecs.ContainsKey(sTmpRec.penGroupID)) {
                                _htPenGroupRecs.Add(sTmpRec.penGroupID,sTmpRec);
                            }
                        }
                    }

                    // Every viewable PenClassification value adds an entry with an ID offset by
                    // int.MinValue. Its name and display order come from the value's attribute.
                    Array aEnums = Enum.GetValues(typeof(PenClassification));
                    foreach(int i in aEnums) {
                        if(CustomAttrib.GetPenClassificationAttribute((PenClassification)i).IsViewable) {
                            // These two IDs correspond to classification values 14 and 15 after
                            // the offset. Only entries built from those two values get
                            // bulkTankFlag set to 1.
                            int ibulkTankFlagVal1 = (int.MinValue + 14);
                            int ibulkTankFlagVal2 = (int.MinValue + 15);
                            EzRecs.sPenGroup sRec = new EzRecs.sPenGroup();
                            sRec.penGroupID = i + (int.MinValue);
                            // For example, classification value 14 gives int.MinValue + 14, which
                            // matches the first value, so the flag is set. Value 13 matches
                            // neither, so its flag keeps the default.
                            if(sRec.penGroupID == ibulkTankFlagVal1 || sRec.penGroupID == ibulkTankFlagVal2) {
                                sRec.bulkTankFlag = 1;
                            }
                            sRec.name = CustomAttrib.GetPenClassificationAttribute((PenClassification)i).Name;
                            sRec.dispOrder = CustomAttrib.GetPenClassificationAttribute((PenClassification)i).DispOrder;
                            // A database pen group or a ration-derived entry already holding this
                            // key keeps its place.
                            if(!_htPenGroupRecs.ContainsKey(sRec.penGroupID)) {
                                _htPenGroupRecs.Add(sRec.penGroupID,sRec);
                            }
                        }
                    }
                    // Have-data is set only after all three stages have succeeded.
                    _bHaveData_PenGroupRecs = true;
                }
            } 
            catch(Exception e) {
                // Error reporting is re-enabled and the exception is logged. Have-data remains
                // false, so the next call reloads.
                ezDB.Errors.SupressErrors = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return(EZRC.Failed);
            }
            return(iRet);
        }

    }
}

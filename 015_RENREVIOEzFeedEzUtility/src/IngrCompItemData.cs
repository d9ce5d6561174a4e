/*
 * Keeps one cached, editable copy of each ingredient-component setting record and writes changes
 * back with checks for edits made by others. The static two-level Hashtable maps ingrID to a table
 * of compID to instance, and it is emptied whenever a Constructor call brings a different calendar
 * date. Each instance holds a working record and a cloned baseline copy as last read or saved.
 * UpdateDb compares the baseline's timestamp with the stored row and merges field by field before
 * writing. Refresh reloads the record, DeleteIngrCompItem marks it deleted and drops it from the
 * cache, and AddCompItem hands the add to IngrData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility
{
    public class IngrCompItemData : BaseUtility
    {
        // Member variables.
        System.DateTime _dateTime;
        private bool _dateTimeChanged;
        /// <summary>
        /// Shared cache: outer keys are ingrID, each value is a Hashtable whose keys are compID and
        /// whose values are IngrCompItemData instances. Every instance and both Constructor
        /// overloads use this one table.
        /// </summary>
        private static Hashtable _allIngrCompItemDatasHT = new Hashtable();
        /// <summary>
        /// Calendar date the cache belongs to; only its Date part is compared, so any time on the
        /// same day keeps the cache.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;
        /// <summary>
        /// Baseline record as last read or saved. Its dateTime ticks are compared with the stored
        /// row to detect edits by others, and its fields are the "before" values in UpdateDb's
        /// merge.
        /// </summary>
        private sIngrComponentItem _sIngrComponentItemOrig;
        /// <summary>
        /// Dirty flag set only by the DataValue setter; UpdateDb writes nothing while it is false.
        /// </summary>
        private bool _updateSIngrComponentItem;
        private EzDB _ezDB;
        private sIngrComponentItem _sIngrComponentItem;

        // Exposed properties.
        public static System.Collections.Hashtable AllIngrCompItemDatasHT { get { return _allIngrCompItemDatasHT; } }
        public EzDB ezDB { get { return _ezDB; } }
        public System.DateTime dateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; _dateTimeChanged = true; }
        }
        public sIngrComponentItem SIngrComponentItem { get { return _sIngrComponentItem; } }
        /// <summary>
        /// Setting DataValue marks the record for saving by UpdateDb.
        /// </summary>
        public double DataValue
        {
            get { return _sIngrComponentItem.dataValue; }
            set { _sIngrComponentItem.dataValue = value; _updateSIngrComponentItem = true; }
        }
        public int IngrID { get { return _sIngrComponentItem.ingrID; } }
        public int CompID { get { return _sIngrComponentItem.compID; } }
        public Byte DeleteFlag { get { return _sIngrComponentItem.deletedFlag; } }
        
        // Exposed methods.
        [EZMethodInfo("Building/retrieving ingredient component setting information")]
        public static EZRC Constructor(EzDB ezDB, System.DateTime dt, sIngrComponentItem ingrCompItem, out IngrCompItemData iCompItemTD)
        {
            EZRC ezrc = EZRC.Successful;
            iCompItemTD = null;

            try
            {
                // A dt on another day than the cached one empties the whole cache, so instances
                // for different days are never mixed. For example, a cache filled for one day and
                // a call for the next day clears it, while a later call at another hour of the
                // same day reuses it.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllIngrCompItemDatasHT.Clear();
                }
                // First request for an ingredient creates its empty inner table.
                if (!AllIngrCompItemDatasHT.ContainsKey(ingrCompItem.ingrID))
                {
                    AllIngrCompItemDatasHT.Add(ingrCompItem.ingrID, new Hashtable());
                }
                Hashtable ingrCompItemsHT = (Hashtable)AllIngrCompItemDatasHT[ingrCompItem.ingrID];
                // A cached instance is returned as it is and the passed ingrCompItem is ignored,
                // so unsaved edits on that instance are kept.
                if (ingrCompItemsHT.ContainsKey(ingrCompItem.compID))
                {
                    iCompItemTD = (IngrCompItemData)(ingrCompItemsHT[ingrCompItem.compID]);
                }
                else
                {
                    // On a cache miss the passed record is wrapped without any database read and
                    // stored under its compID.
                    iCompItemTD = new IngrCompItemData(ezDB, dt, ingrCompItem);
                    ingrCompItemsHT.Add(ingrCompItem.compID, iCompItemTD);
                }
            }
            catch (Exception e)
            {
                // Any exception leaves the out value null and returns Failed after logging the
                // date and both ids.
                iCompItemTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, ComponentID: {2}", dt.ToString("G"), ingrCompItem.ingrID, ingrCompItem.compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Same cache path as the overload above, but a miss loads the record from the database for
        /// date dt instead of taking it from the caller.
        /// </summary>
        [EZMethodInfo("Building/retrieving ingredient component setting information")]
        public static EZRC Constructor(EzDB ezDB, System.DateTime dt, int ingrID, int ingrCompID, out IngrCompItemData iCompItemTD)
        {
            EZRC ezrc = EZRC.Successful;
            iCompItemTD = null;

            try
            {
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllIngrCompItemDatasHT.Clear();
                }
                if (!AllIngrCompItemDatasHT.ContainsKey(ingrID))
                {
                    AllIngrCompItemDatasHT.Add(ingrID, new Hashtable());
                }
                Hashtable ingrCompItemsHT = (Hashtable)AllIngrCompItemDatasHT[ingrID];
                if (ingrCompItemsHT.ContainsKey(ingrCompID))
                {
                    iCompItemTD = (IngrCompItemData)(ingrCompItemsHT[ingrCompID]);
                }
                else
                {
                    sIngrComponentItem ingrCompItem = new sIngrComponentItem();
                    // The record is filled through ref. If the read fails, nothing is cached, the
                    // out value stays null, and the method returns RequestNotSuccessful.
                    ezrc = ezDB.GetIngrComponentItem(dt, ingrID, ingrCompID, ref ingrCompItem);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iCompItemTD = new IngrCompItemData(ezDB, dt, ingrCompItem);
                    ingrCompItemsHT.Add(ingrCompID, iCompItemTD);
                }
            }
            catch (Exception e)
            {
                iCompItemTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, ComponentID: {2}", dt.ToString("G"), ingrID, ingrCompID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Only the two Constructor methods put instances into the cache; calling this directly
        /// gives an uncached instance.
        /// </summary>
        public IngrCompItemData(EzDB ezDB, DateTime dt, sIngrComponentItem ingrComponentItem)
        {
            _ezDB = ezDB;
            _dateTime = dt;
            _sIngrComponentItem = ingrComponentItem;
            // The baseline is a clone so later edits to the working record leave it unchanged;
            // UpdateDb needs both versions to find local changes.
            _sIngrComponentItemOrig = (sIngrComponentItem)(ingrComponentItem.Clone());
            _updateSIngrComponentItem = false;
        }

        /// <summary>
        /// Empties the cache and sets its date to the DateTime default. Any later Constructor call
        /// with a different date clears the empty table again and takes that date.
        /// </summary>
        [EZMethodInfo("Clearing ingredient component setting information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                _allIngrCompItemDatasHT.Clear();
                _hashDateTime = new DateTime();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        [EZMethodInfo("Refreshing ingredient component setting information")]
        public override EZRC Refresh()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Rereads the row for the date held in the baseline's ticks and overwrites the
                // working record, so unsaved local edits are lost.
                ezrc = _ezDB.GetIngrComponentItem(new DateTime(_sIngrComponentItemOrig.dateTime), IngrID, CompID, ref _sIngrComponentItem);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The freshly read record becomes the new baseline, so a later UpdateDb sees no
                // changes by others.
                _sIngrComponentItemOrig = (sIngrComponentItem)(_sIngrComponentItem.Clone());
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        
        /// <summary>
        /// Builds or fetches the ingredient's IngrData for dt and asks it to add the component. The
        /// resulting IngrCompItemData is not passed back to the caller, only the return code.
        /// </summary>
        [EZMethodInfo("Adding a component setting to an ingredient")]
        public static EZRC AddCompItem(EzDB ezDB, DateTime dt, int ingrID, int compID)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                IngrData ingrData;
                ezrc = IngrData.Constructor(ezDB, dt, ingrID, out ingrData);
                if(ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                IngrCompItemData ingrCompItemData;
                ezrc = ingrData.AddCompItem(dt, compID, out ingrCompItemData);
                if(ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, ComponentID: {2}", dt.ToString("G"), ingrID, compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Does nothing unless DataValue was set. Otherwise it reads the current row for dt, checks
        /// it against the baseline, optionally merges, writes with dt's ticks and resets the
        /// baseline. Failures return RequestNotSuccessful and exceptions return Failed.
        /// </summary>
        [EZMethodInfo("Saving changed ingredient component setting information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_updateSIngrComponentItem)
                {
                    // A fresh record keyed by the same ingredient and component receives the
                    // current stored row.
                    sIngrComponentItem ingrCompItem = new sIngrComponentItem();
                    ingrCompItem.ingrID = _sIngrComponentItem.ingrID;
                    ingrCompItem.compID = _sIngrComponentItem.compID;
                    ezrc = _ezDB.GetIngrComponentItem(dt, ingrCompItem.ingrID, ingrCompItem.compID, ref ingrCompItem);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Equal timestamps mean nobody wrote since the baseline was taken, so the
                    // working record is written unchanged.
                    if (_sIngrComponentItemOrig.dateTime != ingrCompItem.dateTime)
                    {
                        // IfRecChanged refuses to save whenever anyone else wrote in between, even
                        // when no field collides.
                        if (updateRec == UpdateRec.IfRecChanged)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }


                        // Three-way merge: only fields changed locally (working differs from
                        // baseline) are copied onto the stored row, so fields changed only by
                        // others keep their stored values. A conflict means the stored value
                        // differs from both. For example, with baseline dataValue 5 and local 7, a
                        // stored 6 is a conflict, while a stored 5 or 7 is not.
                        Boolean gotConflict = false;
                        if (_sIngrComponentItemOrig.userID != _sIngrComponentItem.userID)
                        {
                            if (ingrCompItem.userID != _sIngrComponentItemOrig.userID && ingrCompItem.userID != _sIngrComponentItem.userID)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.userID = _sIngrComponentItem.userID;
                        }
                        if (_sIngrComponentItemOrig.dataValue != _sIngrComponentItem.dataValue)
                        {
                            if (ingrCompItem.dataValue != _sIngrComponentItemOrig.dataValue && ingrCompItem.dataValue != _sIngrComponentItem.dataValue)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.dataValue = _sIngrComponentItem.dataValue;
                        }
                        if (_sIngrComponentItemOrig.dispOrder != _sIngrComponentItem.dispOrder)
                        {
                            if (ingrCompItem.dispOrder != _sIngrComponentItemOrig.dispOrder && ingrCompItem.dispOrder != _sIngrComponentItem.dispOrder)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.dispOrder = _sIngrComponentItem.dispOrder;
                        }
                        if (_sIngrComponentItemOrig.version != _sIngrComponentItem.version)
                        {
                            if (ingrCompItem.version != _sIngrComponentItemOrig.version && ingrCompItem.version != _sIngrComponentItem.version)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.version = _sIngrComponentItem.version;
                        }
                        if (_sIngrComponentItemOrig.devicID != _sIngrComponentItem.devicID)
                        {
                            if (ingrCompItem.devicID != _sIngrComponentItemOrig.devicID && ingrCompItem.devicID != _sIngrComponentItem.devicID)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.devicID = _sIngrComponentItem.devicID;
                        }
                        if (_sIngrComponentItemOrig.deletedFlag != _sIngrComponentItem.deletedFlag)
                        {
                            if (ingrCompItem.deletedFlag != _sIngrComponentItemOrig.deletedFlag && ingrCompItem.deletedFlag != _sIngrComponentItem.deletedFlag)
                            {
                                gotConflict = true;
                            }
                            ingrCompItem.deletedFlag = _sIngrComponentItem.deletedFlag;
                        }
                        // Only IfNoConflicts rejects on a conflict; in any other mode the local
                        // values replace the other writer's values.
                        if (gotConflict && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // The merged row replaces the working record, so fields changed by others
                        // are picked up locally as well.
                        _sIngrComponentItem = ingrCompItem;
                    }
                    // The new timestamp is what the next save compares against, through the
                    // baseline set below.
                    _sIngrComponentItem.dateTime = dt.Ticks;
                    ezrc = _ezDB.PutIngrComponentItem(ref _sIngrComponentItem);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // After a successful write the baseline matches what was stored and the dirty
                    // flag is cleared; on failure both stay as they were, so the save can be
                    // retried.
                    _sIngrComponentItemOrig = (sIngrComponentItem)(_sIngrComponentItem.Clone());
                    _sIngrComponentItemOrig.dateTime = dt.Ticks;
                    _updateSIngrComponentItem = false;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, ComponentID: {2}", dt.ToString("G"), _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Saves with the time set through the dateTime property if it was set since the last
        /// successful save, otherwise with the current time. The flag is cleared only after
        /// success.
        /// </summary>
        [EZMethodInfo("Saving changed ingredient component setting information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_dateTimeChanged)
                {
                    ezrc = UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    ezrc = UpdateDb(DateTime.Now, updateRec);
                }
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _dateTimeChanged = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, ComponentID: {1}", _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        
        /// <summary>
        /// Only Operation.Delete changes anything. It marks the record deleted with dt's ticks,
        /// writes it through the ezDB argument rather than the instance's own, and removes the
        /// instance from the cache so a later Constructor reloads it. okToDelete is always true.
        /// </summary>
        [EZMethodInfo("Deleting a component setting from an ingredient")]
        public EZRC DeleteIngrCompItem(EzDB ezDB, DateTime dt, Operation operation, out Boolean okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezrc = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                // The message header replaces the empty default as soon as the try block starts.
                relatedDeletesMsg = " Records to be deleted:\n";
                if (operation == Operation.Delete)
                {
                    // Deletion is a flag value of 1 on the stored row, not a row removal; the
                    // baseline is not updated here.
                    _sIngrComponentItem.deletedFlag = 1;
                    _sIngrComponentItem.dateTime = dt.Ticks;
                    ezrc = ezDB.PutIngrComponentItem(ref _sIngrComponentItem);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    if (AllIngrCompItemDatasHT.ContainsKey(IngrID))
                    {
                        Hashtable ingrCompHT = (Hashtable)AllIngrCompItemDatasHT[IngrID];
                        if (ingrCompHT.ContainsKey(CompID))
                        {
                            ingrCompHT.Remove(CompID);
                        }
                    }
                }
                // The message line is added for every operation, including ones that wrote
                // nothing, so callers can preview what a delete would remove.
                relatedDeletesMsg += string.Format("IngrCompItem record for ingrID:{0}\n", IngrID);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, ComponentID: {2}", dt.ToString("G"), _sIngrComponentItemOrig.ingrID, _sIngrComponentItemOrig.compID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

    }
}

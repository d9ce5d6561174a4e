/*
 * Builds and caches, on the EzDB instance, the collections the ingredient update works from: a
 * running merge of change flags, comparative dry matter records, day-by-day inventory records, a
 * premix ID lookup and premix ration membership by date. The methods read _dtStartDate as the
 * start of the window, so it has to hold that value before they run. The comparative dry matter
 * and inventory caches are grown in place, not rebuilt, when _dtStartDate reaches earlier than
 * what they already hold. IngrUpdate_Build_htPreIngrs drives several of the others: for each
 * premix ration it makes sure the dry matter, comparative dry matter and inventory caches are
 * built, then files the ration records under every date they apply to. Results come back as EZRC:
 * a failing helper or missing data yields RequestNotSuccessful after a critical entry in Errors,
 * and a thrown exception is logged and turned into Failed.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region methods

        #region IngrUpdate refactor (1):: building ingredient collections

        /// <summary>
        /// Retrieves/builds information to identify which ingredients have been changed so far.
        /// </summary>
        [EZMethodInfo("Retrieving/building information to identify which ingredients have been changed so far.")]
        private EZRC IngrUpdate_Update_htIngrsUpdatedSoFar(DateTime date)
        {
            // Merges the change flags recorded for one date into _htIngrsUpdatedSoFar, keyed by
            // ingredient ID. A date with no entry in _htIngrsUpdatedByDate leaves the running set
            // untouched and still returns Successful.
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_htIngrsUpdatedByDate.ContainsKey(date))
                {
                    Hashtable htIngrsUpdatedByDate = (Hashtable)_htIngrsUpdatedByDate[date];
                    // The table's values are copied into a list before the loop, so the loop walks
                    // a snapshot of that date's entries.
                    ArrayList alIngrsUpdatedOnTargetDate = new ArrayList(htIngrsUpdatedByDate.Values);

                    foreach (IngrUpdated ingrUpdated in alIngrsUpdatedOnTargetDate)
                    {
                        // An ingredient seen for the first time gets a blank IngrUpdated entry,
                        // which the following lines fill.
                        if (!_htIngrsUpdatedSoFar.ContainsKey(ingrUpdated.ingrID))
                        {
                            _htIngrsUpdatedSoFar.Add(ingrUpdated.ingrID, new IngrUpdated());
                        }
                        IngrUpdated ingrUpdatedSoFar = (IngrUpdated)_htIngrsUpdatedSoFar[ingrUpdated.ingrID];
                        // The ID and premix ID are overwritten by whichever date is merged last,
                        // while the four change flags only ever turn on: once an ingredient has
                        // had a unit cost change on any merged date, bUnitCostChange stays true
                        // whatever later dates report.
                        ingrUpdatedSoFar.ingrID = ingrUpdated.ingrID;
                        ingrUpdatedSoFar.preID = ingrUpdated.preID;

                        if (ingrUpdated.bDmChange)
                            ingrUpdatedSoFar.bDmChange = true;
                        if (ingrUpdated.bDm_ComparativeChange)
                            ingrUpdatedSoFar.bDm_ComparativeChange = true;
                        if (ingrUpdated.bUnitCostChange)
                            ingrUpdatedSoFar.bUnitCostChange = true;
                        if (ingrUpdated.bPremixRtnChange)
                            ingrUpdatedSoFar.bPremixRtnChange = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Entries merged before an exception stay in _htIngrsUpdatedSoFar; the date is
                // logged in general format.
                Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}", date.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }


        /// <summary>
        /// Retrieves/builds ingredient dry matter_Comparative values for a specific ingredient.
        /// </summary>
        [EZMethodInfo("Retrieving/building ingredient dry matter_Comparative values for a specific ingredient.")]
        private EZRC IngrUpdate_Build_htIngrDm_ComparativeRecs(int ingrID)
        {
            // Loads one ingredient's comparative dry matter records into the
            // _htIngrDm_ComparativeRecs cache once. Later calls fetch only the span between
            // _dtStartDate and the earliest cached record, and only when the start date has moved
            // earlier.
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (!_htIngrDm_ComparativeRecs.ContainsKey(ingrID))
                {
                    ArrayList alDm_ComparativeRecs = new ArrayList();
                    // The first load covers _dtStartDate through the last tick of today:
                    // DateTime.Now.Date.AddDays(1).AddTicks(-1) at 14:30 on any day gives
                    // 23:59:59.9999999 of that same day.
                    ezrc = GetIngrDm_ComparativeRecs_All(_dtStartDate, DateTime.Now.Date.AddDays(1).AddTicks(-1), ingrID, ref alDm_ComparativeRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // An ingredient with no records is an error and nothing is cached for it, so
                    // each list stored in the cache holds at least one record; the else branch
                    // relies on this when it reads element 0.
                    if (alDm_ComparativeRecs.Count == 0)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Comparative Dry matter records could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    try
                    {
                        // The list is sorted before it is cached, and the else branch takes its
                        // element at index 0 as the earliest record.
                        alDm_ComparativeRecs.Sort(_dm_ComparativeRecsSorter);
                    }
                    catch (Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unabe to sort comparative dry matter records.  IngrID: {0}", ingrID), ex, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _htIngrDm_ComparativeRecs.Add(ingrID, alDm_ComparativeRecs);
                }
                else
                {
                    ArrayList alDm_ComparativeRecs = (ArrayList)_htIngrDm_ComparativeRecs[ingrID];
                    ArrayList alDm_ComparativeRecs_Additional = new ArrayList();

                    // The record's dateTime field holds ticks, turned into a DateTime to compare
                    // with the window start.
                    sIngrDm_Comparative firstIngrDm_Comparative = (sIngrDm_Comparative)alDm_ComparativeRecs[0];
                    DateTime firstDmComparativeDate = new DateTime(firstIngrDm_Comparative.dateTime);
                    // Example: a first cached record at midnight of day 12 and a start date of day
                    // 5 give a fetch from day 5 through the last tick of day 11. Ending one tick
                    // before the first cached record keeps that record from being fetched twice.
                    if (firstDmComparativeDate > _dtStartDate)
                    {
                        ezrc = GetIngrDm_ComparativeRecs_All(_dtStartDate, firstDmComparativeDate.AddTicks(-1), ingrID, ref alDm_ComparativeRecs_Additional);
                        if (ezrc != EZRC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        if (alDm_ComparativeRecs.Count == 0)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Additional comparative dry matter records could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // The extra records are appended to the list already in the cache, so the
                        // cache is extended in place, then the whole list is re-sorted.
                        alDm_ComparativeRecs.AddRange(alDm_ComparativeRecs_Additional);
                        try
                        {
                            alDm_ComparativeRecs.Sort(_dmRecsSorter);
                        }
                        catch (Exception ex)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort comparative dry matter records.  IngrID: {0}", ingrID), ex, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the fetch or the cache are logged with the ingredient ID and
                // turned into Failed.
                Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("IngrID: {0}", ingrID), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }


        /// <summary>
        /// Retrieves/builds ingredient inventory values for a specific ingredient.
        /// </summary>
        [EZMethodInfo("Retrieving/building ingredient inventory values for a specific ingredient.")]
        private EZRC IngrUpdate_Build_htIngrInvRecs()
        {
            // Extends the _htIngrInvRecs cache, which maps an ingredient ID to a table of
            // inventory records keyed by day, backwards so it covers the day before _dtStartDate.
            // It takes no ingredient and fills every ingredient in one pass.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Today's archive inventory records are made first if missing, before any range is
                // read.
                ezrc = CreateArchiveInventoryRecords_IfNecessary();
                if (ezrc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Work is done only when the day before _dtStartDate lies earlier than
                // _dtIngrInvRecs_StartDate, the first day already loaded. A finished pass moves
                // that loaded start back, so a second call with the same start date skips this
                // block.
                if (_dtStartDate.AddDays(-1) < _dtIngrInvRecs_StartDate)
                {
                    // Example: a start date of day 10 and a loaded start of day 15 give an
                    // interval of day 9 through day 14; stopping the day before the loaded start
                    // keeps already-loaded days from being read again.
                    DateTime dtStartOfInterval = _dtStartDate.AddDays(-1).Date;
                    DateTime dtEndOfInterval = _dtIngrInvRecs_StartDate.AddDays(-1).Date;

                    Hashtable htIngrInvRecs = new Hashtable();
                    ezrc = GetIngrInvRecs_All(dtStartOfInterval, dtEndOfInterval, out htIngrInvRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Ingredient IDs are gathered from both the fetched records and the existing
                    // cache, so an ingredient with no rows in the new interval still has its
                    // missing days filled below. ArrayList.Contains scans linearly, so this merge
                    // grows with the square of the ingredient count.
                    ArrayList alHtIngrInvRecs_KeyList = new ArrayList(htIngrInvRecs.Keys);
                    ArrayList alHtIngrInvRecs_KeyList_New = new ArrayList(_htIngrInvRecs.Keys);
                    for (int ndx = 0; ndx < alHtIngrInvRecs_KeyList.Count; ndx++)
                    {
                        int ingrID = (int)alHtIngrInvRecs_KeyList[ndx];
                        if (!alHtIngrInvRecs_KeyList_New.Contains(ingrID))
                        {
                            alHtIngrInvRecs_KeyList_New.Add(ingrID);
                        }
                    }

                    ArrayList alInvRecs = null;
                    Hashtable htInvRecs = null;
                    for (int ndx = 0; ndx < alHtIngrInvRecs_KeyList_New.Count; ndx++)
                    {
                        int ingrID = (int)alHtIngrInvRecs_KeyList_New[ndx];
                        if (!_htIngrInvRecs.ContainsKey(ingrID))
                        {
                            _htIngrInvRecs.Add(ingrID, new Hashtable());
                        }//of 'if not _htIngrInvRecs.ContainsKey(ingrID); Then'
                        // Each ingredient's table maps a day to its sIngrInv record.
                        htInvRecs = (Hashtable)_htIngrInvRecs[ingrID];

                        if (htIngrInvRecs.ContainsKey(ingrID))
                        {
                            alInvRecs = (ArrayList)htIngrInvRecs[ingrID];
                            foreach (sIngrInv ingrInv in alInvRecs)
                            {
                                DateTime dtDate = new DateTime(ingrInv.date);
                                // A record already cached for a day is kept over a newly fetched
                                // one for the same day.
                                if (!htInvRecs.ContainsKey(dtDate))
                                {
                                    htInvRecs.Add(dtDate, ingrInv);
                                }//of 'if not htInvRecs.ContainsKey(dtDate); Then'
                            }
                        }//of 'if htIngrInvRecs.ContainsKey(ingrID); Then'

                        // lastIngrInv starts at null for each ingredient and is set only from
                        // records found in the table, never from ones filled in here, so every day
                        // in a run of missing days copies the same last found record.
                        sIngrInv lastIngrInv = null;
                        // dt starts from a Date value and advances by whole days, so the days
                        // filled in are keyed at midnight.
                        for (DateTime dt = dtStartOfInterval; dt <= dtEndOfInterval; dt = dt.AddDays(1))
                        {
                            if (!htInvRecs.ContainsKey(dt))
                            {
                                sIngrInv sIngrInv_New = null;
                                // A missing day that follows a found record whose deletedFlag is 0
                                // gets a clone of that record, re-dated to the day and given
                                // deletedFlag 3.
                                if (lastIngrInv != null && lastIngrInv.deletedFlag == 0)
                                {
                                    sIngrInv_New = (sIngrInv)lastIngrInv.Clone();
                                    sIngrInv_New.date = dt.Ticks;
                                    sIngrInv_New.deletedFlag = 3;
                                }
                                else
                                {
                                    // With no usable earlier record (none found yet in the
                                    // interval, or the last one has a nonzero deletedFlag), a
                                    // blank record for the ingredient is made with deletedFlag 2
                                    // and trackInventoryFlag 1.
                                    sIngrInv_New = new sIngrInv();
                                    sIngrInv_New.Initialize();
                                    sIngrInv_New.ingrID = ingrID;
                                    sIngrInv_New.date = dt.Ticks;
                                    sIngrInv_New.deletedFlag = 2;
                                    sIngrInv_New.trackInventoryFlag = 1;
                                }
                                htInvRecs.Add(dt, sIngrInv_New);
                            }//of 'if not htInvRecs.ContainsKey(dt); Then'
                            else
                            {
                                lastIngrInv = (sIngrInv)htInvRecs[dt];
                            }
                        }
                    }

                    // Moved only after every ingredient is filled; if an exception stops the pass,
                    // the loaded start stays put and the next call repeats the same interval,
                    // where the key checks keep days from being added twice.
                    _dtIngrInvRecs_StartDate = dtStartOfInterval;
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }


        /// <summary>
        /// Creating necessary inventory records.
        /// </summary>
        [EZMethodInfo("Creating necessary inventory records.")]
        public EZRC CreateArchiveInventoryRecords_IfNecessary()
        {
            //02/26/2007, creating todays inventory records if it's not already there.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Without a connected database the method does nothing and reports Successful.
                if (_database != null && _database.Connected)
                {
                    DateTime dtNow = DateTime.Now;

                    // The search key carries the current time as negative ticks. Read with that
                    // key followed by Next leaves the record found in ingrInv, and its date is
                    // negated back to positive ticks at the next step to form a DateTime.
                    sIngrInv ingrInv = new sIngrInv();
                    ingrInv.Initialize();
                    ingrInv.date = dtNow.Ticks * -1;

                    DB4RC rc = _database.Read(ingrInv);
                    rc = _database.Next(ingrInv);

                    // The *= also writes the positive tick value back into ingrInv.date.
                    DateTime dt = new DateTime((ingrInv.date *= -1));
                    // When the record found is not dated today, CreateArchiveInventoryRecords is
                    // called; its failure is logged and returned as RequestNotSuccessful.
                    if (dt.Date != DateTime.Today)
                    {
                        ezrc = CreateArchiveInventoryRecords();
                        if (ezrc != EZRC.Successful)
                        {
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }//of 'if _database.Connected'
            }
            catch (Exception ex)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }


        /// <summary>
        /// Retrieves/builds information to identify the ingredients that are premixes.
        /// </summary>
        [EZMethodInfo("Retrieving/building information to identify the ingredients that are premixes.")]
        private EZRC IngrUpdate_Build_htAllPreIDs()
        {
            // Builds _htAllPreIDs, mapping premix ID to ingredient ID, from the current ingredient
            // records. It is built only once: a non-null table means the work is done, and the
            // method returns at once.
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_htAllPreIDs != null)
                {
                    return ezrc;
                }
                // 11 is only the starting capacity; the Hashtable grows as entries are added.
                _htAllPreIDs = new Hashtable(11);

                Hashtable htIngrRecs;
                ezrc = CurrentRecs.GetCurrentIngrRecs(this, out htIngrRecs);
                if (ezrc != EZRC.Successful)
                {
                    // Resetting to null keeps a half-built table from passing the non-null check
                    // above, so the next call starts over.
                    _htAllPreIDs = null;
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (sIngr ingr in htIngrRecs.Values)
                {
                    // Ingredients with preID 0 are left out. When two ingredients share a preID,
                    // the first one enumerated is kept, and Hashtable enumeration order is not
                    // defined.
                    if (ingr.preID != 0)
                    {
                        if (!_htAllPreIDs.ContainsKey(ingr.preID))
                        {
                            _htAllPreIDs.Add(ingr.preID, ingr.ingrID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Cleared on an exception too, so a retry rebuilds the table from scratch.
                _htAllPreIDs = null;
                Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(""), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }


        /// <summary>
        /// Retrieves/builds premix ration information.
        /// </summary>
        [EZMethodInfo("Retrieving/building premix ration information.")]
        private EZRC IngrUpdate_Build_htPreIngrs()
        {
            // only return premixes are recalculated.
            EZRC ezrc = EZRC.Successful;

            // Files ration-ingredient records of premix rations into _htPreIngrs, nested as date,
            // then ration ID, then ingredient ID, then subRtnIngrID, then a list of sRtnIngr,
            // under each day from _dtStartDate to today the record applies to. Nothing here clears
            // _htPreIngrs, so records accumulate across calls.
            int n;

            try
            {
                Hashtable htRtnRecs;
                ArrayList alHtRtnRecs_KeyList;
                Hashtable htIngrDmRecsByRtn;

                Hashtable htRtnIngrs;
                ArrayList alRtnIngrs;

                ArrayList alSubRtnIngrs;
                Hashtable htPreDate;
                Hashtable htPreIngr;
                Hashtable htPreRtn;

                DateTime dt = DateTime.Now;
                // Today at midnight, the latest day any record is filed under.
                DateTime dtEndOfInterval = dt.Date;

                // htRtnIngrs is read below as ration ID to a table of ingredient ID to a table
                // whose values are lists of sRtnIngr.
                ezrc = GetRtnIngrRecs_All(_dtStartDate, DateTime.Now, out htRtnIngrs);
                if (ezrc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                alRtnIngrs = new ArrayList(htRtnIngrs.Keys);

                for (n = 0; n < alRtnIngrs.Count; n++)
                {
                    int rtnID = (int)alRtnIngrs[n];
                    bool isPremix = false;

                    // A ration whose premix check fails is logged and skipped, and ezrc is reset
                    // to Successful so the final result is not affected by it. A failure in the
                    // per-ingredient builders below, by contrast, ends the whole method.
                    ezrc = IngrUpdate_RtnIsPremix(rtnID, out isPremix);
                    if (ezrc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                        isPremix = false;
                        continue;
                    }

                    if (isPremix)
                    {
                        htRtnRecs = (Hashtable)htRtnIngrs[rtnID];
                        alHtRtnRecs_KeyList = new ArrayList(htRtnRecs.Keys);

                        for (int alHtRtnRecs_KeyListNdx = 0; alHtRtnRecs_KeyListNdx < alHtRtnRecs_KeyList.Count; alHtRtnRecs_KeyListNdx++)
                        {
                            int ingrID = (int)alHtRtnRecs_KeyList[alHtRtnRecs_KeyListNdx];
                            // The dry matter, comparative dry matter and inventory caches are
                            // built before the ingredient's records are filed.
                            // IngrUpdate_Build_htIngrInvRecs is not per ingredient: after its
                            // first pass here it only repeats the archive check, since the loaded
                            // start already covers the window.
                            ezrc = IngrUpdate_Build_htIngrDmRecs(ingrID);
                            if (ezrc != EZRC.Successful)
                            {
                                this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }//of 'if EZRC.Successful <> ezrc; Then'

                            ezrc = IngrUpdate_Build_htIngrDm_ComparativeRecs(ingrID);
                            if (ezrc != EZRC.Successful)
                            {
                                this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }//of 'if ezrc != EZRC.Successful; Then'

                            ezrc = IngrUpdate_Build_htIngrInvRecs();
                            if (ezrc != EZRC.Successful)
                            {
                                this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }//of 'if ezrc != EZRC.Successful; Then'

                            htIngrDmRecsByRtn = (Hashtable)htRtnRecs[ingrID];
                            ArrayList htIngrDm_KeyList = new ArrayList(htIngrDmRecsByRtn.Keys);
                            DateTime dtRtnRecDate = dtEndOfInterval;

                            for (int j = 0; j < htIngrDm_KeyList.Count; j++)
                            {
                                ArrayList alRtnRecs = (ArrayList)htIngrDmRecsByRtn[htIngrDm_KeyList[j]];
                                // Each list starts with its upper bound at today. Its records are
                                // walked in list order: a record with deletedFlag 1 moves the
                                // bound to its own day, and every other record fills days downward
                                // from the bound.
                                dtRtnRecDate = dtEndOfInterval;
                                DateTime dtRtnRec;

                                foreach (sRtnIngr sri in alRtnRecs)
                                {
                                    dtRtnRec = new DateTime(sri.dateTime).Date;
                                    // A deletedFlag 1 record is filed only under its own day, and
                                    // only when that day is not before the window start; its day
                                    // becomes the bound for the records after it in the list.
                                    if (sri.deletedFlag == 1)
                                    {
                                        dtRtnRecDate = new DateTime(sri.dateTime).Date;

                                        if (dtRtnRecDate >= _dtStartDate)
                                        {
                                            // Each level of the nested tables is made the first
                                            // time it is needed.
                                            if (!_htPreIngrs.ContainsKey(dtRtnRecDate))
                                            {
                                                _htPreIngrs.Add(dtRtnRecDate, new Hashtable());
                                            }
                                            htPreDate = (Hashtable)_htPreIngrs[dtRtnRecDate];

                                            if (!htPreDate.ContainsKey(sri.rtnID))
                                            {
                                                htPreDate.Add(sri.rtnID, new Hashtable());
                                            }
                                            htPreRtn = (Hashtable)htPreDate[sri.rtnID];

                                            if (!htPreRtn.ContainsKey(sri.ingrID))
                                            {
                                                htPreRtn.Add(sri.ingrID, new Hashtable());
                                            }
                                            htPreIngr = (Hashtable)htPreRtn[sri.ingrID];

                                            if (!htPreIngr.ContainsKey(sri.subRtnIngrID))
                                            {
                                                htPreIngr.Add(sri.subRtnIngrID, new ArrayList());
                                            }
                                            alSubRtnIngrs = (ArrayList)htPreIngr[sri.subRtnIngrID];
                                            alSubRtnIngrs.Add(sri);
                                        }//of 'if dtRtnRecDate >= _dtStartDate'
                                    }//of 'if sri.deletedFlag == 1; Then'
                                    else
                                    {
                                        // Example: with today day 20, start day 10 and the bound
                                        // still at today, a record dated day 17 is filed under
                                        // days 20, 19, 18 and 17. If a deletedFlag 1 record of day
                                        // 18 came first, a later record of day 15 is filed under
                                        // days 18 down to 15. A record dated after the bound, or a
                                        // bound already before the start date, files nothing.
                                        while (dtRtnRecDate >= _dtStartDate && dtRtnRec <= dtRtnRecDate)
                                        {
                                            if (!_htPreIngrs.ContainsKey(dtRtnRecDate))
                                            {
                                                _htPreIngrs.Add(dtRtnRecDate, new Hashtable());
                                            }
                                            htPreDate = (Hashtable)_htPreIngrs[dtRtnRecDate];

                                            if (!htPreDate.ContainsKey(sri.rtnID))
                                            {
                                                htPreDate.Add(sri.rtnID, new Hashtable());
                                            }
                                            htPreRtn = (Hashtable)htPreDate[sri.rtnID];

                                            if (!htPreRtn.ContainsKey(sri.ingrID))
                                            {
                                                htPreRtn.Add(sri.ingrID, new Hashtable());
                                            }
                                            htPreIngr = (Hashtable)htPreRtn[sri.ingrID];

                                            if (!htPreIngr.ContainsKey(sri.subRtnIngrID))
                                            {
                                                htPreIngr.Add(sri.subRtnIngrID, new ArrayList());
                                            }
                                            alSubRtnIngrs = (ArrayList)htPreIngr[sri.subRtnIngrID];
                                            alSubRtnIngrs.Add(sri);

                                            // Reaching the record's own day ends the loop, leaving
                                            // the bound at that day for the next record in the
                                            // list.
                                            if (dtRtnRec < dtRtnRecDate)
                                            {
                                                dtRtnRecDate = dtRtnRecDate.AddDays(-1);
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }//foreach (sRtnIngr sri in alRtnRecs)
                            }//of 'for j = 0; j < htIngrDm_KeyList.Count; j++'
                        }//of 'for alHtRtnRecs_KeyListNdx = 0 To alHtRtnRecs_KeyList.Count - 1'
                    }//of 'if isPremix'
                }//of 'for n = 0; n < alRtnIngrs.Count; n++'
            }
            catch (Exception ex)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }//of try-catch
            return ezrc;
        }//of method

        #endregion

        #endregion
    }
}

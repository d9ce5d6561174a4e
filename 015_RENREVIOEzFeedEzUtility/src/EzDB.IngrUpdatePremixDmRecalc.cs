using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using System;
using System.Collections;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region function for recalculating premixes for the 'IngrUpdate' function
        #region function for recalculating dry matter

        /// <summary>
        /// A function for recalculating dmPerHd values for premixes.       
        /// </summary>
        /// <param name="date">The date to recalculate from.</param>
        /// <returns>An EzRC.  Check for .Successfull</returns>
        [EZMethodInfo("Recalculating the 'premix' ingredient dry matter value for changes made to the premix or it's ingredients.")]
        EZRC IngrUpdate_RecalcPremix_Dms(DateTime date)
        {
            // This runs in two passes. The first gathers the day's ration, dm and comparative dm
            // changes for the changed premixes and their ingredients. The second replays those
            // changes in sorted order, recalculating each affected premix at the time of its
            // change.
            EZRC ezRC = EZRC.Successful;
            try
            {
                DateTime dtStart = date.Date;
                // dtStop is the last tick of the day, so the inclusive checks below cover the
                // whole day and nothing of the next. For a day starting at tick T, the range is T
                // to T + TimeSpan.TicksPerDay - 1.
                DateTime dtStop = date.Date.AddDays(1).AddTicks(-1);

                //Assemble a list of premixes to check.
                ArrayList alPremixes = new ArrayList(_htPremixesChanged.Values);

                ArrayList alIngrsToCheck = new ArrayList();
                ArrayList alChangeList = new ArrayList();

                bool bRbs = false;

                //go through the premixes.
                for (int iP = 0; iP < alPremixes.Count; iP++)
                {

                    #region recalc dms for the potential parents of changed premixes.

                    IngrUpdated premix = (IngrUpdated)alPremixes[iP];
                    // A premix that cannot be built aborts the whole recalc. Every other failure
                    // below is logged, ezRC is set back to Successful, and processing goes on.
                    ezRC = IngrUpdate_BuildPremix(date, ref premix);              //build the ration.
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    if (premix.bPremixRtnChange == true || premix.bDmChange == true || premix.bDm_ComparativeChange == true)
                    {
                        // This is set only when some premix has a ration, dm or comparative dm
                        // change. If none has, the method returns at the check below without
                        // reading any dm records.
                        bRbs = true;
                        ArrayList alChanges = new ArrayList();
                        ezRC = IngrUpdate_PremixRecalc_GetPremixChanges(date, premix.preID, out alChanges);         //get the changes made to the ration that led to this recalc.
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezRC = EZRC.Successful;
                        }
                        else
                        {
                            alChangeList.AddRange(alChanges);

                            //get the ingridients that are part of this premix on this date.
                            ArrayList alPreIngrIDs;
                            ezRC = IngrUpdate_Premix_GetPossiblePreIngrIDs(date, premix.preID, out alPreIngrIDs);
                            if (ezRC != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                ezRC = EZRC.Successful;
                            }
                            else
                            {
                                for (int iPreIngr = 0; iPreIngr < alPreIngrIDs.Count; iPreIngr++)
                                {
                                    int iPotentialPreIngrID = (int)alPreIngrIDs[iPreIngr];
                                    bool bParentIsPremix = false;
                                    int iParentPreID = 0;

                                    ezRC = IngrUpdate_IngrIsPremix(iPotentialPreIngrID, out bParentIsPremix, out iParentPreID);
                                    if (ezRC != EZRC.Successful)
                                    {
                                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezRC = EZRC.Successful;
                                    }
                                    else
                                    {
                                        // Only ids for which IngrUpdate_IngrIsPremix reports false
                                        // are queued for the dm lookup.
                                        if (bParentIsPremix == false)
                                        {
                                            //add premixIDs to the IDs that need to be checked.
                                            if (!alIngrsToCheck.Contains(iPotentialPreIngrID))
                                            {
                                                // Each id is queued once even when several premixes
                                                // share it, so its dm records are not added twice.
                                                // ArrayList.Contains compares the boxed ints by
                                                // value.
                                                alIngrsToCheck.Add(iPotentialPreIngrID);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                    }
                }
                //check to see if dm recalc is needed
                if (bRbs == false)
                {
                    // ezRC is Successful here, since every failure in the first pass was reset.
                    return ezRC;
                }

                //get the dm changes from the potential premix ingredients.
                foreach (int iIngrID in alIngrsToCheck)
                {
                    //add dm records.
                    if (_htIngrDmRecs.ContainsKey(iIngrID))
                    {
                        ArrayList alDms = (ArrayList)_htIngrDmRecs[iIngrID];
                        foreach (sIngrDm dm in alDms)
                        {

                            //if within the day.
                            if (dm.dateTime >= dtStart.Ticks && dm.dateTime <= dtStop.Ticks)
                            {
                                // The change list mixes sRtnIngr, sIngrDm and sIngrDm_Comparative
                                // records, so _premixChangesSorter must be able to order all
                                // three.
                                alChangeList.Add(dm);
                            }
                        }
                    }
                }

                //add comparative dm records.
                foreach (int iIngrID in alIngrsToCheck)
                {
                    //add dm - comparative records.
                    if (_htIngrDm_ComparativeRecs.ContainsKey(iIngrID))
                    {
                        ArrayList alDms = (ArrayList)_htIngrDm_ComparativeRecs[iIngrID];
                        foreach (sIngrDm_Comparative dm in alDms)
                        {

                            //if within the day.
                            if (dm.dateTime >= dtStart.Ticks && dm.dateTime <= dtStop.Ticks)
                            {
                                alChangeList.Add(dm);
                            }
                        }
                    }
                }

                try
                {
                    //sort the arrayList.
                    alChangeList.Sort(_premixChangesSorter);
                }
                catch (Exception e)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort the dry matter records.  Date: {0}", date.ToString("G")), e, EZErrorLevel.cCritical);
                    // After a failed sort, the changes are replayed in the order they were
                    // gathered: premix ration records first, then dm records, then comparative dm
                    // records.
                    ezRC = EZRC.Successful;
                }

                #region also send the dm changes to recalc.
                //for each ration/dm change 
                for (int iChange = 0; iChange < alChangeList.Count; iChange++)
                {
                    // Dispatch is by exact type. Anything that is neither sRtnIngr nor sIngrDm is
                    // cast to sIngrDm_Comparative. A new record type in alChangeList therefore
                    // needs its own branch, or the cast throws and the method returns Failed.
                    sRtnIngr rtnIngr;
                    sIngrDm dmRec;
                    sIngrDm_Comparative dmcRec;

                    // Every branch below overwrites changeDateTime before it is used.
                    DateTime changeDateTime = new DateTime(0);
                    ArrayList alParentIDsToCheck = new ArrayList();

                    //if a sRtnRecord changed.
                    if (alChangeList[iChange].GetType() == typeof(sRtnIngr))
                    {
                        #region handle a rtn record change
                        rtnIngr = (sRtnIngr)alChangeList[iChange];

                        //get the change datetime.
                        changeDateTime = new DateTime(rtnIngr.dateTime);

                        //convert the rtnID to an ingrID.
                        int iParentIngrID = 0;
                        // A failed lookup for a change skips only that change.
                        ezRC = IngrUpdate_GetPremix_IngrID(rtnIngr.rtnID, out iParentIngrID);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezRC = EZRC.Successful;
                            continue;
                        }

                        //find the possible premixes that needs to be recalced.
                        ArrayList alPremixParentIDs = null;
                        ezRC = IngrUpdate_GetParentPreIDs(date, iParentIngrID, out alPremixParentIDs);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezRC = EZRC.Successful;
                            continue;
                        }
                        // When the premix is in no other premix on this date, its own
                        // rtnIngr.rtnID is what gets matched against _htPremixesChanged below.
                        if (alPremixParentIDs.Count == 0)
                        {
                            //add the parent IngrID, see if it matches any premixes that need to be changed.
                            alParentIDsToCheck.Add(rtnIngr.rtnID);
                        }
                        else
                        {
                            // This replaces the list, which is still empty in this branch.
                            alParentIDsToCheck = alPremixParentIDs;
                        }
                        #endregion
                    }
                    else if (alChangeList[iChange].GetType() == typeof(sIngrDm))
                    {
                        #region handle a dm change

                        dmRec = (sIngrDm)alChangeList[iChange];

                        //get the change datetime.
                        changeDateTime = new DateTime(dmRec.dateTime);

                        //find the possible premixes that needs to be recalced.
                        ArrayList alIngrIDs;
                        ezRC = IngrUpdate_GetParentPreIDs(date, dmRec.ingrID, out alIngrIDs);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezRC = EZRC.Successful;
                            continue;
                        }


                        //get the ingredients that need to be recalced.
                        if (alIngrIDs.Count > 0)
                        {
                            for (int iIngr = 0; iIngr < alIngrIDs.Count; iIngr++)
                            {
                                int iParentPreID = (int)alIngrIDs[iIngr];

                                // Of the premixes containing the changed ingredient, only those in
                                // _htPremixesChanged matter. If such a premix sits inside other
                                // premixes, those parents are queued instead of it; otherwise the
                                // premix itself is queued.
                                if (_htPremixesChanged.ContainsKey(iParentPreID))
                                {
                                    IngrUpdated preChanged = (IngrUpdated)_htPremixesChanged[iParentPreID];

                                    //find the possible premixes that needs to be recalced.
                                    ArrayList alPremixParentIDs = null;
                                    ezRC = IngrUpdate_GetParentPreIDs(date, preChanged.ingrID, out alPremixParentIDs);
                                    if (ezRC != EZRC.Successful)
                                    {
                                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezRC = EZRC.Successful;
                                    }
                                    else
                                    {
                                        if (alPremixParentIDs.Count == 0)
                                        {
                                            //add the parent IngrID, see if it matches any premixes that need to be changed.
                                            alParentIDsToCheck.Add(iParentPreID);
                                        }
                                        else
                                        {
                                            // Ids are not de-duplicated, so a premix reached
                                            // through several paths is recalculated once per
                                            // occurrence.
                                            alParentIDsToCheck.AddRange(alPremixParentIDs);
                                        }
                                    }
                                }
                            }
                        }

                        #endregion
                    }
                    else
                    {
                        #region handle a dm - comparative change

                        dmcRec = (sIngrDm_Comparative)alChangeList[iChange];

                        //get the change datetime.
                        changeDateTime = new DateTime(dmcRec.dateTime);

                        //find the possible premixes that needs to be recalced.
                        ArrayList alIngrIDs;
                        ezRC = IngrUpdate_GetParentPreIDs(date, dmcRec.ingrID, out alIngrIDs);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezRC = EZRC.Successful;
                            continue;
                        }


                        //get the ingredients that need to be recalced.
                        if (alIngrIDs.Count > 0)
                        {
                            for (int iIngr = 0; iIngr < alIngrIDs.Count; iIngr++)
                            {
                                int iParentPreID = (int)alIngrIDs[iIngr];

                                // This is the same handling as the dm change above, applied to the
                                // comparative record's ingredient.
                                if (_htPremixesChanged.ContainsKey(iParentPreID))
                                {
                                    IngrUpdated preChanged = (IngrUpdated)_htPremixesChanged[iParentPreID];

                                    //find the possible premixes that needs to be recalced.
                                    ArrayList alPremixParentIDs = null;
                                    ezRC = IngrUpdate_GetParentPreIDs(date, preChanged.ingrID, out alPremixParentIDs);
                                    if (ezRC != EZRC.Successful)
                                    {
                                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezRC = EZRC.Successful;
                                    }
                                    else
                                    {
                                        if (alPremixParentIDs.Count == 0)
                                        {
                                            //add the parent IngrID, see if it matches any premixes that need to be changed.
                                            alParentIDsToCheck.Add(iParentPreID);
                                        }
                                        else
                                        {
                                            alParentIDsToCheck.AddRange(alPremixParentIDs);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    //go through the parent ingredients to see if a recalc is needed.
                    for (int iIngr = 0; iIngr < alParentIDsToCheck.Count; iIngr++)
                    {
                        int iParentPreID = (int)alParentIDsToCheck[iIngr];

                        //if need to be changed.
                        if (_htPremixesChanged.ContainsKey(iParentPreID))
                        {
                            IngrUpdated preChanged = (IngrUpdated)_htPremixesChanged[iParentPreID];

                            // The recalc runs at the time of the change itself, so the dm values
                            // looked up are those in effect at that instant, and the new records
                            // carry that time.
                            ezRC = IngrUpdate_RecalcPremix_Dm(changeDateTime, ref preChanged);
                            if (ezRC != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                ezRC = EZRC.Successful;
                            }
                        }
                    }
                }
                #endregion

            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", date.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Errors logged inside the loops do not reach this result; they show only in Errors.
            return ezRC;
        }

        /// <summary>
        /// A function for retrieving the ration changes made to a premix on a specific date.
        /// </summary>
        /// <param name="date">The date to get the changes for.</param>
        /// <param name="preID">The premixID.</param>
        /// <param name="results">An arrayList of ration changes.</param>
        /// <returns>An EzRC.  Check for .Successfull</returns>
        [EZMethodInfo("Retrieving ration changes made to a specific premix on a specific date.")]
        EZRC IngrUpdate_PremixRecalc_GetPremixChanges(DateTime date, int preID, out ArrayList results)
        {
            // An empty list with Successful is returned when the day or the premix is not in
            // _htPreIngrs.
            results = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                DateTime dtStart = date.Date;
                DateTime dtStop = date.Date.AddDays(1).AddTicks(-1);

                //check to see if the day's premixes have already been retrieved.
                if (_htPreIngrs.ContainsKey(date.Date))
                {
                    Hashtable htPreIngrs = (Hashtable)_htPreIngrs[date.Date];
                    if (htPreIngrs.ContainsKey(preID))
                    {
                        Hashtable htHistPreIngrs = (Hashtable)htPreIngrs[preID];
                        ArrayList alIngrIDs = new ArrayList(htHistPreIngrs.Keys);

                        //go through the list and retrieve the ration changes.
                        for (int iRtn = 0; iRtn < alIngrIDs.Count; iRtn++)
                        {
                            int iPreIngrID = (int)alIngrIDs[iRtn];
                            Hashtable htHistory = (Hashtable)htHistPreIngrs[iPreIngrID];
                            ArrayList alHists = new ArrayList(htHistory.Values);

                            //go through the history.
                            foreach (ArrayList alHist in alHists)
                            {
                                foreach (sRtnIngr rtnIngr in alHist)
                                {
                                    // Only ration records stamped within the day count. Every
                                    // history of every ingredient in the premix is scanned, not
                                    // just the line in effect.
                                    if (rtnIngr.dateTime >= dtStart.Ticks && rtnIngr.dateTime <= dtStop.Ticks)
                                    {
                                        results.Add(rtnIngr);
                                    }
                                }
                            }


                        }
                    }
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PremixID: {1}", date.ToString("G"), preID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// A function that recalculates the ingr dry matter for a premix.
        /// </summary>
        /// <param name="changeDT">The date being processed for.</param>
        /// <param name="premix">An IngrUpdate for a premix that needs to be recalculated.</param>
        /// <returns >An EzRC, check for .Successful!</returns>
        [EZMethodInfo("Recalculating a specific premix dry matter value for changes made to the premix or it's ingredients.")]
        EZRC IngrUpdate_RecalcPremix_Dm(DateTime changeDT, ref IngrUpdated premix)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                #region recalc dms for the ingr.

                //get the original dm for the ingr.
                sIngrDm dmPremix;
                ezRC = IngrUpdate_GetDmRec(changeDT, premix.ingrID, out dmPremix);                      //get the dm rec.
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezRC = EZRC.Successful;
                }

                //check to see if it's deleted.
                if (dmPremix.deletedFlag == 1)
                {
                    // A deleted premix dm record stops the recalc before the ration is built, and
                    // no new record is written.
                    return EZRC.Successful;
                }

                #endregion

                #region recalc the dmPerHd for the premix.

                double dTotalFromIngrCalcs = 0;
                double dTotalPerHd = 0;
                double dTotalPerHd_Comparative = 0;


                //build the ration.
                ezRC = IngrUpdate_BuildPremix(changeDT, ref premix);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // A premix whose ration has no line on or before changeDT gets no new dm records.
                if (premix.preIngrs.Count == 0)
                {
                    return EZRC.Successful;
                }

                //go through the returns/ingrs and get the dmTotalPerHd
                foreach (sRtnIngr rtnIngr in premix.preIngrs)
                {
                    //check to see if it's deleted.
                    if (rtnIngr.deletedFlag == 1)
                    {
                        // Deleted ration lines add nothing to any total.
                        continue;
                    }

                    #region check to see if the ingr was a premix
                    sIngr ingr;
                    ezRC = CurrentRecs.GetCurrentIngrRec(this, rtnIngr.ingrID, out ingr);
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezRC = EZRC.Successful;
                        continue;
                    }

                    //recalc the premix dm if it's in the changed premixes list and it hasn't already been up dated.
                    if (ingr.preID != 0 && _htPremixesChanged.ContainsKey(ingr.preID))
                    {
                        IngrUpdated premixToRecalc = (IngrUpdated)_htPremixesChanged[ingr.preID];
                        if (premixToRecalc.bDmAlreadyRecalced == false)
                        {
                            ezRC = IngrUpdate_RecalcPremix_Dm(changeDT, ref premixToRecalc);
                            if (ezRC != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                ezRC = EZRC.Successful;
                                continue;
                            }
                        }
                    }
                    #endregion

                    //get the dm for the ingr.
                    sIngrDm dmIngr;
                    // A missing dm or comparative dm record skips the ingredient entirely, so the
                    // premix values come from the remaining ingredients only.
                    ezRC = IngrUpdate_GetDmRec(changeDT, rtnIngr.ingrID, out dmIngr);                       //get the actual dm
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezRC = EZRC.Successful;
                        continue;
                    }

                    //get the dm - comparative for the ingr.
                    sIngrDm_Comparative dmcIngr;
                    ezRC = IngrUpdate_GetDm_ComparativeRec(changeDT, rtnIngr.ingrID, out dmcIngr);          //get the comparative dm.
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezRC = EZRC.Successful;
                        continue;
                    }

                    //add up the premix amount.
                    dTotalPerHd += rtnIngr.dmPerHd;

                    //add up the amount from the ingr calcs.
                    dTotalFromIngrCalcs += (rtnIngr.dmPerHd / dmIngr.dataValue);

                    //add up the comparative if not 0.
                    if (dmcIngr.comparativeDm != 0)
                    {
                        // Ingredients with a comparative dm of 0 add nothing to this denominator.
                        dTotalPerHd_Comparative += rtnIngr.dmPerHd / dmcIngr.comparativeDm;
                    }
                }

                //Get the new dm for the premix.
                sIngrDm dm_PremixRecalc = new sIngrDm();
                dm_PremixRecalc.ingrID = premix.ingrID;
                // Both new records are stamped with the full changeDT, not the start of its day.
                dm_PremixRecalc.dateTime = changeDT.Ticks;

                sIngrDm_Comparative dmc_PremixRecalc = new sIngrDm_Comparative();
                dmc_PremixRecalc.ingrID = premix.ingrID;
                dmc_PremixRecalc.dateTime = changeDT.Ticks;

                // When no ingredient was counted, the total stays 0 and the dm is stored as 0
                // instead of dividing by zero. An ingredient dataValue of 0 is not checked above.
                // Its term becomes Infinity, which drives this result to 0. If its dmPerHd is also
                // 0, the term is NaN and the result is NaN.
                if (dTotalFromIngrCalcs != 0)
                {
                    // The premix dry matter is total dry matter divided by total as-fed amount,
                    // where each ingredient's as-fed amount is dmPerHd / dm. With 2.0 at 0.5 dm
                    // and 1.0 at 0.25 dm, the as-fed amounts are 4.0 and 4.0, so the result is 3.0
                    // / 8.0 = 0.375.
                    dm_PremixRecalc.dataValue = (dTotalPerHd / dTotalFromIngrCalcs);
                }
                else
                {
                    dm_PremixRecalc.dataValue = 0;
                }
                if (dTotalPerHd_Comparative != 0)
                {
                    // The numerator still includes the dmPerHd of ingredients whose comparative dm
                    // was 0, although those ingredients were left out of the denominator. With 2.0
                    // at 0.5 and 1.0 at 0, the result is 3.0 / 4.0 = 0.75.
                    dmc_PremixRecalc.comparativeDm = (dTotalPerHd / dTotalPerHd_Comparative);
                }
                else
                {
                    dmc_PremixRecalc.comparativeDm = 0;
                }

                //update the current dm and dm_Comparative with the new value and insert the new dm record into the database.
                ezRC = PutIngredientDryMatter(ref dm_PremixRecalc, false, false);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezRC = EZRC.Successful;
                }
                //update the current dm and dm_Comparative with the new value and insert the new dm record into the database.
                ezRC = PutIngredientDryMatter_Comparative(dmc_PremixRecalc, false, false);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezRC = EZRC.Successful;
                }

                //add the new dm records and dm - comparative records to the hashtable and database.
                //only after calculation is complete.
                ezRC = IngrUpdate_AddDmRec(dm_PremixRecalc);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                ezRC = IngrUpdate_AddDm_ComparativeRec(dmc_PremixRecalc);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                #endregion
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, DryMatterComparativeChange: {4}, PremixRationChange: {5}, UnitCostChange: {6}", changeDT.ToString("G"), premix.ingrID, premix.preID, premix.bDmChange, premix.bDm_ComparativeChange, premix.bPremixRtnChange, premix.bUnitCostChange), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// A function for getting a premix on a specific date.
        /// </summary>
        /// <param name="dt">The date the premix is from.</param>
        /// <param name="premix">The premix passed by reference to get updated.</param>
        /// <returns >An EzRC.  Check for .Successful!</returns>
        [EZMethodInfo("Retrieving a specific premix ration for a specific date.")]
        EZRC IngrUpdate_BuildPremix(DateTime dt, ref IngrUpdated premix)
        {
            // _htPreIngrs is keyed by date (its Date part here), then by preID, then by ingredient
            // id. Each ingredient maps to a Hashtable whose values are lists of sRtnIngr.
            EZRC ezRC = EZRC.Successful;

            try
            {
                // Found only means the premix has an entry for the day. preIngrs may still end up
                // empty, which IngrUpdate_RecalcPremix_Dm treats as nothing to recalc.
                bool bPreIngrsFound = false;

                //clear the ingr list.
                premix.preIngrs.Clear();

                //go through the history.
                if (_htPreIngrs.ContainsKey(dt.Date))
                {
                    Hashtable htPremix = (Hashtable)_htPreIngrs[dt.Date];
                    if (htPremix.ContainsKey(premix.preID))
                    {
                        bPreIngrsFound = true;

                        Hashtable htIngrs = (Hashtable)htPremix[premix.preID];
                        ArrayList alIngrs = new ArrayList(htIngrs.Values);

                        //go through the ration.
                        foreach (Hashtable htHistory in alIngrs)
                        {
                            ArrayList alChanges = new ArrayList(htHistory.Values);

                            //for each day of inventory.
                            foreach (ArrayList alHistory in alChanges)
                            {
                                //from the date requested to just the day before the applicable change.
                                foreach (sRtnIngr rtnIngr in alHistory)
                                {
                                    // Each history list must be ordered newest first, because the
                                    // first record at or before dt is taken and the rest are
                                    // skipped. A list with no record at or before dt adds nothing
                                    // for that ingredient.
                                    DateTime dtChange = new DateTime(rtnIngr.dateTime);

                                    //check to see if it's the most recent change on or prior.
                                    if (dtChange <= dt)
                                    {
                                        premix.preIngrs.Add(rtnIngr);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }

                if (bPreIngrsFound == false)
                {
                    // A missing day or premix returns RequestNotSuccessful, and both callers stop
                    // on that.
                    this.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Unable to find premix ingrs.  Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}", dt.ToString("G"), premix.ingrID, premix.preID, premix.bDmChange, premix.bPremixRtnChange, premix.bUnitCostChange), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}", dt.ToString("G"), premix.ingrID, premix.preID, premix.bDmChange, premix.bPremixRtnChange, premix.bUnitCostChange), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// A function that recieves a premixID and date and then retrieves a list of ingredients that are contained in that premix on that date.
        /// </summary>       
        /// <param name="dt">The date being processed for.</param>
        /// <param name="preID">The premixID that needs to be checked.</param>
        /// <param name="ingrIDs">An arrayList of possible ingrIDs that need to have their parent premix checked for changes.</param>
        /// <returns>An EzRC, check for .Successful!</returns>
        [EZMethodInfo("Retrieving possible premix ingrIDs for a premix for a specific date.")]
        EZRC IngrUpdate_Premix_GetPossiblePreIngrIDs(DateTime dt, int preID, out ArrayList ingrIDs)
        {
            ingrIDs = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                //see if the date has any changed premixes.
                if (_htPreIngrs.ContainsKey(dt.Date))
                {
                    Hashtable htPremix = (Hashtable)_htPreIngrs[dt.Date];
                    if (htPremix.ContainsKey(preID))
                    {
                        Hashtable htPreIngrs = (Hashtable)htPremix[preID];
                        // These are all ingredient ids with any history in the premix for the day,
                        // including lines not in effect at a given time.
                        ingrIDs = new ArrayList(htPreIngrs.Keys);
                    }
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PremixID: {1}", dt.ToString("G"), preID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// A function that retrives a list of parent premixIDs for an ingrID on the specified date.
        /// </summary>
        /// <param name="dt">The date being processed for.</param>
        /// <param name="ingrID">An ingrID to check for on the pre changed list.</param>
        /// <param name="preIDs">An arrayList of preIDs.</param>
        /// <returns>An EzRC, check for .Successful!</returns>
        [EZMethodInfo("Retrieving a list of premixIDs that a specific ingredient is a part of.")]
        EZRC IngrUpdate_GetParentPreIDs(DateTime dt, int ingrID, out ArrayList preIDs)
        {
            preIDs = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                //see if the date has any changed premixes.
                if (_htPreIngrs.ContainsKey(dt.Date))
                {
                    Hashtable htPreIngrs = (Hashtable)_htPreIngrs[dt.Date];

                    //go through and find the ingrs.
                    ArrayList alPreIDs = new ArrayList(htPreIngrs.Keys);
                    for (int iKey = 0; iKey < alPreIDs.Count; iKey++)
                    {
                        int iPreID = (int)alPreIDs[iKey];
                        Hashtable htPremixes = (Hashtable)htPreIngrs[iPreID];

                        //see if the premix contains this ingr at some point.
                        if (htPremixes.ContainsKey(ingrID))
                        {
                            // A premix is listed if the ingredient has any history in it for the
                            // day, whether or not that line is the one in effect.
                            preIDs.Add(iPreID);
                        }
                    }
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region functions for getting inventory actions & loading actions
        /// <summary>
        /// A function for getting all the inv actions from a date specified.
        /// This is a request thru the class
        /// </summary>
        /// <param name="date">The date from with to get the actions.</param>
        /// <param name="ingrID">The ingredient id.</param>
        /// <param name="results">The inv actions.</param>
        /// <returns>An EzRC, check for .Successfull</returns>
        [EZMethodInfo("Retrieving/building inventory actions for a specific ingredient on a specific date.")]
        EZRC IngrUpdate_GetInvActions(DateTime date, int ingrID, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                // _htInvActions is filled once, from the date of the first call. Later calls read
                // the same cache whatever date they pass, until it is set back to null.
                if (_htInvActions == null)
                {
                    _htInvActions = new Hashtable(_iMaxNumIngrs);

                    ArrayList alInvActions;
                    ezRC = GetInvActions(date, out alInvActions);
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    foreach (sInvAction invAct in alInvActions)
                    {
                        if (!_htInvActions.ContainsKey(invAct.ingrID))
                        {
                            _htInvActions.Add(invAct.ingrID, new ArrayList());
                        }
                        ArrayList alIngrActions = (ArrayList)_htInvActions[invAct.ingrID];
                        alIngrActions.Add(invAct);

                        //add record to transferAct record list.
                        if (invAct.transferIngrID > 0)
                        {
                            // A transfer is listed under both its ingredient and its transfer
                            // ingredient, so each side sees it. A transferIngrID of 0 or less
                            // means no transfer.
                            if (!_htInvActions.ContainsKey(invAct.transferIngrID))
                            {
                                _htInvActions.Add(invAct.transferIngrID, new ArrayList());
                            }
                            alIngrActions = (ArrayList)_htInvActions[invAct.transferIngrID];
                            alIngrActions.Add(invAct);
                        }
                    }

                }

                //get the record for the ingr.
                if (_htInvActions.ContainsKey(ingrID))
                {
                    ArrayList alIngrActions = (ArrayList)_htInvActions[ingrID];
                    // This is a shallow copy, so sorting the result does not reorder the cached
                    // list.
                    results = (ArrayList)alIngrActions.Clone();

                    try
                    {
                        //sort the array.
                        results.Sort(_invActionSorter);
                    }
                    catch (Exception e)
                    {
                        // A failed sort is only logged, and the result is returned unsorted with
                        // Successful.
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort inventory actions.  Date: {0}, IngrID: {1}", date.ToString("G"), ingrID), e, EZErrorLevel.cCritical);
                    }
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", date.ToString("G"), ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// A function for getting all the loading actions from a date specified.
        /// This is a request thru the class
        /// </summary>
        /// <param name="date">The date from with to get the actions.</param>
        /// <param name="ingr">The ingredient to get the actions for.</param>
        /// <param name="results">The loading actions.</param>
        /// <returns>An EzRC, check for .Successfull</returns>
        [EZMethodInfo("Retrieving/building loading actions for a specific ingredient on a specific date.")]
        EZRC IngrUpdate_GetLdingActs(DateTime date, IngrUpdated ingr, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                // This cache follows the same rule as _htInvActions: it is built once from the
                // first call's date.
                if (_htLdingActs == null)
                {
                    _htLdingActs = new Hashtable(_iMaxNumIngrs);

                    ArrayList alLdingActs;
                    ezRC = IngrUpdate_GetLdingActsFromDB(date, out alLdingActs);
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    foreach (sLdingAct act in alLdingActs)
                    {
                        if (!_htLdingActs.ContainsKey(act.ingrID))
                        {
                            _htLdingActs.Add(act.ingrID, new ArrayList());
                        }
                        ArrayList alIngrActions = (ArrayList)_htLdingActs[act.ingrID];
                        alIngrActions.Add(act);
                    }

                }

                //Get the direct applications.
                if (_htLdingActs.ContainsKey(ingr.ingrID))
                {
                    ArrayList alLdingActs = (ArrayList)_htLdingActs[ingr.ingrID];
                    // The list is cloned so the indirect actions appended below go into the copy,
                    // not the cache.
                    results = (ArrayList)alLdingActs.Clone();
                }

                //Get the indirect applications.
                if (ingr.preID != 0)
                {
                    ArrayList alAllLoadingActs = new ArrayList(_htLdingActs.Values);
                    foreach (ArrayList alLoadings in alAllLoadingActs)
                    {
                        foreach (sLdingAct ldingAct in alLoadings)
                        {
                            if (ldingAct.loadID < 0)
                            {
                                // A negative loadID holds a premix id as its negation, so loadID
                                // -12 is matched to preID 12. These actions are gathered from
                                // every ingredient's list in the cache.
                                if ((ldingAct.loadID * -1) == ingr.preID)
                                {
                                    results.Add(ldingAct);
                                }
                            }
                        }
                    }
                }

                // The sort uses _invActionSorter, which must therefore accept sLdingAct items. A
                // failure is logged and the list is returned unsorted.
                try
                {
                    //sort the array.
                    results.Sort(_invActionSorter);
                }
                catch (Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort loading actions.  Date: {0}, IngrID: {1}", date.ToString("G"), ingr.ingrID), e, EZErrorLevel.cCritical);
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", date.ToString("G"), ingr.ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// A function that gets loading actions from the database.
        /// </summary>
        /// <param name="dt">The date to get the loading actions for.</param>
        /// <param name="results">An arrayList of loading actions.</param>
        /// <returns>An EzRC, check for .Successful</returns>
        [EZMethodInfo("Retrieving actual loading records")]
        public EZRC IngrUpdate_GetLdingActsFromDB(DateTime dt, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                //connect to the database.
                if (_database != null && _database.Connected == true)
                {
                    //retrieve the system information.
                    try
                    {
                        // Loading records are stored with negated dates, so the key for a day is
                        // minus its start ticks. A day starting at tick T is read at key -T.
                        long lDate = dt.Date.Ticks * -1;
                        sLdingAct record = new sLdingAct();
                        record.date = lDate;
                        // The other key fields are set to 0 to complete the starting lookup key.
                        record.loadID = 0;
                        record.ingrID = 0;
                        record.subRtnIngrID = 0;

                        // A DB4Exception during the read is logged, and whatever was gathered so
                        // far is returned with Failed.
                        DB4RC db4RC = _database.Read(record);
                        //if no record was found at the passed in key move on to the next key.
                        if (db4RC != DB4RC.Success)
                        {
                            // With no exact match, Next moves to the following record. The date
                            // check below accepts that record only if it is still on the same day.
                            db4RC = _database.Next(record);
                        }
                        // The loop stops at the first record with a different date, so one day's
                        // records must be contiguous in this read order.
                        while (db4RC == DB4RC.Success && record.date == lDate)
                        {
                            if (record.deletedFlag == 0)
                            {
                                // The record is cloned because Read and Next reuse the same record
                                // object for each row. The copy's date and dateTime are negated
                                // back to positive ticks.
                                sLdingAct ldingAct = (sLdingAct)record.Clone();
                                ldingAct.dateTime = ldingAct.dateTime * -1;
                                ldingAct.date = ldingAct.date * -1;
                                results.Add(ldingAct);
                            }
                            db4RC = _database.Next(record);
                        }

                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }

                }
                else
                {
                    // Without a connection the method logs a fatal error and returns Failed with
                    // an empty list.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }

            }

            //catch any unforseen exceptions.
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;

        }
        #endregion

        #region function for getting Dm recs
        /// <summary>
        /// A function that gets a dry matter rec for an ingredient.
        /// </summary>
        /// <param name="dt">The date being processed for.</param>
        /// <param name="ingrID">The ingredient id.</param>
        /// <param name="result">An sIngrDm, may be empty.</param>
        /// <returns>An EzRC, check for .Successful!</returns>
        [EZMethodInfo("Retrieving a dry matter value for a specific ingredient on a specific date.")]
        EZRC IngrUpdate_GetDmRec(DateTime dt, int ingrID, out sIngrDm result)
        {
            result = null;
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (!_htIngrDmRecs.ContainsKey(ingrID))
                {
                    // Dm records are loaded per ingredient on first use and cached in
                    // _htIngrDmRecs.
                    ezRC = IngrUpdate_Build_htIngrDmRecs(ingrID);
                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                //get the record.
                if (_htIngrDmRecs.ContainsKey(ingrID))
                {
                    ArrayList alDmRecs = (ArrayList)_htIngrDmRecs[ingrID];
                    // The list is assumed to be ordered by dateTime ascending, and the last record
                    // at or before dt wins. When every record is later than dt, the first one is
                    // still returned. An empty list throws here, and the method returns Failed
                    // through the catch.
                    result = (sIngrDm)alDmRecs[0];

                    for (int iDm = 0; iDm < alDmRecs.Count; iDm++)
                    {
                        sIngrDm dm = (sIngrDm)alDmRecs[iDm];
                        if (dm.dateTime > dt.Ticks)
                        {
                            break;
                        }
                        result = (sIngrDm)alDmRecs[iDm];
                    }
                }


                // result is null only when the ingredient is still absent after the build.
                if (result == null)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Unable to get dm record.  Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            //catch any unforseen exceptions.
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion
        #endregion
    }
}

/*
 * Creates or reuses a ManualMade flex load keyed by the negated RtnID of the pen's refusal
 * feeding, writes its loading and unloading records through ezDB, records an entered refusal
 * amount against the pen, and then recomputes the pen's feeding totals. The first
 * MakeManualRfslEntry overload works through the in-memory history objects (HistLoadActData,
 * HistUnldingActData), then reloads bunk data and calls ReCalc(true). The device overload writes
 * raw records directly. It uses GetCurrentRfslLoadAct to find a load on its device that has no
 * unloading for this pen, and rescales that load's ingredient loadings to the negated total
 * unloaded. ReCalc rebuilds per-pen totals and counts from _penFdngTgtDatas, and the static
 * ReCalcAll and ResetLoadSiblings walk every PenTgtData in AllPenTgtDatasHT. Every method reports
 * problems to ezDB.Errors and returns an EZRC code, catching any exception instead of letting it
 * propagate.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class PenTgtData : BaseUtility, IDispOrder
    {
        /// <summary>
        /// Records a per-head or per-pen refusal entry for the pen's refusal feeding. Only an entry
        /// below the current non-manual amount is recorded, and the stored manual amount is the
        /// negative difference. The load, loading and unloading records are created first if they
        /// are missing, and the pen's bunk data and totals are then rebuilt.
        /// </summary>
        [EZMethodInfo("Retrieving pen bunk information from the database")]
        public EZRC MakeManualRfslEntry(bool bPerHd, double asfedRfslEntry)
        {
            EZRC returnValue = EZRC.Successful;

            double rfslAmt = asfedRfslEntry;

            try
            {
                // With no refusal feeding or no bunk data there is nothing to record, and the call
                // still counts as success.
                if (_histPFD_Rfsl == null || !HaveBunkData)
                {
                    return returnValue;
                }

                if (bPerHd)
                {
                    // An entry equal to or above the non-manual amount returns without writing
                    // anything. A smaller entry becomes the negative difference: entering 2.0
                    // against a non-manual 5.0 per head gives -3.0 per head.
                    if (asfedRfslEntry < ActRfslAsFedPerHd_NonManualMadeFlexAmts)
                    {
                        rfslAmt = asfedRfslEntry - ActRfslAsFedPerHd_NonManualMadeFlexAmts;
                    }
                    else
                    {
                        return returnValue;
                    }
                }
                else
                {
                    // The per-pen case applies the same rule to the per-pen amounts.
                    if (asfedRfslEntry < ActRfslAsFedPerPen_NonManualMadeFlexAmts)
                    {
                        rfslAmt = asfedRfslEntry - ActRfslAsFedPerPen_NonManualMadeFlexAmts;
                    }
                    else
                    {
                        return returnValue;
                    }
                }

                DateTime rfslDate = _dateTime.Date;
                // A refusalDaysBack setting of 1 puts the refusal on the previous day, and any
                // other value uses the current day.
                if (_ezDB.Settings.refusalDaysBack == 1)
                {
                    rfslDate = _dateTime.Date.AddDays(-1);
                }

                // Both stay null when _actRfslUnlds is null, which leads straight to creating a
                // new load.
                HistLoadActData actRfslLoad = null;
                HistUnldingActData actRfslUnlds = null;
                // An existing ManualMade flex unloading among the pen's refusal unloadings
                // supplies both the load and its unloading, so no new records are needed.
                if (_actRfslUnlds != null)
                {
                    foreach (HistUnldingActData FlxUAD in _actRfslUnlds)
                    {
                        if (FlxUAD.ActLoadStatus == ActLoadStatus.ManualMade &&
                            FlxUAD.LoadType == LoadType.FlexLoad)
                        {
                            actRfslLoad = FlxUAD.HistLoadActData;
                            actRfslUnlds = FlxUAD;
                            break;
                        }
                    }
                    // Otherwise the code looks for a ManualMade flex load of the refusal ration on
                    // that day. A load found this way has no unloading for this pen yet, so one is
                    // added further down.
                    if (actRfslLoad == null)
                    {
                        ArrayList hLADs = null;
                        returnValue = HistLoadActData.Get(rfslDate, rfslDate, _ezDB, rfslDate,
                            _histPFD_Rfsl.RtnID * -1, out hLADs);
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        foreach (HistLoadActData HLAD in hLADs)
                        {
                            if (HLAD.ActLoadStatus == ActLoadStatus.ManualMade &&
                                HLAD.LoadType == LoadType.FlexLoad)
                            {
                                actRfslLoad = HLAD;
                                break;
                            }
                        }
                    }
                }

                // No matching load exists, so one is created at a time that no other load of this
                // id uses.
                if (actRfslLoad == null)
                {
                    DateTime nextTime = rfslDate;
                    // For a past day, candidate times are probed with GetLoadAct until one returns
                    // RequestNotSuccessful (no load there). The first probe is the day's midnight.
                    // Later probes step back from rfslDate_EOD (next midnight minus 101 ticks) by
                    // 201, 301, and so on up to 10001 ticks, giving 100 probes in all.
                    if (rfslDate.Date != DateTime.Today)
                    {
                        long maxTime = 101;
                        long freq = 100;

                        DateTime rfslDate_EOD = rfslDate.Date.AddDays(1).AddTicks(-maxTime);

                        bool rfslDateValid = false;
                        while (maxTime < 10002)
                        {
                            // Errors are suppressed during each probe because a missing load is
                            // the expected outcome, and the error it leaves is cleared when the
                            // slot turns out to be free.
                            ezDB.Errors.SupressErrors = true;
                            sLoadAct SLA;
                            returnValue = ezDB.GetLoadAct(nextTime, _histPFD_Rfsl.RtnID * -1, out SLA);
                            if (returnValue == EZRC.RequestNotSuccessful)
                            {
                                ezDB.Errors.ClearLastStackTraceError();
                                ezDB.Errors.SupressErrors = false;
                                rfslDateValid = true;
                                break;
                            }
                            else if (returnValue == EZRC.Failed)
                            {
                                // A failed read is logged and treated like an occupied slot, so
                                // probing moves on to the next time.
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                returnValue = EZRC.Successful;
                            }
                            _ezDB.Errors.SupressErrors = false;

                            maxTime += freq;
                            nextTime = rfslDate_EOD.AddTicks(-maxTime);
                        }
                        // When every probed time is taken, no load is created and the call ends
                        // with RequestNotSuccessful.
                        if (!rfslDateValid)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("The load could not be made because more loads exist within the available times.  " +
                                    "Date: {0}, LoadID: {1}, Load name: {2}", nextTime.ToString("G"),
                                    _histPFD_Rfsl.RtnID * -1, _histPFD_Rfsl.Rtn.Name), EZErrorLevel.cCritical);
                            returnValue = EZRC.RequestNotSuccessful;
                            return returnValue;
                        }
                    }
                    else
                    {
                        // For today the new load is stamped with the current time, and no probing
                        // is done.
                        nextTime = DateTime.Now;
                    }

                    // The new load has its start, loading end and end all at the chosen time, and
                    // the current user is recorded as feeder.
                    sLoadAct sLA = new sLoadAct();
                    sLA.loadID = _histPFD_Rfsl.RtnID * -1;
                    sLA.date = nextTime.Date.Ticks;
                    sLA.dateTime = nextTime.Ticks;
                    sLA.name = _histPFD_Rfsl.Rtn.Name;
                    sLA.tgtRtnID = _histPFD_Rfsl.RtnID;
                    sLA.startTime = nextTime.Ticks;
                    sLA.ldingEndTime = nextTime.Ticks;
                    sLA.endTime = nextTime.Ticks;
                    sLA.type = (byte)LoadType.FlexLoad;   // Flex Load
                    sLA.status = (byte)ActLoadStatus.ManualMade;
                    sLA.feederID = ezDB.UserID;
                    // PutLoadAct takes the record by ref. A failure here aborts before any other
                    // record is written.
                    returnValue = ezDB.PutLoadAct(ref sLA);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.RequestNotSuccessful;
                        return returnValue;
                    }

                    // A failure to add the history entry is only logged, and the cache lookup
                    // below then decides whether to go on.
                    returnValue = HistLoadActData.Add(ezDB, sLA);

                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.Successful;
                    }

                    // The created load is read back from the history cache, a three-level
                    // Hashtable keyed by day, load id and exact date-time. Because of that,
                    // nextTime must match the stored key exactly.
                    if (HistLoadActData.AllHistLoadActDatasHT.ContainsKey(nextTime.Date))
                    {
                        Hashtable loadHT = (Hashtable)HistLoadActData.AllHistLoadActDatasHT[nextTime.Date];
                        if (loadHT.ContainsKey(sLA.loadID))
                        {
                            Hashtable hLADsHT = (Hashtable)loadHT[sLA.loadID];

                            if (hLADsHT.ContainsKey(nextTime))
                            {
                                actRfslLoad = (HistLoadActData)hLADsHT[nextTime];
                            }
                        }
                    }


                    if (actRfslLoad == null)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to find created load", new object[0]), EZErrorLevel.cCritical);
                        returnValue = EZRC.RequestNotSuccessful;
                        return returnValue;
                    }

                    // Each ingredient of the refusal ration gets a zero-amount, deviation-exempt
                    // loading. Its start and end are offset from the load time by the ingredient's
                    // ordinal in ticks (+1, +2, ...), so every loading has its own time after the
                    // load.
                    int ingCount = 0;
                    foreach (HistRtnIngrData hRID in _histPFD_Rfsl.Rtn.RtnIngrDatas)
                    {
                        ingCount++;
                        sLdingAct sLDA = new sLdingAct();
                        sLDA.loadID = sLA.loadID;
                        sLDA.date = sLA.date;
                        sLDA.dateTime = sLA.dateTime;
                        sLDA.ingrID = hRID.IngrID;
                        sLDA.subRtnIngrID = hRID.SubRtnIngrID;
                        sLDA.startTime = sLDA.dateTime + ingCount;
                        sLDA.endTime = sLDA.dateTime + ingCount;
                        sLDA.feederID = ezDB.UserID;
                        sLDA.actLoadedTgt = 0;
                        sLDA.actLoadedAdj = 0;
                        sLDA.actLoadedAct = 0;
                        sLDA.devExempt = 1;
                        // Write or history failures for one ingredient are logged and skipped, so
                        // the remaining ingredients are still written.
                        returnValue = ezDB.PutLdingAct(sLDA, true, false);
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            returnValue = EZRC.Successful;
                        }
                        else
                        {
                            returnValue = HistLdingActData.Add(ezDB, sLDA);
                            if (returnValue != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                returnValue = EZRC.Successful;
                            }
                        }
                    }
                }

                // When the load has no unloading for this pen, one is added one tick after the
                // latest end time among the load's loadings and unloadings. If the load has
                // neither, endTime stays at tick 0 and the unloading starts at tick 1.
                if (actRfslUnlds == null)
                {
                    DateTime endTime = new DateTime(0L);
                    foreach (HistLdingActData hLDAD in actRfslLoad.HistLdingActDatas)
                    {
                        if (hLDAD.EndDateTime > endTime)
                        {
                            endTime = hLDAD.EndDateTime;
                        }
                    }
                    foreach (HistUnldingActData hUDAD in actRfslLoad.HistUnldingActDatas)
                    {
                        if (hUDAD.EndDateTime > endTime)
                        {
                            endTime = hUDAD.EndDateTime;
                        }
                    }

                    // The unloading takes the pen, feeding, sub-feeding and head count from the
                    // refusal feeding and starts with zero amounts. UpdateManualRfslAmount sets
                    // the amount afterwards.
                    sUnldingAct sUDA = new sUnldingAct();
                    sUDA.loadID = actRfslLoad.LoadID;
                    sUDA.date = actRfslLoad.Date.Ticks;
                    sUDA.dateTime = actRfslLoad.DateTime.Ticks;
                    sUDA.penID = _histPFD_Rfsl.PenID;
                    sUDA.fdngID = _histPFD_Rfsl.FdngID;
                    sUDA.subFdngID = _histPFD_Rfsl.SubFdngID;
                    sUDA.count = _histPFD_Rfsl.Count;
                    sUDA.startTime = endTime.Ticks + 1;
                    sUDA.endTime = sUDA.startTime;
                    sUDA.feederID = ezDB.UserID;
                    sUDA.actUnloadedTgt = 0;
                    sUDA.actUnloadedAdj = 0;
                    sUDA.actUnloadedAct = 0;
                    sUDA.devExempt = 1;
                    returnValue = ezDB.PutUnldingAct(sUDA);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.Successful;
                    }

                    returnValue = HistUnldingActData.Add(ezDB, sUDA);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.Successful;
                    }

                    // The new unloading is read back so that actRfslUnlds refers to the history
                    // object UpdateManualRfslAmount works on.
                    returnValue = HistUnldingActData.Get_NoBuild(ezDB, actRfslLoad.Date, actRfslLoad.DateTime,
                        actRfslLoad.LoadID, _histPFD_Rfsl.PenID, _histPFD_Rfsl.FdngID, _histPFD_Rfsl.SubFdngID,
                        out actRfslUnlds);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.Successful;
                    }
                }

                // The head count for per-head conversion is the unloading's PenCount when an
                // unloading is present, and the feeding's Count otherwise.
                int refusalPenid = _histPFD_Rfsl.Count;

                if (actRfslUnlds != null)
                {
                    refusalPenid = actRfslUnlds.PenCount;
                }

                double rfslTgtInAsFed = _histPFD_Rfsl.AsFedTgtPerPen;
                double rfslAmtInAsFed = rfslAmt;

                // A per-head amount becomes a pen amount: -3.0 per head with 50 head gives -150.0.
                if (bPerHd)
                {
                    rfslAmtInAsFed = rfslAmt * refusalPenid;
                }

                // The pen target is passed along with the pen amount, and the amount is used for
                // both the adjusted and the actual value.
                returnValue = actRfslUnlds.UpdateManualRfslAmount(rfslTgtInAsFed, rfslAmtInAsFed, rfslAmtInAsFed);
                if (returnValue != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    returnValue = EZRC.Successful;
                }

                // The pen's unloadings for the refusal day are reloaded so that _actRfslUnlds
                // reflects the new amount before bunk data is rebuilt.
                _actRfslUnlds = null;
                if (_histPFD_Rfsl != null)
                {
                    returnValue = HistUnldingActData.Get(rfslDate, rfslDate,
                                                                _ezDB, rfslDate,
                                                                _histPFD_Rfsl.PenID, _histPFD_Rfsl.FdngID, out _actRfslUnlds);
                    if (returnValue != EZRC.Successful)
                    {
                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        returnValue = EZRC.Successful;
                    }
                }

                // Clearing the pen history cache before GetData_BunkInfo makes the bunk data come
                // from the updated records. ReCalc(true) then recomputes ration data and pen
                // totals from that data.
                HistPenData.ClearAll(_ezDB);

                returnValue = GetData_BunkInfo();
                if (returnValue != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    returnValue = EZRC.RequestNotSuccessful;
                    return returnValue;
                }

                returnValue = ReCalc(true);
                if (returnValue != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    returnValue = EZRC.RequestNotSuccessful;
                    return returnValue;
                }
            }
            catch (Exception penDataExcep)
            {
                // The date field is logged as "-", and the pen id and name come from _sPenOrig.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
                        "-", _sPenOrig.penID, _sPenOrig.name),
                    penDataExcep, EZErrorLevel.bException);

                returnValue = EZRC.Failed;
                return returnValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Records a refusal on a given device by writing raw load, loading and unloading records.
        /// The refusal becomes an unloading on a ManualMade flex load of the refusal ration. Each
        /// ingredient loading of that load is set to the negated total of its unloadings times the
        /// ingredient's AsFedPercOfRtn. IngrUpdate_FinishUpdate runs on every exit through the
        /// finally block.
        /// </summary>
        [EZMethodInfo("Saving manual refusal entry")]
        public EZRC MakeManualRfslEntry(short deviceId, bool perHd, double asfedRfslAmount)
        {
            EZRC returnValue = EZRC.Successful;
            bool nextUnldAdded = false;

            try
            {
                // The search starts just before the end of the refusal day: the day
                // refusalDaysBack days back, plus one day, minus 1001 ticks. With refusalDaysBack
                // set to 1, that is 1001 ticks before the current day's midnight.
                DateTime rfslDate = _dateTime.Date;
                rfslDate = rfslDate.AddDays(_ezDB.Settings.refusalDaysBack * -1);
                rfslDate = rfslDate.AddDays(1);
                rfslDate = rfslDate.AddTicks(-1001);

                int rfslRtnID = _histPFD_Rfsl.RtnID * -1;

                sLoadAct loadAct = null;
                // rfslDate is advanced by ref. On RequestNotSuccessful it holds the first tick
                // with no load, and that tick becomes the new load's time.
                EZRC ezrc = GetCurrentRfslLoadAct(ref rfslDate, deviceId, rfslRtnID, out loadAct, out long nextUnldDateTime, out double totalUnldng);
                if (ezrc == EZRC.Failed)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezrc;
                }

                // No usable load was found, so a new one is made at rfslDate, and this entry alone
                // makes up its total.
                if (ezrc == EZRC.RequestNotSuccessful)
                {
                    totalUnldng = 0;
                    loadAct = new sLoadAct();
                    loadAct.loadID = _histPFD_Rfsl.RtnID * -1;
                    loadAct.date = rfslDate.Date.Ticks;
                    loadAct.dateTime = rfslDate.Ticks;
                    loadAct.name = _histPFD_Rfsl.Rtn.Name;
                    loadAct.tgtRtnID = _histPFD_Rfsl.RtnID;
                    loadAct.startTime = rfslDate.Ticks;
                    loadAct.ldingEndTime = rfslDate.Ticks;
                    loadAct.endTime = rfslDate.Ticks;
                    loadAct.type = (byte)LoadType.FlexLoad;   // Flex Load
                    loadAct.status = (byte)ActLoadStatus.ManualMade;
                    loadAct.feederID = ezDB.UserID;
                    returnValue = ezDB.PutLoadAct(ref loadAct);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return returnValue;
                    }
                    nextUnldAdded = true;
                    // A per-head entry is scaled to the pen for the total: 2.0 per head with 50
                    // head gives 100.
                    totalUnldng += perHd ? asfedRfslAmount * PenCount : asfedRfslAmount;

                    // Ingredient loadings are spaced one tick apart after the load time and hold
                    // the negated total times AsFedPercOfRtn. A total of 100 with a value of 0.4
                    // gives -40.
                    int index = 0;
                    long startTimeApplied = 0;
                    foreach (HistRtnIngrData hRID in _histPFD_Rfsl.Rtn.RtnIngrDatas)
                    {
                        index++;
                        sLdingAct sLDA = new sLdingAct();
                        sLDA.loadID = loadAct.loadID;
                        sLDA.date = loadAct.date;
                        sLDA.dateTime = loadAct.dateTime;
                        sLDA.ingrID = hRID.IngrID;
                        sLDA.subRtnIngrID = hRID.SubRtnIngrID;
                        startTimeApplied = sLDA.dateTime + index;
                        sLDA.startTime = startTimeApplied;
                        sLDA.endTime = startTimeApplied;
                        sLDA.feederID = ezDB.UserID;
                        double ingrAmt = totalUnldng * -1.0 * hRID.AsFedPercOfRtn;

                        sLDA.actLoadedTgt = ingrAmt;
                        sLDA.actLoadedAdj = ingrAmt;
                        sLDA.actLoadedAct = ingrAmt;
                        sLDA.devExempt = 1;
                        returnValue = ezDB.PutLdingAct(sLDA, true, false);
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return returnValue;
                        }
                    }
                    // The last ingredient time places the unloading after the loadings. With no
                    // ingredients it stays 0, and the unloading then starts at the load time.
                    nextUnldDateTime = startTimeApplied;
                }

                sUnldingAct sUDA = new sUnldingAct();
                sUDA.loadID = rfslRtnID;
                sUDA.date = loadAct.date;
                sUDA.dateTime = loadAct.dateTime;
                sUDA.penID = _histPFD_Rfsl.PenID;
                sUDA.fdngID = _histPFD_Rfsl.FdngID;
                sUDA.subFdngID = _histPFD_Rfsl.SubFdngID;
                sUDA.count = PenCount;
                // For an existing load, nextUnldDateTime is the last unloading's start (or the
                // load time + 1), and one more tick places the new unloading after it.
                sUDA.startTime = nextUnldDateTime == 0 ? loadAct.dateTime : nextUnldDateTime + 1;
                sUDA.endTime = sUDA.startTime;
                sUDA.feederID = ezDB.UserID;
                int penCount = PenCount;
                double tgtAmtperpen = _histPFD_Rfsl.AsFedTgtPerPen;
                // Per-head amounts are scaled to the pen here; the new-load path above scaled its
                // own total separately.
                if (perHd)
                {
                    asfedRfslAmount = asfedRfslAmount * penCount;
                }
                sUDA.actUnloadedTgt = _histPFD_Rfsl.AsFedTgtPerPen;
                sUDA.actUnloadedAdj = asfedRfslAmount;
                sUDA.actUnloadedAct = asfedRfslAmount;
                sUDA.devExempt = 1;
                returnValue = ezDB.PutUnldingAct(sUDA);
                if (returnValue != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return returnValue;
                }

                // For an existing load, this entry is added to the total of the load's earlier
                // unloadings. Each loading at the load's date-time is then rewritten to the
                // negated new total times the ingredient's share. An ingredient not found in the
                // ration gets a share of 0 and an amount of 0. If the loadings cannot be read they
                // are left unchanged, and a failed write is logged while the loop continues.
                if (returnValue == EZRC.Successful && !nextUnldAdded)
                {
                    totalUnldng += asfedRfslAmount;

                    ArrayList ldingActs = null;
                    ezrc = ezDB.GetLdingActs(new DateTime(loadAct.dateTime), rfslRtnID, out ldingActs);

                    if (ezrc == EZRC.Successful)
                    {
                        foreach (sLdingAct ldingAct in ldingActs)
                        {
                            if (ldingAct.dateTime == loadAct.dateTime)
                            {
                                double ingrAsFedPer = 0;
                                foreach (HistRtnIngrData hRID in _histPFD_Rfsl.Rtn.RtnIngrDatas)
                                {
                                    if (hRID.IngrID == ldingAct.ingrID &&
                                        hRID.SubRtnIngrID == ldingAct.subRtnIngrID)
                                    {
                                        ingrAsFedPer = hRID.AsFedPercOfRtn;
                                        break;
                                    }
                                }
                                double ingrAmt = totalUnldng * -1.0 * ingrAsFedPer;
                                ldingAct.actLoadedTgt = ingrAmt;
                                ldingAct.actLoadedAdj = ingrAmt;
                                ldingAct.actLoadedAct = ingrAmt;
                                returnValue = ezDB.PutLdingAct(ldingAct, true, false);
                                if (returnValue != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception penDataExcep)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
                        "-", _sPenOrig.penID, _sPenOrig.name),
                    penDataExcep, EZErrorLevel.bException);

                returnValue = EZRC.Failed;
                return returnValue;
            }
            finally
            {
                // This runs on every exit, including early returns and exceptions.
                _ezDB.IngrUpdate_FinishUpdate();
            }
            return returnValue;
        }

        /// <summary>
        /// Steps rfslDate forward one tick at a time and stops at the first non-deleted ManualMade
        /// flex load on the device that has no unloading for this pen. It returns Successful with
        /// that load, the sum of its unloadings in totalUnldng, and the next unloading time in
        /// nextUnldDateTime. It returns RequestNotSuccessful at the first tick with no load,
        /// leaving rfslDate on that tick, and Failed on a read failure or exception.
        /// </summary>
        internal EZRC GetCurrentRfslLoadAct(ref DateTime rfslDate, int deviceId, int loadId, out sLoadAct loadAct,
            out long nextUnldDateTime, out double totalUnldng)
        {
            nextUnldDateTime = 0;
            totalUnldng = 0;

            sLoadAct sLA = null;
            EZRC returnValue = EZRC.RequestNotSuccessful;

            try
            {
                do
                {
                    // The time is advanced before reading, so the caller's start time itself is
                    // never probed.
                    rfslDate = rfslDate.AddTicks(1);

                    returnValue = ezDB.GetLoadAct(rfslDate, loadId, out loadAct);
                    // A load that does not match (another device, deleted, another type or status)
                    // leaves returnValue Successful, so the search goes on to the next tick.
                    if (returnValue == EZRC.Successful &&
                        loadAct.deletedFlag == 0 &&
                        loadAct.devicID == deviceId &&
                        loadAct.type == (byte)LoadType.FlexLoad &&
                        loadAct.status == (byte)ActLoadStatus.ManualMade)
                    {
                        totalUnldng = 0;
                        ArrayList uDAs;
                        ezDB.GetUnldingActs(new DateTime(loadAct.dateTime), loadAct.loadID, out uDAs, true);

                        bool foundPen = false;

                        // Unloadings at the load's date-time are summed in list order while the
                        // last start time is kept. Reaching this pen's unloading stops the scan,
                        // because the load already holds an entry for this pen.
                        long nextUnldngStart = loadAct.dateTime;
                        foreach (sUnldingAct uDA in uDAs)
                        {
                            if (uDA.dateTime == loadAct.dateTime)
                            {
                                nextUnldngStart = uDA.startTime;
                                totalUnldng += uDA.actUnloadedAct;
                                if (uDA.penID == this.PenID)
                                {
                                    foundPen = true;
                                    break;
                                }
                            }
                        }

                        // This pen already has an unloading on this load, so the next tick is
                        // tried.
                        if (foundPen == true)
                            continue;

                        sLA = loadAct;
                        // With no unloadings the next start is the load time + 1. Otherwise it is
                        // the last unloading's start, which the caller moves one tick further.
                        nextUnldDateTime = nextUnldngStart == loadAct.dateTime ? nextUnldngStart + 1 : nextUnldngStart;

                        break;
                    }
                    else if (returnValue == EZRC.Failed)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        loadAct = null;
                        return returnValue;
                    }
                } while (returnValue == EZRC.Successful);
                return returnValue;
            }
            catch (Exception penDataExcep)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
                        "-", _sPenOrig.penID, _sPenOrig.name),
                    penDataExcep, EZErrorLevel.bException);

                loadAct = null;

                returnValue = EZRC.Failed;
                return returnValue;
            }
        }

        /// <summary>
        /// Rebuilds the pen's totals and counts from _penFdngTgtDatas, and with doPreCalc each
        /// feeding's ration data is recalculated first. Without pen feeding data it returns
        /// Successful and leaves the previous totals untouched. A failed ration recalculation
        /// returns early, leaving the totals reset and only partly summed.
        /// </summary>
        [EZMethodInfo("Calculating pen totals")]
        internal EZRC ReCalc(bool doPreCalc)
        {
            EZRC returnValue = EZRC.Successful;

            try
            {
                if (!_havePenFdngData)
                {
                    return returnValue;
                }

                _allBaseRtnsAsFed = 0;
                _allBaseRtnsDmFed = 0;
                _allBaseRtnsCostFed = 0;
                _allBaseRtnsMCostFed = 0;

                _dailyTtlNonRfslAsFed = 0;
                _dailyTtlNonRfslDmFed = 0;
                _dailyTtlAsFed = 0;
                _dailyTtlCostFed = 0;
                _dailyTtlMCostFed = 0;
                _dailyTtlDmFed = 0;

                // The flag starts true and is cleared by any included feeding that lacks
                // ChangeWithTtls, lacks an accepted suggested change, or has a RecDate other than
                // this pen's Date. With no included feedings it stays true.
                _dailyTtlWasPartOfAnAcceptedSuggestedChange = true;

                // These lists hold distinct ration, feeding and load ids. ArrayList.Contains
                // compares boxed values with Equals, so equal ids are counted once.
                ArrayList retActUsedRtnId = new ArrayList();
                ArrayList fdngIds = new ArrayList();
                ArrayList loadIds = new ArrayList();

                foreach (PenFdngTgtData pFTD in _penFdngTgtDatas)
                {
                    if (doPreCalc)
                    {
                        returnValue = pFTD.RtnData.ReCalc();
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }

                    if (!fdngIds.Contains(pFTD.FdngID))
                    {
                        fdngIds.Add(pFTD.FdngID);
                    }

                    // A LoadID of 0 is not counted as a load.
                    if (!loadIds.Contains(pFTD.LoadID) && pFTD.LoadID != 0)
                    {
                        loadIds.Add(pFTD.LoadID);
                    }

                    // Each ration's totals are added once, from the first included feeding of that
                    // ration with a non-zero DmFedPerHd. Later feedings of the same ration are
                    // skipped even when their amounts differ.
                    if (!retActUsedRtnId.Contains(pFTD.RtnID) &&
                        pFTD.DmFedPerHd != 0 &&
                        pFTD.IncludeInTtls == 1)
                    {
                        retActUsedRtnId.Add(pFTD.RtnID);
                        _allBaseRtnsAsFed += pFTD.RtnData.TtlAsFed;
                        _allBaseRtnsDmFed += pFTD.RtnData.TtlDmFed;
                        _allBaseRtnsCostFed += pFTD.RtnData.CostTtl;
                        _allBaseRtnsMCostFed += pFTD.RtnData.MCostTtl;
                    }

                    if (pFTD.IncludeInTtls == 1)
                    {
                        _dailyTtlAsFed += pFTD.AsFedPerHd;
                        // Costs are per unit of dry matter, so they are multiplied by the dry
                        // matter fed per head.
                        _dailyTtlCostFed += pFTD.RtnCostPerUnitDmFed * pFTD.DmFedPerHd;
                        _dailyTtlMCostFed += pFTD.RtnMCostPerUnitDmFed * pFTD.DmFedPerHd;
                        _dailyTtlDmFed += pFTD.DmFedPerHd;
                        // Only feedings with positive DmFedPerHd count toward the NonRfsl totals;
                        // zero or negative ones are left out.
                        if (pFTD.DmFedPerHd > 0)
                        {
                            _dailyTtlNonRfslAsFed += pFTD.AsFedPerHd;
                            _dailyTtlNonRfslDmFed += pFTD.DmFedPerHd;
                        }
                        if (pFTD.ChangeWithTtls == 0 ||
                            pFTD.SPenFdngTgtAmt.acceptedSuggestedChange == 0 ||
                            pFTD.RecDate != this.Date)
                        {
                            _dailyTtlWasPartOfAnAcceptedSuggestedChange = false;
                        }
                    }
                }
                // The counts are written only when the loop completes; an early return leaves the
                // previous counts in place.
                _numRtnsUsed = retActUsedRtnId.Count;
                _numFdngsIn = fdngIds.Count;
                _numLoadsIn = loadIds.Count;
            }
            catch (Exception penDataExcep)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
                        "-", _sPenOrig.penID, _sPenOrig.name),
                    penDataExcep, EZErrorLevel.bException);
                returnValue = EZRC.Failed;
            }

            return returnValue;
        }

        /// <summary>
        /// Recalculates totals for every PenTgtData in AllPenTgtDatasHT without recalculating
        /// ration data. It iterates over a copy of the table's values and stops with
        /// RequestNotSuccessful at the first pen whose ReCalc fails.
        /// </summary>
        [EZMethodInfo("Recalculating totals for all pens")]
        static public EZRC ReCalcAll(EzDB ezDB)
        {
            EZRC returnValue = EZRC.Successful;

            try
            {
                ArrayList PTDs = new ArrayList(AllPenTgtDatasHT.Values);
                foreach (PenTgtData PTD in PTDs)
                {
                    returnValue = PTD.ReCalc(false);

                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
            }
            catch (Exception penDataExcep)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), penDataExcep, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return returnValue;
        }

        /// <summary>
        /// For each pen, reloads load id data and then load sibling data for each of its feedings,
        /// recalculates the pen's totals, and then runs FdngScenData.ReCalcAll. That last call runs
        /// once after every pen rather than once at the end. Any failure stops the whole pass and
        /// returns RequestNotSuccessful, so pens after it keep their earlier data.
        /// </summary>
        [EZMethodInfo("Reseting the load sibling information for all pens")]
        static public EZRC ResetLoadSiblings(EzDB ezDB)
        {
            EZRC returnValue = EZRC.Successful;
            try
            {
                ArrayList PTDs = new ArrayList(AllPenTgtDatasHT.Values);
                foreach (PenTgtData PTD in PTDs)
                {
                    foreach (PenFdngTgtData pFTD in PTD.PenFdngTgtDatas)
                    {
                        returnValue = pFTD.GetData_LoadIdData();
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        returnValue = pFTD.GetData_LoadSiblingData();
                        if (returnValue != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }

                    returnValue = PTD.ReCalc(false);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    returnValue = FdngScenData.ReCalcAll(ezDB);
                    if (returnValue != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
            }
            catch (Exception penDataExcep)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), penDataExcep, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return returnValue;
        }
    }
}

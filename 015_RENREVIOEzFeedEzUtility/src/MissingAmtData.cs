/*
 * Tracks, for one pen's feeding on one day, how much as-fed feed per pen was targeted, already
 * unloaded and still pending, and turns pending amounts into virtual completed loads. New builds
 * each instance from a target record and its historical unloading acts. PendingAsfedPerPen is only
 * set through its setter, and MakeMissingAmts acts only on instances where it is nonzero.
 * MakeMissingAmts groups those instances by ration and, for each ration, writes one load act, one
 * loading act per ration ingredient and one unloading act per instance, then calls
 * IngrUpdate_FinishUpdate. MissingAmtDataSorter orders instances by ration, pen and feeding
 * display order, each looked up through CurrentRecs.
 */
using RENREVIO.EzFeed.EzRecs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;

namespace RENREVIO.EzFeed.EzUtility
{
    public class MissingAmtData
    {
        private EzDB _ezDB;
        internal EzDB ezDB { get { return _ezDB; } }
        private DateTime _date = DateTime.Now.Date;
        public DateTime Date { get { return _date; } set { _date = value; } }
        private PenFdngTgtData _penFdngTgtData;
        /// <summary>
        /// Holds the list passed to the constructor; New sums the AsFedAct of each
        /// HistUnldingActData in it into the completed amount.
        /// </summary>
        private ArrayList _unldingActDatas = new ArrayList();

        public int PenID { get { return _penFdngTgtData.PenID; } }
        public string PenName { get { return _penFdngTgtData.PenName; } }
        public int FdngID { get { return _penFdngTgtData.FdngID; } }
        public string FdngName { get { return _penFdngTgtData.FdngName; } }
        public int SubFdngID { get { return _penFdngTgtData.SubFdngID; } }
        public int RtnID { get { return _penFdngTgtData.RtnID; } }
        private int _count;
        /// <summary>
        /// Taken from the target record's PenCount and written as the count of each unloading act
        /// that MakeMissingAmts creates.
        /// </summary>
        public int Count { get { return _penFdngTgtData.PenCount; } }
        private double _asfedTgtPerPen;
        public double AsfedTgtPerPen { get { return _asfedTgtPerPen; } set { _asfedTgtPerPen = value; } }
        private double _asfedCompletePerPen;
        private double _pendingAsfedPerPen;
        public double PendingAsfedPerPen { get { return _pendingAsfedPerPen; } set { _pendingAsfedPerPen = value; } }
        /// <summary>
        /// The getter adds the pending amount to the stored completed amount, while the setter
        /// replaces only the stored part; with 40 stored and 5 pending the getter returns 45, and a
        /// target of 50 leaves 5 remaining.
        /// </summary>
        public double AsfedCompletePerPen { get { return _asfedCompletePerPen + _pendingAsfedPerPen; } set { _asfedCompletePerPen = value; } }
        public double AsfedRemainingPerPen { get { return AsfedTgtPerPen - AsfedCompletePerPen; } }
        /// <summary>
        /// These ratios are fractions, not percentages: target 50 and complete 45 give 0.9 complete
        /// and 0.1 remaining, and complete 60 gives 1.2 and -0.2; a zero target yields 0 for both
        /// instead of dividing by zero.
        /// </summary>
        public double AsfedPercComplete { get { if (AsfedTgtPerPen != 0) return AsfedCompletePerPen / AsfedTgtPerPen; return 0; } }
        public double AsfedPercRemaining { get { if (AsfedTgtPerPen != 0) return AsfedRemainingPerPen / AsfedTgtPerPen; return 0; } }

        /// <summary>
        /// Private, so instances come only from New; the date is cut to midnight.
        /// </summary>
        [EZMethodInfo("Creating Missing Amt Data")]
        private MissingAmtData(EzDB ezDB, DateTime date, PenFdngTgtData pftd, ArrayList unldingActDatas)
        {
            _ezDB = ezDB;
            _date = date.Date;
            _penFdngTgtData = pftd;
            _unldingActDatas = unldingActDatas;
        }

        /// <summary>
        /// Returns Successful with a filled instance, or logs the exception and returns Failed with
        /// the out value set to null.
        /// </summary>
        [EZMethodInfo("Clearing a feeding progress data")]
        public static EZRC New(EzDB ezDB, DateTime dt, PenFdngTgtData pftd, ArrayList unldingActDatas, out MissingAmtData missingAmtData)
        {
            missingAmtData = null;
            EZRC retVal = EZRC.Successful;
            try
            {
                missingAmtData = new MissingAmtData(ezDB, dt, pftd, unldingActDatas);
                missingAmtData.AsfedTgtPerPen = pftd.AsFedPerPen;
                // The += reads the getter, which includes the pending amount; pending is still
                // zero on a fresh instance, so this only sums the AsFedAct values, for example 12
                // and 8 give 20.
                foreach (HistUnldingActData uad in unldingActDatas)
                    missingAmtData.AsfedCompletePerPen += uad.AsFedAct;
            }
            catch (Exception ex)
            {
                missingAmtData = null;
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;
        }

        /// <summary>
        /// Returns RequestNotSuccessful and stops when a ration record, the load act or the
        /// finishing update fails, or when no free load time is found; failures of single loading
        /// or unloading acts are logged and skipped. Nothing written for earlier rations is undone
        /// here when it stops.
        /// </summary>
        [EZMethodInfo("Making missing amts")]
        public static EZRC MakeMissingAmts(EzDB ezDB, DateTime dt, ArrayList missingAmtDatas)
        {
            EZRC retVal = EZRC.Successful;
            try
            {
                // Each ration handled in an earlier pass is recorded here, so each pass picks a
                // new one.
                Hashtable usedRtns = new Hashtable();
                int currentRtnID = -1;
                DateTime loadDateTime = dt;
                ArrayList madsFilteredOnRtn = new ArrayList();
                double totalAsFedAmtPerPen = 0;
                while (true)
                {
                    madsFilteredOnRtn.Clear();
                    totalAsFedAmtPerPen = 0;
                    foreach (MissingAmtData mad in missingAmtDatas)
                    {
                        // Instances with zero pending are ignored, so an empty list or all-zero
                        // pending writes nothing and returns Successful.
                        if (mad.PendingAsfedPerPen != 0)
                        {
                            // The first eligible instance whose ration is unused fixes this pass's
                            // ration. Every earlier eligible instance belongs to a used ration, so
                            // none of this ration's instances is skipped. With rations 7, 7, 9,
                            // the first pass sums both 7s, the second takes 9, and the third finds
                            // none and ends.
                            if (currentRtnID == -1)
                            {
                                if (usedRtns.ContainsKey(mad.RtnID)) continue;
                                currentRtnID = mad.RtnID;
                                usedRtns.Add(currentRtnID, 1);
                            }

                            if (mad.RtnID == currentRtnID)
                            {
                                madsFilteredOnRtn.Add(mad);
                                totalAsFedAmtPerPen += mad.PendingAsfedPerPen;
                            }
                        }
                    }

                    if (currentRtnID == -1)  //All of the rtns have been handled
                        break;

                    // Only a dt equal to today's midnight stamps the load with the current time;
                    // any other dt, including today with a time part, probes the last ticks of its
                    // day.
                    if (dt == DateTime.Now.Date)
                        loadDateTime = DateTime.Now;
                    else
                    {
                        // Probes from one tick before the next midnight back to 100 ticks before
                        // it, looking for an existing load with ID -RtnID at each time, and keeps
                        // the first time with none; a Failed lookup is logged and treated like an
                        // occupied time.
                        int tick = -1;
                        do
                        {
                            loadDateTime = dt.Date.AddDays(1).AddTicks(tick);
                            ezDB.Errors.SupressErrors = true;
                            sLoadAct CheckForLastTick;
                            retVal = ezDB.GetLoadAct(loadDateTime, currentRtnID * -1, out CheckForLastTick);   //Check on the last ticks of the feeding day to avoid a duplicate key error on loadID
                            if (retVal == EZRC.RequestNotSuccessful)  //Record not found, so try to save the load
                            {
                                ezDB.Errors.ClearLastStackTraceError();
                                ezDB.Errors.SupressErrors = false;
                                break;
                            }
                            if (retVal == EZRC.Failed)
                            {
                                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                retVal = EZRC.Successful;
                            }
                            ezDB.Errors.SupressErrors = false;
                            tick--;
                        } while (tick >= -100);  //loop from -1 down to -100

                        // A break for a free time leaves tick between -1 and -100; it reaches -101
                        // only after all 100 probes found a load.
                        if (tick < -100)  //Failed to find an empty tick between -1 and -100
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The load could not be made because another exists at this time (last 100 ticks of the day).  Date: {0}, MakeRtnID: {1}", dt.ToString("G"),currentRtnID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }


                    RtnData rd;
                    // The ration recipe is built as a Mix at the chosen load time; its ingredient
                    // list drives the loading acts below.
                    retVal = RtnData.Constructor(ezDB, loadDateTime, RationType.Mix, currentRtnID, out rd);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    sLoadAct nloadAct = new sLoadAct();
                    // The load ID is the negated ration ID, so ration 12 gives load -12, the same
                    // ID probed above; date holds the midnight ticks and every time field holds
                    // the same load instant.
                    nloadAct.loadID = currentRtnID * -1;
                    nloadAct.date = loadDateTime.Date.Ticks;
                    nloadAct.dateTime = loadDateTime.Ticks;
                    nloadAct.name = rd.Name;
                    nloadAct.tgtRtnID = currentRtnID;
                    nloadAct.startTime = loadDateTime.Ticks;
                    nloadAct.ldingEndTime = loadDateTime.Ticks;
                    nloadAct.endTime = loadDateTime.Ticks;
                    nloadAct.type = (byte)LoadType.Virtual;
                    nloadAct.status = (byte)LoadStatus.Completed;
                    nloadAct.feederID = ezDB.UserID;
                    retVal = ezDB.PutLoadAct(ref nloadAct);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Ingredient times are offset by 1, 2, 3 ticks from the load time, keeping
                    // them distinct. The target, adjusted and actual amounts all equal the
                    // ration's summed pending per-pen amount times AsFedPercOfRtn, for example 10
                    // and 0.25 give 2.5.
                    int tick1 = 0;
                    foreach (RtnIngrData rid in rd.RtnIngrDatas)
                    {
                        tick1++;
                        sLdingAct nldingAct = new sLdingAct();
                        nldingAct.loadID = nloadAct.loadID;
                        nldingAct.date = nloadAct.date;
                        nldingAct.dateTime = nloadAct.dateTime;
                        nldingAct.ingrID = rid.IngrID;
                        nldingAct.subRtnIngrID = rid.SubRtnIngrID;
                        nldingAct.startTime = nldingAct.dateTime + tick1;
                        nldingAct.endTime = nldingAct.dateTime + tick1;
                        nldingAct.feederID = ezDB.UserID;
                        nldingAct.actLoadedTgt = totalAsFedAmtPerPen * rid.AsFedPercOfRtn;
                        nldingAct.actLoadedAdj = totalAsFedAmtPerPen * rid.AsFedPercOfRtn;
                        nldingAct.actLoadedAct = totalAsFedAmtPerPen * rid.AsFedPercOfRtn;
                        retVal = ezDB.PutLdingAct(nldingAct, true, false);
                        if (retVal != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            // Resetting the result lets the remaining ingredients still be written
                            // after one fails.
                            retVal = EZRC.Successful;
                        }
                    }

                    // Unloading acts get the same tick offsets, each carrying its own pen,
                    // feeding, head count and pending amount.
                    int tick2 = 0;
                    foreach (MissingAmtData mad in madsFilteredOnRtn)
                    {
                        tick2++;
                        sUnldingAct nunldingAct = new sUnldingAct();
                        nunldingAct.loadID = nloadAct.loadID;
                        nunldingAct.date = nloadAct.date;
                        nunldingAct.dateTime = nloadAct.dateTime;
                        nunldingAct.penID = mad.PenID;
                        nunldingAct.fdngID = mad.FdngID;
                        nunldingAct.subFdngID = mad.SubFdngID;
                        nunldingAct.count = mad.Count;
                        nunldingAct.startTime = nunldingAct.dateTime + tick2;
                        nunldingAct.endTime = nunldingAct.dateTime + tick2;
                        nunldingAct.feederID = ezDB.UserID;
                        nunldingAct.actUnloadedTgt = mad.PendingAsfedPerPen;
                        nunldingAct.actUnloadedAdj = mad.PendingAsfedPerPen;
                        nunldingAct.actUnloadedAct = mad.PendingAsfedPerPen;
                        retVal = ezDB.PutUnldingAct(nunldingAct);
                        if (retVal != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                        }
                    }

                    retVal = ezDB.IngrUpdate_FinishUpdate();
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Clearing the ration makes the next pass pick an unused one or end the loop.
                    currentRtnID = -1;
                }//End of the main loop that goes until all of the rtns have been handled.
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // On a normal exit this holds Successful, either the initial value or the last
            // finishing update's result.
            return retVal;
        }

        /// <summary>
        /// Returns the current ration record's display order, or int.MaxValue when the lookup does
        /// not succeed or throws, so such entries sort after all others.
        /// </summary>
        [EZMethodInfo("Retrieving a ration display order value")]
        public int GetRtnDispOrder()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                sRtn rtnRec;
                ezrc = CurrentRecs.GetCurrentRtnRec(_ezDB, RtnID, out rtnRec);
                if (ezrc == EZRC.Successful)
                    return rtnRec.dispOrder;

                return int.MaxValue;
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format(""), ex, EZErrorLevel.bException);
                return int.MaxValue;
            }
        }
        /// <summary>
        /// Same pattern for the pen record: int.MaxValue when the lookup fails or throws.
        /// </summary>
        [EZMethodInfo("Retrieving a pen display order value")]
        public int GetPenDispOrder()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                sPen penRec;
                ezrc = CurrentRecs.GetCurrentPenRec(_ezDB, PenID, out penRec);
                if (ezrc == EZRC.Successful)
                    return penRec.dispOrder;

                return int.MaxValue;
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format(""), ex, EZErrorLevel.bException);
                return int.MaxValue;
            }
        }
        /// <summary>
        /// Same pattern for the feeding record: int.MaxValue when the lookup fails or throws.
        /// </summary>
        [EZMethodInfo("Retrieving a fdng display order value")]
        public int GetFdngDispOrder()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                sFdng fdngRec;
                ezrc = CurrentRecs.GetCurrentFdngRec(_ezDB, FdngID, out fdngRec);
                if (ezrc == EZRC.Successful)
                    return fdngRec.dispOrder;

                return int.MaxValue;
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format(""), ex, EZErrorLevel.bException);
                return int.MaxValue;
            }
        }
        public class MissingAmtDataSorter : IComparer
        {
            public MissingAmtDataSorter()
            {
            }

            /// <summary>
            /// Both arguments are cast, so any other type throws InvalidCastException. Equal ration
            /// orders fall back to pen order, then feeding order, and 0 is returned when all three
            /// match; each call can run up to six record lookups.
            /// </summary>
            [EZMethodInfo("Comparing missing amt data objects")]
            public int Compare(object x, object y)
            {
                long xint;
                long yint;
                MissingAmtData i1 = (MissingAmtData)x;
                MissingAmtData i2 = (MissingAmtData)y;
                xint = i1.GetRtnDispOrder();
                yint = i2.GetRtnDispOrder();
                if (xint < yint)
                    return -1;
                if (xint > yint)
                    return 1;
                else
                {
                    xint = i1.GetPenDispOrder();
                    yint = i2.GetPenDispOrder();
                    if (xint < yint)
                        return -1;
                    if (xint > yint)
                        return 1;
                    else
                    {
                        xint = i1.GetFdngDispOrder();
                        yint = i2.GetFdngDispOrder();
                        if (xint < yint)
                            return -1;
                        if (xint > yint)
                            return 1;
                    }
                }
                return 0;
            }
        }
    }
}

/*
 * Turns the remaining as-fed amount of a ration, or of one feeding within it, into a plan of mixer
 * loads, and builds per-load ingredient breakdowns from that plan. A static FdngProgress tree is
 * built on demand with the Ration and Feeding levels and shared by all instances; it supplies the
 * target, completed and remaining amounts. GetData picks the ration or feeding node from that
 * tree, takes the maximum load size from the ration's setting or the mixer's default, and derives
 * load counts, sizes and display texts. The three GetRemainingLoadsData methods read those
 * results, so GetData must run first on the same instance. Each EZRC-returning method catches
 * exceptions and reports failure as a code with an entry in ezDB.Errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    public class FlexLoadsBuilder
    {
        /// <summary>
        /// Passed to the FdngProgress constructor when GetData has to build the shared tree;
        /// GetFlexRtns always passes true.
        /// </summary>
        bool _getActualInfo = true;

        /// <summary>
        /// Shared by every instance and by GetPossibleFdngs: whichever call finds it null builds
        /// it, and later calls reuse it. The constructor sets it back to null, so after a new
        /// builder is made, the next GetData rebuilds the tree with that builder's _getActualInfo
        /// and the current time.
        /// </summary>
        static FdngProgress _fdngProgress = null;
        /// <summary>
        /// Lets callers read the shared tree or supply one; a non-null value set here is used as is
        /// by GetData and GetPossibleFdngs until the next constructor call clears it.
        /// </summary>
        public static FdngProgress FdngProgress
        {
            get { return FlexLoadsBuilder._fdngProgress; }
            set { FlexLoadsBuilder._fdngProgress = value; }
        }
        private EzDB _ezDB;
        internal EzDB ezDB
        {
            get { return _ezDB; }
        }

        private int _rtnID;
        public int RtnID
        {
            get { return _rtnID; }
        }

        private int _fdngID;
        public int FdngID
        {
            get { return _fdngID; }
        }

        private int _mixerID;
        public int MixerID
        {
            get { return _mixerID; }
        }

        private string _sName = "";
        public string Name
        {
            get { return _sName; }
        }

        /// <summary>
        /// Set by GetData from the ration's maximum load size for this mixer, or from the mixer's
        /// DefaultLoadSize when that lookup does not succeed.
        /// </summary>
        private double _dMaxLdSize;
        public double MaxLdSize
        {
            get { return _dMaxLdSize; }
        }

        /// <summary>
        /// Amount left after the full maximum-size loads, rounded up to a whole number by GetData;
        /// any value above 0 adds one more load.
        /// </summary>
        private double _dMaxLdSize_LeftOver = 0;
        /// <summary>
        /// Size of each load when the remainder is split evenly over _numLoads; with zero loads or
        /// one load it equals RemainingAsFed, unrounded.
        /// </summary>
        private double _dEvenLdSize;
        public double EvenLdSize
        {
            get { return _dEvenLdSize; }
        }

        /// <summary>
        /// This and the other amount properties read the node chosen by GetData, and return 0 while
        /// no node is set, as before GetData has run.
        /// </summary>
        public double RemainingAsFed
        {
            get
            {
                if (_topFdngProgData != null)
                {
                    return _topFdngProgData.AsfedAdjRemainingPerPen;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gives 0 when nothing remains or the target is 0, otherwise the plain ratio, so 250
        /// remaining of 1000 gives 0.25. It is not capped, so a remaining amount above the target
        /// gives more than 1.
        /// </summary>
        public double RemainingAsFed_PercOfTgt
        {
            get
            {
                if (RemainingAsFed <= 0)
                {
                    return 0;
                }
                else if (TargetAsFed != 0)
                {
                    return RemainingAsFed / TargetAsFed;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double CompletedAsFed
        {
            get
            {
                if (_topFdngProgData != null)
                {
                    return _topFdngProgData.AsfedAdjCompletedTgtPerPen;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns a fraction of the target, as RemainingAsFed_PercOfTgt does: 500 of 1000 gives
        /// 0.5, and 1 once the completed amount reaches the target. A target of 0 with 0 completed
        /// also gives 1.
        /// </summary>
        public double CompletedAsFed_PercOfTgt
        {
            get
            {
                if (CompletedAsFed >= TargetAsFed)
                {
                    return 1;
                }
                else if (TargetAsFed != 0)
                {
                    return CompletedAsFed / TargetAsFed;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double TargetAsFed
        {
            get
            {
                if (_topFdngProgData != null)
                {
                    return _topFdngProgData.AsfedTgtPerPen;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The three display texts are built at the end of GetData and stay empty until then.
        /// </summary>
        private string _sEvenLds = "";
        public string EvenLdSizeText1
        {
            get { return _sEvenLds; }
        }

        private string _sMaxLds1 = "";
        public string MaxLdSizeText1
        {
            get { return _sMaxLds1; }
        }

        private string _sMaxLds2 = "";
        public string MaxLdSizeText2
        {
            get { return _sMaxLds2; }
        }

        /// <summary>
        /// _numLoads counts all loads, including a leftover one, while _numMaxLoads counts only the
        /// full maximum-size loads; both are set by GetData and bound the loops of the
        /// remaining-loads methods.
        /// </summary>
        private double _numLoads;
        private double _numMaxLoads;
        private double _dUserDefLdSize;

        /// <summary>
        /// The ration node, or the feeding node under it when a feeding ID was given, as chosen by
        /// GetData; every amount property reads it.
        /// </summary>
        private FdngProgData _topFdngProgData;

        /// <summary>
        /// Stores the keys only; amounts, load sizes and texts stay 0 or empty until GetData is
        /// called.
        /// </summary>
        [EZMethodInfo("Creating Flex Loads Builder Data")]
        public FlexLoadsBuilder(EzDB ezDB, int rtnID, int fdngID, int mixerID, bool getActualInfo)
        {
            _ezDB = ezDB;
            _rtnID = rtnID;
            _fdngID = fdngID;
            _mixerID = mixerID;
            _getActualInfo = getActualInfo;
            _fdngProgress = null;
        }

        /// <summary>
        /// Makes one builder for each object of every item in the ration list, calls GetData on
        /// each, and returns the builders in list order. maxAsFed ends as the largest target or
        /// completed amount over all builders: with targets of 1200 and 900, and 1300 completed on
        /// the first, it is 1300.
        /// </summary>
        [EZMethodInfo("Building/retrieving flex loads for a rtn list")]
        public static EZRC GetFlexRtns(EzDB ezDB, RtnListData rtnListData, int mixerID, out double maxAsFed, out List<FlexLoadsBuilder> flexRtns)
        {
            maxAsFed = 0;
            flexRtns = new List<FlexLoadsBuilder>();

            EZRC ezrc = EZRC.Successful;

            try
            {
                ArrayList rtnListItemObjects;

                foreach (RtnListItemData rtnListItemData in rtnListData.RtnListItemDatas)
                {
                    // ezrc is overwritten by each GetObjects and GetData call, so the method
                    // returns the last of these results, and a builder is added whatever its
                    // GetData returned.
                    ezrc = rtnListItemData.GetObjects(out rtnListItemObjects);

                    foreach (RtnListItemObject rtnListItemObject in rtnListItemObjects)
                    {
                        // Each constructor call clears the shared tree, so every GetData here
                        // rebuilds it with actual info.
                        FlexLoadsBuilder flexRtn = new FlexLoadsBuilder(ezDB, rtnListItemObject.RtnID, rtnListItemObject.FdngID, mixerID, true);
                        ezrc = flexRtn.GetData();

                        if (flexRtn.TargetAsFed > maxAsFed) maxAsFed = flexRtn.TargetAsFed;
                        if (flexRtn.CompletedAsFed > maxAsFed) maxAsFed = flexRtn.CompletedAsFed;

                        flexRtns.Add(flexRtn);
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Lists a FdngData for every Feeding-type child of the ration's node in the shared tree,
        /// and builds the tree with actual info if none exists. On a failure part way through,
        /// fdngDatas keeps the items added so far and RequestNotSuccessful is returned.
        /// </summary>
        [EZMethodInfo("Retrieving possible fdngs for this ration")]
        public static EZRC GetPossibleFdngs(EzDB ezDB, int rtnID, out ArrayList fdngDatas)
        {
            fdngDatas = new ArrayList();

            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_fdngProgress == null)
                {
                    _fdngProgress = new FdngProgress(ezDB, DateTime.Now, true);
                    ezrc = _fdngProgress.Build(FdngProgType.Ration, FdngProgType.Feeding, FdngProgType.None, FdngProgType.None);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // top progdata
                FdngProgData topFdngProgData;
                ezrc = _fdngProgress.BaseFdngProgData.GetChildFdngProgData(rtnID, out topFdngProgData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList fdngProgDatas;
                ezrc = topFdngProgData.GetFdngProgDatas(out fdngProgDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (FdngProgData fdngProgData in fdngProgDatas)
                {
                    if (fdngProgData.Type == FdngProgType.Feeding)
                    {
                        FdngData fdngData;
                        // Each feeding is loaded by the node's ID as of the current time.
                        ezrc = FdngData.Constructor(ezDB, DateTime.Now, fdngProgData.ID, out fdngData);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        fdngDatas.Add(fdngData);
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnID: {0}", rtnID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Must run before the remaining-loads methods, and before the amount properties give
        /// anything but 0. It sets the maximum load size, picks the progress node, then computes
        /// load counts, sizes and texts. A failed lookup returns RequestNotSuccessful and leaves
        /// the later fields as they were.
        /// </summary>
        [EZMethodInfo("Retrieving remaining load information from the database")]
        public EZRC GetData()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The tree is rebuilt only when it has been cleared; otherwise the existing tree
                // is reused, even if it was built elsewhere with a different time or actual-info
                // flag.
                if (_fdngProgress == null)
                {
                    _fdngProgress = new FdngProgress(_ezDB, DateTime.Now, _getActualInfo);
                    ezrc = _fdngProgress.Build(FdngProgType.Ration, FdngProgType.Feeding, FdngProgType.None, FdngProgType.None);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                //Need this so if the ration does not have a rtn max load size defined, we use the mixer's defautl
                _ezDB.Errors.SupressErrors = true;
                RtnMaxLdSizeData rtnMaxLdSizeData;
                ezrc = RtnMaxLdSizeData.Constructor(_ezDB, DateTime.Now, RtnID, MixerID, out rtnMaxLdSizeData);
                // A Failed code is logged as critical, and any other unsuccessful code only drops
                // the last recorded error; both cases fall back to the mixer's default load size.
                if (ezrc == EZRC.Successful)
                {
                    _dMaxLdSize = rtnMaxLdSizeData.MaxLdSize;
                }
                else
                {
                    if (ezrc == EZRC.Failed)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        ezDB.Errors.ClearLastStackTraceError();
                    }

                    // Errors are recorded again for the mixer lookup, and a failure there ends the
                    // method.
                    _ezDB.Errors.SupressErrors = false;
                    MixerData mixerData;
                    ezrc = MixerData.Constructor(_ezDB, DateTime.Now, MixerID, out mixerData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _dMaxLdSize = mixerData.DefaultLoadSize;
                }

                _dUserDefLdSize = _dMaxLdSize;

                // top progdata
                if (_fdngID == 0)
                {
                    // A feeding ID of 0 means the whole ration: the ration's node is used, and the
                    // name is the ration name alone.
                    ezrc = _fdngProgress.BaseFdngProgData.GetChildFdngProgData(_rtnID, out _topFdngProgData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _sName = _topFdngProgData.NameRation;
                }
                else
                {
                    // ration progdata
                    FdngProgData rtnFdngProgData;
                    // Otherwise the feeding node is found in two steps: the ration under the base
                    // node, then the feeding under that ration. The name joins the ration and
                    // feeding names with a hyphen.
                    ezrc = _fdngProgress.BaseFdngProgData.GetChildFdngProgData(_rtnID, out rtnFdngProgData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ezrc = rtnFdngProgData.GetChildFdngProgData(_fdngID, out _topFdngProgData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _sName = _topFdngProgData.NameRation + "-" + _topFdngProgData.NameFeeding;
                }

                // Example: with 2300 remaining and a maximum of 1000, this gives 2 full loads and
                // a leftover of 300, so 3 loads in all. The even size is then ceil(2300/3) = 767.
                // Ceiling rounds a fractional leftover up, so 0.2 left over still counts as one
                // more load. A maximum load size of 0 gives no full loads, so all is left over.
                _numMaxLoads = _dMaxLdSize > 0 ? Math.Floor(RemainingAsFed / _dMaxLdSize) : 0;
                _dMaxLdSize_LeftOver = Math.Ceiling(RemainingAsFed - (_numMaxLoads * _dMaxLdSize));

                // A remaining amount of 0 gives 0 full loads and 0 left over, so _numLoads stays 0
                // and all three texts read no loads.
                _numLoads = _numMaxLoads;
                if (_dMaxLdSize_LeftOver > 0)
                {
                    _numLoads++;
                }

                _dEvenLdSize = RemainingAsFed;
                // With one load or none, the even size is the remaining amount itself, not
                // rounded.
                if (_numLoads > 1)
                {
                    _dEvenLdSize = Math.Ceiling(RemainingAsFed / _numLoads);
                }

                if (_numLoads == 0)
                {
                    _sMaxLds1 = "no loads";
                    _sMaxLds2 = "";
                    _sEvenLds = "no loads";
                }
                else if (_numLoads == 1)
                {
                    // One load arises in two ways: one full load with nothing left, where 1000
                    // remaining with a maximum of 1000 gives 1 load of 1000, or a leftover only,
                    // where 400 remaining gives 1 load of 400. The size shown depends on which
                    // case applies.
                    if (_dMaxLdSize_LeftOver == 0)
                    {
                        _sMaxLds1 = string.Format("1 load of {0:F0}", _dMaxLdSize);
                    }
                    else
                    {
                        _sMaxLds1 = string.Format("1 load of {0:F0}", _dMaxLdSize_LeftOver);
                    }

                    _sMaxLds2 = "";
                    _sEvenLds = string.Format("1 load of {0:F0}", _dEvenLdSize);
                }
                else if (_numLoads > 1)
                {
                    // Traced with 2300 remaining and a maximum of 1000: MaxLdSizeText1 is 2 loads
                    // of 1000, MaxLdSizeText2 is 1 load of 300, and EvenLdSizeText1 is 3 loads of
                    // 767. F0 prints the doubles without decimals.
                    _sMaxLds1 = string.Format("{0:F0} loads of {1:F0}", _numMaxLoads, _dMaxLdSize);
                    _sMaxLds2 = string.Format("1 load of {0:F0}", _dMaxLdSize_LeftOver);

                    _sEvenLds = string.Format("{0:F0} loads of {1:F0}", _numLoads, _dEvenLdSize);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnID: {0}, FdngID: {1}, MixerID: {2}", _rtnID, _fdngID, _mixerID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns a Completed Loads summary followed by _numLoads entries of _dEvenLdSize each. If
        /// GetData has not run, reading the unset node throws, the exception is caught, and Failed
        /// is returned.
        /// </summary>
        [EZMethodInfo("Retrieving remaining load information from the database")]
        public EZRC GetRemainingLoadsData_EvenLoadSize(out ArrayList remainingLoadsDatas)
        {
            remainingLoadsDatas = new ArrayList();

            EZRC ezrc = EZRC.Successful;
            try
            {
                RtnData rtnData;
                ezrc = RtnData.Constructor(_ezDB, DateTime.Now, RationType.Mix, _rtnID, out rtnData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList missingAmtDatas;
                // Per-pen shortfalls from the chosen node become the summary's unloading entries,
                // one per MissingAmtData.
                ezrc = _topFdngProgData.GetMissingAmtDatas(false, out missingAmtDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                RemainingLoadsData remainingLoadsDataCompleted = new RemainingLoadsData(_ezDB, "Completed Loads", true);

                // The summary gives each ingredient with a positive share its part of the
                // completed, target and remaining amounts. With a share of 0.25 and 400 completed,
                // 1000 target and 600 remaining, it holds 100, 250 and 150. Ingredients with a
                // share of 0 or less are left out.
                foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                {
                    if (rtnIngrData.AsFedPercOfRtn > 0)
                    {
                        ezrc = remainingLoadsDataCompleted.AddLdingInfo(rtnIngrData.Name, CompletedAsFed * rtnIngrData.AsFedPercOfRtn, TargetAsFed * rtnIngrData.AsFedPercOfRtn, RemainingAsFed * rtnIngrData.AsFedPercOfRtn);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }

                foreach (MissingAmtData missingAmtData in missingAmtDatas)
                {
                    ezrc = remainingLoadsDataCompleted.AddUnldingInfo(missingAmtData.PenName, missingAmtData.FdngName, missingAmtData.AsfedCompletePerPen, missingAmtData.AsfedTgtPerPen, missingAmtData.AsfedRemainingPerPen);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                remainingLoadsDatas.Add(remainingLoadsDataCompleted);

                // Each load lists only target amounts, with completed and remaining set to 0. For
                // 2300 over 3 loads of 767, an ingredient with a share of 0.4 gets about 306.8 per
                // load. The loads sum to 2301 because the even size was rounded up.
                for (int i = 0; i < _numLoads; i++)
                {
                    string loadName = string.Format("Load #{0}", i + 1);

                    RemainingLoadsData remainingLoadsData = new RemainingLoadsData(_ezDB, loadName, false);
                    remainingLoadsData.CompletedData = false;

                    foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                    {
                        if (rtnIngrData.AsFedPercOfRtn > 0)
                        {
                            ezrc = remainingLoadsData.AddLdingInfo(rtnIngrData.Name, 0, _dEvenLdSize * rtnIngrData.AsFedPercOfRtn, 0);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }

                    remainingLoadsDatas.Add(remainingLoadsData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Builds the same summary as the even-size method, then _numMaxLoads loads of _dMaxLdSize
        /// and, when something is left over, one last load of _dMaxLdSize_LeftOver. With 2300
        /// remaining and a maximum of 1000, this gives Load #1 and Load #2 of 1000 and Load #3 of
        /// 300.
        /// </summary>
        [EZMethodInfo("Retrieving remaining load information from the database")]
        public EZRC GetRemainingLoadsData_MaxLoadSize(out ArrayList remainingLoadsDatas)
        {
            remainingLoadsDatas = new ArrayList();

            EZRC ezrc = EZRC.Successful;
            try
            {
                RtnData rtnData;
                ezrc = RtnData.Constructor(_ezDB, DateTime.Now, RationType.Mix, _rtnID, out rtnData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList missingAmtDatas;
                ezrc = _topFdngProgData.GetMissingAmtDatas(false, out missingAmtDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                RemainingLoadsData remainingLoadsDataCompleted = new RemainingLoadsData(_ezDB, "Completed Loads", true);

                foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                {
                    if (rtnIngrData.AsFedPercOfRtn > 0)
                    {
                        ezrc = remainingLoadsDataCompleted.AddLdingInfo(rtnIngrData.Name, CompletedAsFed * rtnIngrData.AsFedPercOfRtn, TargetAsFed * rtnIngrData.AsFedPercOfRtn, RemainingAsFed * rtnIngrData.AsFedPercOfRtn);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }

                foreach (MissingAmtData missingAmtData in missingAmtDatas)
                {
                    ezrc = remainingLoadsDataCompleted.AddUnldingInfo(missingAmtData.PenName, missingAmtData.FdngName, missingAmtData.AsfedCompletePerPen, missingAmtData.AsfedTgtPerPen, missingAmtData.AsfedRemainingPerPen);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                remainingLoadsDatas.Add(remainingLoadsDataCompleted);

                for (int i = 0; i < _numMaxLoads; i++)
                {
                    string loadName = string.Format("Load #{0}", i + 1);

                    RemainingLoadsData remainingLoadsData = new RemainingLoadsData(_ezDB, loadName, false);
                    remainingLoadsData.CompletedData = false;

                    foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                    {
                        if (rtnIngrData.AsFedPercOfRtn > 0)
                        {
                            ezrc = remainingLoadsData.AddLdingInfo(rtnIngrData.Name, 0, _dMaxLdSize * rtnIngrData.AsFedPercOfRtn, 0);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }

                    remainingLoadsDatas.Add(remainingLoadsData);
                }

                // The leftover load is numbered after the full loads, so with no full loads it is
                // Load #1.
                if (_dMaxLdSize_LeftOver > 0)
                {
                    string loadName = string.Format("Load #{0}", _numMaxLoads + 1);

                    RemainingLoadsData remainingLoadsData = new RemainingLoadsData(_ezDB, loadName, false);
                    remainingLoadsData.CompletedData = false;

                    foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                    {
                        if (rtnIngrData.AsFedPercOfRtn > 0)
                        {
                            ezrc = remainingLoadsData.AddLdingInfo(rtnIngrData.Name, 0, _dMaxLdSize_LeftOver * rtnIngrData.AsFedPercOfRtn, 0);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }

                    remainingLoadsDatas.Add(remainingLoadsData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Builds the same summary, but recomputes the load split from userDefLdSize with the
        /// GetData formulas instead of the stored fields, so the stored sizes and texts are not
        /// changed. GetData must still have run to set the node and amounts.
        /// </summary>
        [EZMethodInfo("Retrieving remaining load information from the database")]
        public EZRC GetRemainingLoadsData_UserDefLoadSize(double userDefLdSize, out ArrayList remainingLoadsDatas)
        {
            remainingLoadsDatas = new ArrayList();

            EZRC ezrc = EZRC.Successful;

            try
            {
                RtnData rtnData;
                ezrc = RtnData.Constructor(_ezDB, DateTime.Now, RationType.Mix, _rtnID, out rtnData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList missingAmtDatas;
                ezrc = _topFdngProgData.GetMissingAmtDatas(false, out missingAmtDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                RemainingLoadsData remainingLoadsDataCompleted = new RemainingLoadsData(_ezDB, "Completed Loads", true);

                foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                {
                    if (rtnIngrData.AsFedPercOfRtn > 0)
                    {
                        ezrc = remainingLoadsDataCompleted.AddLdingInfo(rtnIngrData.Name, CompletedAsFed * rtnIngrData.AsFedPercOfRtn, TargetAsFed * rtnIngrData.AsFedPercOfRtn, RemainingAsFed * rtnIngrData.AsFedPercOfRtn);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }

                foreach (MissingAmtData missingAmtData in missingAmtDatas)
                {
                    ezrc = remainingLoadsDataCompleted.AddUnldingInfo(missingAmtData.PenName, missingAmtData.FdngName, missingAmtData.AsfedCompletePerPen, missingAmtData.AsfedTgtPerPen, missingAmtData.AsfedRemainingPerPen);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                remainingLoadsDatas.Add(remainingLoadsDataCompleted);

                // 2300 remaining with a size of 800 gives 2 loads of 800 and a last load of 700. A
                // size of 0 or less gives no full loads, so the whole remainder, rounded up,
                // becomes one load.
                double numberOfLoads = userDefLdSize > 0 ? Math.Floor(RemainingAsFed / userDefLdSize) : 0;
                double dLeftOver = Math.Ceiling(RemainingAsFed - (numberOfLoads * userDefLdSize));
                double totLoads = numberOfLoads;
                if (dLeftOver > 0)
                {
                    totLoads++;
                }

                for (int i = 0; i < numberOfLoads; i++)
                {
                    string loadName = string.Format("Load #{0}", i + 1);

                    RemainingLoadsData remainingLoadsData = new RemainingLoadsData(_ezDB, loadName, false);
                    remainingLoadsData.CompletedData = false;

                    foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                    {
                        if (rtnIngrData.AsFedPercOfRtn > 0)
                        {
                            ezrc = remainingLoadsData.AddLdingInfo(rtnIngrData.Name, 0, userDefLdSize * rtnIngrData.AsFedPercOfRtn, 0);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }

                    remainingLoadsDatas.Add(remainingLoadsData);
                }

                // The last load is numbered after the full loads and carries the rounded-up
                // leftover.
                if (dLeftOver > 0)
                {
                    string loadName = string.Format("Load #{0}", numberOfLoads + 1);

                    RemainingLoadsData remainingLoadsData = new RemainingLoadsData(_ezDB, loadName, false);
                    remainingLoadsData.CompletedData = false;

                    foreach (RtnIngrData rtnIngrData in rtnData.RtnIngrDatas)
                    {
                        if (rtnIngrData.AsFedPercOfRtn > 0)
                        {
                            ezrc = remainingLoadsData.AddLdingInfo(rtnIngrData.Name, 0, dLeftOver * rtnIngrData.AsFedPercOfRtn, 0);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }

                    remainingLoadsDatas.Add(remainingLoadsData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}

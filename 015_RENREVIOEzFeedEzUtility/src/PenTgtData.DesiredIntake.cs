/*
 * Works out a pen's suggested target per head, in dry matter and as fed, and adds feedings and
 * scale effects for the pen. The desired intake is the previous intake plus the appetite and
 * global adjustments. The suggestion before limits adds the refusal-left, target-refusal and
 * target/actual adjustments, and each is zero unless BunkAdjusts finds an active profile with its
 * matching flag and a known previous intake. As-fed adjustments become DM ones by multiplying by
 * AdjDmPerc. The add and get methods go through _ezDB, log failures to its error list and report
 * them as EZRC values, and the scale-effect methods share the static nested cache on PenSeTgtData.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The piece of PenTgtData that works out the bunk management suggestion: the 'Desired
    /// Intake' (previous intake plus the appetite and global adjustments), the refusal and
    /// target/actual adjustments on top of it ('Suggested Target (PreLimit)'), the actual refusal
    /// read, and adding a feeding to the pen.
    /// </summary>
    public partial class PenTgtData : BaseUtility, IDispOrder
    {
        /// <summary>
        /// True only when a profile is loaded and active, the given flag is exactly 1 and a
        /// previous intake exists (double.MinValue marks none); callers pass 0 when there is no
        /// profile.
        /// </summary>
        private bool BunkAdjusts(byte flag)
        {
            return _bunkProfileData != null && this.BunkProfileActive && flag == 1 && _prevIntake_DmFedPerHd != double.MinValue;
        }

        /// <summary>The DM fraction used to turn DM adjustments into as-fed ones.</summary>
        private double AdjDmPerc { get { return this.PrevIntake_DmPerc != 0 ? this.PrevIntake_DmPerc : this.DailyTtlDmPerc; } }

        /// <summary>
        /// Divides by the DM fraction, so 10 DM at 0.5 gives 20 as fed; a fraction of 0 returns 0
        /// instead of dividing by zero.
        /// </summary>
        private double ToAsFed(double dmfed) { return AdjDmPerc == 0 ? 0 : dmfed / AdjDmPerc; }

        // --- Desired intake
        public double DesiredIntake_DmFedPerHd
        {
            // With no previous intake the result is 0, not the adjustments alone; otherwise, for
            // example, 20 + 0.5 appetite - 0.2 global gives 20.3 DM per head.
            get { return _prevIntake_DmFedPerHd == double.MinValue ? 0 : _prevIntake_DmFedPerHd + AppetiteAdj_DmfedPerHd_Adjustment + GlobalAdj_DmfedPerHd_Adjustment; }
        }
        public double DesiredIntake_AsFedPerHd
        {
            // The as-fed side follows the same rule, using the as-fed adjustments.
            get { return _prevIntake_AsFedPerHd == double.MinValue ? 0 : _prevIntake_AsFedPerHd + AppetiteAdj_AsfedPerHd_Adjustment + GlobalAdj_AsfedPerHd_Adjustment; }
        }

        // --- Refusal left: what is still in the bunk is taken off the suggestion
        public bool RfslLeftExists { get { return _sRfslLeft != null; } }

        /// <summary>The refusal left in the bunk, as-fed per head (a per-pen entry is divided by the count).</summary>
        public double RfslLeft_AsFedPerHd
        {
            get
            {
                if (_sRfslLeft == null)
                    return 0;
                // perHdFlag 0 marks a per-pen amount, so 300 left in a pen of 100 head gives 3 per
                // head; with a head count of 0 the raw amount is returned unchanged.
                if (_sRfslLeft.perHdFlag == 0 && PenCount != 0)
                    return _sRfslLeft.asfedPerHd / PenCount;
                return _sRfslLeft.asfedPerHd;
            }
        }
        public double RfslLeft_AsfedPerHd_Adjustment
        {
            // Negated so that feed still in the bunk lowers the suggestion.
            get { return BunkAdjusts(_bunkProfileData == null ? (byte)0 : _bunkProfileData.AdjustForRfslLeft) ? -RfslLeft_AsFedPerHd : 0.0; }
        }
        /// <summary>
        /// For example, -3 as fed at a DM fraction of 0.5 gives -1.5 DM.
        /// </summary>
        public double RfslLeft_DmfedPerHd_Adjustment { get { return RfslLeft_AsfedPerHd_Adjustment * AdjDmPerc; } }

        // --- Actual refusal picked up (positive amounts)
        public double ActRfslAsFedPerHd
        {
            // The refusal feeding's actual amount is negated to give the amount picked up as a
            // positive number; with no refusal feeding the result is 0.
            get { return _histPFD_Rfsl == null ? 0 : -_histPFD_Rfsl.AsFedActPerHd; }
        }

        /// <summary>
        /// Sums the actual as-fed amounts, per head or per pen, of refusal unloadings that are not
        /// manual loads made at the end of the day, then negates the sum as ActRfslAsFedPerHd does;
        /// with no unloadings the result is 0.
        /// </summary>
        private double ActRfsl_NonManualMade(bool perHd)
        {
            double sum = 0;
            if (_actRfslUnlds != null)
                foreach (HistUnldingActData hud in _actRfslUnlds)
                    if (!hud.IsManualMadeLoadAtEndOfDay)
                        sum += perHd ? hud.AsFedAct_PerHd : hud.AsFedAct;
            return -sum;
        }
        public double ActRfslAsFedPerHd_NonManualMadeFlexAmts { get { return ActRfsl_NonManualMade(true); } }
        public double ActRfslAsFedPerPen_NonManualMadeFlexAmts { get { return ActRfsl_NonManualMade(false); } }

        // --- Target refusal: the refusal feeding's target (a negative target) against the refusal read
        public double TgtRfsl_AsfedPerHd_Adjustment
        {
            get
            {
                // Needs both a refusal feeding and the profile's target-refusal flag.
                if (_histPFD_Rfsl == null || !BunkAdjusts(_bunkProfileData == null ? (byte)0 : _bunkProfileData.AdjustForTgtRfsl))
                    return 0.0;
                // Target refusal minus refusal read: a stored target of -2 (2 to be left) with 3
                // read gives 2 - 3 = -1, lowering the suggestion; 1 read would give +1.
                return -_histPFD_Rfsl.AsFedTgtPerHd - ActRfslAsFedPerHd;
            }
        }
        public double TgtRfsl_DmfedPerHd_Adjustment { get { return TgtRfsl_AsfedPerHd_Adjustment * AdjDmPerc; } }

        // --- Target/actual difference of the non-refusal feedings (actual minus target, per head)
        public double TgtActDiff_DmfedPerHd_Adjustment
        {
            get
            {
                // double.MinValue marks a difference that was never worked out, and it counts as
                // no adjustment.
                if (_tgtActDiff_nonRfsl_DmFedPerHd == double.MinValue || !BunkAdjusts(_bunkProfileData == null ? (byte)0 : _bunkProfileData.AdjustForTgtActDiff))
                    return 0.0;
                return _tgtActDiff_nonRfsl_DmFedPerHd;
            }
        }
        public double TgtActDiff_AsfedPerHd_Adjustment
        {
            get
            {
                if (_tgtActDiff_nonRfsl_AsFedPerHd == double.MinValue || !BunkAdjusts(_bunkProfileData == null ? (byte)0 : _bunkProfileData.AdjustForTgtActDiff))
                    return 0.0;
                return _tgtActDiff_nonRfsl_AsFedPerHd;
            }
        }

        // --- Suggested target before the increase/decrease limits
        public double SuggestedTgtAmount_UnAdj_DmFedPerHd
        {
            // Sum of the four parts before the limits; for example, 20.3 desired - 1.5 left - 0.5
            // target refusal + 0.2 difference gives 18.5 DM per head.
            get { return DesiredIntake_DmFedPerHd + RfslLeft_DmfedPerHd_Adjustment + TgtRfsl_DmfedPerHd_Adjustment + TgtActDiff_DmfedPerHd_Adjustment; }
        }
        public double SuggestedTgtAmount_UnAdj_AsFedPerHd
        {
            get { return DesiredIntake_AsFedPerHd + RfslLeft_AsfedPerHd_Adjustment + TgtRfsl_AsfedPerHd_Adjustment + TgtActDiff_AsfedPerHd_Adjustment; }
        }

        /// <summary>
        /// Adds a feeding (ration and DM amount per head) to the pen from dt on, under the next free
        /// sub-feeding of fdngID.
        /// </summary>
        [EZMethodInfo("Adding a feeding amount for a pen")]
        public EZRC AddPenFdng(DateTime dt, int fdngID, double dmPerHd, int rtnID)
        {
            PenFdngTgtData pftd;
            // Overload for callers that do not need the new feeding object.
            return AddPenFdng(dt, fdngID, dmPerHd, rtnID, out pftd);
        }

        [EZMethodInfo("Adding a feeding amount for a pen")]
        public EZRC AddPenFdng(DateTime dt, int fdngID, double dmPerHd, int rtnID, out PenFdngTgtData pftd)
        {
            // pftd stays null on every failure path.
            pftd = null;
            try
            {
                int subFdngID;
                // A fresh sub-feeding ID keeps this feeding apart from any the pen already has
                // under the same feeding ID.
                EZRC rc = _ezDB.GetNextAvailableSubFdngID(PenID, fdngID, out subFdngID);
                if (rc != EZRC.Successful)
                {
                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The route record and the amount record share pen, feeding, sub-feeding and time
                // (in ticks), so together they describe one feeding.
                sPenFdngTgtRtn pftRtn = new sPenFdngTgtRtn();
                pftRtn.Initialize();
                pftRtn.penID = PenID;
                pftRtn.fdngID = fdngID;
                pftRtn.subFdngID = subFdngID;
                pftRtn.dateTime = dt.Ticks;
                pftRtn.rtnID = rtnID;
                sPenFdngTgtAmt pftAmt = new sPenFdngTgtAmt();
                pftAmt.Initialize();
                pftAmt.penID = PenID;
                pftAmt.fdngID = fdngID;
                pftAmt.subFdngID = subFdngID;
                pftAmt.dateTime = dt.Ticks;
                pftAmt.dmPerHd = dmPerHd;
                pftAmt.includeInTtls = 1;
                pftAmt.changeWithTtls = 1;
                // The amount is written only after the route record has been stored.
                rc = _ezDB.PutPenFdngTgtRtn(ref pftRtn);
                if (rc == EZRC.Successful)
                    rc = _ezDB.PutPenFdngTgtAmt(ref pftAmt);
                if (rc != EZRC.Successful)
                {
                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The in-memory feeding is built and added to the pen's list only once both
                // records are stored.
                pftd = new PenFdngTgtData(_ezDB, dt, this, pftAmt, pftRtn);
                _penFdngTgtDatas.Add(pftd);
            }
            catch (Exception e)
            {
                // An exception is logged with date, pen, feeding and ration and reported as
                // Failed; a database refusal reports RequestNotSuccessful instead.
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, FdngID: {2}, RtnID: {3}", dt.ToString("G"), PenID, fdngID, rtnID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }
            [EZMethodInfo("Retrieving pen group item information from the database")]
        public EZRC GetGroupItemDatas(ref ArrayList penGroupItemDatas)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                // The caller's list is replaced by the one PenGroupItemData.Get builds for this
                // pen at the object's date.
                ezRC = PenGroupItemData.Get(_dateTime, _ezDB, PenID, out penGroupItemDatas);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenID: {0}, Pen name: {1}", _sPenOrig.penID, _sPenOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// The pen's scale effect of the given type for the mixer; unless requestedSeOnly, falls
        /// back to the one for all mixers (mixer 0).
        /// </summary>
        [EZMethodInfo("Retrieving scale effect for a pen")]
        public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE)
        {
            EZRC ezrc = EZRC.Successful;
            genSE = null;
            try
            {
                // Errors are suppressed while the specific mixer is tried, so a missing entry
                // there is not logged before the fallback runs.
                _ezDB.Errors.SupressErrors = true;
                PenSeTgtData pstd;
                ezrc = PenSeTgtData.Constructor(_ezDB, _dateTime, PenID, mixerID, type, out pstd);
                // A match for the requested mixer returns at once.
                if (ezrc == EZRC.Successful)
                {
                    genSE = pstd;
                    _ezDB.Errors.SupressErrors = false;
                    return ezrc;
                }
                else if (ezrc == EZRC.Failed)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                // Falls back to mixer 0 only when allowed and when the requested mixer is not
                // already 0; a RequestNotSuccessful from the first try has its error cleared
                // first.
                if ((!requestedSeOnly) && (mixerID != 0))
                {
                    if (ezrc == EZRC.RequestNotSuccessful)
                        ezDB.Errors.ClearLastStackTraceError();
                    _ezDB.Errors.SupressErrors = false;
                    // For example, mixer 3 with no entry of this type gets the mixer 0 entry; if
                    // that is missing too, RequestNotSuccessful is returned with genSE null.
                    ezrc = PenSeTgtData.Constructor(_ezDB, _dateTime, PenID, 0, type, out pstd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    genSE = pstd;
                }
                else if (ezrc == EZRC.RequestNotSuccessful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                _ezDB.Errors.SupressErrors = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenID: {0}, Pen name: {1}, MixerID: {2}, ScaleEffects type: {3}", _sPenOrig.penID, _sPenOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>The pen's scale effects (every mixer and type) held in memory.</summary>
        [EZMethodInfo("Retrieving scale effects for a pen")]
        public EZRC GetSeTgtDatas(ref ArrayList pSeTDs)
        {
            try
            {
                // The cache is keyed by pen, then mixer, then scale-effect type; a pen with no
                // entry adds nothing.
                Hashtable htPenID = PenSeTgtData.AllPenSeTgtDatasHT[PenID] as Hashtable;
                if (htPenID != null)
                    foreach (Hashtable htMixer in new ArrayList(htPenID.Values))
                        foreach (PenSeTgtData pstd in new ArrayList(htMixer.Values))
                            pSeTDs.Add(pstd);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenID: {0}, Pen name: {1}", _sPenOrig.penID, _sPenOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>Adds a scale effect of the given type for the mixer to the pen, from dt on.</summary>
        [EZMethodInfo("Adding a pen scale effect")]
        public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect penSeTD)
        {
            penSeTD = null;
            EZRC ezRC = EZRC.Successful;
            try
            {
                sPenSeTgt pSET = new sPenSeTgt();
                pSET.Initialize();
                pSET.penID = PenID;
                pSET.mixerID = mixerID;
                // The enum value is stored as the scale-effect ID, which is also the innermost
                // cache key.
                pSET.scaleEffectID = (int)seType;
                pSET.dateTime = dt.Ticks;

                // The database is written first, and the cache is updated only after a successful
                // write.
                ezRC = _ezDB.PutPenSeTgt(ref pSET);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                PenSeTgtData pSeTD = new PenSeTgtData(_ezDB, _dateTime, pSET);
                // Missing pen and mixer levels of the cache are created on the way down.
                if (!PenSeTgtData.AllPenSeTgtDatasHT.ContainsKey(pSET.penID))
                    PenSeTgtData.AllPenSeTgtDatasHT.Add(pSET.penID, new Hashtable());
                Hashtable mixTraits = (Hashtable)PenSeTgtData.AllPenSeTgtDatasHT[pSET.penID];
                if (!mixTraits.ContainsKey(pSET.mixerID))
                    mixTraits.Add(pSET.mixerID, new Hashtable());
                Hashtable traits = (Hashtable)mixTraits[pSET.mixerID];
                if (!traits.ContainsKey(pSET.scaleEffectID))
                    traits.Add(pSET.scaleEffectID, pSeTD);

                penSeTD = pSeTD;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenID: {0}, Pen name: {1}, MixerID: {2}, ScaleEffect type:{3}", _sPenOrig.penID, _sPenOrig.name, mixerID, seType.ToString()), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }
    }
}

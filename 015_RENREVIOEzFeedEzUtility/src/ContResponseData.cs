/*
 * Wraps one recorded mixer scale response (a sContResponse, kept with the EzDB it came with) and
 * works out weight-change alerts from it. Raw values are read straight from the wrapped record.
 * Thresholds, display names, pause and unload flags, and links to neighbouring responses are all
 * set from outside through setters after construction. Each derived property recomputes on every
 * read, with no caching. Three links drive the math: the previous response, the response that
 * ended the previous recipe step, and, when set, the start of the next step, which then supplies
 * the state flags for several checks. Each alert kind runs from an eligibility flag to an amount,
 * a bool flag and a tooltip, and AlertTooltip_AllAlerts joins the tooltips.
 */
using System;
using System.Windows.Forms;
using RENREVIO.EzFeed.EzRecs;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Instances compare by their timestamp ticks, so sorting a list of them puts the oldest first;
    /// two responses with equal ticks compare as equal, and List.Sort, being unstable, may leave
    /// them in either order.
    /// </summary>
    public class ContResponseData : IComparable<ContResponseData>
    {
        /// <summary>
        /// Kept only so the ezDB property can hand it back; no code in this class queries it.
        /// </summary>
        private EzDB                _ezDB;
        /// <summary>
        /// The wrapped raw record. Each raw property (Gross, Revs, IDs, flags) reads its field on
        /// every call instead of copying it into a field of this class.
        /// </summary>
        private sContResponse       _sContResponse;

        /// <summary>
        /// Both display names start as "-----" and keep that until a caller sets them;
        /// PrevIngrPenName reports "---" instead when no previous step is linked.
        /// </summary>
        private string              _sActionName = "-----";
        private string              _sIngrPenName = "-----";

        /// <summary>
        /// The response recorded just before this one. It is the basis for
        /// GrossChangeSincePrevResponse, the loading rate and Movement, and while it is null all of
        /// those return zero.
        /// </summary>
        private ContResponseData    _prevContResponseData;
        /// <summary>
        /// The response at which the previous ingredient or pen ended. All the "SinceRecipeEnd"
        /// values measure from it, and while it is null they return zero change and a zero time
        /// span.
        /// </summary>
        private ContResponseData    _prevRecipeEndContResponseData;
        /// <summary>
        /// When set, the start of the next step. ActiveAllowedChangeAmt, the early-loading and
        /// transition checks and the transition tooltip then read pause, unload and action state
        /// from that record instead of from this one.
        /// </summary>
        private ContResponseData    _nextRecipeStartContResponseData;

        /// <summary>
        /// Filled in by the caller; the two pause tests read this value rather than this record's
        /// own ActionInProgress.
        /// </summary>
        private ContResp_ActionInProgress _ActionInProgress_LastNonNull;

        /// <summary>
        /// Seconds, because it is passed to AddSeconds and compared with whole-second counts. A
        /// value of zero turns off the early-loading check (when read from the next-start record)
        /// and makes MoreThanTransitionTime false.
        /// </summary>
        private int                 _iIngrMinTransitionTime;
        /// <summary>
        /// Pounds per second, compared with LoadingRateSincePrevResponse; zero turns the
        /// loading-rate alert off.
        /// </summary>
        private int                 _iIngrMaxLoadingRate;

        /// <summary>
        /// The loading amount is the baseline threshold, and the other three amounts can only raise
        /// it inside ActiveAllowedChangeAmt; a pre-pause or mixing-pause amount of zero is ignored
        /// there.
        /// </summary>
        private int                 _ldingAllowedGrossChange;
        private int                 _unldingAllowedGrossChange;
        private int                 _prePauseAllowedGrossChange;
        private int                 _mixingPauseAllowedGrossChange;
        /// <summary>
        /// Compared against Movement: only a Movement strictly greater than this value produces a
        /// movement alert.
        /// </summary>
        private int                 _allowedMovement;
        /// <summary>
        /// Only quoted in tooltip text; no check in this class uses the stability time.
        /// </summary>
        private Int16               _stabilitySecs;
        /// <summary>
        /// Read from the next-start record in ActiveAllowedChangeAmt, but from this record in
        /// AlertAmt_EarlyLding, where unloading that is verified suppresses the early-loading
        /// alert.
        /// </summary>
        private bool                _bUnldingVerified;
        /// <summary>
        /// Decides in AlertAmt_Transition whether the signed or the absolute weight change is
        /// tested, and picks between the pen-to-pen and loading-to-unloading wording of the
        /// transition tooltip.
        /// </summary>
        private bool                _bFirstUnld;
        private bool                _bPrePauseOccured;
        private bool                _bMixingPauseOccured;
        /// <summary>
        /// Stored and returned through its property; nothing else in this class reads it.
        /// </summary>
        private bool                _bVerifiedStartOfLoading;

        /// <summary>
        /// All three eligibility flags start true, so these alerts are active until a caller clears
        /// them; the transition and movement alerts have no such flag.
        /// </summary>
        private bool                _bEligible_WtSim           = true;
        private bool                _bEligible_EarlyLding      = true;
        private bool                _bEligible_ExceedLdingRate = true;

        /// <summary>
        /// Only the two references are stored; every other field keeps its initializer or default
        /// until a caller sets it, so thresholds and links are zero or null at first.
        /// </summary>
        internal ContResponseData(EzDB ezDB, sContResponse contResponse)
        {
            _ezDB = ezDB;
            _sContResponse = contResponse;
        }

        /// <summary>
        /// Orders by raw ticks ascending, so an earlier response returns a negative value. A null
        /// argument throws NullReferenceException when its DateTimeTicks is read.
        /// </summary>
        public int CompareTo(ContResponseData crd)
        {
            return this.DateTimeTicks.CompareTo(crd.DateTimeTicks);
        }
        /// <summary>
        /// A static constant that always returns false; no code in this class reads it.
        /// </summary>
        public static bool StabilityVerification_AgainstNextResponse
        {
            get
            {
                return false;
            }
        }
        //========================
        //  Property Methods for External Data
        //
        public EzDB ezDB
        {
            get
            {
                return _ezDB;
            }
        }
        public sContResponse SContResponse
        {
            get
            {
                return _sContResponse;
            }
        }
        public DateTime DateTime
        {
            get
            {
                // Rebuilt from the stored ticks on each call, with DateTimeKind.Unspecified; ticks
                // outside the DateTime range would make the constructor throw
                // ArgumentOutOfRangeException.
                return new DateTime(_sContResponse.dateTime);
            }
        }
        public Int64 DateTimeTicks
        {
            get
            {
                return _sContResponse.dateTime;
            }
        }
        public int DeviceID
        {
            get
            {
                return _sContResponse.deviceID;
            }
        }
        public int MixerID
        {
            get
            {
                return _sContResponse.mixerID;
            }
        }
        public int Gross
        {
            get
            {
                return _sContResponse.gross;
            }
        }
        public int Revs
        {
            get
            {
                return _sContResponse.revs;
            }
        }
        public int LoadID
        {
            get
            {
                return _sContResponse.loadID;
            }
        }
        public int IngrPenID
        {
            get
            {
                return _sContResponse.ingrPenID;
            }
        }
        public int SubID1
        {
            get
            {
                return _sContResponse.subID1;
            }
        }
        public int SubID2
        {
            get
            {
                return _sContResponse.subID2;
            }
        }
        public int AdjTgtGross
        {
            get
            {
                return _sContResponse.adjTgtGross;
            }
        }
        public ContResp_IngrPenFlag IngrPenFlag
        {
            get
            {
                // Casts the raw integer with no range check; a value that is neither Ingr nor Pen
                // makes IsLoading and IsUnloading both false.
                return (ContResp_IngrPenFlag)_sContResponse.ingrPenFlag;
            }
        }
        public ContResp_ActionInProgress ActionInProgress
        {
            get
            {
                // Casts the raw integer with no range check; the recipe and transition tests
                // compare this result against named enum members.
                return (ContResp_ActionInProgress)_sContResponse.actionInProgress;
            }
        }
        //========================
        //  Property Methods for Internal Data
        //
        public string ActionName
        {
            get
            {
                return _sActionName;
            }
            set
            {
                _sActionName = value;
            }
        }
        public string IngrPenName
        {
            get
            {
                return _sIngrPenName;
            }
            set
            {
                _sIngrPenName = value;
            }
        }
        /// <summary>
        /// Name of the ingredient or pen whose end record is linked, used in the tooltip text; it
        /// is "---" while no such record is set.
        /// </summary>
        public string PrevIngrPenName
        {
            get
            {
                if(_prevRecipeEndContResponseData == null)
                {
                    return "---";
                }
                return _prevRecipeEndContResponseData.IngrPenName;
            }
        }
        public ContResp_ActionInProgress ActionInProgress_LastNonNull
        {
             get
            {
                 return _ActionInProgress_LastNonNull;
            }
             set
            {
                 _ActionInProgress_LastNonNull = value;
            }
        }
        /// <summary>
        /// Earliest time at which the next step may start loading, for example a previous end at
        /// 10:00:00 with a transition time of 45 gives 10:00:45. With no previous end linked it
        /// returns DateTime(0), the earliest possible value, so every "DateTime &lt; this" test is
        /// false.
        /// </summary>
        public DateTime PrevRecipeEnd_Plus_IngrMinTransitionTime
        {
            get 
            {
                if(_prevRecipeEndContResponseData != null)
                {
                    return _prevRecipeEndContResponseData.DateTime.AddSeconds(_iIngrMinTransitionTime);
                }
                return new DateTime(0);
            }
        }
        public int IngrMinTransitionTime
        {
            get 
            {
                return _iIngrMinTransitionTime;
            }
            set
            {
                _iIngrMinTransitionTime = value;
            }
        }
        public int IngrMaxLoadingRate
        {
            get
            {
                return _iIngrMaxLoadingRate;
            }
            set
            {
                _iIngrMaxLoadingRate = value;
            }
        }
        public bool MixingPauseOccured
        {
            get
            {
                return _bMixingPauseOccured;
            }
            set
            {
                _bMixingPauseOccured = value;
            }
        }
        public bool PrePauseOccured
        {
            get
            {
                return _bPrePauseOccured;
            }
            set
            {
                _bPrePauseOccured = value;
            }
        }
        public bool UnldingVerified
        {
            get
            {
                return _bUnldingVerified;
            }
            set
            {
                _bUnldingVerified = value;
            }
        }
        public bool FirstUnld
        {
            get
            {
                return _bFirstUnld;
            }
            set
            {
                _bFirstUnld = value;
            }
        }
        public bool VerifiedStartOfLoading
        {
            get
            {
                return _bVerifiedStartOfLoading;
            }
            set
            {
                _bVerifiedStartOfLoading = value;
            }
        }
        public int LdingAllowedGrossChange
        {
            get
            {
                return _ldingAllowedGrossChange;
            }
            set
            {
                _ldingAllowedGrossChange = value;
            }
        }
        public int UnldingAllowedGrossChange
        {
            get
            {
                return _unldingAllowedGrossChange;
            }
            set
            {
                _unldingAllowedGrossChange = value;
            }
        }
        public int PrePauseAllowedGrossChange
        {
            get
            {
                return _prePauseAllowedGrossChange;
            }
            set
            {
                _prePauseAllowedGrossChange = value;
            }
        }
        public int MixingPauseAllowedGrossChange
        {
            get
            {
                return _mixingPauseAllowedGrossChange;
            }
            set
            {
                _mixingPauseAllowedGrossChange = value;
            }
        }
        public int AllowedMovement
        {
            get
            {
                return _allowedMovement;
            }
            set
            {
                _allowedMovement = value;
            }
        }
        public Int16 StabiltySeconds
        {
            get
            {
                return _stabilitySecs;
            }
            set
            {
                _stabilitySecs = value;
            }
        }
        /// <summary>
        /// Threshold a weight change must exceed before the weight-similarity, early-loading and
        /// transition alerts fire. It starts from the loading amount and raises it in order, for
        /// unloading that is verified, then pre-pause, then mixing-pause. Example: loading 50,
        /// unloading 100, pre-pause 0, mixing 200, with the next-start record unloading, verified
        /// and after a mixing pause: 50 becomes 100, pre-pause is skipped, and the result is 200.
        /// </summary>
        public int ActiveAllowedChangeAmt
        {
            get
            {
                ContResponseData crd_Nxt;   //  used to determine Unloading status 
                crd_Nxt = this;             //  Default = self (if the NextRecipeStart was not needed)
                // Only the state flags come from the next-start record; every threshold amount
                // used below is this record's own field.
                if(_nextRecipeStartContResponseData != null)
                {
                    crd_Nxt = _nextRecipeStartContResponseData;
                }

                int iAmt = _ldingAllowedGrossChange;  // Default
                if (crd_Nxt.IsUnloading && crd_Nxt._bUnldingVerified && _unldingAllowedGrossChange > iAmt)
                {
                    iAmt = _unldingAllowedGrossChange;  // More lenient amount for unloading ( when FirstUnldVerified)
                }
                // A zero pre-pause or mixing-pause amount means "not configured", so those
                // branches are skipped even when the pause occurred.
                if (crd_Nxt._bPrePauseOccured && _prePauseAllowedGrossChange != 0 && _prePauseAllowedGrossChange > iAmt)
                {
                    iAmt = _prePauseAllowedGrossChange;  // More lenient amount when a PrePause occured
                }
                if (crd_Nxt._bMixingPauseOccured && _mixingPauseAllowedGrossChange != 0 && _mixingPauseAllowedGrossChange > iAmt)
                {
                    iAmt = _mixingPauseAllowedGrossChange;  // More lenient amount when a MixingPause occured
                }
                return iAmt;
            }
        }
        /// <summary>
        /// Label naming which threshold applies, quoted in tooltip text. It runs the same order of
        /// tests as ActiveAllowedChangeAmt, and the last test that passes sets the label.
        /// </summary>
        public string ActiveAllowedChangeType
        {
            get
            {
                ContResponseData crd_Nxt;   //  used to determine Unloading status 
                crd_Nxt = this;             //  Default = self (if the NextRecipeStart was not needed)
                if(_nextRecipeStartContResponseData != null)
                {
                    crd_Nxt = _nextRecipeStartContResponseData;
                }

                int iAmt = _ldingAllowedGrossChange;  // Default
                string sType = "Allowed Change for Loading";
                if (crd_Nxt.IsUnloading && crd_Nxt._bUnldingVerified && _unldingAllowedGrossChange > iAmt)
                {
                    iAmt = _unldingAllowedGrossChange;  // More lenient amount for unloading ( when FirstUnldVerified)
                    sType = "Allowed Change for Unloading";
                }
                if (crd_Nxt._bPrePauseOccured && _prePauseAllowedGrossChange != 0 && _prePauseAllowedGrossChange > iAmt)
                {
                    sType = "Allowed Change for Pre-Pauses";
                }
                if (crd_Nxt._bMixingPauseOccured && _mixingPauseAllowedGrossChange != 0 && _mixingPauseAllowedGrossChange > iAmt)
                {
                    sType = "Allowed Change for Mixing-Pauses";
                }
                return sType;
            }
        }
        /// <summary>
        /// Example: with IngrMinTransitionTime 30, a gap of 31 seconds since the previous response
        /// gives true, while 30 seconds or a transition time of zero gives false.
        /// </summary>
        public bool MoreThanTransitionTime
        {
            get
            {
                // Is the Gross difference (SecondsSincePrevResponse) more than the ingredient's 'IngrMinTransitionTime'
                if (this.IngrMinTransitionTime > 0 && this.SecondsSincePrevResponse > this.IngrMinTransitionTime)
                {
                    return true;
                }
                return false;
            }
        }
        public ContResponseData NextRecipeStartContResponseData
        {
            get
            {
                return _nextRecipeStartContResponseData;
            }
            set
            {
                _nextRecipeStartContResponseData = value;
            }
        }
        public ContResponseData PrevRecipeEndContResponseData
        {
            get
            {
                return _prevRecipeEndContResponseData;
            }
            set
            {
                _prevRecipeEndContResponseData = value;
            }
        }
        /// <summary>
        /// Signed change since the previous step ended, positive when weight was added. Example:
        /// end gross 8000 and this gross 8250 give +250. With no end record linked it is 0, which
        /// the alerts treat as no change.
        /// </summary>
        public int GrossChangeSinceRecipeEnd
        {
            get
            {
                if(_prevRecipeEndContResponseData == null)
                {
                    return 0;     // The prev response data between responses is not defined yet.
                }
                return this.Gross - _prevRecipeEndContResponseData.Gross;
            }
        }
        public int GrossChangeSinceRecipeEnd_Abs
        {
            get
            {
                return Math.Abs(this.GrossChangeSinceRecipeEnd);
            }
        }
        /// <summary>
        /// Difference of the two tick counts; it is negative if the linked end record is later than
        /// this one.
        /// </summary>
        public TimeSpan TimeSpanSinceRecipeEnd
        {
            get
            {
                if(_prevRecipeEndContResponseData == null)
                {
                    return new TimeSpan(0);       // The prev response data between responses is not defined yet.
                }
                return new TimeSpan(this.DateTime.Ticks - _prevRecipeEndContResponseData.DateTime.Ticks);
            }
        }
        /// <summary>
        /// Convert.ToInt32(double) rounds to the nearest integer with ties to even, so 59.6 seconds
        /// becomes 60 and 2.5 seconds becomes 2.
        /// </summary>
        public int SecondsSinceRecipeEnd
        {
            get
            {
                return Convert.ToInt32(this.TimeSpanSinceRecipeEnd.TotalSeconds);
            }
        }
        public ContResponseData PrevContResponseData
        {
            get
            {
                return _prevContResponseData;
            }
            set
            {
                _prevContResponseData = value;
            }
        }
        /// <summary>
        /// Signed change from the immediately previous response. Example: 8100 then 8040 gives -60,
        /// and GrossChangeSincePrevResponse_Abs gives 60.
        /// </summary>
        public int GrossChangeSincePrevResponse
        {
            get
            {
                if(_prevContResponseData == null)
                {
                    return 0;       // The prev response data between responses is not defined yet.
                }
                return this.Gross - _prevContResponseData.Gross;
            }
        }
        public int GrossChangeSincePrevResponse_Abs
        {
            get
            {
                return Math.Abs(this.GrossChangeSincePrevResponse);
            }
        }
        /// <summary>
        /// Whole pounds per second gained since the previous response. A missing predecessor, a
        /// weight drop or a non-positive gap gives 0. Integer division truncates, so 250 lbs over
        /// 12 seconds gives 20, not 20.8.
        /// </summary>
        public int LoadingRateSincePrevResponse
        {
            get
            {
                if(_prevContResponseData == null)
                {
                    return 0;       // The prev response data between responses is not defined.
                }
                if(this.GrossChangeSincePrevResponse < 0)
                {
                    return 0;       // The gross was decreased (no loading).
                }
                // The positive-seconds guard prevents division by zero when two responses share a
                // timestamp, and also returns 0 for a negative gap.
                if(this.SecondsSincePrevResponse > 0)
                {
                    return Math.Abs(Convert.ToInt32(this.GrossChangeSincePrevResponse / this.SecondsSincePrevResponse));
                }
                return 0;
            }
        }
        public TimeSpan TimeSpanSincePrevResponse
        {
            get
            {
                if(_prevContResponseData == null)
                {
                    return new TimeSpan(0);     // The prev response data between responses is not defined yet.
                }
                return new TimeSpan(this.DateTime.Ticks - _prevContResponseData.DateTime.Ticks);
            }
        }
        /// <summary>
        /// Rounded the same way as SecondsSinceRecipeEnd, so a gap under half a second counts as 0
        /// and the loading rate then returns 0.
        /// </summary>
        public int SecondsSincePrevResponse
        {
            get
            {
                return Convert.ToInt32(this.TimeSpanSincePrevResponse.TotalSeconds);
            }
        }
        /// <summary>
        /// True while any of the three flagged alerts is still eligible; the transition and
        /// movement alerts do not affect it.
        /// </summary>
        public bool AlertEligible
        {
            get
            {
                if(_bEligible_WtSim || _bEligible_EarlyLding || _bEligible_ExceedLdingRate)
                {
                    return true;
                }
                return false;
            }
        }
        public bool AlertEligible_WtSim
        {
            get
            {
                return _bEligible_WtSim;
            }
            set
            {
                _bEligible_WtSim = value;
            }
        }
        /// <summary>
        /// Size of a weight drop since the previous step ended. It returns 0 for a gain or no
        /// change, for an unloading record, or when not eligible. Otherwise it returns the absolute
        /// drop if it exceeds the active threshold. Example: end 12000 and now 11850 give -150;
        /// with an allowed change of 100 the result is 150, and with an allowed change of 150 it is
        /// 0.
        /// </summary>
        public int AlertAmt_WtSim
        {
            get
            {
                if(this.GrossChangeSinceRecipeEnd >= 0 || this.IsUnloading || !_bEligible_WtSim)
                {
                    return 0;   // The gross was increased (or no weight)
                }

                // The threshold may take its pause and unload flags from the next-start record, so
                // linking that record can raise or lower this result.
                int iAmt = this.ActiveAllowedChangeAmt;
                if(this.GrossChangeSinceRecipeEnd_Abs <= iAmt)
                {
                    return 0;
                }

                return this.GrossChangeSinceRecipeEnd_Abs;
            }
        }
        public bool AlertFlag_WtSim
        {
            get
            {
                if(this.AlertAmt_WtSim > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public bool AlertEligible_EarlyLding
        {
            get
            {
                return _bEligible_EarlyLding;
            }
            set
            {
                _bEligible_EarlyLding = value;
            }
        }
        /// <summary>
        /// Weight added too soon after the previous step ended. It needs a non-zero transition
        /// time, eligibility, and this record not being an unloading that is verified. It returns
        /// the gain only when that gain exceeds the active threshold and the rounded seconds since
        /// the end are below the transition time. Example: transition 60, 20 seconds elapsed, +300
        /// against an allowed change of 100 gives 300.
        /// </summary>
        public int AlertAmt_EarlyLding
        {
            get
            {
                ContResponseData crd_Nxt;   //  used to determine Unloading status 
                crd_Nxt = this;             //  Default = self (if the NextRecipeStart was not needed)
                if(_nextRecipeStartContResponseData != null)
                {
                    crd_Nxt = _nextRecipeStartContResponseData;
                }

                // The transition time is taken from the next-start record when one is linked,
                // otherwise from this record.
                if(crd_Nxt._iIngrMinTransitionTime == 0 || (this.IsUnloading && _bUnldingVerified) || !_bEligible_EarlyLding)
                {
                    return 0;
                }

                int iAmt = this.ActiveAllowedChangeAmt;
                // A signed comparison, so drops never pass here and this alert only reports gains.
                if(this.GrossChangeSinceRecipeEnd <= iAmt)
                {
                    return 0;
                }

                // The seconds are rounded first: with a transition time of 60, 59.6 seconds rounds
                // to 60, which is not below 60, so no alert fires.
                if(this.SecondsSinceRecipeEnd < crd_Nxt._iIngrMinTransitionTime)
                {
                    return this.GrossChangeSinceRecipeEnd;
                }
                return 0;
            }
        }
        public bool AlertFlag_EarlyLding
        {
            get
            {
                if (this.AlertAmt_EarlyLding != 0)
                {
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Weight change across a step boundary. It is only checked when the next-start record (or
        /// this record when none is linked) is at Recipe_Start, SmallIngrIncludeWithNext_Start or
        /// Add2Rfsl_Start; for any other action it returns 0. The change tested and returned is the
        /// next-start record's change since the previous step ended.
        /// </summary>
        public int AlertAmt_Transition
        {
            get 
            {
                ContResponseData crd_Nxt;   //  used to determine Unloading status 
                crd_Nxt = this;             //  Default = self (if the NextRecipeStart was not needed)
                if(_nextRecipeStartContResponseData != null)
                {
                    crd_Nxt = _nextRecipeStartContResponseData;
                }

                if(crd_Nxt.ActionInProgress == ContResp_ActionInProgress.Recipe_Start || 
                   crd_Nxt.ActionInProgress == ContResp_ActionInProgress.SmallIngrIncludeWithNext_Start ||
                   crd_Nxt.ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_Start)
                {
                    int iAmt = this.ActiveAllowedChangeAmt;
                    // While loading, or at the first unload, only a gain above the threshold
                    // counts; between later pens a gain or a drop counts, so the absolute value is
                    // compared.
                    if(this.IsLoading || _bFirstUnld)
                    {
                        if(crd_Nxt.GrossChangeSinceRecipeEnd <= iAmt)
                        {
                            return 0;
                        }
                    }
                    else  // 'Unloading'
                    {
                        if(crd_Nxt.GrossChangeSinceRecipeEnd_Abs <= iAmt)
                        {
                            return 0;
                        }
                    }
                    // Returned signed, so a drop between pens gives a negative amount;
                    // AlertFlag_Transition therefore tests for non-zero rather than for positive.
                    return crd_Nxt.GrossChangeSinceRecipeEnd;
                }
                return 0;
            }
        }
        public bool AlertFlag_Transition
        {
            get 
            {
                if (this.AlertAmt_Transition != 0)
                {
                    return (true);
                }
                return false;
            }
        }
        public bool AlertEligible_LdingRate
        {
            get
            {
                return _bEligible_ExceedLdingRate;
            }
            set
            {
                _bEligible_ExceedLdingRate = value;
            }
        }
        /// <summary>
        /// Reports the loading rate only for a Recipe_In or Recipe_End record that is loading and
        /// still eligible, with a non-zero maximum that is strictly exceeded. Example: maximum 20
        /// and a rate of 25 give 25.
        /// </summary>
        public int AlertAmt_LdingRate
        {
            get
            {
                if (!this.IsInrecipe || !_bEligible_ExceedLdingRate)
                {
                    return 0;
                }

                if (this.IsLoading && this.LoadingRateSincePrevResponse > _iIngrMaxLoadingRate && _iIngrMaxLoadingRate != 0)
                {
                    return this.LoadingRateSincePrevResponse;
                }
                return 0;
            }
        }
        public bool AlertFlag_LdingRate
        {
            get
            {
                if (this.AlertAmt_LdingRate != 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Absolute per-response weight change, counted only while out of a recipe or before the
        /// previous end plus the transition time; otherwise 0.
        /// </summary>
        public int Movement
        {
            get
            {
                // With no end record linked, the comparison time is DateTime(0), so only the
                // out-of-recipe test can make this count.
                if(this.IsOutRecipe || this.DateTime < this.PrevRecipeEnd_Plus_IngrMinTransitionTime)
                {
                    return this.GrossChangeSincePrevResponse_Abs; 
                }
                return 0;
            }
        }
        /// <summary>
        /// Same condition as Movement. AlertAmt_Movement does not consult it, since Movement
        /// already returns 0 outside this window.
        /// </summary>
        public bool AlertEligible_Movement
        {
            get
            {
                if (this.IsOutRecipe || this.DateTime < this.PrevRecipeEnd_Plus_IngrMinTransitionTime)
                {
                    return true; 
                }
                return false;
            }
        }
        /// <summary>
        /// Example: AllowedMovement 40 and Movement 55 give 55; with AllowedMovement 0 any non-zero
        /// movement is reported.
        /// </summary>
        public int AlertAmt_Movement
        {
            get
            {
                if (this.Movement > this.AllowedMovement)
                {
                    return this.Movement;
                }
                return 0;
            }
        }
        public bool AlertFlag_Movement
        {
            get
            {
                if (this.AlertAmt_Movement > 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Hover text for a graph point: action name, gross, then the time formatted by
        /// ToLongTimeString in the current culture, followed by every alert text under a header
        /// when any exist.
        /// </summary>
        public string AlertTooltip_ForGraphing
        {
            get
            {
                string sTxt = this.ActionName + "\n";
                sTxt += string.Format("Gross: {0} lbs\n", this.Gross);
                sTxt += string.Format("Time: {0}\n", this.DateTime.ToLongTimeString());
                // AlertTooltip_AllAlerts is built twice here, once for the length test and once
                // for the append, because nothing is cached.
                if(this.AlertTooltip_AllAlerts.Length > 0)
                {
                    sTxt += "========  Loading Errors  ========\n";
                    sTxt += this.AlertTooltip_AllAlerts;
                }
                return sTxt;
            }
        }
        /// <summary>
        /// Joins the five alert texts in a fixed order, putting a dashed separator only between two
        /// non-empty parts. Example: when only the weight-similarity and movement texts are
        /// present, the result is those two with one separator, with no leading or trailing
        /// separator.
        /// </summary>
        public string AlertTooltip_AllAlerts
        {
            get 
            {
                string sTip = "";
                sTip += this.AlertTooltip_WtSim;                                      // Is empty if the alert is not eligible
                if (sTip.Length > 0 && this.AlertTooltip_EarlyLoading.Length > 0)
                {
                    sTip += "\n------------------\n";
                }
                sTip += this.AlertTooltip_EarlyLoading;                               // Is empty if the alert is not eligible
                if (sTip.Length > 0 && this.AlertTooltip_Transition.Length > 0)
                {
                    sTip += "\n------------------\n";
                }
                sTip += this.AlertTooltip_Transition;                                 // Is empty if the alert is not eligible
                if (sTip.Length > 0 && this.AlertTooltip_LdingRate.Length > 0)
                {
                    sTip += "\n------------------\n";
                }
                sTip += this.AlertTooltip_LdingRate;                                  // Is empty if the alert is not eligible
                if (sTip.Length > 0 && this.AlertTooltip_Movement.Length > 0)
                {
                    sTip += "\n------------------\n";
                }
                sTip += this.AlertTooltip_Movement;                                   // Is empty if the alert is not eligible

                return sTip;
            }
        }
        /// <summary>
        /// Chooses one of five wordings by the next-start record's loading or unloading state, its
        /// first-unload flag and the sign of its change since the previous end. If none of the
        /// branches matches, for example a loading record whose change is negative, the text stays
        /// empty.
        /// </summary>
        public string AlertTooltip_Transition
        {
            get
            {
                string sTip = "";
                string sPreviousIngredient = this.PrevIngrPenName;
                if(this.AlertFlag_Transition)
                {
                    ContResponseData crd_Nxt;   //  used for messages
                    crd_Nxt = this;             //  Default = self (if the NextRecipeStart was not needed)
                    if(_nextRecipeStartContResponseData != null)
                    {
                        crd_Nxt = _nextRecipeStartContResponseData;
                    }

                    if(crd_Nxt.IsLoading && crd_Nxt.GrossChangeSinceRecipeEnd > 0)
                    {
                        sTip = string.Format("Transition Alert:");
                        sTip += string.Format("\n  - The gross weight was increased {0} lbs between the end of one ingredient and the beginning of another ingredient.", crd_Nxt.GrossChangeSinceRecipeEnd);
                        sTip += string.Format("\n  - This could indicate one of the following:");
                        sTip += string.Format("\n      1.) This could indicate that feed was being loaded (for the previous ingredient).  This feed will not be accounted to any ingredient.");
                        sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                        sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                        sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                        sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                        sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                        sTip += string.Format("\n");
                        sTip += string.Format("\nThis alert was displayed because of the following conditions:");
                        sTip += string.Format("\n    - the gross weight change between ingredients exceeded {0} lbs (Mixer: {1}.", crd_Nxt.ActiveAllowedChangeAmt ,crd_Nxt.ActiveAllowedChangeType);
                        // The threshold and its label come from the next-start record, but the
                        // stability seconds quoted are this record's.
                        sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                    }
                    else if(crd_Nxt.IsUnloading && !crd_Nxt._bFirstUnld && crd_Nxt.GrossChangeSinceRecipeEnd > 0)
                    {
                        sTip = string.Format("Transition Alert:");
                        sTip += string.Format("\n  - The gross weight was increased {0} lbs between the end of one pen and the beginning of another pen.", crd_Nxt.GrossChangeSinceRecipeEnd);
                        sTip += string.Format("\n  - This could indicate one of the following:");
                        sTip += string.Format("\n      1.) This could indicate that feed was being unloaded between pens (and will not be accounted to any pen).");
                        sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                        sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                        sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                        sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                        sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                        sTip += string.Format("\n");
                        sTip += string.Format("\nThis alert was displayed because of the following conditions:");
                        sTip += string.Format("\n    - the gross weight change between pens exceeded {0} lbs (Mixer: {1}.", crd_Nxt.ActiveAllowedChangeAmt ,crd_Nxt.ActiveAllowedChangeType);
                        sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                    }
                    else if(crd_Nxt.IsUnloading && !crd_Nxt._bFirstUnld && crd_Nxt.GrossChangeSinceRecipeEnd < 0)
                    {
                        sTip = string.Format("Transition Alert:");
                        sTip += string.Format("\n  - The gross weight was decreased {0} lbs between the end of one pen and the beginning of another pen.", crd_Nxt.GrossChangeSinceRecipeEnd);
                        sTip += string.Format("\n  - This could indicate one of the following:");
                        sTip += string.Format("\n      1.) This could indicate that feed was being unloaded between pens (and will not be accounted to any pen).");
                        sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                        sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                        sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                        sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                        sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                        sTip += string.Format("\n");
                        sTip += string.Format("\nThis alert was displayed because of the following conditions:");
                        sTip += string.Format("\n    - the gross weight change between pens exceeded {0} lbs (Mixer: {1}.", crd_Nxt.ActiveAllowedChangeAmt ,crd_Nxt.ActiveAllowedChangeType);
                        sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                    }
                    else if(crd_Nxt.IsUnloading && crd_Nxt._bFirstUnld && crd_Nxt.GrossChangeSinceRecipeEnd > 0)
                    {
                        sTip = string.Format("Transition Alert:");
                        sTip += string.Format("\n  - The gross weight was increased {0} lbs between the end of loading and the beginning of unloading.", crd_Nxt.GrossChangeSinceRecipeEnd);
                        sTip += string.Format("\n  - This could indicate one of the following:");
                        sTip += string.Format("\n      1.) This could indicate that feed was still being loaded for the last ingredient (and will not be accounted to any ingredient).");
                        sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                        sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                        sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                        sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                        sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                        sTip += string.Format("\n");
                        sTip += string.Format("\nThis alert was displayed because of the following conditions:");
                        sTip += string.Format("\n    - the gross weight change between ingredients/pens exceeded {0} lbs (Mixer: {1}.", crd_Nxt.ActiveAllowedChangeAmt ,crd_Nxt.ActiveAllowedChangeType);
                        sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                    }
                    else if(crd_Nxt.IsUnloading && crd_Nxt._bFirstUnld && crd_Nxt.GrossChangeSinceRecipeEnd < 0)
                    {
                        sTip = string.Format("Transition Alert:");
                        sTip += string.Format("\n  - The gross weight was decreased {0} lbs between the end of loading and the beginning of unloading.", crd_Nxt.GrossChangeSinceRecipeEnd);
                        sTip += string.Format("\n  - This could indicate one of the following:");
                        sTip += string.Format("\n      1.) This could indicate that feed was being unloaded for the first pen (because a 'Pause' was not ended).  This feed will not be accounted to any pen.");
                        sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                        sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                        sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                        sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                        sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                        sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                        sTip += string.Format("\n");
                        sTip += string.Format("\nThis alert was displayed because of the following conditions:");
                        sTip += string.Format("\n    - the gross weight change between ingredients/pens exceeded {0} lbs (Mixer: {1}.", crd_Nxt.ActiveAllowedChangeAmt ,crd_Nxt.ActiveAllowedChangeType);
                        sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                    }
                }
                return (sTip);
            }
        }
        /// <summary>
        /// Explains an early-loading alert when its flag is set. The seconds quoted come from this
        /// record's IngrMinTransitionTime, while the check itself reads the transition time from
        /// the next-start record when one is linked.
        /// </summary>
        public string AlertTooltip_EarlyLoading
        {
            get 
            {
                string sTip = "";
                if(this.AlertFlag_EarlyLding)
                {
                    sTip += string.Format("EarlyLoading Alert:");
                    sTip += string.Format("\n  - {0} lbs was loaded too early ({1} seconds after the end of the last ingredient).", this.GrossChangeSinceRecipeEnd_Abs, this.SecondsSinceRecipeEnd);
                    sTip += string.Format("\n  - This could indicate one of the following:");
                    sTip += string.Format("\n      1.) {0} lbs of the previous ingredient ({1}) wasn't returned and was loaded as this ingredient ", this.GrossChangeSinceRecipeEnd_Abs, this.PrevIngrPenName);
                    sTip += string.Format("\n      2.) This ingredient ({0}) was loaded to finish the previous ingredient (instead of {1})", _sIngrPenName, this.PrevIngrPenName);
                    sTip += string.Format("\n      3.) The 'Ingredient Minimum Transition Time' might need to be decreased because {0} can be 'retrieved' quicker than {1} seconds.", _sIngrPenName, this.IngrMinTransitionTime);
                    sTip += string.Format("\n             The 'Ingredient Minimum Transition Time' is set in the Ingredient: Setup screen.");
                    sTip += string.Format("\n      4.) It is possible that the mixer was moving when the weight was recorded.");
                    sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                    sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
                    sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                    sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                    sTip += string.Format("\n");
                    sTip += string.Format("\nThis alert is displayed because of the following condition:");
                    sTip += string.Format("\n    - the gross weight change between ingredients exceeded {0} lbs (Mixer: {1}", this.ActiveAllowedChangeAmt ,this.ActiveAllowedChangeType);
                    sTip += string.Format("\n    - the excessive gross weight change happened within {0} seconds (Ingredient: Minimum Transition Time), after the end of the last ingredient.", this.IngrMinTransitionTime);
                    sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                }
                return (sTip);
            }
        }
        /// <summary>
        /// Explains a loading-rate alert with the gain, the seconds and the computed rate since the
        /// previous response. Separators between different alerts are added by
        /// AlertTooltip_AllAlerts.
        /// </summary>
        public string AlertTooltip_LdingRate
        {
            get 
            {
                string sTip = "";
                if(this.AlertFlag_LdingRate)
                {
                    if(sTip.Length > 0)
                    {
                        sTip += "\n------------------\n";
                    }
                    sTip += string.Format("LoadingRate Alert:");
                    sTip += string.Format("\n  - {0} was loaded than expected  ({1} lbs in {2} seconds = {3} lbs/second).",
                                               this.GrossChangeSincePrevResponse_Abs, this.GrossChangeSincePrevResponse_Abs, this.SecondsSincePrevResponse, this.LoadingRateSincePrevResponse);
                    sTip += string.Format("\n  - This could indicate one of the following:");
                    sTip += string.Format("\n      1.) It is possible that an incorrect ingredient (that could be loaded faster) was substituted for this ingredient.");
                    sTip += string.Format("\n      2.) The 'Ingredient Maximum Loading Rate' might need to be increased because {0} can be 'loaded' faster than {1} lbs/second.", _sIngrPenName, this.IngrMaxLoadingRate);
                    sTip += string.Format("\n      3.) It is possible that the mixer was moving when the weight was recorded.");
                    sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                    sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
                    sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                    sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                    sTip += string.Format("\n");
                    sTip += string.Format("\nThis alert is displayed because of the following condition:");
                    sTip += string.Format("\n    - the loading rate between the gross weight exceeded {0} lbs/second (Ingredient: Maximum Loading Rate).", this.IngrMaxLoadingRate);
                }
                return (sTip);
            }
        }
        /// <summary>
        /// GrossChangeSinceRecipeEnd is negative whenever this alert fires, so the pounds in the
        /// first two lines are printed with a minus sign, for example -150.
        /// </summary>
        public string AlertTooltip_WtSim
        {
            get 
            {
                string sTip = "";
                if(this.AlertFlag_WtSim)
                {
                    sTip = string.Format("Weight Simulation Alert:");
                    sTip += string.Format("\n  - The gross weight was decreased {0} lbs between the end of one ingredient and the beginning of another ingredient.", this.GrossChangeSinceRecipeEnd);
                    sTip += string.Format("\n  - This could indicate one of the following:");
                    sTip += string.Format("\n      1.) {0} lbs of the previous ingredient ({1}) was simulated to advance the preceeding ingredient.", this.GrossChangeSinceRecipeEnd, this.PrevIngrPenName);
                    sTip += string.Format("\n          - The loader bucket was probably set on the side of the mixer to simulate this weight.");
                    sTip += string.Format("\n      2.) It is possible that the mixer was moving when the weight was recorded.");
                    sTip += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                    sTip += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient, while the mixer is being moved (Ingr:ScaleEffects screen).");
                    sTip += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                    sTip += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - Decrease the motion values set on each ingredient (Ingredient:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                    sTip += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");
                    sTip += string.Format("\n");
                    sTip += string.Format("\nThis alert is displayed because of the following conditions:");
                    sTip += string.Format("\n    - the negative gross weight change between ingredients exceeded {0} lbs (Mixer: {1}.", this.ActiveAllowedChangeAmt ,this.ActiveAllowedChangeType);
                    sTip += string.Format("\n    - the excessive gross weight change was stable for at least {0} seconds ('Mixer: Stability Seconds').", this.StabiltySeconds);
                }
                return (sTip);
            }
        }
        /// <summary>
        /// Quotes AlertAmt_Movement and the AllowedMovement setting; the text is empty whenever
        /// that amount is 0.
        /// </summary>
        public string AlertTooltip_Movement
        {
            get 
            {
                string sTip = "";
                if(this.AlertFlag_Movement)
                {
                    sTip += string.Format("Movement Alert:");
                    sTip += string.Format("\n  - There was excessive scale movement of {0} lbs during the transition from one ingredient or pen to the next.", this.AlertAmt_Movement);
                    sTip += string.Format("\n  - This indicates excessive rough driving.");
                    sTip += string.Format("\n");
                    sTip += string.Format("\nThis alert is displayed because of the following conditions:");
                    sTip += string.Format("\n    - The gross weight change (between recorded gross weights) exceeded {0} lbs (the Mixer: Allowed Movement setting).", this.AllowedMovement);
                    sTip += string.Format("\n    - The excessive gross weight changes occur between the end of one ingredient/pen and the 'verified' loading or unloading of the next ingredient or pen.");
                }
                return (sTip);
            }
        }
        /// <summary>
        /// Recipe_Start is not included, so the first response of a step counts as out of recipe;
        /// the loading-rate alert uses this test.
        /// </summary>
        public bool IsInrecipe
        {
            get
            {
                //  Only these two ActionInProgress values return 'true' for 'IsInRecipe'
                if(this.ActionInProgress == ContResp_ActionInProgress.Recipe_In || this.ActionInProgress == ContResp_ActionInProgress.Recipe_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Counterpart of IsInrecipe for the SmallIngrNotInclude actions; only IsOutRecipe also
        /// tests these values.
        /// </summary>
        public bool IsInrecipeSmallIngrNotInclude
        {
            get
            {
                //  Only these two ActionInProgress values return 'true' for 'IsInrecipeSmallIngrNotInclude'
                if(this.ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_In || this.ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Counterpart of IsInrecipe for the Add2Rfsl actions; the _Start value is left out here as
        /// well.
        /// </summary>
        public bool IsInrecipeAdd2Rfsl
        {
            get
            {
                //  Only these two ActionInProgress values return 'true' for 'IsInRecipeAdd2Rfsl'
                if(this.ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_In || this.ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True for every action outside the union of the three in-recipe tests above; for example
        /// Recipe_Start, any pause value or an unlisted value returns true.
        /// </summary>
        public bool IsOutRecipe
        {
            get
            {
                // Return 'false' for all the exceptions - return 'true' for the others.
                if(this.ActionInProgress != ContResp_ActionInProgress.Recipe_In && 
                   this.ActionInProgress != ContResp_ActionInProgress.Recipe_End && 
                   this.ActionInProgress != ContResp_ActionInProgress.Add2Rfsl_In &&
                   this.ActionInProgress != ContResp_ActionInProgress.Add2Rfsl_End &&
                   this.ActionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_In &&
                   this.ActionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Tests the last non-null action set by the caller rather than this record's action, so a
        /// pause still counts while responses with no action follow it. Six pre-pause and
        /// pre-load-pause values qualify.
        /// </summary>
        public bool IsPrePause_InProgress
        {
            get
            {
                if(_ActionInProgress_LastNonNull == ContResp_ActionInProgress.PrePause_Start          ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PrePause_In             ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PrePause_End            ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_Pre_Start     ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_Pre_In        ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_Pre_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Uses the same last non-null action as IsPrePause_InProgress; twelve values qualify,
        /// covering the Start, In and End of the pre-mixing and post-mixing pauses and of the two
        /// mixing load pauses.
        /// </summary>
        public bool IsMixingPause_InProgress
        {
            get
            {
                if(_ActionInProgress_LastNonNull == ContResp_ActionInProgress.PreMixingPause_Start                ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PreMixingPause_In                   ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PreMixingPause_End                  ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PostMixingPause_Start               ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PostMixingPause_In                  ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.PostMixingPause_End                 ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_Start   ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_In      ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_End     ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_Start  ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_In     ||
                   _ActionInProgress_LastNonNull == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_End)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True only when the raw flag is Ingr. IsUnloading below tests for Pen, and any other flag
        /// value makes both tests false.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                if(this.IngrPenFlag == ContResp_IngrPenFlag.Ingr)
                {
                    return true;
                }
                return false;
            }
        }
        public bool IsUnloading
        {
            get
            {
                if(this.IngrPenFlag == ContResp_IngrPenFlag.Pen)
                {
                    return true;
                }
                return false;
            }
        }
    }
}

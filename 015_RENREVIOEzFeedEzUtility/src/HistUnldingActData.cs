using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Windows.Forms;


using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using EZfeed.Common;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// HistUnldingActData contains information about a scale action (loading or unloading information for a pen) that took place in the past (not current).
    /// </summary>
    public class HistUnldingActData
    {
        #region Private Fields...
        static Hashtable _allHistUnldingActDatasHT = new Hashtable();              // Contains all historical unloading information (organized by Load Date, Pen, Feeding Pgm & Sub-Feeding Pgm.
        static bool _building = false;
        private EzDB _ezDB;
        private HistLoadActData _histLoadActData;                         // The load parent of this historical unloading information.
        private sUnldingAct _sUnldingAct;                                       // Contains the historical unloading information in a EZFeed db record format.
        private sUnldingAct _sUnldingActOrig;                                   // Contains the orginal/unchanged historical unloading information in a EZFeed db record format.
        private HistUnldingSeActData _seActPrePause;                               // Contains the 1st scaleEffect of this unloading record (a prepause).
        private bool _updateUnldingAct = false;                            // When changes are made to the sUnldingAct (historical unloading information), this flag will be set to true (so it can be saved to the db).
        private string _fdngName;                                          // Feeding program name.
        private string _penName;                                           // Pen: name.
        private string _penScaleName;                                      // PenL scale name.
        private string _penDescription;                                    // Pen: description.
        private int _alertAmt_Transition_MaxPerAction = 0;
        private int _alertAmt_Movement_MaxPerAction = 0;
        private int _movement_MaxPerAction = 0;                            // Contains the maximum difference (+/-) between recorded gross weights (Note: it does not reference a max value on any unloading record).
        private int _recipeEndToNextStartDiff = 0;
        #endregion

        /// <summary>
        /// All historical unloading information.
        /// </summary>
        public static Hashtable AllHistUnldingActDatasHT { get { return _allHistUnldingActDatasHT; } }

        /// <summary>
        /// Use to access the EzDB (db access) object created when the load was retrieved.
        /// </summary>
        public EzDB ezDB { get { return _ezDB; } }

        /// <summary>
        /// Use to access the load parent of this historical unloading information (reference to the HistLoadActData object).
        /// </summary>
        public HistLoadActData HistLoadActData { get { return _histLoadActData; } }

        /// <summary>
        /// Use to access and set the sUnldingAct (historical unloading information) object.
        /// </summary>
        public sUnldingAct SUnldingAct { get { return _sUnldingAct; } set { _sUnldingAct = value; } }

        /// <summary>
        /// Use to access and set the sUnldingActOrig (historical unloading information) object.
        /// </summary>
        internal sUnldingAct SUnldingActOrig
        {
            get { return _sUnldingActOrig; }
            set { _sUnldingActOrig = value; }
        }

        /// <summary>
        /// NormalScaleWtd or RfslAsFedWtd or RfslDryMatterWtd.
        /// </summary>
        public LoadType LoadType { get { return _histLoadActData.LoadType; } }

        /// <summary>
        /// ScaleRecorded or ManualMade.
        /// </summary>
        public ActLoadStatus ActLoadStatus { get { return _histLoadActData.ActLoadStatus; } }

        /// <summary>
        /// LoadID.
        /// </summary>
        public int LoadID { get { return SUnldingAct.loadID; } }

        /// <summary>
        /// PenID
        /// </summary>
        public int PenID { get { return SUnldingAct.penID; } }

        /// <summary>
        /// Fdng ID
        /// </summary>
        public int FdngID { get { return SUnldingAct.fdngID; } }

        /// <summary>
        /// Use to access the SubFdng ID.
        /// </summary>
        public int SubFdngID { get { return SUnldingAct.subFdngID; } }

        /// <summary>
        /// Load date.
        /// </summary>
        public DateTime Date
        {
            get
            {
                //  Out-of-order CAN occur.
                Int64 lDate = _sUnldingAct.date;
                if (lDate < 0) lDate *= -1;
                return new DateTime(lDate).Date;
            }
        }

        /// <summary>
        /// Load start date and time.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                //  Out-of-order CAN occur.
                Int64 lDateTime = _sUnldingAct.dateTime;
                if (lDateTime < 0) lDateTime *= -1;
                return new DateTime(lDateTime);
            }
        }

        /// <summary>
        /// Unloading start time.
        /// </summary>
        public Int64 StartTime
        {
            get
            {
                if (_sUnldingAct.startTime < 0) return 0;
                return _sUnldingAct.startTime;
            }
            set { _sUnldingAct.startTime = value; _updateUnldingAct = true; }
        }

        /// <summary>
        /// Unloading end time.
        /// </summary>
        public Int64 EndTime
        {
            get
            {
                if (_sUnldingAct.endTime < 0) return 0;
                return _sUnldingAct.endTime;
            }
            set { _sUnldingAct.endTime = value; _updateUnldingAct = true; }
        }

        /// <summary>
        /// Use to access the unloading end date and time.
        /// </summary>
        public DateTime EndDateTime
        {
            get
            {
                Int64 lDateTime = _sUnldingAct.endTime;
                if (lDateTime < 0) lDateTime *= -1;
                return new DateTime(lDateTime);
            }
        }

        /// <summary>
        /// Use to determine if this load was created manually at the end of the day or if a load was needed.
        /// </summary>
        public bool IsManualMadeLoadAtEndOfDay { get { return _histLoadActData.IsManualMadeLoadAtEndOfDay; } }

        /// <summary>
        /// Unloading time.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                try
                {
                    if (_sUnldingAct.endTime < _sUnldingAct.startTime ||
                        _sUnldingAct.endTime == 0 ||
                        _sUnldingAct.endTime >= DateTime.MaxValue.Ticks - 1000)
                    {
                        return new TimeSpan(0);
                    }
                    return new TimeSpan(_sUnldingAct.endTime - _sUnldingAct.startTime);
                }
                catch (Exception)
                {
                    return new TimeSpan(0);
                }
            }
        }

        /// <summary>
        /// Same as StartTime (modified when scale effects are accounted for).
        /// </summary>
        public Int64 StartTime_ExcludingSEs
        {
            get
            {
                if (SeActPrePause != null)
                {
                    return SeActPrePause.EndTime;
                }
                else
                {
                    return _sUnldingAct.startTime;
                }
            }
        }

        public Int64 EndTime_ExcludingSEs { get { return _sUnldingAct.endTime; } }

        /// <summary>
        /// Same as Time (modified when scale effects are accounted for).
        /// </summary>
        public TimeSpan Time_ExcludingSEs
        {
            get
            {
                try
                {
                    if (EndTime_ExcludingSEs < StartTime_ExcludingSEs ||
                        EndTime_ExcludingSEs == 0)
                    {
                        return new TimeSpan(0);
                    }
                    return new TimeSpan(EndTime_ExcludingSEs - StartTime_ExcludingSEs);
                }
                catch (Exception)
                {
                    return new TimeSpan(0);
                }
            }
        }

        /// <summary>
        /// Starting gross scale weight.
        /// </summary>
        public int StartGross { get { return _sUnldingAct.startGross; } }

        /// <summary>
        /// Ending gross scale weight.
        /// </summary>
        public int EndGross { get { return _sUnldingAct.endGross; } }

        /// <summary>
        /// EndGross - StartGross
        /// </summary>
        public int Gross { get { return _sUnldingAct.endGross - _sUnldingAct.startGross; } }

        /// <summary>
        /// Gross / Time.TotalSeconds.
        /// </summary>
        public double GrossPerSec { get { return Time.TotalSeconds != 0 ? Gross / Time.TotalSeconds : 0.0; } }

        /// <summary>
        /// GrossPerSec * 60.
        /// </summary>
        public double GrossPerMin { get { return GrossPerSec * 60; } }

        /// <summary>
        /// Same as StartGross (modified when scale effects are accounted for).
        /// </summary>
        public int StartGross_ExcludingSEs
        {
            get
            {
                if (SeActPrePause != null)
                {
                    return SeActPrePause.EndGross;
                }
                else
                {
                    return _sUnldingAct.startGross;
                }
            }
        }

        public int EndGross_ExcludingSEs { get { return _sUnldingAct.endGross; } }

        /// <summary>
        /// Same as Gross (modified when scale effects are accounted for).
        /// </summary>
        public int Gross_ExcludingSEs { get { return EndGross_ExcludingSEs - StartGross_ExcludingSEs; } }

        /// <summary>
        /// Same as GrossPerSec (modified when scale effects are accounted for).
        /// </summary>
        public double GrossPerSec_ExcludingSes
        {
            get
            {
                return Time_ExcludingSEs.TotalSeconds != 0 ? Gross_ExcludingSEs / Time_ExcludingSEs.TotalSeconds : 0.0;
            }
        }

        /// <summary>
        /// GrossPerSec * 60.
        /// </summary>
        public double GrossPerMin_ExcludingSes { get { return GrossPerSec_ExcludingSes * 60; } }

        /// <summary>
        /// Starting accumulated scale revolutions.
        /// </summary>
        public int StartRevs { get { return _sUnldingAct.startRevs; } }

        /// <summary>
        /// Ending accumulated scale revolutions.
        /// </summary>
        public int EndRevs { get { return _sUnldingAct.endRevs; } }

        /// <summary>
        /// EndRevs - StartRevs
        /// </summary>
        public int Revs { get { return _sUnldingAct.endRevs - _sUnldingAct.startRevs; } }

        /// <summary>
        /// Revs / Time.TotalSeconds
        /// </summary>
        public double RevsPerSec { get { return Time.TotalSeconds != 0 ? Revs / Time.TotalSeconds : 0.0; } }

        /// <summary>
        /// RevsPerSec * 60
        /// </summary>
        public double RevsPerMin { get { return RevsPerSec * 60; } }

        /// <summary>
        /// RevsPerSec * 60 * 60
        /// </summary>
        public double RevsPerHour { get { return RevsPerSec * 60 * 60; } }

        /// <summary>
        /// Same as StartRevs (modified when scale effects are accounted for).
        /// </summary>
        public int StartRevs_ExcludingSEs
        {
            get
            {
                if (SeActPrePause != null)
                {
                    return SeActPrePause.EndRevs;
                }
                else
                {
                    return _sUnldingAct.startRevs;
                }
            }
        }

        public int EndRevs_ExcludingSEs { get { return _sUnldingAct.endRevs; } }

        /// <summary>
        /// Same as Revs (modified when scale effects are accounted for).
        /// </summary>
        public int Revs_ExcludingSEs { get { return EndRevs_ExcludingSEs - StartRevs_ExcludingSEs; } }

        /// <summary>
        /// Same as RevsPerSec (modified when scale effects are accounted for).
        /// </summary>
        public double RevsPerSec_ExcludingSes
        {
            get
            {
                return Time_ExcludingSEs.TotalSeconds != 0 ? Revs_ExcludingSEs / Time_ExcludingSEs.TotalSeconds : 0.0;
            }
        }

        /// <summary>
        /// Same as RevsPerMin (modified when scale effects are accounted for).
        /// </summary>
        public double RevsPerMin_ExcludingSes { get { return RevsPerSec_ExcludingSes * 60; } }

        /// <summary>
        /// Same as RevsPerHour (modified when scale effects are accounted for).
        /// </summary>
        public double RevsPerHour_ExcludingSes { get { return RevsPerSec_ExcludingSes * 60 * 60; } }

        /// <summary>
        /// Number of pen count.
        /// </summary>
        public int PenCount
        {
            get { return _sUnldingAct.count; }
            set
            {
                if (value != _sUnldingAct.count)
                {
                    this.EditedFlag = BitFunctions.SetBits(EditedFlag, true, (byte)EditedFlags.Count);
                }

                bool countRestoredForMissingRfsl = false;
                if (this.HistLoadActData.LoadType == LoadType.GetRfsl &&
                   this.HistLoadActData.ActLoadStatus == ActLoadStatus.ManualMade)
                {
                    countRestoredForMissingRfsl = true;
                }

                _sUnldingAct.count = value;
                _updateUnldingAct = true;

                if ((this.HistLoadActData.IsMissing || countRestoredForMissingRfsl) &&
                    !_histLoadActData.BuildingNow &&
                    !_histLoadActData.RecalcingNow)
                {
                    _histLoadActData.RecalcForChangedUnloadingAction();
                }
                else
                {
                    int iPenCount = 0;
                    foreach (HistUnldingActData hlad in this.HistLoadActData.HistUnldingActDatas)
                        iPenCount += hlad.PenCount;
                    this.HistLoadActData.PenCount = iPenCount;
                }
            }
        }

        public int SkipUnloadPenFdngTgtID { get { return _sUnldingAct.skipUnloadPenFdngTgtID; } }

        /// <summary>
        /// Mixer ID.
        /// </summary>
        public int MixerID { get { return _sUnldingAct.mixerID; } set { _sUnldingAct.mixerID = value; _updateUnldingAct = true; } }

        /// <summary>
        /// Mixer device ID.
        /// </summary>
        public int DeviceID { get { return _sUnldingAct.devicID; } }

        /// <summary>
        /// Feeder ID.
        /// </summary>
        public int FeederID { get { return _sUnldingAct.feederID; } set { _sUnldingAct.feederID = value; _updateUnldingAct = true; } }

        public int UnderWeigh { get { return _sUnldingAct.underWeigh; } }

        public int OverWeigh { get { return _sUnldingAct.overWeigh; } }

        /// <summary>
        /// Normal ingredient/pen , Early Advance (0) or Skipped ingredient/pen (1).
        /// </summary>
        public byte Skipped { get { return _sUnldingAct.skipped; } set { _sUnldingAct.skipped = value; _updateUnldingAct = true; } }

        /// <summary>
        /// Normal ingredient/pen (0) or Device Deviation Exempted (1)
        /// </summary>
        public byte DevExempt
        {
            get { return _sUnldingAct.devExempt; }
            set
            {
                if (value != _sUnldingAct.devExempt)
                {
                    this.EditedFlag = BitFunctions.SetBits(EditedFlag, true, (byte)EditedFlags.DevExempt);
                }
                _sUnldingAct.devExempt = value; _updateUnldingAct = true;
            }
        }

        public byte AdvancedFlag { get { return _sUnldingAct.advancedFlag; } }
        public string AdvancedFlagText
        {
            get
            {
                // Both flags set gives the combined text, and no flags gives an empty string.
                string advancedFlagText = "";
                EarlyAdvancedFlag advFlag = (EarlyAdvancedFlag)(_sUnldingAct.advancedFlag);
                if ((advFlag & EarlyAdvancedFlag.DeviceAdvancePressed) == EarlyAdvancedFlag.DeviceAdvancePressed)
                {
                    advancedFlagText = @"device:" + "Advance pressed";
                }
                if ((advFlag & EarlyAdvancedFlag.ScalePrintPressed) == EarlyAdvancedFlag.ScalePrintPressed)
                {
                    if (advancedFlagText.Length == 0)
                    {
                        advancedFlagText = @"scale:" + "Print pressed";
                    }
                    else
                    {
                        advancedFlagText = @"device:" + "Advance pressed & " + @"scale:" + "Print pressed";
                    }
                }
                return advancedFlagText;
            }
        }

        public string Comment { get { return _sUnldingAct.comment; } }

        private int EditedFlag { get { return _sUnldingAct.editedFlag; } set { _sUnldingAct.editedFlag = value; } }

        public bool ActFedActEdited
        {
            get
            {
                return BitFunctions.GetValue(_sUnldingAct.editedFlag, (byte)EditedFlags.ActFedAct);
            }
        }

        public bool DevExemptEdited
        {
            get
            {
                return BitFunctions.GetValue(_sUnldingAct.editedFlag, (byte)EditedFlags.DevExempt);
            }
        }

        public bool CountEdited
        {
            get
            {
                return BitFunctions.GetValue(_sUnldingAct.editedFlag, (byte)EditedFlags.Count);
            }
        }

        /// <summary>
        /// Not Deleted (0) or Deleted (1).
        /// </summary>
        public byte DeletedFlag { get { return _sUnldingAct.deletedFlag; } }

        public bool UpdateUnldingAct { get { return _updateUnldingAct; } set { _updateUnldingAct = value; } }
        /// <summary>
        /// Use to determine if a HistLoad object represents a 'missing' load.  This is an 
        /// artificial load created when a feeder takes an action (such as PenStart or
        /// RFST) and never does a corresponding loading (GetRFSL, ManualLoad or ManualRetrieveLoad).
        /// </summary>
        public bool IsMissing { get { return this.HistLoadActData.IsMissing; } }

        /// <summary>
        /// Use to retrieve the AsFed Target value.  This is the portion of the load for this ingredient/pen.
        /// </summary>
        public double AsFedTgt { get { return _sUnldingAct.actUnloadedTgt; } }

        /// <summary>
        /// Use to retrieve the AsFed Adjusted value.  This is the original amount of feed that was to be loaded minus the
        /// deviations of the completed ingredients/pens.
        /// </summary>
        public double AsFedAdj { get { return _sUnldingAct.actUnloadedAdj; } }

        /// <summary>
        /// Use to retrieve the tooltip for the AsFed Adjusted value.
        /// </summary>
        public static string Tooltip_AsFedAdj
        {
            get
            {
                StringBuilder tooltipText = new StringBuilder("The 'Adjusted Target' values are the original amounts that were to be loaded at the start of the load.");
                tooltipText.Append("\n However, as the load is loaded, the total amount loaded will exceed the original total target (because of feeder deviations...).");
                tooltipText.Append("\n During unloading (at the beginning of each pen) a gross weight is taken and the remaining unloads are then recalculated based ");
                tooltipText.Append("\n    on their original target portion of the load.");
                tooltipText.Append("\n These newly calculated unload amounts are 'Adjusted Target' values.");
                return tooltipText.ToString();
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Actual value.  This is the amount actually loaded for this ingredient or pen.
        /// </summary>
        public double AsFedAct
        {
            get { return _sUnldingAct.actUnloadedAct; }
            set
            {
                if (value != _sUnldingAct.actUnloadedAct)
                {
                    this.EditedFlag = BitFunctions.SetBits(EditedFlag, true, (byte)EditedFlags.ActFedAct);
                }

                // The parent load is recalculated for a manually made GetRfsl load. It is also
                // recalculated for a manually made FlexLoad whose load target is negative, and for
                // a missing load. The recalc is skipped while the parent is building or
                // recalculating.
                bool countRestoredForMissingRfsl = false;
                if (this.HistLoadActData.ActLoadStatus == ActLoadStatus.ManualMade &&
                   (this.HistLoadActData.LoadType == LoadType.GetRfsl ||
                     (this.HistLoadActData.LoadType == LoadType.FlexLoad && this.HistLoadActData.AsFedTgt < 0)))
                {
                    countRestoredForMissingRfsl = true;
                }

                _sUnldingAct.actUnloadedAct = value;
                _updateUnldingAct = true;

                if ((this.HistLoadActData.IsMissing || countRestoredForMissingRfsl) &&
                    !_histLoadActData.BuildingNow &&
                    !_histLoadActData.RecalcingNow)
                {
                    _histLoadActData.RecalcForChangedUnloadingAction();
                }
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Deviation value.  Difference between the actual weight and the adjusted target weight.
        /// </summary>
        public double AsFedDev { get { return this.AsFedAct - this.AsFedAdj; } }

        /// <summary>
        /// AsFedAct adjusted for percent dry matter (comparative).
        /// </summary>
        public double AsFedTgt_Comparative
        {
            get
            {
                if (_histLoadActData.DmPercTgt_Comparative != 0)
                {
                    return this.AsFedTgt * _histLoadActData.DmPercTgt / _histLoadActData.DmPercTgt_Comparative;
                }
                return 0;
            }
        }

        /// <summary>
        /// AsFedAct adjusted for percent dry matter (comparative).
        /// </summary>
        public double AsFedAct_Comparative
        {
            get
            {
                if (_histLoadActData.DmPercAct_Comparative != 0)
                {
                    return this.AsFedAct * _histLoadActData.DmPercAct / _histLoadActData.DmPercAct_Comparative;
                }
                return 0;
            }
        }

        /// <summary>
        /// AsFedDev / AsFedAdj
        /// </summary>
        public double AsFedPercDev
        {
            get
            {
                if (this.AsFedAdj != 0)
                {
                    return this.AsFedDev / this.AsFedAdj;
                }
                return 0;
            }
        }

        /// <summary>
        /// The amount of the load as fed that was created for this unloading portion of the load.
        /// </summary>
        public double AsFedAct_PercOfLoad
        {
            get
            {
                if (this.HistLoadActData.AsFedAct != 0)
                {
                    return this.AsFedAct / this.HistLoadActData.AsFedAct;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Target value per head.  
        /// </summary>
        public double AsFedTgt_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.AsFedTgt / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Target value per head (comparative).  
        /// </summary>
        public double AsFedTgt_PerHd_Comparative
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.AsFedTgt_Comparative / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Adjusted value per head.  
        /// </summary>
        public double AsFedAdj_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.AsFedAdj / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Actual value per head.  
        /// </summary>
        public double AsFedAct_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.AsFedAct / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Actual value per head (comparative).  
        /// </summary>
        public double AsFedAct_PerHd_Comparative
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.AsFedAct_Comparative / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Actual value per second.  
        /// </summary>
        public double AsFedAct_PerSec
        {
            get
            {
                if (this.Time.TotalSeconds != 0)
                {
                    return this.AsFedAct / this.Time.TotalSeconds;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the AsFed Actual value per minute.  
        /// </summary>
        public double AsFedAct_PerMin { get { return this.AsFedAct_PerSec * 60; } }

        /// <summary>
        /// Use to retrieve the AsFed Actual value per hour.  
        /// </summary>
        public double AsFedAct_PerHr { get { return this.AsFedAct_PerSec * 60 * 60; } }

        /// <summary>
        /// Use to retrieve the DmFed Target value.  This is the portion of the load for this ingredient/pen.
        /// </summary>
        public double DmFedTgt { get { return this.AsFedTgt * this.HistLoadActData.DmPercTgt; } }

        /// <summary>
        /// Use to retrieve the DmFed Adjusted value.  
        /// </summary>
        public double DmFedAdj { get { return this.AsFedAdj * this.HistLoadActData.DmPercAct; } }

        /// <summary>
        /// Use to retrieve the DmFed Actaulvalue.  
        /// </summary>
        public double DmFedAct { get { return this.AsFedAct * this.HistLoadActData.DmPercAct; } }

        /// <summary>
        /// Use to retrieve the DmFed Deviation value.  
        /// </summary>
        public double DmFedDev { get { return this.DmFedAct - this.DmFedAdj; } }

        /// <summary>
        /// Use to retrieve the DmFed Actaulvalue as a % of the load (example .50 = half of the load).  
        /// </summary>
        public double DmFedPercDev
        {
            get
            {
                if (this.DmFedAdj != 0)
                {
                    return this.DmFedDev / this.DmFedAdj;
                }
                return 0;
            }
        }

        /// <summary>
        /// The amount of the load as fed that was created for this unloading portion of the load.
        /// </summary>
        public double DmFedAct_PercOfLoad
        {
            get
            {
                if (this.HistLoadActData.DmFedAct != 0)
                {
                    return this.DmFedAct / this.HistLoadActData.DmFedAct;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the DmFed Target value per head.  
        /// </summary>
        public double DmFedTgt_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.DmFedTgt / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the DmFed Adjusted value per head.  
        /// </summary>
        public double DmFedAdj_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.DmFedAdj / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the DmFed Actaual value per head.  
        /// </summary>
        public double DmFedAct_PerHd
        {
            get
            {
                if (this.PenCount != 0)
                {
                    return this.DmFedAct / this.PenCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the DmFed Actaual value per second.  
        /// </summary>
        public double DmFedAct_PerSec
        {
            get
            {
                if (this.Time.TotalSeconds != 0)
                {
                    return this.DmFedAct / this.Time.TotalSeconds;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the DmFed Actaual value per minute.  
        /// </summary>
        public double DmFedAct_PerMin { get { return this.DmFedAct_PerSec * 60; } }

        /// <summary>
        /// Use to retrieve the DmFed Actaual value per hour.  
        /// </summary>
        public double DmFedAct_PerHr { get { return this.DmFedAct_PerSec * 60 * 60; } }

        /// <summary>
        /// Use to retrieve the Cost Target value.  This is the portion of the load for this ingredient/pen.
        /// </summary>
        public double CostTgt { get { return this.CostTgt_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost Adjusted value.  
        /// </summary>
        public double CostAdj { get { return this.CostAdj_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost Actaul value.  
        /// </summary>
        public double CostAct { get { return this.CostAct_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost Deviation value.  
        /// </summary>
        public double CostDev { get { return this.CostAct - this.CostAdj; } }

        /// <summary>
        /// Use to retrieve the Cost Actaulvalue as a % of the load (example .50 = half of the load).  
        /// </summary>
        public double CostPercDev
        {
            get
            {
                if (this.CostAdj != 0)
                {
                    return this.CostDev / this.CostAdj;
                }
                return 0;
            }
        }

        /// <summary>
        /// The amount of the load as fed that was created for this unloading portion of the load.
        /// </summary>
        public double CostAct_PercOfLoad
        {
            get
            {
                if (this.HistLoadActData.CostAct != 0)
                {
                    return this.CostAct / this.HistLoadActData.CostAct;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the Cost Target value per head.  
        /// </summary>
        public double CostTgt_PerHd { get { return _histLoadActData.CostPerUnitDmFedTgt * this.DmFedTgt_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost Adjusted value per head.  
        /// </summary>
        public double CostAdj_PerHd { get { return _histLoadActData.CostPerUnitDmFedAct * this.DmFedAdj_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost Actaual value per head.  
        /// </summary>
        public double CostAct_PerHd { get { return _histLoadActData.CostPerUnitDmFedAct * this.DmFedAct_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost Actaual value per second.  
        /// </summary>
        public double CostAct_PerSec
        {
            get
            {
                if (this.Time.TotalSeconds != 0)
                {
                    return this.CostAct / this.Time.TotalSeconds;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the Cost Actaual value per minute.  
        /// </summary>
        public double CostAct_PerMin { get { return this.CostAct_PerSec * 60; } }

        /// <summary>
        /// Use to retrieve the Cost Actaual value per hour.  
        /// </summary>
        public double CostAct_PerHr { get { return this.CostAct_PerSec * 60 * 60; } }

        /// <summary>
        /// Use to retrieve the Cost per load target value.  This is the portion of the load for this ingredient/pen.
        /// </summary>
        public double MCostTgt { get { return this.MCostTgt_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost per load adjusted value.  
        /// </summary>
        public double MCostAdj { get { return this.MCostAdj_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost per load actual value.  
        /// </summary>
        public double MCostAct { get { return this.MCostAct_PerHd * this.PenCount; } }

        /// <summary>
        /// Use to retrieve the Cost per load deviation value.  
        /// </summary>
        public double MCostDev { get { return this.MCostAct - this.MCostAdj; } }

        /// <summary>
        /// Use to retrieve the Cost per load actual value as a % of the load (example .50 = half of the load).  
        /// </summary>
        public double MCostPercDev
        {
            get
            {
                if (this.MCostAdj != 0)
                {
                    return this.MCostDev / this.MCostAdj;
                }
                return 0;
            }
        }

        /// <summary>
        /// The amount of the load as fed that was created for this unloading portion of the load.
        /// </summary>
        public double MCostAct_PercOfLoad
        {
            get
            {
                if (this.HistLoadActData.MCostAct != 0)
                {
                    return this.MCostAct / this.HistLoadActData.MCostAct;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the Cost per load target value per head.  
        /// </summary>
        public double MCostTgt_PerHd { get { return _histLoadActData.MCostPerUnitDmFedTgt * this.DmFedTgt_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost per load adjusted value per head.  
        /// </summary>
        public double MCostAdj_PerHd { get { return _histLoadActData.MCostPerUnitDmFedAct * this.DmFedAdj_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost per load actual value per head.  
        /// </summary>
        public double MCostAct_PerHd { get { return _histLoadActData.MCostPerUnitDmFedAct * this.DmFedAct_PerHd; } }

        /// <summary>
        /// Use to retrieve the Cost per load actual value per second.  
        /// </summary>
        public double MCostAct_PerSec
        {
            get
            {
                if (this.Time.TotalSeconds != 0)
                {
                    return this.MCostAct / this.Time.TotalSeconds;
                }
                return 0;
            }
        }

        /// <summary>
        /// Use to retrieve the Cost per load actual value per minute.  
        /// </summary>
        public double MCostAct_PerMin { get { return this.MCostAct_PerSec * 60; } }

        /// <summary>
        /// Use to retrieve the Cost per load actual value per hour.  
        /// </summary>
        public double MCostAct_PerHr { get { return this.MCostAct_PerSec * 60 * 60; } }

        public string FdngName { get { return _fdngName; } }

        public string PenName { get { return _penName; } }

        public string PenScaleName { get { return _penScaleName; } }

        public string PenDescription { get { return _penDescription; } }

        public int TgtRtnID { get { return _histLoadActData.TgtRtnID; } }

        /// <summary>
        /// Use to access and set the HistUnldingSeActData object that represents a prepause that started this ingredient/pen.
        /// </summary>
        public HistUnldingSeActData SeActPrePause { get { return _seActPrePause; } set { _seActPrePause = value; } }

        /// <summary>
        /// Represents the # of added/subtracted pounds from the current load for each unloading (when 'Transition Overages/Underages' occurrs).
        /// </summary>
        public int AlertAmt_Transition_MaxPerAction { get { return _alertAmt_Transition_MaxPerAction; } set { _alertAmt_Transition_MaxPerAction = value; } }

        /// <summary>
        /// Use to retrieve the tooltip for the AlertAmt_Transition_MaxPerAction value.
        /// </summary>
        public String AlertTooltip_Transition
        {
            get
            {
                string s = "";
                if (this.AlertAmt_Transition_MaxPerAction > 0)
                {
                    s  = string.Format("Transition Alert:");
                    s += string.Format("\n  - The gross weight changed {0} lbs between the end of this pen and the beginning of the next pen.", AlertAmt_Transition_MaxPerAction);
                    
                    s += string.Format("\n  - This could indicate one of the following:");
                    s += string.Format("\n      1.) This could indicate that feed was being unloaded between pens (and will not be accounted to any pen).");
                    s += string.Format("\n      2.) This could indicate that feed was being unloaded for the first pen (because a 'Pause' was not ended).  This feed will not be accounted to any pen.");
                    s += string.Format("\n      3.) It is possible that the mixer was moving when the weight was recorded.");
                    s += string.Format("\n          - Use one or more of the following to ensure that stable weights are recorded (before advancing to the next ingredient or pen):");
                    s += string.Format("\n             - Use a 'Pause' to delay the start of the next ingredient/pen, while the mixer is being moved (Ingredient/Pen:ScaleEffects or Loads:ScaleEffects screens).");
                    s += string.Format("\n             - If a 'Pause' is used, the feeder should be instructed to NOT advance the 'Pause' until the mixer has stopped moving.");
                    s += string.Format("\n             - Turn on 'Motion' for each scale indicator (Options:Device Settings). Motion forces a stable weight before advancing to the next ingredient/pen.");
                    s += string.Format("\n             - Decrease the motion values set on each ingredient/pen (Ingredient/Pen:ScaleEffects screen).  This will increase the stability needed before advancing to the next ingredient/pen.");
                    s += string.Format("\n             - The feeder should be instructed to NOT move the mixer until the amount for the next ingredient is shown (unless a 'Pause' is used).");

                    s += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the specific location of this alert.");
                    s += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");

                    s += string.Format("\n");
                    s += string.Format("\nThese alerts are displayed under the following conditions:");
                    s += string.Format("\n    - the gross weight change between ingredients/pens exceeds the 'active' Mixer: Allowed Change setting (Loading, Unloading, PrePause or MixingPause).");
                    s += string.Format("\n    - the excessive gross weight change is verified for 'Stability' (the weight is maintained for at least the 'Mixer: Stability Seconds'). ");
                }
                return s; 
            }
        }

        /// <summary>
        /// Generic text to be used when there was more than one title. 
        /// </summary>
        public static String AlertTooltip_Transition_Generic
        {
            get 
            {
                string s = "";
                s = string.Format("Transition Alert:");
                s += string.Format("\n  - The gross weight changed between the end of one or more pens and the beginning of the next pen.");
                s += string.Format("\n    - These amounts will not be accounted to any pen.");

                s += string.Format("\n");
                s += string.Format("\n  - Please expand the unloading section of this load to see more specific locations of these alerts.");
                s += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
                s += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
                return s; 
            }
        }

        /// <summary>
        /// Represents the # of added/subtracted pounds from the current load for each unloading (when 'Movement' occurrs).
        /// </summary>
        public int AlertAmt_Movement_MaxPerAction { get { return _alertAmt_Movement_MaxPerAction; } set { _alertAmt_Movement_MaxPerAction = value; } }

        /// <summary>
        /// Use to retrieve the tooltip for the AlertAmt_Movement_MaxPerAction value.
        /// </summary>
        public String AlertTooltip_Movement
        {
            get 
            {
                string s = "";
                if (this.AlertAmt_Movement_MaxPerAction > 0)
                {
                    s  = string.Format("Movement Alert:");
                    s += string.Format("\n  - There was excessive scale movement of {0} lbs during the transition from one pen to the next pen.", AlertAmt_Movement_MaxPerAction);
                    s += string.Format("\n  - This indicates excessive rough driving.");
                    s += string.Format("\n");
                    s += string.Format("\n  - Please open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the specific location of these alerts.");
                    s += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
                    s += string.Format("\n");
                    s += string.Format("\nThese alerts are displayed under the following conditions:");
                    s += string.Format("\n    - the gross weight changes between recorded gross weights exceed the Mixer: Allowed Movement setting.");
                    s += string.Format("\n    - the excessive gross weight changes occur between the end of one ingredient/pen and the 'verified' loading or unloading of the next ingredient or pen.");
                }
                return s; 
            }
        }

        /// <summary>
        /// Generic text to be used when there was more than one title. 
        /// </summary>
        public static String AlertTooltip_Movement_Generic
        {
            get 
            {
                string s = "";
                s  = string.Format("Movement Alert:");
                s += string.Format("\n  - There was excessive scale movement during the transitions from one pen to the next pen.");
                s += string.Format("\n  - This indicates excessive rough driving.");
                s += string.Format("\n");
                s += string.Format("\n  - Please expand the unloading section of this load to see more specific locations of these alerts.");
                s += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
                s += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
                return s; 
            }
        }

        /// <summary>
        /// Represents the (+/-) amount of movement detected at the end of a pen (when compared to the weight recorded after advancing to the next pen.
        /// </summary>
        public int Movement_MaxPerAction { get { return _movement_MaxPerAction; } set { _movement_MaxPerAction = value; } }

        /// <summary>
        /// Use to retrieve the tooltip for the Movement_MaxPerAction value.
        /// </summary>
        public String Movement_Tooltip
        {
            get 
            {
                string s = string.Format("{0} lbs is the maximum amount of movement for this pen.", Movement_MaxPerAction);
                s += string.Format("\n - Movement is the difference between recorded gross weights.");
                s += string.Format("\n - Excessive movement is an indication of rough driving.");
                return s; 
            }
        }

        /// <summary>
        /// Use to access the database value called recipeEndToNextStartDiff (for the 'event' summary grid column RendToNStart).
        /// </summary>
        public int RecipeEndToNextStartDiff { get { return _recipeEndToNextStartDiff; } set { _recipeEndToNextStartDiff = value; } }

        /// <summary>
        /// Constructor Method: Used to create HistUnldingActData objects.
        /// </summary>
        /// <param name="ezDB">
        /// EzDB object used to create/open the database. 
        /// This object will be retained by all HistLoadActData objects to provide access to the database throughout the session.
        /// </param>
        /// <param name="hlad">Reference to the load parent (HistLoadActData)</param>
        /// <param name="unldingAct">unloading information</param>
        internal HistUnldingActData(EzDB ezDB, HistLoadActData hlad, sUnldingAct unldingAct)
        {
            // The original is a separate clone, so later edits to _sUnldingAct can be compared
            // with it field by field in UpdateDb.
            _histLoadActData = hlad;
            _ezDB = ezDB;

            _sUnldingAct = unldingAct;
            _sUnldingActOrig = (sUnldingAct)unldingAct.Clone();
        }

        /// <summary>
        /// Use to clear all historical event collections (allows memory to be disposed of).
        /// </summary>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Clearing all historical unloading information from memory.")]
        internal static EZRC ClearAll(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                _allHistUnldingActDatasHT.Clear();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to build the in-memory collections of historical unloading information from the database.
        /// Nothing is done while a build is already running or when the loading/unloading information is already available.
        /// </summary>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="start">
        /// The earliest load date to retrieve.
        /// </param>
        /// <param name="end">
        /// The latest load date to retrieve.
        /// </param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Building/retrieving historical actual unloading information.")]
        internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // Guards against re-entry. A Build that starts while another is running returns
                // success at once without loading anything.
                if (_building)
                {
                    return rc;
                }
                _building = true;

                // The records are read only when the load index has no loading/unloading
                // information yet. Otherwise only the flag is cleared.
                if (!HistLoadActData.HaveLdingUnldingInfo)
                {
                    ArrayList al = new ArrayList();
                    rc = ezDB.GetUnldingActs(start, end, out al, false);
                    if (rc != EZRC.Successful)
                    {
                        // The flag is cleared before every early return. Otherwise all later
                        // builds would be skipped.
                        _building = false;
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (sUnldingAct alad in al)
                    {
                        // Records with load ID 0 are skipped. A record that cannot be added is
                        // logged and the build goes on with the rest.
                        if (alad.loadID != 0)
                        {
                            rc = HistUnldingActData.Add(ezDB, alad);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }

                    // Sorting happens after every record is added. Lists appended in Hashtable
                    // order would otherwise be in no set order.
                    if (HistLoadActData.SortActions)
                    {
                        ArrayList lALdHT = new ArrayList(HistLoadActData.AllHistLoadActDatasHT.Values);
                        foreach (Hashtable loadDateHT in lALdHT)
                        {
                            ArrayList lALdDtHT = new ArrayList(loadDateHT.Values);
                            foreach (Hashtable loadIdHT in lALdDtHT)
                            {
                                ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                foreach (HistLoadActData hlad in lALdIdHT)
                                {
                                    // A sort failure on one load is logged and does not stop the
                                    // other loads being sorted.
                                    try
                                    {
                                        hlad.HistUnldingActDatas.Sort(HistLoadActData.UnldingActDataSorter);
                                    }
                                    catch (Exception e)
                                    {
                                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Unable to sort.", e, EZErrorLevel.cCritical);
                                        rc = EZRC.Successful;
                                    }
                                }
                            }
                        }
                    }
                }
                // If an exception is thrown, the catch clears _building as well.
                _building = false;
            }
            catch (Exception ex)
            {
                _building = false;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to add a record of actual unloading information to in-memory collections.
        /// </summary>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="unldingAct">A record of actual unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Adding an actual unloading record to historical actual load information.")]
        internal static EZRC Add(EzDB ezDB, sUnldingAct unldingAct)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // dt keeps the full load date and time. It is the innermost key, matching the
                // parent load's key.
                DateTime dt = new DateTime(unldingAct.dateTime);
                DateTime adjDt = dt.Date;

                int loadID = unldingAct.loadID;
                // When start-of-day adjustments exist, the load date can differ from the calendar
                // date of dt. A failed lookup is logged, and adjDt keeps the calendar date.
                if (StartOfDayAdjustments.RecsExist)
                {
                    rc = StartOfDayAdjustments.GetLoadDateAdjustment(ezDB, dt, out adjDt);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                }

                Hashtable loadDateHT = null;
                Hashtable loadIdHT = null;
                HistLoadActData hlad = null;

                if (HistLoadActData.AllHistLoadActDatasHT.ContainsKey(adjDt))
                {
                    loadDateHT = (Hashtable)HistLoadActData.AllHistLoadActDatasHT[adjDt];

                    if (loadDateHT.ContainsKey(loadID))
                    {
                        loadIdHT = (Hashtable)loadDateHT[loadID];

                        if (loadIdHT.ContainsKey(dt))
                        {
                            hlad = (HistLoadActData)loadIdHT[dt];
                        }
                    }
                }

                // As a fallback, the stored load date is used as the date key. The load ID and
                // full date/time must still match.
                if (hlad == null)
                {
                    //  Try one more time (assume that the just using the load date instead of DateTime.Date...)
                    adjDt = new DateTime(unldingAct.date).Date;

                    if (HistLoadActData.AllHistLoadActDatasHT.ContainsKey(adjDt))
                    {
                        loadDateHT = (Hashtable)HistLoadActData.AllHistLoadActDatasHT[adjDt];
                        if (loadDateHT.ContainsKey(loadID))
                        {
                            loadIdHT = (Hashtable)loadDateHT[loadID];
                            if (loadIdHT.ContainsKey(dt))
                            {
                                hlad = (HistLoadActData)loadIdHT[dt];
                            }
                        }
                    }
                }

                // An unloading record is never indexed without a parent load.
                if (hlad == null)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to fing the parent load.  Date:" + adjDt.ToString() + ", LoadID:" + unldingAct.loadID + ", DateTime:" + dt.ToString(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Index levels: load date, then pen, then feeding program, then sub-feeding
                // program, then load ID, then load date/time. Missing levels are created on the
                // way down.
                if (!_allHistUnldingActDatasHT.ContainsKey(adjDt))
                {
                    _allHistUnldingActDatasHT.Add(adjDt, new Hashtable());
                }
                loadDateHT = (Hashtable)_allHistUnldingActDatasHT[adjDt];

                if (!loadDateHT.ContainsKey(unldingAct.penID))
                {
                    loadDateHT.Add(unldingAct.penID, new Hashtable());
                }
                Hashtable penHT = (Hashtable)loadDateHT[unldingAct.penID];

                if (!penHT.ContainsKey(unldingAct.fdngID))
                {
                    penHT.Add(unldingAct.fdngID, new Hashtable());
                }
                Hashtable fdngHT = (Hashtable)penHT[unldingAct.fdngID];

                if (!fdngHT.ContainsKey(unldingAct.subFdngID))
                {
                    fdngHT.Add(unldingAct.subFdngID, new Hashtable());
                }
                Hashtable subFdngHT = (Hashtable)fdngHT[unldingAct.subFdngID];

                if (!subFdngHT.ContainsKey(unldingAct.loadID))
                {
                    subFdngHT.Add(unldingAct.loadID, new Hashtable());
                }
                loadIdHT = (Hashtable)subFdngHT[unldingAct.loadID];

                // A second record with the same six keys is rejected and logged. The first one
                // stays.
                if (!loadIdHT.ContainsKey(dt))
                {
                    HistUnldingActData hlaud = new HistUnldingActData(ezDB, hlad, unldingAct);

                    // A failed pen or name lookup is logged but not fatal. The record is still
                    // indexed.
                    sPen pen = null;
                    rc = CurrentRecs.GetCurrentPenRec(ezDB, unldingAct.penID, out pen);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    hlaud._penName = pen.name;
                    hlaud._penScaleName = pen.shortName;
                    hlaud._penDescription = pen.description;
                    rc = CurrentRecs.GetFdngName(ezDB, unldingAct.fdngID, out hlaud._fdngName);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }

                    // The parent's head count grows by this pen's count, so it stays the sum of
                    // its unloading records.
                    hlad.PenCount += hlaud.PenCount;
                    loadIdHT.Add(dt, hlaud);
                    hlad.HistUnldingActDatas.Add(hlaud);

                    // The last record read with a non-zero feeder sets the load's unloading
                    // feeder.
                    if (hlaud.FeederID != 0)
                    {
                        hlad.FeederUnloadingId = hlaud.FeederID;
                    }
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Couldn't add.  The record already exists.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", new DateTime(unldingAct.dateTime).ToString("G"), unldingAct.loadID, unldingAct.penID, unldingAct.fdngID, unldingAct.subFdngID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", new DateTime(unldingAct.dateTime).ToString("G"), unldingAct.loadID, unldingAct.penID, unldingAct.fdngID, unldingAct.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to add a record of target unloading information to in-memory collections.
        /// </summary>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="putDate">The load date (without a time component - used as a key in the HT in-memory collection).</param>
        /// <param name="lad">The load parent.</param>
        /// <param name="unldingTgtRec">The target unloading record.</param>
        /// <param name="bSetTgtRtnID">When true, the target routine ID of the load is set.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Adding an target unloading record to historical actual load information.")]
        internal static EZRC Add(EzDB ezDB, DateTime putDate, HistLoadActData lad, UnldingTgtRec unldingTgtRec, bool bSetTgtRtnID)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // The date key has its time removed, and the parent's full date/time is the
                // innermost key. These match the keys the record-based Add uses.
                putDate = putDate.Date;
                DateTime pd = putDate; //  Date
                DateTime pdt = lad.DateTime;    //  DateTime

                if (!_allHistUnldingActDatasHT.ContainsKey(pd))
                {
                    _allHistUnldingActDatasHT.Add(pd, new Hashtable());
                }
                Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[pd];

                if (!loadDateHT.ContainsKey(unldingTgtRec.PenID))
                {
                    loadDateHT.Add(unldingTgtRec.PenID, new Hashtable());
                }
                Hashtable penHT = (Hashtable)loadDateHT[unldingTgtRec.PenID];

                if (!penHT.ContainsKey(unldingTgtRec.FdngID))
                {
                    penHT.Add(unldingTgtRec.FdngID, new Hashtable());
                }
                Hashtable fdngHT = (Hashtable)penHT[unldingTgtRec.FdngID];

                if (!fdngHT.ContainsKey(unldingTgtRec.SubFdngID))
                {
                    fdngHT.Add(unldingTgtRec.SubFdngID, new Hashtable());
                }
                Hashtable subFdngHT = (Hashtable)fdngHT[unldingTgtRec.SubFdngID];

                if (!subFdngHT.ContainsKey(unldingTgtRec.LoadID))
                {
                    subFdngHT.Add(unldingTgtRec.LoadID, new Hashtable());
                }
                Hashtable loadIdHT = (Hashtable)subFdngHT[unldingTgtRec.LoadID];

                // Nothing is added when a record with these keys already exists. This overload
                // does not report that as an error.
                if (!loadIdHT.ContainsKey(pdt))
                {
                    sUnldingAct alad = new sUnldingAct();
                    alad.date = pd.Ticks;  //  Date
                    alad.dateTime = pdt.Ticks; //  DateTime
                    alad.loadID = unldingTgtRec.LoadID;
                    alad.penID = unldingTgtRec.PenID;
                    alad.fdngID = unldingTgtRec.FdngID;
                    alad.subFdngID = unldingTgtRec.SubFdngID;
                    // The display order is stored as the start time so the unloading sorter puts
                    // target-only records in planned order.
                    alad.startTime = unldingTgtRec.SUnldingTgt.dispOrder;   //  Need this for sorting to work.
                    alad.devExempt = 1;

                    HistPenFdngData hpfDt;
                    rc = HistPenFdngData.Get(HistLoadActData.HtStartDate, HistLoadActData.HtEndDate, ezDB, putDate, unldingTgtRec.PenID, unldingTgtRec.FdngID, unldingTgtRec.SubFdngID, false,
                                                false, out hpfDt);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (bSetTgtRtnID) lad.SLoadAct.tgtRtnID = hpfDt.RtnID;

                    // The per-pen target is rounded to a whole pound. For example, 1234.5 + 0.5 =
                    // 1235.0, which truncates to 1235. Likewise 1234.4 becomes 1234.
                    alad.actUnloadedTgt = (int)(hpfDt.AsFedTgtPerPen + 0.50);

                    // A GetRfsl load starts with an adjusted amount of 0. Other loads take the
                    // target as the adjusted amount. The actual is always 0, since nothing was
                    // unloaded.
                    if (lad.LoadType == LoadType.GetRfsl)
                    {
                        alad.actUnloadedAdj = 0;
                    }
                    else
                    {
                        alad.actUnloadedAdj = alad.actUnloadedTgt;
                    }

                    alad.actUnloadedAct = 0;

                    alad.count = hpfDt.Count;

                    alad.devExempt = 1;    //  If it was not included in the device deviation when unloading the device then lets exempt it for now.

                    HistUnldingActData hlaud = new HistUnldingActData(ezDB, lad, alad);

                    sPen pen = null;
                    rc = CurrentRecs.GetCurrentPenRec(ezDB, alad.penID, out pen);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    hlaud._penName = pen.name;
                    hlaud._penScaleName = pen.shortName;
                    hlaud._penDescription = pen.description;
                    rc = CurrentRecs.GetFdngName(ezDB, alad.fdngID, out hlaud._fdngName);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }

                    lad.PenCount += hlaud.PenCount;
                    loadIdHT.Add(pdt, hlaud);
                    lad.HistUnldingActDatas.Add(hlaud);

                    if (hlaud.FeederID != 0)
                    {
                        lad.FeederUnloadingId = hlaud.FeederID;
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", putDate.ToString("G"), unldingTgtRec.SUnldingTgt.loadID, unldingTgtRec.SUnldingTgt.penID, unldingTgtRec.SUnldingTgt.fdngID, unldingTgtRec.SUnldingTgt.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to save any changes made to the current HistUnldingActData object.
        /// </summary>
        [EZMethodInfo("Saving changed actual unloading information to the database.")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // A missing load has no stored unloading record, so it is never saved.
                if (_histLoadActData.IsMissing)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Cannot make changes to a missing load.  Date: " + this.DateTime.ToString("G") + ", LoadID: " + _sUnldingActOrig.loadID + ", PenID: " + _sUnldingActOrig.penID + ", FdngID: " + _sUnldingActOrig.fdngID + ", SubFdngID: " + _sUnldingActOrig.subFdngID, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // With no pending edits, nothing is read or written and the result is success.
                if (_updateUnldingAct)
                {

                    string recChgStr = @"rec changes:";

                    sUnldingAct tmpAct = new sUnldingAct();
                    tmpAct.loadID = _sUnldingAct.loadID;
                    tmpAct.penID = _sUnldingAct.penID;
                    tmpAct.fdngID = _sUnldingAct.fdngID;
                    tmpAct.subFdngID = _sUnldingAct.subFdngID;
                    rc = _ezDB.GetUnldingAct(new DateTime(_sUnldingAct.date), new DateTime(_sUnldingAct.dateTime), ref tmpAct, false);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "The record was deleted since last retrieved.  Date: " + this.DateTime.ToString("G") + ", LoadID: " + _sUnldingActOrig.loadID + ", PenID: " + _sUnldingActOrig.penID + ", FdngID: " + _sUnldingActOrig.fdngID + ", SubFdngID: " + _sUnldingActOrig.subFdngID, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Under OnlyIfUnchanged, the save stops here when the stored record differs
                    // from the original.
                    if (updateRec == UpdateRec.OnlyIfUnchanged && !System.Linq.Enumerable.SequenceEqual(tmpAct.ItemArray, _sUnldingActOrig.ItemArray))
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "The record was changed since last retrieved.  Date: " + this.DateTime.ToString("G") + ", LoadID: " + _sUnldingActOrig.loadID + ", PenID: " + _sUnldingActOrig.penID + ", FdngID: " + _sUnldingActOrig.fdngID + ", SubFdngID: " + _sUnldingActOrig.subFdngID, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // A field is copied only if it differs from the original. changesMade is set
                    // when the stored value differs from both the original and the new one. Under
                    // IfNoConflicts that aborts the save. Under Always the stored value is overwritten.
                    // recChgStr records every copied field as stored->new.
                    bool changesMade = false;
                    if (_sUnldingActOrig.userID != _sUnldingAct.userID)
                    {
                        if (tmpAct.userID != _sUnldingActOrig.userID && tmpAct.userID != _sUnldingAct.userID) changesMade = true;
                        recChgStr += "userID:" + tmpAct.userID.ToString() + "->" + _sUnldingAct.userID.ToString() + @",";
                        tmpAct.userID = _sUnldingAct.userID;
                    }
                    if (_sUnldingActOrig.actUnloadedTgt != _sUnldingAct.actUnloadedTgt)
                    {
                        if (tmpAct.actUnloadedTgt != _sUnldingActOrig.actUnloadedTgt && tmpAct.actUnloadedTgt != _sUnldingAct.actUnloadedTgt) changesMade = true;
                        recChgStr += "actUnloadedTgt:" + tmpAct.actUnloadedTgt.ToString() + "->" + _sUnldingAct.actUnloadedTgt.ToString() + @",";
                        tmpAct.actUnloadedTgt = _sUnldingAct.actUnloadedTgt;
                    }
                    if (_sUnldingActOrig.actUnloadedAdj != _sUnldingAct.actUnloadedAdj)
                    {
                        if (tmpAct.actUnloadedAdj != _sUnldingActOrig.actUnloadedAdj && tmpAct.actUnloadedAdj != _sUnldingAct.actUnloadedAdj) changesMade = true;
                        recChgStr += "actUnloadedAdj:" + tmpAct.actUnloadedAdj.ToString() + "->" + _sUnldingAct.actUnloadedAdj.ToString() + @",";
                        tmpAct.actUnloadedAdj = _sUnldingAct.actUnloadedAdj;
                    }
                    if (_sUnldingActOrig.actUnloadedAct != _sUnldingAct.actUnloadedAct)
                    {
                        if (tmpAct.actUnloadedAct != _sUnldingActOrig.actUnloadedAct && tmpAct.actUnloadedAct != _sUnldingAct.actUnloadedAct) changesMade = true;
                        recChgStr += "actUnloadedAct:" + tmpAct.actUnloadedAct.ToString() + "->" + _sUnldingAct.actUnloadedAct.ToString() + @",";
                        tmpAct.actUnloadedAct = _sUnldingAct.actUnloadedAct;
                    }
                    if (_sUnldingActOrig.startTime != _sUnldingAct.startTime)
                    {
                        if (tmpAct.startTime != _sUnldingActOrig.startTime && tmpAct.startTime != _sUnldingAct.startTime) changesMade = true;
                        recChgStr += "startTime:" + tmpAct.startTime.ToString() + "->" + _sUnldingAct.startTime.ToString() + @",";
                        tmpAct.startTime = _sUnldingAct.startTime;
                    }
                    if (_sUnldingActOrig.endTime != _sUnldingAct.endTime)
                    {
                        if (tmpAct.endTime != _sUnldingActOrig.endTime && tmpAct.endTime != _sUnldingAct.endTime) changesMade = true;
                        recChgStr += "endTime:" + tmpAct.endTime.ToString() + "->" + _sUnldingAct.endTime.ToString() + @",";
                        tmpAct.endTime = _sUnldingAct.endTime;
                    }
                    if (_sUnldingActOrig.count != _sUnldingAct.count)
                    {
                        if (tmpAct.count != _sUnldingActOrig.count && tmpAct.count != _sUnldingAct.count) changesMade = true;
                        recChgStr += "count:" + tmpAct.count.ToString() + "->" + _sUnldingAct.count.ToString() + @",";
                        tmpAct.count = _sUnldingAct.count;
                    }
                    if (_sUnldingActOrig.skipUnloadPenFdngTgtID != _sUnldingAct.skipUnloadPenFdngTgtID)
                    {
                        if (tmpAct.skipUnloadPenFdngTgtID != _sUnldingActOrig.skipUnloadPenFdngTgtID && tmpAct.skipUnloadPenFdngTgtID != _sUnldingAct.skipUnloadPenFdngTgtID) changesMade = true;
                        recChgStr += "skipUnloadPenFdngTgtID:" + tmpAct.skipUnloadPenFdngTgtID.ToString() + "->" + _sUnldingAct.skipUnloadPenFdngTgtID.ToString() + @",";
                        tmpAct.skipUnloadPenFdngTgtID = _sUnldingAct.skipUnloadPenFdngTgtID;
                    }
                    if (_sUnldingActOrig.startGross != _sUnldingAct.startGross)
                    {
                        if (tmpAct.startGross != _sUnldingActOrig.startGross && tmpAct.startGross != _sUnldingAct.startGross) changesMade = true;
                        recChgStr += "startGross:" + tmpAct.startGross.ToString() + "->" + _sUnldingAct.startGross.ToString() + @",";
                        tmpAct.startGross = _sUnldingAct.startGross;
                    }
                    if (_sUnldingActOrig.endGross != _sUnldingAct.endGross)
                    {
                        if (tmpAct.endGross != _sUnldingActOrig.endGross && tmpAct.endGross != _sUnldingAct.endGross) changesMade = true;
                        recChgStr += "endGross:" + tmpAct.endGross.ToString() + "->" + _sUnldingAct.endGross.ToString() + @",";
                        tmpAct.endGross = _sUnldingAct.endGross;
                    }
                    if (_sUnldingActOrig.startRevs != _sUnldingAct.startRevs)
                    {
                        if (tmpAct.startRevs != _sUnldingActOrig.startRevs && tmpAct.startRevs != _sUnldingAct.startRevs) changesMade = true;
                        recChgStr += "startRevs:" + tmpAct.startRevs.ToString() + "->" + _sUnldingAct.startRevs.ToString() + @",";
                        tmpAct.startRevs = _sUnldingAct.startRevs;
                    }
                    if (_sUnldingActOrig.endRevs != _sUnldingAct.endRevs)
                    {
                        if (tmpAct.endRevs != _sUnldingActOrig.endRevs && tmpAct.endRevs != _sUnldingAct.endRevs) changesMade = true;
                        recChgStr += "endRevs:" + tmpAct.endRevs.ToString() + "->" + _sUnldingAct.endRevs.ToString() + @",";
                        tmpAct.endRevs = _sUnldingAct.endRevs;
                    }
                    if (_sUnldingActOrig.mixerID != _sUnldingAct.mixerID)
                    {
                        if (tmpAct.mixerID != _sUnldingActOrig.mixerID && tmpAct.mixerID != _sUnldingAct.mixerID) changesMade = true;
                        recChgStr += "mixerID:" + tmpAct.mixerID.ToString() + "->" + _sUnldingAct.mixerID.ToString() + @",";
                        tmpAct.mixerID = _sUnldingAct.mixerID;
                    }
                    if (_sUnldingActOrig.notUsedID != _sUnldingAct.notUsedID)
                    {
                        if (tmpAct.notUsedID != _sUnldingActOrig.notUsedID && tmpAct.notUsedID != _sUnldingAct.notUsedID) changesMade = true;
                        recChgStr += "notUsedID:" + tmpAct.notUsedID.ToString() + "->" + _sUnldingAct.notUsedID.ToString() + @",";
                        tmpAct.notUsedID = _sUnldingAct.notUsedID;
                    }
                    if (_sUnldingActOrig.feederID != _sUnldingAct.feederID)
                    {
                        if (tmpAct.feederID != _sUnldingActOrig.feederID && tmpAct.feederID != _sUnldingAct.feederID) changesMade = true;
                        recChgStr += "feederID:" + tmpAct.feederID.ToString() + "->" + _sUnldingAct.feederID.ToString() + @",";
                        tmpAct.feederID = _sUnldingAct.feederID;
                    }
                    if (_sUnldingActOrig.version != _sUnldingAct.version)
                    {
                        if (tmpAct.version != _sUnldingActOrig.version && tmpAct.version != _sUnldingAct.version) changesMade = true;
                        recChgStr += "version:" + tmpAct.version.ToString() + "->" + _sUnldingAct.version.ToString() + @",";
                        tmpAct.version = _sUnldingAct.version;
                    }
                    if (_sUnldingActOrig.devicID != _sUnldingAct.devicID)
                    {
                        if (tmpAct.devicID != _sUnldingActOrig.devicID && tmpAct.devicID != _sUnldingAct.devicID) changesMade = true;
                        recChgStr += "devicID:" + tmpAct.devicID.ToString() + "->" + _sUnldingAct.devicID.ToString() + @",";
                        tmpAct.devicID = _sUnldingAct.devicID;
                    }
                    if (_sUnldingActOrig.underWeigh != _sUnldingAct.underWeigh)
                    {
                        if (tmpAct.underWeigh != _sUnldingActOrig.underWeigh && tmpAct.underWeigh != _sUnldingAct.underWeigh) changesMade = true;
                        recChgStr += "underWeigh:" + tmpAct.underWeigh.ToString() + "->" + _sUnldingAct.underWeigh.ToString() + @",";
                        tmpAct.underWeigh = _sUnldingAct.underWeigh;
                    }
                    if (_sUnldingActOrig.overWeigh != _sUnldingAct.overWeigh)
                    {
                        if (tmpAct.overWeigh != _sUnldingActOrig.overWeigh && tmpAct.overWeigh != _sUnldingAct.overWeigh) changesMade = true;
                        recChgStr += "overWeigh:" + tmpAct.overWeigh.ToString() + "->" + _sUnldingAct.overWeigh.ToString() + @",";
                        tmpAct.overWeigh = _sUnldingAct.overWeigh;
                    }
                    if (_sUnldingActOrig.skipped != _sUnldingAct.skipped)
                    {
                        if (tmpAct.skipped != _sUnldingActOrig.skipped && tmpAct.skipped != _sUnldingAct.skipped) changesMade = true;
                        recChgStr += "skipped:" + tmpAct.skipped.ToString() + "->" + _sUnldingAct.skipped.ToString() + @",";
                        tmpAct.skipped = _sUnldingAct.skipped;
                    }
                    if (_sUnldingActOrig.devExempt != _sUnldingAct.devExempt)
                    {
                        if (tmpAct.devExempt != _sUnldingActOrig.devExempt && tmpAct.devExempt != _sUnldingAct.devExempt) changesMade = true;
                        recChgStr += "devExempt:" + tmpAct.devExempt.ToString() + "->" + _sUnldingAct.devExempt.ToString() + @",";
                        tmpAct.devExempt = _sUnldingAct.devExempt;
                    }
                    if (_sUnldingActOrig.editedFlag != _sUnldingAct.editedFlag)
                    {
                        if (tmpAct.editedFlag != _sUnldingActOrig.editedFlag && tmpAct.editedFlag != _sUnldingAct.editedFlag) changesMade = true;
                        recChgStr += "editedFlag:" + tmpAct.editedFlag.ToString() + "->" + _sUnldingAct.editedFlag.ToString() + @",";
                        tmpAct.editedFlag = _sUnldingAct.editedFlag;
                    }
                    if (_sUnldingActOrig.deletedFlag != _sUnldingAct.deletedFlag)
                    {
                        if (tmpAct.deletedFlag != _sUnldingActOrig.deletedFlag && tmpAct.deletedFlag != _sUnldingAct.deletedFlag) changesMade = true;
                        recChgStr += "deletedFlag:" + tmpAct.deletedFlag.ToString() + "->" + _sUnldingAct.deletedFlag.ToString() + @",";
                        tmpAct.deletedFlag = _sUnldingAct.deletedFlag;
                    }

                    if (changesMade && updateRec == UpdateRec.IfNoConflicts)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "The record was changed since last retrieved.  Date: " + this.DateTime.ToString("G") + ", LoadID: " + _sUnldingActOrig.loadID + ", PenID: " + _sUnldingActOrig.penID + ", FdngID: " + _sUnldingActOrig.fdngID + ", SubFdngID: " + _sUnldingActOrig.subFdngID, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The merged record becomes the in-memory copy before it is written. Fields
                    // edited elsewhere appear here afterwards.
                    _sUnldingAct = tmpAct;

                    rc = _ezDB.PutUnldingAct(_sUnldingAct);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The change note is written only after the record is stored. A failure here
                    // returns an error with the record already saved.
                    rc = SystemNoteData.AddNote(_ezDB, _sUnldingAct, recChgStr);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The original is reset only after a successful write and note. A failed save
                    // keeps the edits pending for a retry.
                    _sUnldingActOrig = (sUnldingAct)_sUnldingAct.Clone();
                    _updateUnldingAct = false;

                    // The prepause is saved last, and without conflict checks.
                    if (_seActPrePause != null)
                    {
                        rc = _seActPrePause.UpdateDb(UpdateRec.Always);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", this.DateTime.ToString("G"), _sUnldingActOrig.loadID, _sUnldingActOrig.penID, _sUnldingActOrig.fdngID, _sUnldingActOrig.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Deleting actual unloading scale effects information to the database.")]
        internal EZRC DeleteScaleEffects(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                sUnldingSeAct seAct = new sUnldingSeAct();
                DateTime date = new DateTime(_sUnldingAct.date);
                DateTime loadDateTime = new DateTime(_sUnldingAct.dateTime);
                seAct.date = _sUnldingAct.date;
                seAct.dateTime = _sUnldingAct.dateTime;
                seAct.loadID = _sUnldingAct.loadID;
                seAct.penID = _sUnldingAct.penID;
                seAct.fdngID = _sUnldingAct.fdngID;
                seAct.subFdngID = _sUnldingAct.subFdngID;
                seAct.scaleEffectID = 1;    //  The PrePause scale effect ID.

                // Errors are suppressed during the lookup, because a missing prepause is normal.
                // Every path below turns suppression back off.
                _ezDB.Errors.SupressErrors = true;

                rc = ezDB.GetUnldingSeAct(loadDateTime, ref seAct);
                if (rc == EZRC.Successful)
                {
                    seAct.deletedFlag = 1;    //  Deleted

                    _ezDB.Errors.SupressErrors = false;

                    rc = ezDB.PutUnldingSeAct(seAct);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    if (rc == EZRC.Failed)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    else if (rc == EZRC.RequestNotSuccessful)
                    {
                        //  Not an error at this point - the scale effect may not have been added.
                        ezDB.Errors.ClearLastStackTraceError();
                        rc = EZRC.Successful;  //  Ignore it.
                        _ezDB.Errors.SupressErrors = false;

                        return rc;
                    }
                }

                _ezDB.Errors.SupressErrors = false;

                // The cached scale effects of this record are removed. The date key here is the
                // stored date ticks as they are. The innermost key is the load date/time.
                if (HistUnldingSeActData.AllHistUnldingSeActDatasHT.ContainsKey(date))
                {
                    Hashtable loadDateHT = (Hashtable)HistUnldingSeActData.AllHistUnldingSeActDatasHT[date];

                    if (loadDateHT.ContainsKey(_sUnldingAct.penID))
                    {
                        Hashtable penHT = (Hashtable)loadDateHT[_sUnldingAct.penID];

                        if (penHT.ContainsKey(_sUnldingAct.fdngID))
                        {
                            Hashtable fdngHT = (Hashtable)penHT[_sUnldingAct.fdngID];

                            if (fdngHT.ContainsKey(_sUnldingAct.subFdngID))
                            {
                                Hashtable subFdngHT = (Hashtable)fdngHT[_sUnldingAct.subFdngID];

                                if (subFdngHT.ContainsKey(_sUnldingAct.loadID))
                                {
                                    Hashtable loadIdHT = (Hashtable)subFdngHT[_sUnldingAct.loadID];

                                    if (loadIdHT.ContainsKey(loadDateTime))
                                    {
                                        loadIdHT.Remove(loadDateTime);
                                    }
                                }
                            }
                        }
                    }
                }

                // Cleared so the ExcludingSEs values fall back to this record's own start figures.
                _seActPrePause = null;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", DateTime.ToString("G"), _sUnldingActOrig.loadID, _sUnldingActOrig.penID, _sUnldingActOrig.fdngID, _sUnldingActOrig.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the collection of all loading information.
        /// </summary>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="loadDate">Assumes date without time.  Use DateTime.Date to remove the time component.</param>
        /// <param name="loadDateTime">Request a full DateTime (don't remove the time component).</param>
        /// <param name="loadID">Load number</param>
        /// <param name="penID">Pen ID</param>
        /// <param name="fdngID">Feeding Program ID</param>
        /// <param name="subFdngID">SubFeeding Program ID</param>
        /// <param name="results">When found it will return a HistUnldingActData object representing the requested historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        internal static EZRC Get_NoBuild(EzDB ezDB, DateTime loadDate, DateTime loadDateTime, int loadID, int penID, int fdngID, int subFdngID, out HistUnldingActData results)
        {
            results = null;
            EZRC rc = EZRC.Successful;
            try
            {
                // Only searches what is already in memory and never builds. A miss is logged and
                // returns RequestNotSuccessful with null results.
                if (_allHistUnldingActDatasHT.ContainsKey(loadDate.Date))
                {
                    Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[loadDate.Date];

                    if (loadDateHT.ContainsKey(penID))
                    {
                        Hashtable penHT = (Hashtable)loadDateHT[penID];

                        if (penHT.ContainsKey(fdngID))
                        {
                            Hashtable fdngHT = (Hashtable)penHT[fdngID];

                            if (fdngHT.ContainsKey(subFdngID))
                            {
                                Hashtable subFdngHT = (Hashtable)fdngHT[subFdngID];

                                if (subFdngHT.ContainsKey(loadID))
                                {
                                    Hashtable loadIdHT = (Hashtable)subFdngHT[loadID];

                                    if (loadIdHT.ContainsKey(loadDateTime))
                                    {
                                        results = (HistUnldingActData)loadIdHT[loadDateTime];
                                        return EZRC.Successful;
                                    }
                                }
                            }
                        }
                    }
                }
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Data not found.  Date: " + loadDate.ToString("G") + ", LoadID: " + loadID + ", PenID: " + penID + ", FdngID: " + fdngID + ", SubFdngID: " + subFdngID, EZErrorLevel.cCritical);
                rc = EZRC.RequestNotSuccessful;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + loadDate.ToString("G") + ", LoadID: " + loadID + ", PenID: " + penID + ", FdngID: " + fdngID + ", SubFdngID: " + subFdngID, ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Deleting actual unloading scale effects information to the database.")]
        internal EZRC UpdateManualRfslAmount(double tgtAmtPerPen, double adjAmtPerPen, double actAmtPerPen)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // Only manually made FlexLoad loads are changed. Any other load returns success
                // without touching anything.
                if (_histLoadActData.ActLoadStatus != ActLoadStatus.ManualMade) return rc;
                if (_histLoadActData.LoadType != LoadType.FlexLoad) return rc;

                if (actAmtPerPen != _sUnldingAct.actUnloadedAct)
                {
                    this.EditedFlag = BitFunctions.SetBits(EditedFlag, true, (byte)EditedFlags.ActFedAct);
                }

                _sUnldingAct.actUnloadedTgt = tgtAmtPerPen;
                _sUnldingAct.actUnloadedAdj = adjAmtPerPen;
                _sUnldingAct.actUnloadedAct = actAmtPerPen;

                _updateUnldingAct = true;

                // The save and the recalc are both attempted. Failures are logged, but success is
                // still returned.
                rc = this.UpdateDb(UpdateRec.Always);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = _histLoadActData.RecalcForChangedManualMadeRfslActions();
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", this.DateTime.ToString("G"), _sUnldingActOrig.loadID, _sUnldingActOrig.penID, _sUnldingActOrig.fdngID, _sUnldingActOrig.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="dt">
        /// Load date & time.
        /// </param>
        /// <param name="results">Historical unloading information organized by pen.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out Hashtable results)
        {
            results = new Hashtable();     //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                // Builds the indexes first (this does nothing if they are already built). Results
                // are grouped by pen ID. A date with no records gives an empty table. Order within
                // each list follows Hashtable enumeration.
                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_allHistUnldingActDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[dt.Date];

                    ArrayList lAPenHT = new ArrayList(loadDateHT.Values);
                    foreach (Hashtable penHT in lAPenHT)
                    {
                        ArrayList lAFdngHT = new ArrayList(penHT.Values);
                        foreach (Hashtable fdngHT in lAFdngHT)
                        {
                            ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                            foreach (Hashtable subFdngHT in lAsubFdngHT)
                            {
                                ArrayList lALdHT = new ArrayList(subFdngHT.Values);
                                foreach (Hashtable loadIdHT in lALdHT)
                                {
                                    ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                    foreach (HistUnldingActData hlud in lALdIdHT)
                                    {
                                        if (!results.ContainsKey(hlud.PenID))
                                        {
                                            results.Add(hlud.PenID, new ArrayList(10));
                                        }
                                        ArrayList hlPhtObj = (ArrayList)results[hlud.PenID];
                                        hlPhtObj.Add(hlud);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="dt">
        /// Load date & time.
        /// </param>
        /// <param name="penID">
        /// Pen ID
        /// </param>
        /// <param name="results">List of historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, out ArrayList results)
        {
            results = new ArrayList();     //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ArrayList rcPenIDs = new ArrayList();
                rcPenIDs.Add(penID);
                // Forwards to the pen-list overload with a single pen. The date is passed with its
                // time removed.
                rc = Get(buildStart, buildEnd, ezDB, dt.Date, rcPenIDs, out results);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penID), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="dt">
        /// Load date & time.
        /// </param>
        /// <param name="penIDs">
        /// Pen IDs (supply null to have all pens returned).
        /// </param>
        /// <param name="results">List of historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList penIDs, out ArrayList results)
        {
            results = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_allHistUnldingActDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[dt.Date];

                    // A null pen list means every pen indexed for that date. Pen IDs not found are
                    // skipped silently.
                    if (penIDs == null)
                    {
                        penIDs = new ArrayList(loadDateHT.Keys);
                    }

                    for (int i = 0; i < penIDs.Count; i++)
                    {
                        int penID = (int)penIDs[i];

                        if (loadDateHT.ContainsKey(penID))
                        {
                            Hashtable penHT = (Hashtable)loadDateHT[penID];

                            ArrayList lAFdngHT = new ArrayList(penHT.Values);
                            foreach (Hashtable fdngHT in lAFdngHT)
                            {
                                ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                                foreach (Hashtable subFdngHT in lAsubFdngHT)
                                {
                                    ArrayList lALdHT = new ArrayList(subFdngHT.Values);
                                    foreach (Hashtable loadIdHT in lALdHT)
                                    {
                                        ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                        foreach (HistUnldingActData hlad in lALdIdHT)
                                        {
                                            results.Add(hlad);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="dt">
        /// Load date & time.
        /// </param>
        /// <param name="penID">
        /// Pen ID
        /// </param>
        /// <param name="fdngID">
        /// Feeding Program ID
        /// </param>
        /// <param name="results">List of historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, int fdngID, out ArrayList results)
        {
            results = new ArrayList();     //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_allHistUnldingActDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[dt.Date];

                    if (loadDateHT.ContainsKey(penID))
                    {
                        Hashtable pIdHT = (Hashtable)loadDateHT[penID];

                        if (pIdHT.ContainsKey(fdngID))
                        {
                            Hashtable fdngHT = (Hashtable)pIdHT[fdngID];

                            ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                            foreach (Hashtable subFdngHT in lAsubFdngHT)
                            {
                                ArrayList lALdHT = new ArrayList(subFdngHT.Values);
                                foreach (Hashtable loadIdHT in lALdHT)
                                {
                                    ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                    foreach (HistUnldingActData hlad in lALdIdHT)
                                    {
                                        results.Add(hlad);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}, FdngID: {4}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penID, fdngID), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="dt">
        /// Load date & time.
        /// </param>
        /// <param name="penID">
        /// Pen ID
        /// </param>
        /// <param name="fdngID">
        /// Feeding Program ID
        /// </param>
        /// <param name="subFdngID">
        /// SubFeeding Program ID
        /// </param>
        /// <param name="results">List of historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, out ArrayList results)
        {
            results = new ArrayList();     //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_allHistUnldingActDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[dt.Date];

                    if (loadDateHT.ContainsKey(penID))
                    {
                        Hashtable pIdHT = (Hashtable)loadDateHT[penID];

                        if (pIdHT.ContainsKey(fdngID))
                        {
                            Hashtable fdngHT = (Hashtable)pIdHT[fdngID];

                            if (fdngHT.ContainsKey(subFdngID))
                            {
                                Hashtable subFdngHT = (Hashtable)fdngHT[subFdngID];

                                ArrayList lALdHT = new ArrayList(subFdngHT.Values);
                                foreach (Hashtable loadIdHT in lALdHT)
                                {
                                    ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                    foreach (HistUnldingActData hlad in lALdIdHT)
                                    {
                                        results.Add(hlad);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}, FdngID: {4}, SubFdngID: {5}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penID, fdngID, subFdngID), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="start">
        /// Start date & time.
        /// </param>
        /// <param name="end">
        /// End date & time.
        /// </param>
        /// <param name="results">Historical unloading information organized by date and pen.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();   //  Date - Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The end date is inclusive. For example, the 1st through the 3rd checks three
                // days. Days with no records get no entry in results.
                for (DateTime d = start; d <= end; d = d.AddDays(1))
                {
                    if (_allHistUnldingActDatasHT.ContainsKey(d.Date))
                    {
                        Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[d.Date];

                        ArrayList lALdHT = new ArrayList(loadDateHT.Values);
                        foreach (Hashtable pIdHT in lALdHT)
                        {
                            ArrayList lAFdngHT = new ArrayList(pIdHT.Values);
                            foreach (Hashtable fdngHT in lAFdngHT)
                            {
                                ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                                foreach (Hashtable subFdngHT in lAsubFdngHT)
                                {
                                    ArrayList lALdIdHTs = new ArrayList(subFdngHT.Values);
                                    foreach (Hashtable loadIdHT in lALdIdHTs)
                                    {
                                        ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                        foreach (HistUnldingActData hlad in lALdIdHT)
                                        {
                                            if (!results.ContainsKey(d))
                                            {
                                                results.Add(d, new Hashtable());
                                            }
                                            Hashtable hlStHT = (Hashtable)results[d];

                                            if (!hlStHT.ContainsKey(hlad.PenID))
                                            {
                                                hlStHT.Add(hlad.PenID, new ArrayList(10));
                                            }
                                            ArrayList hlPhtObj = (ArrayList)hlStHT[hlad.PenID];
                                            hlPhtObj.Add(hlad);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="start">
        /// Start date & time.
        /// </param>
        /// <param name="end">
        /// End date & time.
        /// </param>
        /// <param name="penID">
        /// Pen ID
        /// </param>
        /// <param name="results">Historical unloading information organized by date.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int penID, out Hashtable results)
        {
            results = new Hashtable();     //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The end date is inclusive. Only days that have records for this pen appear as
                // keys.
                for (DateTime d = start.Date; d <= end; d = d.AddDays(1))
                {
                    if (_allHistUnldingActDatasHT.ContainsKey(d.Date))
                    {
                        Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[d.Date];

                        if (loadDateHT.ContainsKey(penID))
                        {
                            Hashtable lvPenHt = (Hashtable)loadDateHT[penID];

                            ArrayList lALvPenHt = new ArrayList(lvPenHt.Values);
                            foreach (Hashtable fdngHT in lALvPenHt)
                            {
                                ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                                foreach (Hashtable subFdngHT in lAsubFdngHT)
                                {
                                    ArrayList lAFdngHT = new ArrayList(subFdngHT.Values);
                                    foreach (Hashtable loadIdHT in lAFdngHT)
                                    {
                                        ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                        foreach (HistUnldingActData hlad in lALdIdHT)
                                        {
                                            if (!results.ContainsKey(d))
                                            {
                                                results.Add(d, new ArrayList(10));
                                            }
                                            ArrayList hlStHT = (ArrayList)results[d];
                                            hlStHT.Add(hlad);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}, PenID: {4}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G"), penID), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Use to retrieve historical unloading information from the in-memory collections (building them first when needed).
        /// </summary>
        /// <param name="buildStart">
        /// The earliest date used when building the in-memory collections.
        /// </param>
        /// <param name="buildEnd">
        /// The latest date used when building the in-memory collections.
        /// </param>
        /// <param name="ezDB">EzDB object used to create/open the database.  EzDB objects contains error message tracking.</param>
        /// <param name="start">
        /// Start date & time.
        /// </param>
        /// <param name="end">
        /// End date & time.
        /// </param>
        /// <param name="penID">
        /// Pen ID
        /// </param>
        /// <param name="results">List of historical unloading information.</param>
        /// <returns>EZRC.Successful when successful.  Otherwise EZRC.Failed or EZRC.RequestNotSuccessful.</returns>
        [EZMethodInfo("Retrieving specific historical actual unloading information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int penID, out ArrayList results)
        {
            results = new ArrayList();  //  Pen
            EZRC rc = EZRC.Successful;
            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, false, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Records from every day in the inclusive range are joined into one flat list,
                // with no date grouping.
                for (DateTime d = start; d <= end; d = d.AddDays(1))
                {
                    if (_allHistUnldingActDatasHT.ContainsKey(d.Date))
                    {
                        Hashtable loadDateHT = (Hashtable)_allHistUnldingActDatasHT[d.Date];

                        if (loadDateHT.ContainsKey(penID))
                        {
                            Hashtable lvPenHt = (Hashtable)loadDateHT[penID];

                            ArrayList lALvPenHt = new ArrayList(lvPenHt.Values);
                            foreach (Hashtable fdngHT in lALvPenHt)
                            {
                                ArrayList lAsubFdngHT = new ArrayList(fdngHT.Values);
                                foreach (Hashtable subFdngHT in lAsubFdngHT)
                                {
                                    ArrayList lAFdngHT = new ArrayList(subFdngHT.Values);
                                    foreach (Hashtable loadIdHT in lAFdngHT)
                                    {
                                        ArrayList lALdIdHT = new ArrayList(loadIdHT.Values);
                                        foreach (HistUnldingActData hlad in lALdIdHT)
                                        {
                                            results.Add(hlad);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}, PenID: {4}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G"), penID), ex2, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving a feeder name.")]
        public EZRC GetCurrentFeederName(EzDB ezDB, out string name)
        {
            name = "";
            EZRC rc = EZRC.Successful;
            try
            {
                // The lookup uses the current user record for FeederID, so a renamed feeder shows
                // its current name.
                rc = CurrentRecs.GetUserName(ezDB, FeederID, out name);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", this.DateTime.ToString("G"), _sUnldingActOrig.loadID, _sUnldingActOrig.penID, _sUnldingActOrig.fdngID, _sUnldingActOrig.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving a mixer name.")]
        public EZRC GetCurrentMixerName(EzDB ezDB, out string name)
        {
            name = "";
            EZRC rc = EZRC.Successful;
            try
            {
                // The lookup uses the current mixer record for MixerID.
                rc = CurrentRecs.GetMixerName(ezDB, MixerID, out name);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", this.DateTime.ToString("G"), _sUnldingActOrig.loadID, _sUnldingActOrig.penID, _sUnldingActOrig.fdngID, _sUnldingActOrig.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
    }
}

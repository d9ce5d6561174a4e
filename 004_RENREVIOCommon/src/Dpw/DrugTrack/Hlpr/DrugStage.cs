/*
 * Holds one stage of a drug treatment schedule and converts it between a compact text definition
 * and dated treatment, withholding and cost data. A definition string enters through
 * ParseDrugStage, which splits it at the braces and passes the names to DecompressName, the brace
 * fields to ParseInsideBraces and the parenthesised run list to ParseTrailingParms, which expands
 * ranges with DecompressTreatments; FormatDefinitionRecord2 writes the same layout back.
 * Per-treatment state lives in _TreatmentStatusList, keyed by 1-based treatment number. The Freq
 * setter derives FreqPerDay, Freq_EveryXXDays and iStartWithTreatment, which GetTreatmentList,
 * CalcDatesToShip and CalcFinancials all read. CalcFinancials runs CalcDatesToShip first, and both
 * need DateScheduled to have a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RENREVIO.Common.DairyComnClasses;
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr 
{
    /// <summary>
    /// Most members below are plain get/set wrappers over private fields; the logic sits in the
    /// Freq setter, the parsing methods and the formatting and date methods further down.
    /// </summary>
    public class DrugStage
    {
        /// <summary>
        /// Controls how FormatDefinitionRecord2 writes the Condition:Protocol.RxName header:
        /// OneName writes one name, Ditto writes a bare quote for a name equal to the one before
        /// it, None writes all three in full.
        /// </summary>
        public enum CompressionTypeEnum
        {
            /// <summary>
            /// Lets FormatDefinitionRecord2 choose OneName when all three names match and Ditto
            /// otherwise; it then stores the chosen value back into CompressionType.
            /// </summary>
            Undetermined = -1,
            None = 0,
            Ditto = 1,
            OneName = 2
        }

        private string _sInvName;
        private string _sRoute;
        private string _sFreq;
        /// <summary>
        /// Backs Start.
        /// </summary>
        private int _sStart;
        /// <summary>
        /// Backs TotalNoTreatments, a count of treatments rather than of days.
        /// </summary>
        private int _sDuration;
        /// <summary>
        /// Recomputed by CalcDatesToShip and CalcFinancials as the day span of the treatments
        /// given; see the worked examples there.
        /// </summary>
        private int _DurationInDays;
        private string _sDose;
        private string _sReps;
        private string _sForceEx;
        /// <summary>
        /// Lead time in days used by the dry branch of CalcDatesToShip; in the definition text it
        /// is the number before 'C' in the milk withholding field.
        /// </summary>
        private int _DryLeadTime;
        /// <summary>
        /// True when the parsed withholding field was literally "0", so FormatDefinitionRecord2
        /// writes an explicit 0 instead of an empty field.
        /// </summary>
        private bool ZeroMilkWHValue;
        private bool ZeroMeatWHValue;
        /// <summary>
        /// Withholding days read by CalcDatesToShip; ParseInsideBraces sets them to -1 when the
        /// field cannot be parsed and copies them into DrugWitholding.
        /// </summary>
        private int _whMilk;
        private int _whMeat;
        /// <summary>
        /// Set by the Freq setter to FreqPerDay minus the trailing count in the frequency code;
        /// GetTreatmentList starts its slot counter here and CalcDatesToShip treats a value above
        /// zero as a part-filled first day.
        /// </summary>
        private int iStartWithTreatment;
        /// <summary>
        /// -1 means no stop; otherwise the number of treatments actually given, which
        /// CalcDatesToShip and CalcFinancials use in place of TotalNoTreatments.
        /// </summary>
        private int _StoppedAfterTreatmentNumber;
        private int _StageNumber;
        private bool _StartOfProtocol;
        private bool _OverrideDryLeadTime;
        /// <summary>
        /// MaxValue marks an unknown date; the dry branch of CalcDatesToShip uses CalvingDate only
        /// when it differs from MaxValue.
        /// </summary>
        private DateTime _CalvingDate;
        private DateTime _DueDate;
        private int _prevDaysDry;
        public object obj;
        /// <summary>
        /// Actual start of the stage; ParseDrugStage may take it from the text after the braces,
        /// and ParseInsideBraces moves it on by Start - 1 days for a version-4 stage field.
        /// </summary>
        private DateTime _dtStart;
        /// <summary>
        /// Records which stage-field layout ParseInsideBraces recognised; FormatDefinitionRecord2
        /// compares it with 3 and 4 to decide how to write the stage number.
        /// </summary>
        private int stageVersion;
        private int dayOfStage;

        /// <summary>
        /// Holds a CompressionTypeEnum value as an int; it starts at 0 (None) unless a parse sets
        /// it, and FormatDefinitionRecord2 overwrites it with the style it used.
        /// </summary>
        public int CompressionType { get; set; }
        /// <summary>
        /// Condition, Protocol and RxName come from the name part of the definition;
        /// FormatDefinitionRecord2 trims and may compress them.
        /// </summary>
        public string Condition { get; set; }
        public string Protocol { get; set; }
        public string RxName { get; set; }
        public string IMMOptions { get; set; }
        /// <summary>
        /// Read from the first comma field after the closing parenthesis and written back there by
        /// FormatDefinitionRecord2.
        /// </summary>
        public int Str { get; set; }
        /// <summary>
        /// DailyMilk and PriceOfMilk give DailyMilkValueLoss in CalcFinancials; DailyMilk also
        /// travels as the second field after the parenthesis.
        /// </summary>
        public double DailyMilk { get; set; }
        public double PriceOfMilk { get; set; }
        /// <summary>
        /// DailyMilkValueLoss through CostAndLossTotal are outputs of CalcFinancials and keep their
        /// previous values whenever it finds MilkOkToShip outside its range.
        /// </summary>
        public double DailyMilkValueLoss { get; set; }
        public double TotalMilkValueLoss { get; set; }
        /// <summary>
        /// May come from the third field after the parenthesis; CalcFinancials uses it as the cost
        /// of one dose.
        /// </summary>
        public double CostPerUnit { get; set; }
        public double CostPerDose { get; set; }
        public double CostPerDay { get; set; }
        public double CostAndLossPerDay { get; set; }
        public double CostTotal { get; set; }
        public double CostAndLossTotal { get; set; }
        public double Units { get; set; }

        /// <summary>
        /// Base date of the stage, set from the datescheduled argument on parse;
        /// BuildDatedTreatment and BuildDatedDef fall back to DateTime.MinValue when it has no
        /// value, while CalcDatesToShip and FormatTreatmentRecords read .Value and so need it set.
        /// </summary>
        public DateTime? DateScheduled { get; set; }
        /// <summary>
        /// Status per treatment keyed by 1-based treatment number; GetTreatmentList expects an
        /// entry for every number up to TotalNoTreatments.
        /// </summary>
        public Dictionary<int, TreatmentStatusInstance> _TreatmentStatusList { get; set; }
        /// <summary>
        /// Rebuilt by GetTreatmentStatusList with the entries that passed its status filter.
        /// </summary>
        public Dictionary<int, TreatmentStatusInstance> _RestrictedTreatmentStatusList { get; set; }
        public Dictionary<DateTime, TreatmentStatusInstance> _TreatmentList { get; set; }
        /// <summary>
        /// Rebuilt by GetTreatmentList with the status of each listed treatment, keyed by its
        /// computed date and time.
        /// </summary>
        public Dictionary<DateTime, TreatmentStatusInstance> _RestrictedTreatmentList { get; set; }

        #region .ctor() overloads
        /// <summary>
        /// Starts with an empty treatment list and both calving and due dates at MaxValue;
        /// Condition, Protocol, RxName, Dose, Route and Freq stay null and must be set before
        /// FormatDefinitionRecord2, which trims them.
        /// </summary>
        public DrugStage()
        {
            obj = null;
            IMMOptions = string.Empty;
            _TreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
            DryLeadTime = 0;
            OverrideDryLeadTime = false;
            CalvingDate = DateTime.MaxValue;
            DueDate = DateTime.MaxValue;
            ZeroMilkWHValue = false;
            ZeroMeatWHValue = false;
            Start = 1;
        }
        /// <summary>
        /// Copies the drug, frequency, withholding and dry-period members; Condition, Protocol,
        /// RxName, CompressionType, IMMOptions, DateScheduled, dtStart, the stage fields and the
        /// cost fields are not copied and keep their defaults.
        /// </summary>
        public DrugStage(DrugStage ds)
        {
            obj = ds.obj;
            InvName = ds.InvName;
            Route = ds.Route;
            // Assigning Freq runs its setter, so FreqPerDay and the related values are re-derived
            // rather than copied, and ds.Freq must not be null.
            Freq = ds.Freq;
            Start = ds.Start;
            TotalNoTreatments = ds.TotalNoTreatments;
            Dose = ds.Dose;
            Reps = ds.Reps;
            ForceEx = ds.ForceEx;
            DrugWitholding = ds.DrugWitholding;
            whMilk = ds.whMilk;
            DryLeadTime = ds.DryLeadTime;
            OverrideDryLeadTime = ds.OverrideDryLeadTime;
            CalvingDate = ds.CalvingDate;
            DueDate = ds.DueDate;
            PrevDaysDry = ds.PrevDaysDry;
            whMeat = ds.whMeat;

            MilkOkToShip = ds.MilkOkToShip;
            MeatOkToShip = ds.MeatOkToShip;

            drugBdyWt = ds.drugBdyWt;
            ZeroMilkWHValue = ds.ZeroMilkWHValue;
            ZeroMeatWHValue = ds.ZeroMeatWHValue;
            // The new dictionary holds the same TreatmentStatusInstance objects as the source, so
            // changing an entry's fields affects both stages; a null source list leaves this one
            // null.
            if (ds._TreatmentStatusList != null)
            {
                _TreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
                foreach (KeyValuePair<int, TreatmentStatusInstance> kvp in ds._TreatmentStatusList)
                {
                    _TreatmentStatusList[kvp.Key] = kvp.Value;
                }
            }
        }
        /// <summary>
        /// Start is set to 1 before parsing so that a version-4 stage field can override it; obj is
        /// kept as given.
        /// </summary>
        public DrugStage(string ScheduledStage, DateTime datescheduled, object _obj)
        {
            obj = _obj;
            Start = 1;
            ParseDrugStage(ScheduledStage, datescheduled);
        }
        /// <summary>
        /// Same as the overload above with obj left null.
        /// </summary>
        public DrugStage(string ScheduledStage, DateTime datescheduled)
        {
            obj = null;
            Start = 1;
            ParseDrugStage(ScheduledStage, datescheduled);
        }
        #endregion

        public DrugStage RestrictedTreatments(Dictionary<int, TreatmentStatusInstance> dtsi)
        {
            return new DrugStage();
        }

        #region methods - public
        public string InvName
        {
            get
            {
                return _sInvName;
            }
            set
            {
                _sInvName = value;
            }
        }
        public string Route
        {
            get
            {
                return _sRoute;
            }
            set
            {
                _sRoute = value;
            }
        }
        public int StartWithTreatment
        {
            get
            {
                return iStartWithTreatment;
            }
            set
            {
                iStartWithTreatment = value;
            }
        }
        public int DurationInDays
        {
            get
            {
                return _DurationInDays;
            }
            set
            {
                _DurationInDays = value;
            }
        }
        /// <summary>
        /// Treatments per day, derived from Freq; stays 1 until Freq is set.
        /// </summary>
        public int FreqPerDay
        { get; set; } = 1;
        /// <summary>
        /// Day step between treatment days, derived from Freq: 1 for daily codes, 2 to 7 for the
        /// every-N-days codes.
        /// </summary>
        public int Freq_EveryXXDays
        { get; set; } = 0;
        /// <summary>
        /// Digits 1 to 9 only; the Freq setter uses them to split a trailing count from the code,
        /// and ParseInsideBraces uses them to spot a numeric stage field. A '0' is not matched.
        /// </summary>
        char[] AnyOf = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' };
        /// <summary>
        /// The setter splits the value into a code and an optional trailing count, maps the code to
        /// FreqPerDay and Freq_EveryXXDays, and then sets iStartWithTreatment from the count.
        /// </summary>
        public string Freq
        {
            get
            {
                return _sFreq;
            }
            set
            {
                _sFreq = value;
                int s = 1;
                string v = (value);
                // Only a digit after the first character splits the value, so codes that begin
                // with a digit, such as 2D, 3X or 7, are matched whole. Example: Q2 splits into Q
                // and count 2.
                int iSubstrIndex = value.IndexOfAny(AnyOf);
                if (iSubstrIndex > 0)
                {
                    v = value.Substring(0, iSubstrIndex);
                    string szHold = value.Substring(iSubstrIndex);
                    // Throws FormatException if the text from the first digit on is not all
                    // digits, for example B2X.
                    s = System.Convert.ToInt32(szHold);
                }

                // Reset before the switch so that every code which does not set it counts as every
                // day.
                Freq_EveryXXDays = 1;
                switch (v)
                {
                    case "S":
                    FreqPerDay = 1; break;
                    case "B":
                    FreqPerDay = 2; break;
                    case "T":
                    FreqPerDay = 3; break;
                    case "Q":
                    FreqPerDay = 4; break;
                    case "E":
                    FreqPerDay = 1; Freq_EveryXXDays = 2; break;
                    case "D":
                    FreqPerDay = 1; break;
                    case "AP":
                    FreqPerDay = 2; break;
                    case "A":
                    FreqPerDay = 1; break;
                    case "P":
                    FreqPerDay = 1; break;
                    case "M":
                    FreqPerDay = 1; break;
                    case "3X":
                    FreqPerDay = 3; break;
                    case "2D":
                    FreqPerDay = 1; Freq_EveryXXDays = 2; break;
                    case "3D":
                    FreqPerDay = 1; Freq_EveryXXDays = 3; break;
                    case "2":
                    FreqPerDay = 1; Freq_EveryXXDays = 2; break;
                    case "3":
                    FreqPerDay = 1; Freq_EveryXXDays = 3; break;
                    case "4":
                    FreqPerDay = 1; Freq_EveryXXDays = 4; break;
                    case "5":
                    FreqPerDay = 1; Freq_EveryXXDays = 5; break;
                    case "6":
                    FreqPerDay = 1; Freq_EveryXXDays = 6; break;
                    case "7":
                    FreqPerDay = 1; Freq_EveryXXDays = 7; break;
                    // Unknown codes fall back to once a day, every day.
                    default: FreqPerDay = 1; break;
                }
                // The trailing count is how many treatments fall on the first day, defaulting to
                // 1. B gives 2 - 1 = 1, so GetTreatmentList puts the first treatment in the second
                // slot; B2 gives 0 and fills both slots on the first day.
                iStartWithTreatment = FreqPerDay - s;
            }
        }
        /// <summary>
        /// 1-based day on which the stage starts, counted from its base date;
        /// FormatDefinitionRecord2 and FormatDefinitionRecord return their start date plus Start -
        /// 1 days.
        /// </summary>
        public int Start
        {
            get
            {
                return _sStart;
            }
            set
            {
                _sStart = value;
            }
        }
        public int TotalNoTreatments
        {
            get
            {
                return _sDuration;
            }
            set
            {
                _sDuration = value;
            }
        }
        public int StoppedAfterTreatmentNumber
        {
            get
            {
                return _StoppedAfterTreatmentNumber;
            }
            set
            {
                _StoppedAfterTreatmentNumber = value;
            }
        }
        public int StageNumber
        {
            get
            {
                return _StageNumber;
            }
            set
            {
                _StageNumber = value;
            }
        }
        public bool StartOfProtocol
        {
            get
            {
                return _StartOfProtocol;
            }
            set
            {
                _StartOfProtocol = value;
            }
        }
        public string Dose
        {
            get
            {
                return _sDose;
            }
            set
            {
                _sDose = value;
            }
        }
        public string Reps
        {
            get
            {
                return _sReps;
            }
            set
            {
                _sReps = value;
            }
        }

        public string ForceEx
        {
            get
            {
                return _sForceEx;
            }
            set { _sForceEx = value; }
        }
        /// <summary>
        /// ParseInsideBraces copies whMilk and whMeat into DrugWMilk and DrugWMeat;
        /// BuildDatedTreatment and the format methods read these, while CalcDatesToShip reads
        /// whMilk and whMeat, so setting one pair does not update the other.
        /// </summary>
        private DrugWithHolding _DrugWitholding = new DrugWithHolding();
        public DrugWithHolding DrugWitholding
        {
            get { return _DrugWitholding; }
            set
            {
                _DrugWitholding = value;
            }
        }
        public bool OverrideDryLeadTime
        {
            get
            {
                return _OverrideDryLeadTime;
            }
            set
            {
                _OverrideDryLeadTime = value;
            }
        }
        public int DryLeadTime
        {
            get
            {
                return _DryLeadTime;
            }
            set
            {
                _DryLeadTime = value;
            }
        }
        public DateTime CalvingDate
        {
            get
            {
                return _CalvingDate;
            }
            set
            {
                _CalvingDate = value;
            }
        }
        public DateTime DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                _DueDate = value;
            }
        }
        public int PrevDaysDry
        {
            get
            {
                return _prevDaysDry;
            }
            set
            {
                _prevDaysDry = value;
            }
        }
        public int whMilk
        {
            get
            {
                return _whMilk;
            }
            set
            {
                _whMilk = value;
            }
        }
        public int whMeat
        {
            get
            {
                return _whMeat;
            }
            set
            {
                _whMeat = value;
            }
        }
        /// <summary>
        /// MinValue means no ship date; CalcDatesToShip also resets it to MinValue when nothing
        /// remains to withhold.
        /// </summary>
        private DateTime milkOkToShip = DateTime.MinValue;
        public DateTime MilkOkToShip
        {
            get
            {
                return milkOkToShip;
            }
            set
            {
                milkOkToShip = value;
            }
        }
        public string MilkOkToShipNote { get; set; }
        private DateTime meatOkToShip = DateTime.MinValue;
        public DateTime MeatOkToShip
        {
            get
            {
                return meatOkToShip;
            }
            set
            {
                meatOkToShip = value;
            }
        }
        public int MoveToTStr
        {
            get
            {
                var ext = _DrugWitholding.DrugWMilkExt;
                return ext;
            }
        }
        /// <summary>
        /// Written out only by FormatDefinitionRecord, as the bw: suffix when the caller asks for
        /// it.
        /// </summary>
        public int drugBdyWt
        { get; set; }
        /// <summary>
        /// GetTreatmentList, CalcDatesToShip and CalcFinancials time the treatments from this date
        /// rather than from DateScheduled.
        /// </summary>
        public DateTime dtStart
        {
            get
            {
                return _dtStart;
            }
            set
            {
                _dtStart = value;
            }
        }
        public int StageVersion
        {
            get
            {
                return stageVersion;
            }
            set
            {
                stageVersion = value;
            }
        }
        public int DayOfStage
        {
            get
            {
                return dayOfStage;
            }
            set
            {
                dayOfStage = value;
            }
        }
        /// <summary>
        /// Set by ParseTrailingParms when a stop marker is read and by GetTreatmentList when its
        /// walk reaches a stopped treatment; nothing in this class clears it.
        /// </summary>
        public bool Stopped { get; set; }
        #endregion
        #region BuildDatedTreatments - nuevo
        /// <summary>
        /// Builds a map from date to record strings: the definition record, one treatment record
        /// per day for TotalNoTreatments days, and milk and meat withholding records merged by
        /// GroupWithholdings on treatment days and on the days after them.
        /// </summary>
        public Dictionary<DateTime, List<string>> BuildDatedTreatment()
        {
            DatedEvent de = new DatedEvent();
            Dictionary<DateTime, List<string>> dicRecs = new Dictionary<DateTime, List<string>>();
            StringBuilder treatmentRecord = new StringBuilder();
            // The definition record goes on DateScheduled, or MinValue when unset; the first
            // treatment shares that key.
            de = BuildDatedDef();
            dicRecs.Add(de.DateTimeX, new List<string>());
            dicRecs[de.DateTimeX].Add(de.EventX.ToString());
            // Treatments start on DateScheduled itself: Start is not applied here, and one
            // treatment is placed per day whatever FreqPerDay is.
            de.DateTimeX = DateScheduled.HasValue ? DateScheduled.Value : DateTime.MinValue;
            DateTime def = de.DateTimeX;
            DateTime treatDate = def;
            for (int i = 0; i < TotalNoTreatments; i++)
            {
                // ContainsKey guards the first day, whose key already holds the definition record.
                if (!dicRecs.ContainsKey(treatDate))
                {
                    dicRecs.Add(treatDate, new List<string>());
                }
                TreatmentStatusInstance tsiDay;
                // A missing entry or a null status list yields a fresh pending status, so the
                // record gets the \? prefix that StageTreatments filters on.
                if (_TreatmentStatusList == null || !_TreatmentStatusList.TryGetValue(i + 1, out tsiDay))
                {
                    tsiDay = new TreatmentStatusInstance();
                    tsiDay.Completed = false;
                    tsiDay.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                }
                dicRecs[treatDate].Add(FormatTreatmentRecord(tsiDay, i + 1));
                treatmentRecord = new StringBuilder();
                DrugTrackUtilities ddsuper = new DrugTrackUtilities();
                // On each treatment day a milk and/or meat withholding record is merged into the
                // same date.
                if (DrugWitholding.DrugWMilk > 0)
                {
                    GroupWithholdings(dicRecs, ref treatmentRecord, ref treatDate, true);
                }
                if (DrugWitholding.DrugWMeat > 0)
                {
                    GroupWithholdings(dicRecs, ref treatmentRecord, ref treatDate, false);
                }
                treatDate = treatDate.AddDays(1);
            }

            // After the last treatment, withholding records continue one day at a time from the
            // day after it, for DrugWMilk milk days and DrugWMeat meat days. Example: 3 treatments
            // from day D with DrugWMilk 2 give treatment and milk records on D to D+2 and
            // milk-only records on D+3 and D+4.
            int ExtraWHRemaining = DrugWitholding.DrugWMeat;
            int ExtraMilkWHRemaining = DrugWitholding.DrugWMilk;
            DateTime milkTreatDate = treatDate;
            while (ExtraWHRemaining > 0 || ExtraMilkWHRemaining > 0)
            {

                DrugTrackUtilities drgtrk = new DrugTrackUtilities();
                if (ExtraMilkWHRemaining > 0)
                {
                    treatmentRecord = new StringBuilder();
                    GroupWithholdings(dicRecs, ref treatmentRecord, ref milkTreatDate, true);
                    ExtraMilkWHRemaining--;
                }
                if (ExtraWHRemaining > 0)
                {
                    treatmentRecord = new StringBuilder();
                    GroupWithholdings(dicRecs, ref treatmentRecord, ref milkTreatDate, false);
                    ExtraWHRemaining--;
                }
                milkTreatDate = milkTreatDate.AddDays(1);
            }
            return dicRecs;
        }
        #endregion

        /// <summary>
        /// Builds the full dated map and keeps the records dated from startDate to endDate
        /// inclusive that contain \?, the prefix FormatTreatmentRecord gives a treatment that is
        /// neither completed nor stopped; definition and withholding records drop out.
        /// </summary>
        public List<DatedTreatment> StageTreatments(DateTime startDate, DateTime endDate)
        {
            Dictionary<DateTime, List<string>> dicRecs = BuildDatedTreatment();
            List<DatedTreatment> Treatments = new List<DatedTreatment>();
            foreach (KeyValuePair<DateTime, List<string>> kvp in dicRecs)
            {
                if (kvp.Key >= startDate && kvp.Key <= endDate)
                {
                    List<string> lstTxs = kvp.Value;
                    foreach (string tx in lstTxs)
                    {
                        if (tx.Contains("\\?"))
                        {
                            DatedTreatment dt = new DatedTreatment();
                            dt.DateTimeX = kvp.Key;
                            dt.TreatmentString = tx;
                            Treatments.Add(dt);
                        }
                    }
                }
            }
            return Treatments;
        }

        #region IStageTreatments Members
        /// <summary>
        /// Adds or replaces the status for one treatment number; it always returns true.
        /// </summary>
        public bool SetTreatmentStatus(int index, TreatmentStatusInstance tsi)
        {
            _TreatmentStatusList[index] = tsi;
            return true;
        }
        /// <summary>
        /// Applies each entry through the single-entry overload, so numbers absent from tsiList
        /// keep their current status.
        /// </summary>
        public bool SetTreatmentStatus(Dictionary<int, TreatmentStatusInstance> tsiList)
        {
            foreach (int iKey in tsiList.Keys)
            {
                SetTreatmentStatus(iKey, tsiList[iKey]);
            }
            return true;
        }

        public int GetTreatmentList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions, out List<DatedTreatment> Treatments)
        {
            return GetTreatmentList(dtBeg, dtEnd, restrictions, TxRecStyle.Standard, out Treatments);
        }

        /// <summary>
        /// Walks treatments 1 to TotalNoTreatments, gives each a date and time from dtStart, and
        /// lists those within dtBeg to dtEnd inclusive in the chosen style. The walk ends at the
        /// first stopped treatment. It replaces _RestrictedTreatmentList on every call and returns
        /// the number listed.
        /// </summary>
        public int GetTreatmentList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions, TxRecStyle style, out List<DatedTreatment> Treatments)
        {
            Treatments = new List<DatedTreatment>();
            _RestrictedTreatmentList = new Dictionary<DateTime, TreatmentStatusInstance>();
            // incr_days is one more than the day offset from dtStart; whichTreatmentIsFirst is the
            // slot within the day, started from iStartWithTreatment and incremented before use.
            int incr_days = 1;
            int whichTreatmentIsFirst = iStartWithTreatment;
            bool BreakFromLoop = false;
            // A range ending before dtStart returns 0 with empty lists.
            if (dtEnd < dtStart)
                return 0;
            for (int i = 1; i <= TotalNoTreatments; i++)
            {
                System.TimeSpan ts = new TimeSpan();
                whichTreatmentIsFirst++;
                // When the slot passes FreqPerDay the walk moves to the next treatment day,
                // Freq_EveryXXDays days on for the every-N-days codes. Example E: day offsets 0, 2
                // and 4.
                if (whichTreatmentIsFirst > FreqPerDay)
                {
                    if (Freq_EveryXXDays > 1)
                    {
                        incr_days += Freq_EveryXXDays;
                    }
                    else
                    {
                        incr_days++;
                    }
                    whichTreatmentIsFirst = 1;
                }
                // Slots split the day with integer division: for FreqPerDay 4 the hours are 24/5,
                // 48/5, 72/5 and 96/5, that is 4, 9, 14 and 19; once a day gives midnight.
                int hourInc = (FreqPerDay > 1) ? (whichTreatmentIsFirst * 24 / (FreqPerDay + 1)) : 0;
                ts = new System.TimeSpan(((incr_days - 1)), hourInc, 0, 0);
                DateTime CurrTreatmentDate; CurrTreatmentDate = dtStart + ts;
                // An entry must exist for every number up to TotalNoTreatments, or the indexer
                // throws KeyNotFoundException. Both kinds of stop end the walk before treatment i
                // is listed, and both set Stopped.
                if (_TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore ||
                    _TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                {
                    BreakFromLoop = true;
                    Stopped = true;
                    break;
                }
                else if (_TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                {
                    Stopped = true;
                    break;
                }
                if (!BreakFromLoop && CurrTreatmentDate >= dtBeg && CurrTreatmentDate <= dtEnd)
                {
                    string tx = string.Empty;
                    // PPC style uses the field order of FormatTreatmentRecordPPC.
                    if (style == TxRecStyle.PPC)
                        tx = FormatTreatmentRecordPPC(_TreatmentStatusList[i], i);
                    else
                        tx = FormatTreatmentRecord(_TreatmentStatusList[i], i);

                    DatedTreatment dt = new DatedTreatment(i, CurrTreatmentDate, tx, this);
                    Treatments.Add(dt);
                    _RestrictedTreatmentList.Add(CurrTreatmentDate, _TreatmentStatusList[i]);
                }
            }
            return Treatments.Count;
        }

        /// <summary>
        /// Copies into _RestrictedTreatmentStatusList the status entries whose ProtStatus matches
        /// any item in restrictions, or every entry when restrictions is empty, and returns how
        /// many were kept; the dates only decide the early return.
        /// </summary>
        public int GetTreatmentStatusList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions)
        {
            // When both bounds lie before dtStart it returns 0 without rebuilding, so
            // _RestrictedTreatmentStatusList keeps its previous contents.
            if (dtBeg < dtStart && dtEnd < dtStart)
                return 0;

            _RestrictedTreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
            foreach (KeyValuePair<int, TreatmentStatusInstance> kvp in _TreatmentStatusList)
            {
                if (restrictions.Count > 0)
                {
                    foreach (TreatmentStatusInstance tsi in restrictions)
                    {
                        try
                        {
                            if (kvp.Value.ProtStatus == tsi.ProtStatus)
                            {
                                _RestrictedTreatmentStatusList.Add(kvp.Key, kvp.Value);
                                // break stops at the first matching restriction, so an entry is
                                // added once.
                                break;
                            }

                        }
                        catch (Exception exp)
                        {
                            string msg;
                            msg = exp.Message;
                            msg = "";
                        }
                    }
                }
                else
                {
                    _RestrictedTreatmentStatusList.Add(kvp.Key, kvp.Value);
                }
            }
            return _RestrictedTreatmentStatusList.Keys.Count;
        }
        #endregion

        #region build definition and treatment list from objects
        /// <summary>
        /// Pairs the definition text from FormatDefinitionRecord2 with DateScheduled, or MinValue
        /// when unset; the event is dated that way, not with the Start-shifted date
        /// FormatDefinitionRecord2 returns.
        /// </summary>
        public DatedEvent BuildDatedDef()
        {
            DatedEvent de = new DatedEvent();
            StringBuilder treatmentDef = new StringBuilder();
            de.DateTimeX = DateScheduled.HasValue ? DateScheduled.Value : DateTime.MinValue;
            DateTime treatDate = de.DateTimeX;
            treatDate = FormatDefinitionRecord2(out treatmentDef, treatDate);
            de.EventX = treatmentDef.ToString();
            return de;
        }

        #region FormatDefinitionRecord2 :nuevo
        /// <summary>
        /// Writes the stage in the layout ParseDrugStage reads: two backslashes, the names, six
        /// brace fields (dose, route with options, frequency, stage field, dry lead time with milk
        /// withholding, meat withholding), the parenthesised run list with the treatment count,
        /// then Str and DailyMilk. It returns startDate plus Start - 1 days, stores the
        /// CompressionType it used and may fill DryLeadTime.
        /// </summary>
        public DateTime FormatDefinitionRecord2(out StringBuilder sbldr, DateTime startDate)
        {
            sbldr = new StringBuilder();
            DateTime treatDate = startDate;
            // A Start of 0 or below leaves the date unchanged.
            if (Start > 0)
            {
                treatDate = startDate.AddDays(Start - 1);
            }

            // Condition, Protocol and RxName must be non-null here.
            string ConditionName = Condition.Trim();
            string ProtocolName = Protocol.Trim();
            string RxRoutineName = RxName.Trim();

            sbldr.Append("\\\\");
            bool NamesAreTheSame = (ConditionName == ProtocolName) && (RxRoutineName == ProtocolName);

            // && binds tighter than ||, so OneName is used when it is forced, or when Undetermined
            // and all three names match.
            if(CompressionType == (int)CompressionTypeEnum.OneName || 
                CompressionType == (int)CompressionTypeEnum.Undetermined && NamesAreTheSame)
            {
                CompressionType = (int)CompressionTypeEnum.OneName;
                sbldr.Append(ConditionName);
            }
            else if(CompressionType == (int)CompressionTypeEnum.Ditto ||
                CompressionType == (int)CompressionTypeEnum.Undetermined )
            {
                // Ditto writes a bare quote for a name equal to the one before it, which
                // ParseDrugStage expands back through DecompressName. Example: COND, COND, DRUG
                // gives COND:".DRUG.
                sbldr.Append(ConditionName + ":");
                sbldr.Append((ProtocolName == ConditionName? "\"": ProtocolName) + ".");
                sbldr.Append(RxRoutineName == ProtocolName ? "\"" : RxRoutineName);
                CompressionType = (int)CompressionTypeEnum.Ditto;
            }
            else
            {
                // None writes all three names in full.
                sbldr.Append(ConditionName + ":");
                sbldr.Append(ProtocolName + ".");
                sbldr.Append(RxRoutineName);
                CompressionType = (int)CompressionTypeEnum.None;
            }
                {
                sbldr.Append("{");
                        sbldr.Append(string.Format("{0}", Dose.Trim()));
                        sbldr.Append("," + Route.Trim());
                        if (IMMOptions.Length > 0) sbldr.Append(" " + IMMOptions);
                        sbldr.Append("," + Freq.Trim());
                        sbldr.Append(",");

                        // The stage field is '*' for the start of a protocol, then the stage
                        // number (omitted when stageVersion is 3 and the number is 1 or less, or
                        // otherwise when it is 0 or less), then .Start for stageVersion 4.
                        // Example: start flag, stage 2, version 4, Start 5 gives *2.5, which
                        // ParseInsideBraces reads back.
                        string szStartOfBit = StartOfProtocol ? "*" : "";
                        if (stageVersion == 3 && StageNumber > 1)
                        {
                            szStartOfBit += StageNumber.ToString();
                        }
                        else if (stageVersion != 3 && StageNumber > 0)
                        {
                            szStartOfBit += StageNumber.ToString();
                        }

                        if (stageVersion == 4)
                        {
                            szStartOfBit += String.Format(".{0}", Start);
                        }

                        sbldr.Append(szStartOfBit);

                        sbldr.Append(",");
                        // A zero DryLeadTime is filled from DrugWMeatExt here and the change stays
                        // on the object. A lead time is written as nC before the milk days, for
                        // example 30C4, which ParseInsideBraces splits at the C.
                        if (DryLeadTime == 0 && DrugWitholding.DrugWMeatExt > 0) DryLeadTime = DrugWitholding.DrugWMeatExt;
                        if (DryLeadTime > 0)
                            sbldr.Append(String.Format("{0}C", DryLeadTime));
                        // Zero withholding is written as an empty field unless the parsed text
                        // held an explicit 0, so the blank-versus-0 difference survives a parse
                        // and format round trip.
                        sbldr.Append((DrugWitholding.DrugWMilk == 0 && !ZeroMilkWHValue) ? "" : DrugWitholding.DrugWMilk.ToString());
                        sbldr.Append(",");
                        sbldr.Append((DrugWitholding.DrugWMeat == 0 && !ZeroMeatWHValue) ? "" : DrugWitholding.DrugWMeat.ToString());
                        sbldr.Append("}");

                // cHold counts the status entries; after the loop it is the count written after
                // the slash.
                int cHold = 0;
                sbldr.Append("(");

                StringBuilder sbRun = new StringBuilder();
                int IndividualStart = 0, IndividualEnd = 0;
                string sbStart = "";
                // Compresses the status list into comma-separated items: k for completed, k@ for
                // stopped after, @k for stopped before and @ for an unspecified stop, with
                // consecutive completed numbers joined as a-b. Example: 1 to 3 completed and 4, 5
                // pending gives 1-3/5.
                foreach (KeyValuePair<int, TreatmentStatusInstance> kvp in _TreatmentStatusList)
                {
                    cHold++;
                    int Key = kvp.Key;
                    TreatmentStatusInstance tsi = kvp.Value as TreatmentStatusInstance;
                    string proto = "";
                    if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                        proto = String.Format("{0}@", Key);
                    else if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                        proto = String.Format("@{0}", Key);
                    else if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                        proto = "@";
                    else if (tsi.Completed)
                        proto = String.Format("{0}", Key);
                    // Pending entries other than the last are skipped; the last one is always
                    // processed so that an open run can be closed.
                    if (proto == string.Empty && cHold < _TreatmentStatusList.Count)
                        continue;
                    // A non-final entry with an item holds it in sbStart until the branches below
                    // decide whether it starts, extends or ends a run.
                    if (proto != String.Empty && cHold != _TreatmentStatusList.Count)
                        sbStart = proto;
                    // On the last entry an open run is closed as -end using the held item, which
                    // may carry a stop marker; if a gap separates the run from this entry and the
                    // entry has its own item, that item follows after a comma. Example: 1, 2
                    // completed and 3@ with 4 pending gives 1-3@.
                    if (cHold == _TreatmentStatusList.Count && sbStart != String.Empty
                        && IndividualStart != IndividualEnd)
                    {
                        if (IndividualEnd < kvp.Key - 1)
                        {
                            sbRun.Append(String.Format("-{0}", sbStart));
                            if (proto != String.Empty)
                            {
                                sbRun.Append(",");
                                sbRun.Append(proto);
                            }
                        }
                        else
                            if (proto == string.Empty)
                                sbRun.Append(String.Format("-{0}", sbStart));
                            else
                                sbRun.Append(String.Format("-{0}", proto));
                    }
                    else if (IndividualStart > 0
                        && kvp.Key != IndividualEnd + 1 && (IndividualEnd > IndividualStart))
                    {
                        // A gap after a run of two or more closes it as start-end and appends the
                        // current item after a comma, which begins a new run. Example: completed
                        // 1, 2, 3 and 5 gives 1-3,5.
                        sbRun.Append(String.Format("-{0}", IndividualEnd));
                        sbStart = sbStart.Insert(0, ",");
                        sbRun.Append(sbStart);
                        IndividualStart = kvp.Key;
                        IndividualEnd = 0;
                        sbStart = String.Empty;
                    }
                    else if ((sbStart != String.Empty && (IndividualStart == 0 || kvp.Key != IndividualEnd + 1))
                               || (proto != String.Empty && cHold == _TreatmentStatusList.Count))
                    {
                        // On the last entry a held item without '@' is replaced by that entry's
                        // own item.
                        if (cHold == _TreatmentStatusList.Count && sbStart.Contains('@') == false) sbStart = proto;
                        if (sbRun.Length > 0)
                        {
                            sbStart = sbStart.Insert(0, ",");
                        }
                        // A single item begins a new potential run; a comma separates it from any
                        // earlier text.
                        sbRun.Append(sbStart);
                        IndividualStart = kvp.Key;
                        IndividualEnd = 0;
                        sbStart = string.Empty;
                    }
                    // IndividualEnd follows the latest completed number, extending the current
                    // run.
                    if (tsi.Completed)
                    {
                        IndividualEnd = kvp.Key;
                    }
                }
                if (sbRun.Length > 0)
                {
                    sbldr.Append(sbRun.ToString());
                }
                        // With no status entries the count falls back to CalcNumberOfTreatments,
                        // which is TotalNoTreatments.
                        if (_TreatmentStatusList.Count == 0)
                        {
                            cHold = CalcNumberOfTreatments();
                        }
                        sbldr.Append(String.Format("/{0}", cHold));
                        // '#' after the count marks OverrideDryLeadTime; ParseTrailingParms strips
                        // it and sets the flag.
                        if (OverrideDryLeadTime)
                        {
                            sbldr.Append("#");
                        }
                        sbldr.Append(")");
                
                        // Str and DailyMilk follow the closing parenthesis, as ParseTrailingParms
                        // expects.
                        sbldr.Append(Str.ToString() + ",");
                        sbldr.Append(DailyMilk.ToString());
                        return treatDate;
            }
        }
        #endregion

        /// <summary>
        /// Every case returns TotalNoTreatments, whatever the frequency code.
        /// </summary>
        private int CalcNumberOfTreatments()
        {
            int numOftx = 0;
            switch (Freq)
            {
                case "D": // Daily
                    numOftx = TotalNoTreatments; break;
                case "A":
                    numOftx = TotalNoTreatments; break;
                case "P":
                    numOftx = TotalNoTreatments; break;
                case "M":
                    numOftx = TotalNoTreatments; break;
                case "AP":
                    numOftx = TotalNoTreatments; break;
                default:
                    numOftx = TotalNoTreatments; break;
            }
            return numOftx;
        }
        #region FormatTreatmentRecord
        /// <summary>
        /// Builds one display line: a status prefix, then Condition, i/TotalNoTreatments, InvName,
        /// Dose, Route and IMMOptions. Prefixes are \? pending, \@ stopped before or unspecified,
        /// \=@ completed then stopped, \= completed; other combinations get none. Example: pending
        /// 2 of 3 gives \?COND: 2/3 : DRUG: 5ML: IM followed by a space and the options.
        /// </summary>
        private string FormatTreatmentRecord(TreatmentStatusInstance tsi, int i)
        {
            StringBuilder treatmentRecord = new StringBuilder();
            if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.NotStopped)
                treatmentRecord.Append("\\?");
            else if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                treatmentRecord.Append("\\@");
            else if (tsi.Completed == true && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                treatmentRecord.Append("\\=@");
            else if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                treatmentRecord.Append("\\@");
            else if (tsi.Completed == true)
                treatmentRecord.Append("\\=");
            treatmentRecord.Append(Condition + ": ");
            treatmentRecord.Append(String.Format("{0}{1}", i, "/"));
            treatmentRecord.Append(TotalNoTreatments);
            treatmentRecord.Append(" : " + InvName);
            treatmentRecord.Append(": " + Dose);
            treatmentRecord.Append(": " + Route + " " + IMMOptions);
            return treatmentRecord.ToString();
        }
        #endregion

        #region FormatTreatmentRecordPPC
        /// <summary>
        /// Same status logic with an empty prefix for pending, and fields ordered
        /// i/TotalNoTreatments, InvName, options and route, Dose, Condition, joined by bare colons.
        /// </summary>
        private string FormatTreatmentRecordPPC(TreatmentStatusInstance tsi, int i)
        {
            StringBuilder treatmentRecord = new StringBuilder();
            if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.NotStopped)
                treatmentRecord.Append("");
            else if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                treatmentRecord.Append("\\@");
            else if (tsi.Completed == true && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                treatmentRecord.Append("\\=@");
            else if (tsi.Completed == false && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                treatmentRecord.Append("\\@");
            else if (tsi.Completed == true)
                treatmentRecord.Append("\\=");
            treatmentRecord.Append(String.Format("{0}{1}", i, "/"));
            treatmentRecord.Append(TotalNoTreatments);
            treatmentRecord.Append(":" + InvName);
            treatmentRecord.Append(":" + IMMOptions + " " + Route);
            treatmentRecord.Append(":" + Dose);
            treatmentRecord.Append(":" + Condition);
            return treatmentRecord.ToString();
        }
        #endregion

        #region CalcDatesToShip
        /// <summary>
        /// Works out the day span of the treatments given, counted from DateScheduled, then sets
        /// MilkOkToShip and MeatOkToShip; a dry lead time switches milk to dates based on calving
        /// or due dates. It always returns 0 and reads DateScheduled.Value, which must be set.
        /// </summary>
        public int CalcDatesToShip()
        {
            // A recorded stop limits the count to the treatments given.
            int noOfTreatments =
                (StoppedAfterTreatmentNumber == -1) ? TotalNoTreatments : StoppedAfterTreatmentNumber;
            int overthetop = 0;

            // One extra day when several treatments a day start part-way through the first day and
            // the count fills whole days, because the last treatment then spills into one more
            // day. Example B with 4 treatments: 1 on day 0, 2 on day 1, 1 on day 2.
            int round = (FreqPerDay > 1) && (iStartWithTreatment > 0) && ((noOfTreatments % FreqPerDay) == 0) ? 1 : 0;

            // Adding 0.99 before truncating rounds n / FreqPerDay up to whole treatment days,
            // multiplied by the day step, less the gap after the last treatment day. Example E
            // with 3 treatments: 3 * 2 - 1 = 5 days, covering offsets 0, 2 and 4. Example B with
            // 4: 2 days, plus round gives 3.
            DurationInDays = (Freq_EveryXXDays) * ((int)(((double)noOfTreatments / FreqPerDay) + (0.99)));
            if (Freq_EveryXXDays > 1) DurationInDays -= (Freq_EveryXXDays - 1);
            // Start - 1 shifts by the stage's start day; subtracting the gap between dtStart and
            // DateScheduled removes that shift again when dtStart already includes it, as it does
            // after a version-4 parse.
            int noOfDays = Start - 1 + DurationInDays + round + overthetop;
            TimeSpan _ts = dtStart - DateScheduled.Value;
            noOfDays -= _ts.Days;
            // Nothing left to withhold: both ship dates become MinValue.
            if (noOfDays == 0)
            {
                MilkOkToShip = DateTime.MinValue;
                MeatOkToShip = DateTime.MinValue;
                return 0;
            }
            // Milk ship date without a dry lead time: dtStart plus the treatment span plus whMilk
            // days. Example: span 3 and whMilk 4 give dtStart + 7 days.
            TimeSpan ts = new TimeSpan((noOfDays + whMilk), 0, 0, 0);

            // With a dry lead time there is no milk date when treatment comes before the dry date
            // (calving less PrevDaysDry + 30 days) or when OverrideDryLeadTime is set; otherwise
            // the date comes from a known later CalvingDate, else from DueDate or today. If no
            // branch matches, MilkOkToShip keeps its previous value.
            if (DryLeadTime > 0)
            {
                TimeSpan tsDryLeadTime = new TimeSpan(DryLeadTime, 0, 0, 0);
                TimeSpan tsWhMilk = new TimeSpan(whMilk, 0, 0, 0);
                DateTime DryDate = CalvingDate.AddDays(-(PrevDaysDry + 30));
                if (dtStart < DryDate)
                {
                    MilkOkToShip = DateTime.MinValue;
                }
                else if (OverrideDryLeadTime)
                {
                    MilkOkToShip = DateTime.MinValue;
                }
                else if (CalvingDate != DateTime.MaxValue && CalvingDate > dtStart)
                {
					//if Calving Date minus lead time earlier than treatment date + dry lead time 
                    if (CalvingDate < (dtStart + tsDryLeadTime))
                    {
                        // Calving before the lead time runs out: the note records by how many
                        // days, and milk waits lead time plus whMilk from dtStart. Example: lead
                        // 30, calving 20 days after dtStart, whMilk 4: the note says 10 days and
                        // the ship date is dtStart + 34.
                        MilkOkToShipNote = string.Format("Dry Trt. Clvd Early {0} days ", (dtStart + tsDryLeadTime - CalvingDate).TotalDays );
                        MilkOkToShip = dtStart + tsWhMilk + tsDryLeadTime;
                    }
                    else
                    {
                        MilkOkToShipNote = "Dry Treat. Normal";
                        // Otherwise milk waits whMilk days past the calving date.
                        MilkOkToShip = CalvingDate + tsWhMilk;
                    }
                }
                else if (DueDate == DateTime.MinValue)
                {
                    MilkOkToShip = new DateTime(2023, 1, 1);
                    MilkOkToShipNote = "No Due Date";
                    

                }
                else if (DueDate < DateTime.Today)
                {
                    // A due date already past estimates from today.
                    MilkOkToShip = DateTime.Today + tsWhMilk;
                    MilkOkToShipNote = "Dry Treat (Est. Dt.)";
                }
                else if (DueDate > dtStart)
                {
                    // A due date after dtStart estimates from the due date.
                    MilkOkToShip = DueDate + tsWhMilk;
                    MilkOkToShipNote = "Dry Treat (Est. Dt.)";
                }
            }
            else if (whMilk != 0)
            {
                MilkOkToShip = dtStart + ts;
            }
            else
            {
                MilkOkToShip = DateTime.MinValue;
            }

            // Meat uses the same span as the non-dry milk case, plus whMeat days.
            if (whMeat != 0)
            {
                ts = new TimeSpan(noOfDays + whMeat, 0, 0, 0);
                MeatOkToShip = dtStart + ts;
            }
            else
            {
                MeatOkToShip = DateTime.MinValue;
            }
            return 0;
        }
        #endregion


        /// <summary>
        /// Refreshes the ship dates, then prices the stage only when MilkOkToShip lies in BeginDate
        /// to EndDate inclusive; otherwise every cost output keeps its old value. Milk loss covers
        /// the days from the later of dtStart and BeginDate up to MilkOkToShip; drug cost covers
        /// the treatment span clipped to the range. It always returns 0.
        /// </summary>
        public int CalcFinancials(System.DateTime BeginDate, System.DateTime EndDate)
        {
            
            int iResult = CalcDatesToShip();
            if (MilkOkToShip >= BeginDate && MilkOkToShip <= EndDate)
            {
                DateTime ddttodisplay = DateTime.MaxValue;
                DateTime ddtenddisplay = DateTime.MaxValue;
                
                ddttodisplay = dtStart < BeginDate ? BeginDate : dtStart;
                ddtenddisplay = milkOkToShip > EndDate ? EndDate : milkOkToShip;
                // MilkOkToShip is at most EndDate here, so only the start of the milk-loss period
                // needs clipping.
                TimeSpan ts = milkOkToShip - ddttodisplay;
                int overlapwhmilk = ts.Days;
                DateTime eRS = DateTime.MaxValue;
                DateTime eRE = DateTime.MaxValue;
                int noOfTreatments =
                    (StoppedAfterTreatmentNumber == -1) ? TotalNoTreatments : StoppedAfterTreatmentNumber;
                int round = (FreqPerDay > 1) && (iStartWithTreatment > 0) && ((noOfTreatments % FreqPerDay) == 0) ? 1 : 0;

                // Same span formula as CalcDatesToShip, without subtracting the dtStart offset.
                DurationInDays = (Freq_EveryXXDays ) * ((int)(((double)noOfTreatments / FreqPerDay) + (0.99)));
                if (Freq_EveryXXDays > 1) DurationInDays -= (Freq_EveryXXDays - 1);
                ts = new TimeSpan(Start - 1 + DurationInDays + round, 0, 0, 0);
                eRS = dtStart < BeginDate ? BeginDate : dtStart;
                eRE = dtStart + ts > EndDate ? EndDate : dtStart + ts;
                ts = eRE - eRS;
                // A range that ends before the stage starts gives a negative span, which is
                // clamped to 0.
                int overlapduration = ts.Days < 0 ? 0 : ts.Days;
                // Example: price 0.5 and 30 units of milk a day give 15 a day and 90 over 6
                // withholding days; CostPerUnit 2 at 2 doses a day gives 4 a day and 12 over 3
                // treatment days; totals are 19 a day and 102 overall.
                DailyMilkValueLoss = PriceOfMilk * DailyMilk;
                TotalMilkValueLoss = DailyMilkValueLoss * overlapwhmilk;
                CostPerDose = CostPerUnit;

                CostPerDay = CostPerDose * FreqPerDay;
                CostTotal = CostPerDay * overlapduration;
                CostAndLossPerDay = CostPerDay + DailyMilkValueLoss;
                CostAndLossTotal = CostTotal + TotalMilkValueLoss;
            }
            return 0;
        }
        /// <summary>
        /// Puts a milk or meat withholding record for InvName on treatDate and keeps one record per
        /// type per date: a record of the same type for another drug gets ',InvName' appended
        /// instead of a new line. Example: \whMilk,A plus drug B becomes \whMilk,A,B.
        /// treatmentRecord is replaced with the new record through ref.
        /// </summary>
        public void GroupWithholdings(Dictionary<DateTime, List<string>> dicRecs, ref StringBuilder treatmentRecord, ref DateTime treatDate,
                                        bool IsMilk)
        {
            BuildWithHoldingRecord(InvName, ref treatmentRecord, treatDate, IsMilk);
            string WithholdingSpecifier = @"\whMilk";
            if (IsMilk == false)
            {
                WithholdingSpecifier = @"\whMeat";
            }
            bool alreadyFound = false;
            if (!dicRecs.ContainsKey(treatDate))
            {
                dicRecs.Add(treatDate, new List<string>());
            }
            if (!dicRecs[treatDate].Contains(InvName))
            {
                for (int i = 0; i < dicRecs[treatDate].Count; i++)
                {
                    string field = dicRecs[treatDate][i];
                    // A record of the same type that already contains InvName counts as present;
                    // one for another drug has InvName appended after a comma.
                    if (field.Contains(WithholdingSpecifier))
                    {
                        if (field.Contains(InvName))
                        {
                            alreadyFound = true;
                        }
                        else
                        {
                            string listItem = treatmentRecord.ToString();
                            string[] listItemParts =
                                listItem.Split(new char[] { ',' });
                            // A new record without a comma leaves the existing line unchanged but
                            // still counts as merged.
                            if (listItemParts.Length < 2
                                ) { }
                            else
                            {
                                dicRecs[treatDate][i] = field + "," + listItemParts[1];
                            }
                            alreadyFound = true;
                            break;
                        }
                    }
                }
            }
            // When no record of this type was found, the new record is added unless an identical
            // line is already present.
            if (alreadyFound == false)
            {
                if (!dicRecs[treatDate].Contains(treatmentRecord.ToString()))
                {
                    foreach (string field in dicRecs[treatDate])
                    {
                        if (field.Contains(WithholdingSpecifier) &&
                            field.Contains(InvName) == false)
                        {
                            dicRecs[treatDate].Add(treatmentRecord.ToString());
                            alreadyFound = true;
                        }
                    }
                    if (dicRecs[treatDate].Count == 0 || alreadyFound == false)
                    {
                        dicRecs[treatDate].Add(treatmentRecord.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Builds \whMilk, or \whMeat, followed by the drug name; the verbatim strings hold a
        /// single backslash, matching the specifier GroupWithholdings searches for.
        /// </summary>
        private void BuildWithHoldingRecord(String RxName, ref StringBuilder treatmentRecord, DateTime WithHoldDate, bool IsMilk)
        {
            treatmentRecord = new StringBuilder();

            if (IsMilk)
            {
                treatmentRecord.Append(@"\whMilk,");
            }
            else
            {
                treatmentRecord.Append(@"\whMeat,");
            }
            treatmentRecord.Append(RxName);
        }

        #region ParseTrailingParms :nuevo
        #region ParseTrailingParms
        /// <summary>
        /// Reads the text after the braces split at '(' and ')': part 1 is the run list and
        /// treatment count, part 2 holds Str, DailyMilk and CostPerUnit. It returns statuses keyed
        /// by treatment number, padded with pending entries up to the count, and sets
        /// TotalNoTreatments, StoppedAfterTreatmentNumber, Stopped and OverrideDryLeadTime along
        /// the way.
        /// </summary>
        private Dictionary<int, TreatmentStatusInstance> ParseTrailingParms(List<String> TrailingParms)
        {
            Dictionary<int, TreatmentStatusInstance> treatmentList = new Dictionary<int, TreatmentStatusInstance>();
            // Without a parenthesised part nothing is changed and the result is empty.
            if (TrailingParms.Count > 1)
            {
                // (3:1,@4,6,8,3,4,1,2/11)35,0
                
                string TreatmentNumberPart = TrailingParms[1];
                List<string> Part2of2list =
                new List<string>(TreatmentNumberPart.Split(new char[] { '/' }));

                string[] commaList = Part2of2list[0].Split
                                    (new char[] { ',' });
                List<string> TreatList =
                   new List<string>(commaList);
                // Ranges such as 1-3 are expanded only when a dash appears; otherwise the items
                // are used as split.
                if (Part2of2list[0].Contains("-"))
                {
                    TreatList = DecompressTreatments(commaList, TreatList);

                }
                int noTx = 0;
                // A '#' sets OverrideDryLeadTime; its absence leaves the flag as it was.
                if (Part2of2list.Count > 1 && Part2of2list[1].IndexOf('#') > -1 )
                {
                    OverrideDryLeadTime = true;
                    Part2of2list[1] = Part2of2list[1].Replace("#", String.Empty);
                }
                // An empty or unparsable count becomes 0.
                if (Part2of2list.Count > 1 && Part2of2list[1].Trim() != "")
                {
                    try
                    {
                        noTx = Int32.Parse(Part2of2list[1]);
                    }
                    catch (System.Exception)
                    {
                        noTx = 0;
                    }
                }

                TotalNoTreatments = noTx;
                int hashIter = 0;

                // -1 means no stop unless a marker below sets it.
                StoppedAfterTreatmentNumber = -1;
                bool StoppedForTreatmentsBefore = false;
                
                foreach (string Treatment in TreatList)
                {
                    int AtBitLocation = Treatment.IndexOf('@');
                    string sTreatmentNumber = Treatment;
                    TreatmentStatusInstance.ProtocolStatus status = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                    // @k means stopped before treatment k, so k - 1 treatments were given; a bare
                    // @ counts all TotalNoTreatments as given.
                    if (AtBitLocation == 0) // @#
                    {
                        Stopped = true;
                        if (Treatment.Length > 1)
                        {
                            status = TreatmentStatusInstance.ProtocolStatus.StoppedBefore;
                            sTreatmentNumber = Treatment.Substring(1);
                            StoppedAfterTreatmentNumber = Convert.ToInt32(sTreatmentNumber);
                            StoppedAfterTreatmentNumber--;
                        }
                        else
                        {
                            status = TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified;
                            StoppedAfterTreatmentNumber = TotalNoTreatments;
                        }
                    }
                    else if (AtBitLocation > 0) // #@
                    {
                        // k@ means treatment k was given and the protocol then stopped.
                        status = TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                        Stopped = true;
                        sTreatmentNumber = Treatment.Substring(0, AtBitLocation);
                        StoppedAfterTreatmentNumber = Convert.ToInt32(sTreatmentNumber);
                    }
                    
                    int treatIter = 0;
                    // A numbered item other than @k marks its treatment completed; a blank item or
                    // a bare @ takes the next number and is not completed. Example: (/5) yields
                    // one blank item, so entry 1 is pending and padding adds 2 to 5.
                    if (sTreatmentNumber.Trim() != "" && sTreatmentNumber != "//" && sTreatmentNumber != "@")
                    {
                        treatIter = Int32.Parse(sTreatmentNumber);
                        if (status != TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                            StoppedForTreatmentsBefore = true;
                    }
                    else
                    {
                        treatIter = treatmentList.Count + 1;
                        StoppedForTreatmentsBefore = false;
                    }
                    // Missing numbers before this one are filled with pending entries. Example:
                    // items 1 and 4 give 1 completed, 2 and 3 pending, 4 completed. Numbers must
                    // rise: a repeated or lower number makes Dictionary.Add throw
                    // ArgumentException.
                    if (treatIter > treatmentList.Count + 1)
                    {
                        for (int moveTreat = (treatmentList.Count + 1); moveTreat < treatIter; moveTreat++)
                        {
                            TreatmentStatusInstance tsi = new TreatmentStatusInstance();
                            tsi.Completed = false;
                            tsi.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                            // hashIter equals the number of entries, so ++hashIter is the next
                            // free key and the keys stay contiguous from 1.
                            treatmentList.Add(++hashIter, tsi);
                        }
                    }
                    if (treatIter >= 0)
                    {
                        TreatmentStatusInstance tsi = new TreatmentStatusInstance();
                        tsi.Completed = StoppedForTreatmentsBefore;
                        tsi.ProtStatus = status;
                        treatmentList.Add(treatIter, tsi);
                        hashIter++;
                    }
                }

                // one more step - if some Txs w/o Stops in fixed count schedule 
                if (treatmentList.Count < TotalNoTreatments)
                {
                    int cntInc = TotalNoTreatments - treatmentList.Count;
                    for (int moveTreat = 0; moveTreat < cntInc; moveTreat++)
                    {
                        TreatmentStatusInstance tsi = new TreatmentStatusInstance();
                        tsi.Completed = false;
                        tsi.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                        treatmentList.Add(++hashIter, tsi);
                    }                    
                }
                if (TrailingParms.Count > 2)
                {
                    string[] str3array = ((String)TrailingParms[2]).Split(',');

                    if (str3array.GetLength(0) > 0)
                    {
                        if (str3array[0] != "")
                        {
                            Str = Convert.ToInt32(str3array[0]);
                        }
                    }

                    if (str3array.GetLength(0) > 1)
                    {
                        if (str3array[1] != "")
                        {
                            DailyMilk = Convert.ToDouble(str3array[1]);
                        }
                    }

                    if (str3array.GetLength(0) > 2)
                    {
                        if (str3array[2] != "")
                        {
                            CostPerUnit = Convert.ToDouble(str3array[2]);
                        }
                    }
                }
            }// e.if 

            return treatmentList;
        }
        #endregion ParseTrailingParms
 
        #region DecompressTreatments :static
        static List<string> DecompressTreatments(string[] treatmentArray, List<string> Treatments)
        {
            Treatments = new List<string>();
            foreach (string treatment in treatmentArray)
            {
                int iStart = 0;
                int iEnd = 0;
                int pos = treatment.IndexOf("-");
                TreatmentStatusInstance.ProtocolStatus BeforeAfter = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                if (pos > -1)
                {
                    try
                    {
                        iStart = Int32.Parse(treatment.Substring(0, pos));
                        string szhold = treatment.Substring(pos + 1);
                        int posBA = szhold.IndexOf("@");
                        // '@' right after the dash means stopped before; anywhere later it means
                        // stopped after.
                        if (posBA > -1)
                        {
                            BeforeAfter = posBA == 0 ? TreatmentStatusInstance.ProtocolStatus.StoppedBefore : TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                            szhold = szhold.Replace("@", "");
                        }
                        iEnd = Int32.Parse(szhold);
                    }
                    catch (System.Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine(exp.Message);
                    }
                }
                // A range with a zero or failed bound falls through to the single-item branch,
                // where the whole text fails to parse and is dropped.
                if (iStart > 0 && iEnd > 0)
                {
                    for (int i = iStart; i <= iEnd; i++)
                    {
                        StringBuilder sbTmp = new StringBuilder();
                        sbTmp.Append(i);
                        if (i == iEnd)
                        {
                            if (BeforeAfter == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                            {
                                sbTmp.Insert(0, "@");
                            }
                            else if (BeforeAfter == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                            {
                                sbTmp.Append("@");
                            }
                        }
                        Treatments.Add(sbTmp.ToString());
                    }
                }
                else if (treatment != string.Empty)
                {
                    try
                    {
                        int Pos = treatment.IndexOf("@");
                        string szHold = treatment;
                        if (Pos > -1)
                        {
                            BeforeAfter = Pos == 0 ? TreatmentStatusInstance.ProtocolStatus.StoppedBefore : TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                            szHold = szHold.Replace("@", "");
                        }
                        int TxNo = Int32.Parse(szHold);
                        StringBuilder sbTmp = new StringBuilder();
                        sbTmp.Append(TxNo);
                        if (BeforeAfter == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                        {
                            sbTmp.Insert(0, "@");
                        }
                        else if (BeforeAfter == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                        {
                            sbTmp.Append("@");
                        }
                        Treatments.Add(sbTmp.ToString());
                    }
                    catch (System.Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine(exp.Message);
                    }
                }
            }
            return Treatments;
        }
        #endregion DecompressTreatments
        #endregion ParseTrailingParms
        #endregion

        #region build definition and treatment list from Saved Definition Data
        /// <summary>
        /// Fills the stage from a definition string: the first two characters are dropped and the
        /// rest is split at '{' and '}' into names, brace fields and trailing text. The names go
        /// through DecompressName, then the trailing text through ParseTrailingParms and the
        /// start-date piece, then the brace fields through ParseInsideBraces; this order matters
        /// because ParseInsideBraces shifts the dtStart parsed before it.
        /// </summary>
        public void ParseDrugStage(String ScheduledStage, DateTime datescheduled)
        {
            // \\4-D:4-31+4-31{5ML,FEED,QD,1,28}3.10P,10,,0.053|

            string DrugStageString = ScheduledStage.Substring(2).Trim();
            // Both dates start at datescheduled; the trailing text may replace dtStart.
            DateScheduled = datescheduled;
            dtStart = datescheduled;
            string workPiece;
            workPiece = DrugStageString;
            List<string> protocolUnitList =
                new List<String>(workPiece.Split( new char[] {'{','}'}));
            // Condition:Protocol.RxName may carry ditto marks; Condition:Protocol without a dot
            // sets CompressionType to None and leaves RxName untouched; text without ':' uses one
            // name for all three.
            if (protocolUnitList.Count > 1 &&
                ((String)protocolUnitList[0]).Contains(":"))
            {
                string ConditionNPorj = ((String)protocolUnitList[0]);
                System.Collections.Generic.List<string> lstHold =
                 new List<String>(ConditionNPorj.Split(new char[] { ':' }));
                
                 this.Condition = (String)lstHold[0];
                 if (lstHold.Count > 1 && lstHold[1].Contains(".") )
                 {
                     // second level decompression
                     string ProtocolNRxhold = lstHold[1];
                     List<string> ProjRxList =
                             new List<string>( ProtocolNRxhold.Split(new char[] { '.' }));
                     // Protocol expands against Condition and RxName against the expanded
                     // Protocol, so a chain of quotes resolves left to right.
                     this.Protocol = DecompressName(ProjRxList[0], this.Condition);
                     RxName = DecompressName(ProjRxList[1], this.Protocol);
                 }
                 else
                 {
                     this.Protocol = (String)lstHold[1];
                     CompressionType = (int)CompressionTypeEnum.None;
                 }
            }
            else
            {
                this.Condition = (String)protocolUnitList[0];

                this.Protocol = this.Condition;
                RxName = this.Condition;
                CompressionType = (int)CompressionTypeEnum.OneName;
            }
            // Only a string with exactly one brace pair fills the treatment list and drug fields;
            // otherwise _TreatmentStatusList is left as it was, which is null for a stage built
            // from a string.
            if (protocolUnitList.Count == 3)
            {
                List<string> RxRoutineList =
                    new List<String>(((String)protocolUnitList[1]).Split(new char[] {','}));
                List<string> TrailingList =
                    new List<String>(((String)protocolUnitList[2]).Split(new char[] { '(', ')' }));
                // The text between '}' and '(' is split at ',' and then ':'; its first piece gives
                // the start date.
                List<string> DatedTreatmentStartList =
                         new List<String>(((String)TrailingList[0]).Split(new char[] { ',' }));
                List<string> DatedTreatmentList =
                            new List<String>(((String)DatedTreatmentStartList[0]).Split(new char[] { ':' }));
                _TreatmentStatusList = ParseTrailingParms(TrailingList);
                // A single piece is parsed as a full date with DateTime.Parse, which follows the
                // current culture; an empty one keeps datescheduled.
                if (DatedTreatmentList.Count == 1)
                {
                    if (DatedTreatmentList[0] != "")
                    {
                        _dtStart = DateTime.Parse(DatedTreatmentList[0]);
                    }
                    else
                    {
                        _dtStart = datescheduled;
                    }
                }
                else if (DatedTreatmentList.Count >= 2)
                {
                    // A second piece of month-day takes the year of datescheduled and moves to the
                    // next year when its month is earlier than the scheduled month: month 2 after
                    // a scheduled month 11 lands in the following year. Three dash parts are
                    // parsed as a full date.
                    string sday = DatedTreatmentList[1];
                    string[] dayParts = sday.Split(new char[] { '-' });
                    if (dayParts.GetLength(0) > 1 && dayParts.GetLength(0) < 3)
                    {
                        int month =
                         Convert.ToInt32(dayParts[0]);
                        int day =
                         Convert.ToInt32(dayParts[1]);
                        int year = datescheduled.Year;
                        System.Convert.ToInt32(dayParts[0]);
                        if (month < datescheduled.Month)
                        {
                            year++;
                        }
                        _dtStart = new DateTime(year, month, day);
                    }
                    else if (dayParts.GetLength(0) == 3)
                    {
                        _dtStart = DateTime.Parse(DatedTreatmentList[1]);
                    }
                }
                // The field count picks the layout: 7 fields with a reps field and 6 without, both
                // taking InvName from RxName; 8 fields carry InvName first and a treatment count
                // in place of the stage field.
                if (RxRoutineList.Count == 7)
                {
                    InvName = RxName;
                    ParseInsideBraces(RxRoutineList, 0);
                }
                else if (RxRoutineList.Count == 6)
                {
                    InvName = RxName;
                    ParseInsideBraces(RxRoutineList, -1);
                }
                else if (RxRoutineList.Count == 8)
                {
                    InvName = (String)RxRoutineList[0];
                    ParseInsideBraces(RxRoutineList, 1);
                    // The 8-field form builds its pending entries here, so its trailing text must
                    // have no parenthesised part; a clashing number makes Add throw
                    // ArgumentException.
                    for (int i = 0; i < TotalNoTreatments; i++)
                    {
                        TreatmentStatusInstance tsi = new TreatmentStatusInstance();
                        tsi.Completed = false;
                        tsi.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                        _TreatmentStatusList.Add(i + 1, tsi);
                    }
                }
            }
        }
        /// <summary>
        /// Expands a ditto mark against the parent name: a bare quote copies the whole parent, n
        /// followed by a quote copies its first n characters, and text after the quote is appended.
        /// Example with parent CONDITION: a bare " gives CONDITION and 3"X gives CONX. An n longer
        /// than the parent makes Substring throw. Finding a quote sets CompressionType to Ditto.
        /// </summary>
        private string DecompressName(string Name, string ParentName)
        {
            int iHasQuote = Name.IndexOf('"');
            if (iHasQuote == -1)
            {
                return Name;
            }
            CompressionType = (int)CompressionTypeEnum.Ditto;
            string len = Name.Substring(0, iHasQuote);
            string NameKeep = Name.Substring(iHasQuote + 1);
            int Size = ParentName.Length;
            if (iHasQuote > 0)
            {
                Size = Convert.ToInt32(len);
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(ParentName.Substring(0, Size));
            sb.Append(NameKeep);
            return sb.ToString();
        }
        /// <summary>
        /// Style gives the layout: 1 for 8 fields with InvName at index 0, 0 for 7 fields, -1 for 6
        /// fields with no reps field. Fields run dose, route with options, frequency, stage field
        /// or count, reps, milk and meat withholding; they shift up one for Style 1, and for Style
        /// -1 the last two move down one.
        /// </summary>
        private void ParseInsideBraces(List<string> rxRoutine, int Style)
        {
            // start at beginning of {5ML,FEED,QD,1,28}3.10P,20,,0.053
            
            int startPoint = (Style > -1) ? Style : 0;
            Dose = (string)rxRoutine[0 + startPoint];
            // The first space splits the route from the IMM options after it.
            int routeIdx = ((String)rxRoutine[1 + startPoint]).IndexOf(' ');
            if (routeIdx == -1)
            {
                Route = (String)rxRoutine[1 + startPoint];
                IMMOptions = "";
            }
            else
            {
                Route = (String)((String)rxRoutine[1 + startPoint]).Substring(0, routeIdx);
                IMMOptions = (String)((String)rxRoutine[1 + startPoint]).Substring(routeIdx + 1);
            }
            // Assigning Freq runs its setter, which derives FreqPerDay, Freq_EveryXXDays and
            // iStartWithTreatment.
            Freq = (String)rxRoutine[2 + startPoint];
            // Style 1 holds the treatment count here, overriding the count ParseTrailingParms set;
            // the stage flags are left untouched.
            if (rxRoutine[3 + startPoint] != string.Empty &&
                Style == 1)
            {
                StageVersion = (int)DrugTrackUtilities.StageVersionEnum.Version1;
                String Dur = (String)rxRoutine[3 + startPoint];
                TotalNoTreatments = Convert.ToInt32(Dur);
            }
            else if (rxRoutine[3 + startPoint] != string.Empty)
            {
                string szHold = (string)rxRoutine[3 + startPoint];
                if (szHold.Length > 0)
                {
                    // '*' marks the start of a protocol; a lone '*' stays as the text and is then
                    // read as version 3 with stage 1.
                    if (szHold[0] == '*')
                    {
                        StartOfProtocol = true;
                        if (szHold.Length > 1)
                        {
                            szHold = szHold.Substring(1);
                        }
                    }
                    else
                    {
                        StartOfProtocol = false;
                    }
                    // stage.start reads as version 4 and moves dtStart on by Start - 1 days: 2.5
                    // gives stage 2 and dtStart + 4 days.
                    int iPdposn = szHold.IndexOf('.');
                    if (iPdposn > -1)
                    {
                        StageVersion = (int)DrugTrackUtilities.StageVersionEnum.Version4;
                        StageNumber =
                            Convert.ToInt32(szHold.Substring(0, iPdposn));
                        Start = Convert.ToInt32(szHold.Substring(iPdposn + 1));
                        TimeSpan ts = new TimeSpan(Start - 1, 0, 0, 0);
                        dtStart = dtStart + ts;
                    }
                    else
                    {
                        // Digits without a dot read as version 2 with that stage number, and
                        // Convert.ToInt32 throws if other characters are mixed in; text with no
                        // digit 1 to 9 reads as version 3, stage 1.
                        if (szHold.Length > 0 && szHold.IndexOfAny(AnyOf) != -1)
                        {
                            StageVersion = (int)DrugTrackUtilities.StageVersionEnum.Version2;
                            StageNumber = Convert.ToInt32(szHold);
                        }
                        else
                        {
                            StageVersion = (int)DrugTrackUtilities.StageVersionEnum.Version3;
                            StageNumber = 1;
                        }
                    }
                }
            }
            else
            {
                StartOfProtocol = false; // default when StartProtocol Number is not defined
                // An empty stage field leaves StageVersion as it was.
                StageNumber = 0;
            }

            // Style -1 has no reps field, so the index moves back one for the withholding fields.
            if (Style == -1)
            {
                startPoint--;
            }
            else
            {
                Reps = (String)rxRoutine[4 + startPoint];
            }

            ZeroMilkWHValue =
            ZeroMeatWHValue = false;
            // The field is upper-cased with 'D' removed, or 'DY' for Style 1, so 28d reads as 28.
            // Text before a 'C' is the dry lead time and text after it the milk withholding: 30C4D
            // gives 30 and 4.
            string pzhold =
            (Style != 1) ?
                (String)rxRoutine[5 + startPoint].ToUpper().Replace("D", "")
              :
                (String)rxRoutine[5 + startPoint].ToUpper().Replace("DY", "")
              ;
            int iPostDryWholding = pzhold.IndexOf('C');
            string szPreDryWholding = "";
            if (iPostDryWholding != -1)
            {
                szPreDryWholding = pzhold.Substring(0, iPostDryWholding);
                if (pzhold.Length > iPostDryWholding + 1)
                {
                    pzhold = pzhold.Substring(iPostDryWholding + 1);
                }
                else
                {
                    pzhold = string.Empty;
                }
            }
            try
            {
                // An empty lead time keeps the current value; an unparsable one becomes 0.
                if(szPreDryWholding.Trim() != string.Empty)
                _DryLeadTime = int.Parse(szPreDryWholding);
            }
            catch (Exception)
            {
                _DryLeadTime = 0;
            }
            try
            {
                // An empty field keeps whMilk; an explicit 0 sets ZeroMilkWHValue so that
                // FormatDefinitionRecord2 writes the 0 again; unparsable text sets -1.
                if(pzhold != string.Empty) _whMilk = int.Parse(pzhold);
                if (pzhold == "0") ZeroMilkWHValue = true;
            }
            catch (Exception)
            {
                _whMilk = -1;
            }
            // Mirrors the parsed value into DrugWitholding for the formatting and dated-record
            // methods.
            DrugWitholding.DrugWMilk = whMilk;
            string tmp =
            (Style != 1) ?
                (String)rxRoutine[6 + startPoint].ToUpper().Replace("D", "")
             :
                (String)rxRoutine[6 + startPoint].ToUpper().Replace("DY", "")
                ;
            try
            {
                // Same empty, zero and failure rules as the milk field.
                if(tmp != string.Empty) _whMeat = int.Parse(tmp);
                if (tmp == "0") ZeroMeatWHValue = true;
            }
            catch (Exception)
            {
                _whMeat = -1;
            }
            DrugWitholding.DrugWMeat = whMeat;
            if (((string)rxRoutine[2 + startPoint]) == "D")
            {
                int repsCnt = System.Convert.ToInt32(TotalNoTreatments);
                string hold;
                try
                {
                    hold = rxRoutine[4 + startPoint].Trim();
                    if(hold != string.Empty)
                    {
                        repsCnt = System.Convert.ToInt32(hold);
                        repsCnt = repsCnt * TotalNoTreatments;
                    }
                }
                catch (System.Exception)
                {
                    hold = repsCnt.ToString();
                }
                DateTime dtEnd = dtStart.AddDays(repsCnt);
            }
        }

        #region FormatDefinitionRecord :nuevo
        /// <summary>
        /// Writes a definition with all three names in full and seven brace fields: dose, route and
        /// options, frequency, TotalNoTreatments, Reps, then milk and meat withholding each
        /// followed by d. After the brace come the start date as MM-dd-yy and a comma, plus a bw:
        /// suffix when bdyWtUsed is true. It returns startDate plus Start - 1 days and leaves
        /// startDate unchanged.
        /// </summary>
        public DateTime FormatDefinitionRecord(ref StringBuilder treatmentRecord, bool bdyWtUsed, ref DateTime startDate)
        {
            DrugStage ds = this;
            treatmentRecord = new StringBuilder();
            DateTime treatDate = startDate.AddDays(ds.Start - 1);

            treatmentRecord.Append("\\\\");
            treatmentRecord.Append(Condition.Trim());
            treatmentRecord.Append(":" + Protocol.Trim());
            treatmentRecord.Append("." + RxName.Trim());
            treatmentRecord.Append("{");
            treatmentRecord.Append(string.Format("{0}", ds.Dose.Trim()));
            treatmentRecord.Append("," + ds.Route.Trim() + " " + IMMOptions);
            treatmentRecord.Append("," + ds.Freq.Trim());
            treatmentRecord.Append("," + ds.TotalNoTreatments);
            treatmentRecord.Append("," + ds.Reps);
            treatmentRecord.Append("," + ds.DrugWitholding.DrugWMilk);
            treatmentRecord.Append("d");
            treatmentRecord.Append("," + ds.DrugWitholding.DrugWMeat);
            treatmentRecord.Append("d}");
            // The date written is the Start-shifted date, with a two-digit year.
            treatmentRecord.Append(treatDate.ToString("MM-dd-yy"));
            treatmentRecord.Append(",");
            if (bdyWtUsed)
            {
                treatmentRecord.Append(" bw:" + drugBdyWt);
            }
            return treatDate;
        }
        #endregion

        /// <summary>
        /// Adds the same record text for TotalNoTreatments consecutive days from treatDate and
        /// leaves treatDate, passed by ref, on the day after the last one.
        /// </summary>
        public void BuildTreatmentRecords(Dictionary<DateTime, List<string>> dicRecs, ref StringBuilder treatmentRecord, ref DateTime treatDate)
        {
            for (int i = 0; i < TotalNoTreatments; i++)
            {
                if (!dicRecs.ContainsKey(treatDate))
                {
                    dicRecs.Add(treatDate, new List<string>());
                }
                dicRecs[treatDate].Add(treatmentRecord.ToString());
                treatDate = treatDate.AddDays(1);
            }
        }

        /// <summary>
        /// Builds one record per key, dated DateScheduled plus key - 1 days, so one treatment per
        /// day whatever the frequency; each status is looked up in _TreatmentStatusList, and
        /// DateScheduled must have a value.
        /// </summary>
        public List<DatedTreatment> FormatTreatmentRecords(Dictionary<int, TreatmentStatusInstance> TreatmentStatusList)
        {
            List<DatedTreatment> treatments = new List<DatedTreatment>();
            foreach (int key in TreatmentStatusList.Keys)
            {
                string tx = FormatTreatmentRecord(_TreatmentStatusList[key], key);
                TimeSpan ts = new TimeSpan(key - 1, 0, 0, 0);
                treatments.Add(new DatedTreatment(key, DateScheduled.Value + ts, tx, this));
            }
            return treatments;
        }
        #endregion
    }
}

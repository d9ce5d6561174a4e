namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class DrugStage
    {
        private string _sInvName;
        private string _sRoute;

        private string _sFreq;
        /// <summary>
        /// 1-based day of the stage on which treatment begins; every reader subtracts 1 to get a
        /// day offset, so the value 1 set by the constructors means no offset.
        /// </summary>
        private int _sStart;
        /// <summary>
        /// Backs TotalNoTreatments: set from the total after the slash in the parenthesised list,
        /// and overwritten by the fourth brace field in the eight-field layout.
        /// </summary>
        private int _sDuration;
        /// <summary>
        /// Rewritten by CalcDatesToShip and CalcFinancials each time they run; holds the days
        /// spanned by the treatments counted up to the stop point.
        /// </summary>
        private int _DurationInDays;

        private string _sDose;
        private string _sReps;
        private string _sForceEx;
        /// <summary>
        /// Days taken from the number before 'C' in the milk withholding field; a value above zero
        /// sends CalcDatesToShip down its dry-period branch.
        /// </summary>
        private int _DryLeadTime;
        /// <summary>
        /// True only when the milk withholding field read was literally 0, so
        /// FormatDefinitionRecord2 writes 0 back instead of the empty field it writes for an unset
        /// zero.
        /// </summary>
        private bool ZeroMilkWHValue;
        private bool ZeroMeatWHValue;
        /// <summary>
        /// Milk withholding days as parsed: -1 when the field could not be read as a number, and
        /// left as it was when the field was empty.
        /// </summary>
        private int _whMilk;
        private int _whMeat;

        /// <summary>
        /// Slot offset within the first dose day, recomputed by the Freq setter as FreqPerDay minus
        /// the number after the frequency letters; GetTreatmentList starts counting slots from it,
        /// and the date calculations add a day when it is positive.
        /// </summary>
        private int iStartWithTreatment = 0;
        /// <summary>
        /// -1 means no stop was recorded; ParseTrailingParms resets it to -1 before reading '@'
        /// markers, and the date calculations then count every treatment.
        /// </summary>
        private int _StoppedAfterTreatmentNumber;
        private int _StageNumber;
        private bool _StartOfProtocol;
        /// <summary>
        /// Set when '#' follows the total in the treatment list; in the dry branch of
        /// CalcDatesToShip it clears the milk date, and FormatDefinitionRecord2 writes it back as
        /// '#'.
        /// </summary>
        private bool _OverrideDryLeadTime;
        /// <summary>
        /// The parameterless constructor sets DateTime.MaxValue, which CalcDatesToShip reads as no
        /// known calving date.
        /// </summary>
        private DateTime _CalvingDate;
        /// <summary>
        /// CalcDatesToShip treats both DateTime.MinValue and DateTime.MaxValue as no due date.
        /// </summary>
        private DateTime _DueDate;
        /// <summary>
        /// Widens the window before calving in which a dry treatment still gets a milk date:
        /// CalcDatesToShip cuts off at PrevDaysDry plus 30 days before CalvingDate.
        /// </summary>
        private int _prevDaysDry;
        /// <summary>
        /// Set only on the dry-period paths of CalcDatesToShip; the other paths leave whatever note
        /// was there.
        /// </summary>
        private string milkOkToShipNote;

        /// <summary>
        /// Caller object passed through a constructor and carried by the copy constructor; this
        /// class never reads it.
        /// </summary>
        public object obj;

        /// <summary>
        /// scheduled start date
        /// could be overidden with treatment records
        /// </summary>
        private DateTime _dtStart;
        /// <summary>
        /// Holds a CompressionTypeEnum value: parsing sets 0, 1 or 2 from the way the header names
        /// were written, and FormatDefinitionRecord2 reads it to choose the header form and then
        /// rewrites it to the form used. Its default is 0, not Undetermined.
        /// </summary>
        public int CompressionType { get; set; }

        /// <summary>
        /// Which stage-field layout was read: 1 for the eight-field layout, 2 for a plain stage
        /// number, 3 for a field with no digit, 4 for the dotted stage.day form;
        /// FormatDefinitionRecord2 uses it to decide how to write the stage field.
        /// </summary>
        private int stageVersion;

        private int dayOfStage;

        public string Condition { get; set; }
        public string Protocol { get; set; }
        public string RxName { get; set; }
        public string IMMOptions { get; set; }
        /// <summary>
        /// First value after the closing parenthesis, read by ParseTrailingParms and written back
        /// by FormatDefinitionRecord2.
        /// </summary>
        public int Str { get; set; }
        public double DailyMilk { get; set; }
        public double PriceOfMilk { get; set; }
        public double DailyMilkValueLoss { get; set; }
        public double TotalMilkValueLoss { get; set; }
        /// <summary>
        /// Third trailing value; CalcFinancials uses it as the cost of one dose, and
        /// FormatDefinitionRecord2 does not write it back.
        /// </summary>
        public double CostPerUnit { get; set; }
        public double CostPerDose { get; set; }
        public double CostPerDay { get; set; }
        public double CostAndLossPerDay { get; set; }
        public double CostTotal { get; set; }
        public double CostAndLossTotal { get; set; }
        public double Units { get; set; }

        /// <summary>
        /// Set by ParseDrugStage to the date it is given; CalcDatesToShip and
        /// FormatTreatmentRecords read .Value, which throws InvalidOperationException when null,
        /// while BuildDatedDef and BuildDatedTreatment fall back to DateTime.MinValue.
        /// </summary>
        public DateTime? DateScheduled { get; set; }

        /// <summary>
        /// DateTime.MinValue means no milk clearance date applies; CalcDatesToShip sets it when no
        /// days remain, when withholding is zero and on several dry-period paths.
        /// </summary>
        private DateTime milkOkToShip = DateTime.MinValue;
        private DateTime meatOkToShip = DateTime.MinValue;

        /// <summary>
        /// ParseInsideBraces copies the parsed milk and meat days into this object;
        /// BuildDatedTreatment and FormatDefinitionRecord2 read them from here, whereas
        /// CalcDatesToShip reads whMilk and whMeat, so setting one pair does not update the other.
        /// </summary>
        private DrugWithHolding _DrugWitholding = new DrugWithHolding();

        private int _FreqPerDay = 1;
        /// <summary>
        /// Stays 0 until Freq is assigned, after which the setter makes it 1 or more;
        /// CalcDatesToShip multiplies the day count by it, so a stage whose Freq was never set gets
        /// a duration of 0 days.
        /// </summary>
        private int _Freq_EveryXXDays = 0;
        /// <summary>
        /// Digits 1 to 9 only, used to find where a number starts in Freq and in the stage field;
        /// '0' is left out, so a stage field of 0 counts as having no number and a frequency of B0
        /// matches no case.
        /// </summary>
        private char[] AnyOf = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Status of each treatment keyed by 1-based treatment number; ParseTrailingParms fills it,
        /// and GetTreatmentList, BuildDatedTreatment and FormatDefinitionRecord2 read it. The
        /// parsing constructors leave it null unless the record splits into exactly three parts
        /// around the braces.
        /// </summary>
        public Dictionary<int, TreatmentStatusInstance> _TreatmentStatusList { get; set; }
        /// <summary>
        /// Rebuilt by GetTreatmentStatusList to hold only the entries whose status passes its
        /// filter.
        /// </summary>
        public Dictionary<int, TreatmentStatusInstance> _RestrictedTreatmentStatusList { get; set; }

        public Dictionary<DateTime, TreatmentStatusInstance> _TreatmentList { get; set; }
        /// <summary>
        /// Rebuilt by each GetTreatmentList call, keyed by the computed time of each listed
        /// treatment.
        /// </summary>
        public Dictionary<DateTime, TreatmentStatusInstance> _RestrictedTreatmentList { get; set; }

        #region Properties

        public string InvName
        {
            get
            {
                return this._sInvName;
            }

            set
            {
                this._sInvName = value;
            }
        }

        public string Route
        {
            get
            {
                return this._sRoute;
            }

            set
            {
                this._sRoute = value;
            }
        }

        public int StartWithTreatment
        {
            get
            {
                return this.iStartWithTreatment;
            }

            set
            {
                this.iStartWithTreatment = value;
            }
        }

        public int DurationInDays
        {
            get
            {
                return this._DurationInDays;
            }

            set
            {
                this._DurationInDays = value;
            }
        }

        public int FreqPerDay
        {
            get
            {
                return this._FreqPerDay;
            }

            set
            {
                this._FreqPerDay = value;
            }
        }

        public int Freq_EveryXXDays
        {
            get
            {
                return this._Freq_EveryXXDays;
            }

            set
            {
                this._Freq_EveryXXDays = value;
            }
        }

        /// <summary>
        /// Frequency code such as S, B, T, Q, E, 2D or 3X, optionally followed by a number; the
        /// setter derives FreqPerDay, Freq_EveryXXDays and iStartWithTreatment, so it must be
        /// assigned before any date calculation, and a null value makes IndexOfAny throw.
        /// </summary>
        public string Freq
        {
            get
            {
                return this._sFreq;
            }

            set
            {
                this._sFreq = value;
                int iStartAt = 1;
                string sValue = value;
                // First find the numberic portion
                // Ex: Use every 1 day or Use every 2 days
                int hasNo = value.IndexOfAny(this.AnyOf);
                // A digit at index 0 belongs to the code itself (2D, 3X, 2 to 7), so only a digit
                // after at least one letter splits off a starting number. Example: B2 gives code B
                // with iStartAt 2, while 2D stays whole with iStartAt 1.
                if (hasNo > 0)
                {
                    sValue = value.Substring(0, hasNo);
                    string sNo = value.Substring(hasNo);
                    // Throws FormatException when the text from the first digit on is not all
                    // digits, as in B2x.
                    iStartAt = Convert.ToInt32(sNo);
                }

                // Reset before the switch so that every code except those setting a longer
                // interval means dosing every day.
                this.Freq_EveryXXDays = 1;
                switch (sValue)
                {
                    case "S":
                        this.FreqPerDay = 1;
                        break;
                    
                    case "B":
                        this.FreqPerDay = 2;
                        break;

                    case "T":
                        this.FreqPerDay = 3;
                        break;

                    case "Q":
                        this.FreqPerDay = 4;
                        break;

                    case "E":

                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 2;
                        break;
                    case "D":

                        this.FreqPerDay = 1;
                        break;

                    case "AP":

                        this.FreqPerDay = 2;
                        break;

                    case "A":

                        this.FreqPerDay = 1;
                        break;
                    case "P":

                        this.FreqPerDay = 1;
                        break;
                    case "M":

                        this.FreqPerDay = 1;
                        break;

                    case "3X":

                        this.FreqPerDay = 3;
                        break;
                    case "2D":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 2;
                        break;

                    case "3D":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 3;
                        break;

                    case "2":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 2;
                        break;
                    case "3":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 3;
                        break;
                    case "4":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 4;
                        break;
                    case "5":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 5;
                        break;
                    case "6":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 6;
                        break;
                    case "7":
                        this.FreqPerDay = 1;
                        this.Freq_EveryXXDays = 7;
                        break;

                    default:

                        this.FreqPerDay = 1;
                        break;
                }

                // Worked values: B gives 2 - 1 = 1, so GetTreatmentList begins at the second daily
                // slot; B2 gives 0, beginning at the first slot; T gives 2; a single-dose code
                // followed by a number above 1 goes negative.
                this.iStartWithTreatment = this.FreqPerDay - iStartAt;
            }
        }

        public int Start
        {
            get
            {
                return this._sStart;
            }

            set
            {
                this._sStart = value;
            }
        }

        public int TotalNoTreatments
        {
            get
            {
                return this._sDuration;
            }

            set
            {
                this._sDuration = value;
            }
        }

        public int StoppedAfterTreatmentNumber
        {
            get
            {
                return this._StoppedAfterTreatmentNumber;
            }

            set
            {
                this._StoppedAfterTreatmentNumber = value;
            }
        }

        public int StageNumber
        {
            get
            {
                return this._StageNumber;
            }

            set
            {
                this._StageNumber = value;
            }
        }

        public bool StartOfProtocol
        {
            get
            {
                return this._StartOfProtocol;
            }

            set
            {
                this._StartOfProtocol = value;
            }
        }

        public string Dose
        {
            get
            {
                return this._sDose;
            }

            set
            {
                this._sDose = value;
            }
        }

        public string Reps
        {
            get
            {
                return this._sReps;
            }

            set
            {
                this._sReps = value;
            }
        }

        public string ForceEx
        {
            get
            {
                return this._sForceEx;
            }

            set
            {
                this._sForceEx = value;
            }
        }

        public DrugWithHolding DrugWitholding
        {
            get
            {
                return this._DrugWitholding;
            }

            set
            {
                this._DrugWitholding = value;
            }
        }

        public bool OverrideDryLeadTime
        {
            get
            {
                return this._OverrideDryLeadTime;
            }

            set
            {
                this._OverrideDryLeadTime = value;
            }
        }

        public int DryLeadTime
        {
            get
            {
                return this._DryLeadTime;
            }

            set
            {
                this._DryLeadTime = value;
            }
        }

        public DateTime CalvingDate
        {
            get
            {
                return this._CalvingDate;
            }

            set
            {
                this._CalvingDate = value;
            }
        }
        public DateTime DueDate
        {
            get
            {
                return this._DueDate;
            }

            set
            {
                this._DueDate = value;
            }
        }

        public int PrevDaysDry
        {
            get
            {
                return this._prevDaysDry;
            }

            set
            {
                this._prevDaysDry = value;
            }
        }

        public int whMilk
        {
            get
            {
                return this._whMilk;
            }

            set
            {
                this._whMilk = value;
            }
        }

        public int whMeat
        {
            get
            {
                return this._whMeat;
            }

            set
            {
                this._whMeat = value;
            }
        }

        public DateTime MilkOkToShip
        {
            get
            {
                return this.milkOkToShip;
            }

            set
            {
                this.milkOkToShip = value;
            }
        }

        public string MilkOkToShipNote
        {
            get
            {
                return this.milkOkToShipNote;
            }

            set
            {
                this.milkOkToShipNote = value;
            }

        }

        public DateTime MeatOkToShip
        {
            get
            {
                return this.meatOkToShip;
            }

            set
            {
                this.meatOkToShip = value;
            }
        }

        public int MoveToTStr
        {
            get
            {
                return this._DrugWitholding.DrugWMilkExt;
            }

        }

        private int de;

        public int drugBdyWt
        {
            get { return de; }
            set { de = value; }
        }

        /// <summary>
        /// ParseDrugStage may replace the scheduled date with one from the text after the braces
        /// and then move it forward Start - 1 days for a dotted stage field; CalcDatesToShip,
        /// CalcFinancials and GetTreatmentList all measure from it.
        /// </summary>
        public DateTime dtStart
        {
            get
            {
                return this._dtStart;
            }

            set
            {
                this._dtStart = value;
            }
        }

        public int StageVersion
        {
            get
            {
                return this.stageVersion;
            }

            set
            {
                this.stageVersion = value;
            }
        }

        public int DayOfStage
        {
            get
            {
                return this.dayOfStage;
            }

            set
            {
                this.dayOfStage = value;
            }
        }

        public bool Stopped { get; set; }
        #endregion Properties

        /// <summary>
        /// Unlike the parsing constructors, this one creates the status list and sets IMMOptions to
        /// empty, so SetTreatmentStatus works before any record has been parsed.
        /// </summary>
        public DrugStage()
        {
            this.obj = null;

            this.IMMOptions = string.Empty;
            this._TreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
            this.DryLeadTime = 0;
            this.OverrideDryLeadTime = false;
            this.CalvingDate = DateTime.MaxValue;
            this.DueDate = DateTime.MaxValue;
            this.ZeroMilkWHValue = false;
            this.ZeroMeatWHValue = false;
            this.Start = 1;
        }

        /// <summary>
        /// Assigning Freq re-runs its parser, so FreqPerDay, Freq_EveryXXDays and
        /// iStartWithTreatment are recomputed rather than copied, and a null Freq in the source
        /// throws. Condition, Protocol, RxName, IMMOptions, dtStart, DateScheduled, the stage
        /// fields and the cost properties are not carried over and keep their defaults. The status
        /// list is a new dictionary holding the source's values, so adding or removing keys leaves
        /// the source's list as it was.
        /// </summary>
        public DrugStage(DrugStage ds)
        {
            this.obj = ds.obj;
            this.InvName = ds.InvName;
            this.Route = ds.Route;
            this.Freq = ds.Freq;
            this.Start = ds.Start;
            this.TotalNoTreatments = ds.TotalNoTreatments;
            this.Dose = ds.Dose;
            this.Reps = ds.Reps;
            this.ForceEx = ds.ForceEx;
            this.DrugWitholding = ds.DrugWitholding;
            this.whMilk = ds.whMilk;
            this.DryLeadTime = ds.DryLeadTime;
            this.OverrideDryLeadTime = ds.OverrideDryLeadTime;
            this.CalvingDate = ds.CalvingDate;
            this.DueDate = ds.DueDate;
            this.PrevDaysDry = ds.PrevDaysDry;
            this.whMeat = ds.whMeat;
            this.MilkOkToShip = ds.MilkOkToShip;
            this.MeatOkToShip = ds.MeatOkToShip;
            this.drugBdyWt = ds.drugBdyWt;
            this.ZeroMilkWHValue = ds.ZeroMilkWHValue;
            this.ZeroMeatWHValue = ds.ZeroMeatWHValue;
            if (ds._TreatmentStatusList != null)
            {
                this._TreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
                foreach (KeyValuePair<int, TreatmentStatusInstance> k in ds._TreatmentStatusList)
                    this._TreatmentStatusList[k.Key] = k.Value;
            }
        }

        /// <summary>
        /// Start is set to 1 before parsing because ParseInsideBraces may overwrite it from a
        /// dotted stage field. Unlike the parameterless constructor, this one leaves CalvingDate
        /// and DueDate at DateTime.MinValue and the status list null until parsing creates it.
        /// </summary>
        public DrugStage(string ScheduledStage, System.DateTime datescheduled, object _obj)
        {
            this.obj = _obj;
            this.Start = 1;
            this.ParseDrugStage(ScheduledStage, datescheduled);
        }

        /// <summary>
        /// Same as the constructor above, with no caller object.
        /// </summary>
        public DrugStage(string ScheduledStage, System.DateTime datescheduled)
        {
            this.obj = null;
            this.Start = 1;
            this.ParseDrugStage(ScheduledStage, datescheduled);
        }

        public DrugStage RestrictedTreatments(System.Collections.Generic.Dictionary<int, TreatmentStatusInstance> dtsi)
        {
            return new DrugStage();
        }

        /// <summary>
        /// ED\WHOLE\NOSTR:Invbectanine (Ivormectin + Met):Inj S.Q.:9\0!5-23#{10cc,IM S.Q,S,1,,35d,999d}{Condition: {treatment#,treatment#:scheduled month-day, scheduled str***, scheduled milk,}}
        /// Fresh treatment definition
        /// ED\WHOLE\NOSTR:Gentocillin (pen-Strept.Proc):Inj S.Q.:Once a day:4\0!0-0?Exakt Dose Pusher Systemn{20mL(4g/2g),S.Q.,D,4,,35d,67d}
        /// Fresh treatment definition
        /// ED\WHOLE\NOSTR:Fuzequine (Flunixin Meglumine: 0.5mg/kg):Inj. I.V.:Single Treatment:1\0!0-0?Exakt Dose Pusher Systemn{12cc({Amt per 100# BdyWt}42.9kg),I.V.,S,1,,0d,67d  BdyWt:42.9 #-0:2008-11-20} 
        /// </summary>
        /// <param name="ScheduledStage"></param>
        /// <param name="datescheduled"></param>
        public void ParseDrugStage(string ScheduledStage, System.DateTime datescheduled)
        {
            // The first two characters, the two backslashes that the record writers put in front,
            // are dropped without being checked; a record shorter than two characters throws.
            string sWorkingValue = ScheduledStage.Substring(2).Trim();
            this.DateScheduled = datescheduled;
            this.dtStart = datescheduled;
            string test = sWorkingValue;
            // Splitting on both braces yields the header, the comma-separated fields inside the
            // braces and everything after the closing brace; only a result of exactly three parts
            // is parsed past the header.
            List<string> Stage = new List<string>(test.Split(new[] { '{', '}' }));

            // Header forms are Condition:Protocol.RxName, Condition:Protocol, or one name standing
            // for all three. Example: A:".B decodes Protocol from the quote mark as A and RxName
            // as B. Any extra ':' or '.' inside a name splits it at that point.
            if (Stage.Count > 1 &&
                Stage[0].Contains(":"))
            {
                string[] s = Stage[0].Split(':');
                this.Condition = s[0];
                if (s.GetLength(0) > 1 &&
                    s[1].Contains("."))
                {
                    string[] a = s[1].Split('.');
                    this.Protocol = DecompressName(a[0], this.Condition);
                    this.RxName = DecompressName(a[1], this.Protocol);
                }
                else
                {
                    // 0 marks names written in full; the dotted branch above keeps the earlier
                    // CompressionType unless DecompressName finds a quote mark.
                    this.Protocol = s[1];
                    this.RxName = this.Protocol;
                    this.CompressionType = 0;
                }
            }
            else
            {
                this.Condition = Stage[0];
                this.Protocol = Stage[0];
                this.RxName = Stage[0];
                // 2 is CompressionTypeEnum.OneName: one name stands for condition, protocol and
                // drug.
                this.CompressionType = 2;
            }
            if (Stage.Count == 3)
            {
                List<string> rxName = new List<string>(Stage[1].Split(','));
                // Parse off any witholding conditions given
                List<string> rxRoutine = new List<string>(Stage[2].Split(new[] { '(', ')' }));
                List<string> rxName2 = new List<string>(rxRoutine[0].Split(','));
                // The date part is cut at its first comma and split on ':'; one piece is a full
                // date, while two pieces put a month-day or full date after the colon.
                List<string> rxDate = new List<string>(rxName2[0].Split(':'));
                this._TreatmentStatusList = this.ParseTrailingParms(rxRoutine);

                if (rxDate.Count == 1)
                {
                    if (rxDate[0] != string.Empty)
                    {
                        // DateTime.Parse follows the current culture and throws FormatException on
                        // text it cannot read.
                        this.dtStart = DateTime.Parse(rxDate[0]);
                    }
                    else
                    {
                        this.dtStart = datescheduled;
                    }

                }
                else if (rxDate.Count >= 2)
                {
                    string[] sSplitDate = rxDate[1].Split('-');
                    if (sSplitDate.GetLength(0) > 1 &&
                        sSplitDate.GetLength(0) < 3)
                    {
                        int iMonth = System.Convert.ToInt32(sSplitDate[0]);
                        int iDay = System.Convert.ToInt32(sSplitDate[1]);

                        // A month-day pair takes the scheduled year, moving to the next year when
                        // its month is earlier than the scheduled month: month 2 against scheduled
                        // month 11 gives the following year, month 12 against 11 keeps the same
                        // year. An invalid day throws.
                        int iYear = datescheduled.Year;
                        if (iMonth < datescheduled.Month)
                        {
                            iYear += 1;
                        }

                        this.dtStart = new System.DateTime(iYear, iMonth, iDay);
                    }
                    else if (sSplitDate.GetLength(0) == 3)
                    {
                        this.dtStart = DateTime.Parse(rxDate[1]);
                    }
                }

                // The field count picks the layout: 7 fields are dose, route, frequency, stage,
                // reps, milk, meat; 6 drop reps; 8 add a leading inventory name and carry the
                // treatment count where the stage would be. Any other count leaves dose, route and
                // frequency unset.
                if (rxName.Count == 7)
                {

                    this.InvName = RxName;
                    this.ParseInsideBraces(rxName, 0);
                }
                else if (rxName.Count == 6)
                {
                    this.InvName = RxName;
                    this.ParseInsideBraces(rxName, -1);
                }
                else if (rxName.Count == 8)
                {
                    this.InvName = rxName[0];
                    this.ParseInsideBraces(rxName, 1);
                    // Adds entries keyed 1 to TotalNoTreatments; Dictionary.Add throws
                    // ArgumentException if ParseTrailingParms already created any of those keys.
                    for (int i = 0; i < this.TotalNoTreatments; i++)
                    {
                        TreatmentStatusInstance t = new TreatmentStatusInstance();
                        t.Completed = false;
                        t.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                        this._TreatmentStatusList.Add(i + 1, t);
                    }
                }
            }
        }

        /// <summary>
        /// Header name forms: None writes all three names, Ditto writes a quote mark for a name
        /// equal to its parent, OneName writes a single name for all three, and Undetermined lets
        /// FormatDefinitionRecord2 pick OneName or Ditto.
        /// </summary>
        public enum CompressionTypeEnum
        {
            Undetermined = -1,
            None = 0,
            Ditto = 1,
            OneName = 2,
        }

        /// <summary>
        /// A quote mark in Name means: take a prefix of ParentName and append the text after the
        /// quote; digits before the quote give the prefix length, and none means the whole parent.
        /// Example: parent Abcdef with 3"xy gives Abcxy, and a lone quote gives Abcdef. A length
        /// beyond the parent's throws ArgumentOutOfRangeException, and non-digits before the quote
        /// throw FormatException.
        /// </summary>
        private string DecompressName(string Name, string ParentName)
        {
            // does name have a compressed format encoded
            // use all or part of parent name
            // must have name made up of parent name plus this name
            int i = Name.IndexOf('"');
            if (i == -1)
            {
                // full name
                return Name;
            }
            else
            {

                // Finding a quote mark records the Ditto form, so FormatDefinitionRecord2 writes
                // the header in its ditto style.
                this.CompressionType = 1;// replace part of name with name
                string sNoCharsToChange = Name.Substring(0, i);
                string sAtleastOneChr = Name.Substring(i + 1);
                int length = ParentName.Length;
                if (i > 0)
                    length = System.Convert.ToInt32(sNoCharsToChange);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ParentName.Substring(0, length));
                sb.Append(sAtleastOneChr);
                return sb.ToString();
            }
        }

        private void ParseInsideBraces(List<string> rxRoutine, int Style)
        {
            // Style is the field offset: 0 and 1 start the dose at that index, while -1 also
            // starts at 0 but, after the stage field, shifts later fields down one because the
            // six-field layout has no reps field.
            int start = (Style > -1) ? Style : 0;

            this.Dose = rxRoutine[start];

            // Route is the text before the first space and IMMOptions the rest, so IM S.Q gives
            // route IM and options S.Q; with no space the options are empty.
            int iRouteStart = rxRoutine[start + 1].IndexOf(' ');
            if (iRouteStart == -1)
            {
                this.Route = rxRoutine[start + 1];
                this.IMMOptions = "";
            }
            else
            {
                this.Route = rxRoutine[start + 1].Substring(0, iRouteStart);
                this.IMMOptions = rxRoutine[start + 1].Substring(iRouteStart + 1);
            }

            this.Freq = rxRoutine[start + 2];

            if (rxRoutine[start + 3] != string.Empty)
            {

                if (Style == 1)
                {
                    this.StageVersion = 1;
                    string v4 = rxRoutine[start + 3];

                    // In the eight-field layout this position is the treatment count, and it
                    // overwrites the total that ParseTrailingParms already read from the list.
                    this._sDuration = System.Convert.ToInt32(v4);
                }
                else
                {
                    string v4a = rxRoutine[start + 3];
                    if (v4a.Length > 0)
                    {
                        // A leading '*' marks the protocol start; it is stripped only when more
                        // text follows, so '*' alone falls through to the no-digit case below.
                        if (v4a[0] == '*')
                        {
                            this.StartOfProtocol = true;
                            if (v4a.Length > 1)
                            {
                                v4a = v4a.Substring(1);
                            }
                        }
                        else
                        {
                            this.StartOfProtocol = false;
                        }

                        // First find the protocol stage version
                        // New Version "Stage.DayInStage" I.E. "7.6"
                        int hasDec = v4a.IndexOf('.');
                        // In the dotted form 7.6 gives stage 7 and Start 6, and dtStart moves
                        // forward 5 days so it points at that day of the stage.
                        if (hasDec > -1)
                        {
                            this.StageVersion = 4; // indicate new version of stage and day 4.16 means 16th. day in the 4
                            this.StageNumber = Convert.ToInt32(v4a.Substring(0, hasDec));
                            this.Start = Convert.ToInt32(v4a.Substring(hasDec + 1));
                            TimeSpan t = new TimeSpan(this.Start - 1, 0, 0, 0);
                            this.dtStart = this.dtStart + t;
                        }
                        else
                        {
                            // Version 2 "4" days after start date
                            // Version 3 "On" the start date 
                            if (v4a.Length > 0 && v4a.IndexOfAny(this.AnyOf) != -1)
                            {
                                // Reached for any digit 1 to 9, and the whole field becomes the
                                // stage number, so 10 gives stage 10 while text mixing letters
                                // with a digit makes Convert.ToInt32 throw; a field of 0 or
                                // letters only goes to the branch below as stage 1.
                                this.StageVersion = 2; //silly version of stage i.e. v1
                                this.StageNumber = Convert.ToInt32(v4a);
                            }
                            else
                            {
                                this.StageVersion = 3; // First protocol stage V2
                                this.StageNumber = 1;                                
                            }
                        }
                    }
                }
            }
            else
            {
                // Or no date date for this stage of protocol
                this.StartOfProtocol = false;
                // An empty stage field leaves StageVersion untouched and sets stage 0, which with
                // the default StageVersion of 0 FormatDefinitionRecord2 writes back as an empty
                // field.
                this.StageNumber = 0;
            }


            if (Style == -1)
                start -= 1;
            else
                this.Reps = rxRoutine[start + 4];

            this.ZeroMilkWHValue = false;
            this.ZeroMeatWHValue = false;

            // Withholding fields carry a day suffix: the D (DY in the eight-field layout) is
            // removed before parsing, so 35d reads as 35.
            string p23 = (Style != 1) ? rxRoutine[start + 5].ToUpper().Replace("D", "") : rxRoutine[start + 5].ToUpper().Replace("DY", "");

            // A 'C' splits a dry-period lead time from the milk days: 60C4 gives DryLeadTime 60
            // and milk withholding 4, while 60C alone leaves the milk text empty.
            int i = p23.IndexOf('C');
            string sLeadTime = "";
            if (!(i == -1))
            {
                sLeadTime = p23.Substring(0, i);
                if (p23.Length > i + 1)
                    p23 = p23.Substring(i + 1);
                else
                    p23 = string.Empty;
            }

            try
            {
                // The lead time is replaced only when text precedes the C, and unreadable text
                // sets it to 0.
                if (!(sLeadTime.Trim() == string.Empty))
                    this._DryLeadTime = int.Parse(sLeadTime);
            }
            catch (Exception e)
            {
                this._DryLeadTime = 0;
            }

            try
            {

                // An empty milk field keeps the current whMilk, and unreadable text sets -1; the
                // same rules apply to meat below.
                if (!(p23 == string.Empty))
                    this._whMilk = int.Parse(p23);
                if (p23 == "0")
                    this.ZeroMilkWHValue = true;
            }
            catch (Exception e)
            {
                
                // zero out values
                this._whMilk = -1;
            }

            this.DrugWitholding.DrugWMilk = this.whMilk;

            string p25 = (Style != 1) ? rxRoutine[start + 6].ToUpper().Replace("D", "") : rxRoutine[start + 6].ToUpper().Replace("DY", "");

            try
            {
                if (!(p25 == string.Empty))
                    this._whMeat = int.Parse(p25);
                if (p25 == "0")
                    this.ZeroMeatWHValue = true;
            }
            catch (Exception e)
            {
                
                // zero out values
                this._whMeat = -1;
            }

            this.DrugWitholding.DrugWMeat = this.whMeat;

            if (rxRoutine[start + 2] == "D")
            {
                int iDays = System.Convert.ToInt32(this.TotalNoTreatments);
                try
                {
                    string s = rxRoutine[start + 4].Trim();
                    if (s != string.Empty)
                    {
                        iDays = System.Convert.ToInt32(s) * this.TotalNoTreatments;
                    }
                }
                catch (Exception e)
                {
                }
                System.DateTime dtNextOne = this.dtStart.AddDays(iDays);
            }
        }
        /// <summary>
        /// Writes the older definition layout: the header with full names, then dose, route with
        /// options (the space always written), frequency, treatment count, reps, milk and meat days
        /// each suffixed d, then the start date as MM-dd-yy and a comma, plus " bw:" and the body
        /// weight when asked. The returned date is startDate moved Start - 1 days, and startDate
        /// itself is not changed. A null Condition, Protocol, RxName, Dose, Route or Freq makes
        /// Trim throw.
        /// </summary>
        public System.DateTime FormatDefinitionRecord(ref System.Text.StringBuilder treatmentRecord, bool bdyWtUsed, ref System.DateTime startDate)
        {
            DrugStage z = this;

            treatmentRecord = new System.Text.StringBuilder();

            System.DateTime start = startDate.AddDays(z.Start - 1);

            treatmentRecord.Append("\\\\");
            treatmentRecord.Append(this.Condition.Trim());
            treatmentRecord.Append(":" + this.Protocol.Trim());
            treatmentRecord.Append("." + this.RxName.Trim());

            treatmentRecord.Append("{");
            treatmentRecord.Append(string.Format("{0}", z.Dose.Trim()));
            treatmentRecord.Append("," + z.Route.Trim() + " " + this.IMMOptions);
            treatmentRecord.Append("," + z.Freq.Trim());
            treatmentRecord.Append("," + z.TotalNoTreatments);
            treatmentRecord.Append("," + z.Reps);
            treatmentRecord.Append("," + z.DrugWitholding.DrugWMilk);
            treatmentRecord.Append("d");
            treatmentRecord.Append("," + z.DrugWitholding.DrugWMeat);
            treatmentRecord.Append("d}");
            treatmentRecord.Append(start.ToString("MM-dd-yy"));
            treatmentRecord.Append(",");
            if (bdyWtUsed)
            {
                treatmentRecord.Append(" bw:" + this.drugBdyWt);
            }
            return start;
        }
        /// <summary>
        /// Adds the same record text to TotalNoTreatments consecutive days from treatDate, one per
        /// day whatever FreqPerDay is, creating each day's list on first use. treatDate ends on the
        /// day after the last treatment, where withholding days can continue; a count of zero or
        /// less adds nothing.
        /// </summary>
        public void BuildTreatmentRecords(Dictionary<System.DateTime, List<string>> dicRecs, ref System.Text.StringBuilder treatmentRecord, ref System.DateTime treatDate)
        {
            for (int i = 0; i < this.TotalNoTreatments; i++)
            {
                if (!dicRecs.ContainsKey(treatDate))
                {
                    dicRecs.Add(treatDate, new List<string>());
                }
                dicRecs[treatDate].Add(treatmentRecord.ToString());
                treatDate = treatDate.AddDays(1.0);
            }
        }
        /// <summary>
        /// Each key of the passed dictionary must also exist in this stage's own
        /// _TreatmentStatusList, because the status is read from there and the indexer throws
        /// KeyNotFoundException otherwise. Treatment i is dated i - 1 days after DateScheduled, one
        /// per day, and DateScheduled must have a value.
        /// </summary>
        public List<DatedTreatment> FormatTreatmentRecords(Dictionary<int, TreatmentStatusInstance> TreatmentStatusList)
        {
            List<DatedTreatment> _returnList = new List<DatedTreatment>();
            foreach (int i in TreatmentStatusList.Keys)
            {
                string sTreatmentRecord = FormatTreatmentRecord(_TreatmentStatusList[i], i);
                TimeSpan t = new TimeSpan(i - 1, 0, 0, 0);
                _returnList.Add(new DatedTreatment(i, this.DateScheduled.Value + t, sTreatmentRecord, this));

            }
            return _returnList;

        }

        /// <summary>
        /// The prefix carries the status: \? pending and not stopped, \@ not given because stopped,
        /// \=@ given and stopped after, \= otherwise given; a pending entry with StoppedAfter
        /// status gets no prefix. StageTreatments selects lines by the \? prefix, so changing these
        /// markers changes what it returns. Example: treatment 2 of 4 pending reads \?Cond: 2/4 :
        /// Name: Dose: Route Options.
        /// </summary>
        private string FormatTreatmentRecord(TreatmentStatusInstance tsi, int i)
        {
            string sTreatmentRecord = "";
            StringBuilder sb = new StringBuilder();
            if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.NotStopped)
                sb.Append("\\?");
            else if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                sb.Append(@"\@");
            else if (tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                sb.Append(@"\=@");
            else if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                sb.Append(@"\@");
            else if (tsi.Completed)
                sb.Append(@"\=");


            sb.Append(this.Condition + ": ");
            sb.Append(i + "/");
            sb.Append(this.TotalNoTreatments);
            sb.Append(" : " + this.InvName);
            sb.Append(": " + this.Dose);
            sb.Append(": " + this.Route + " " + this.IMMOptions);
            sTreatmentRecord = sb.ToString();
            return sTreatmentRecord;
        }

        /// <summary>
        /// Uses the same status markers as FormatTreatmentRecord except that a pending, not stopped
        /// entry gets no prefix, and the fields run count, name, options before route, dose, then
        /// condition, joined by ':' without spaces.
        /// </summary>
        private string FormatTreatmentRecordPPC(TreatmentStatusInstance tsi, int i)
        {
            string sTreatmentRecord = "";
            StringBuilder sb = new StringBuilder();
            if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.NotStopped)
                sb.Append("");
            else if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                sb.Append(@"\@");
            else if (tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                sb.Append(@"\=@");
            else if (!tsi.Completed && tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                sb.Append(@"\@");
            else if (tsi.Completed)
                sb.Append(@"\=");

            sb.Append(i + "/");
            sb.Append(this.TotalNoTreatments);
            sb.Append(":" + this.InvName);
            sb.Append(":" + this.IMMOptions + " " + this.Route);
            sb.Append(":" + this.Dose);
            sb.Append(":" + this.Condition);
            sTreatmentRecord = sb.ToString();
            return sTreatmentRecord;
        }

        /// <summary>
        /// Finds the last treatment day, then the milk and meat clearance dates, storing them in
        /// MilkOkToShip and MeatOkToShip; the return value is 0 on every path. Worked example:
        /// frequency S, 3 treatments, Start 1, dtStart equal to DateScheduled, whMilk 4 and whMeat
        /// 10 give 3 treatment days, milk clear 7 days and meat clear 13 days after dtStart.
        /// </summary>
        public int CalcDatesToShip()
        {
            // -1 means no stop was recorded, so every treatment counts; otherwise only those up to
            // the stop.
            int iStoppedTrtNo = (this.StoppedAfterTreatmentNumber != -1) ? this.StoppedAfterTreatmentNumber : this.TotalNoTreatments;
            // if not done 
            // calc dates to ship
            int iCountedDose = 0;

            // Stopped after n-th treatments
            int add = (this.iStartWithTreatment > 0 && this.FreqPerDay > 1 && iStoppedTrtNo % this.FreqPerDay == 0) ? 1 : 0;
            // add is 1 when dosing begins mid-day (iStartWithTreatment above 0) with several doses
            // a day and the count fills whole days, since the last dose then falls on one more
            // day. Example: B with 4 treatments puts doses on days 1, 2, 2 and 3, giving 2 days
            // plus 1. Adding .99 before truncating rounds up: 5 doses at 2 a day give 3 days.
            this.DurationInDays = this.Freq_EveryXXDays * (int)(iStoppedTrtNo / (double)this.FreqPerDay + .99);

            // With an interval of several days the span ends on the last dose day, not a full
            // interval later: every 2 days with 3 doses gives 2 × 3 - 1 = 5 days, covering days 1,
            // 3 and 5.
            if (this.Freq_EveryXXDays > 1) this.DurationInDays -= this.Freq_EveryXXDays - 1;

            int days = (this.Start - 1) + this.DurationInDays + add + iCountedDose;

            TimeSpan span = this.dtStart - this.DateScheduled.Value;
            // When dtStart was moved by a dotted stage field it already includes the Start - 1
            // shift, so removing the dtStart to DateScheduled gap keeps that shift from being
            // counted twice.
            days -= span.Days;

            // Zero days leaves no span to withhold over, so both clearance dates are cleared to
            // DateTime.MinValue.
            if (days == 0)
            {
                this.MilkOkToShip = DateTime.MinValue;
                this.MeatOkToShip = DateTime.MinValue;
                return 0;
            }

            // Milk Witholding days
            TimeSpan t = new TimeSpan(days + this.whMilk, 0, 0, 0);

            // A positive lead time selects the dry-period rules: before the cut-off ahead of
            // calving, or with the override set, there is no milk date; a known calving after the
            // start clears milk withholding days after calving, or after start plus lead time when
            // calving came sooner; otherwise the due date or today stands in for calving.
            if (this.DryLeadTime > 0)
            {
                TimeSpan m = new TimeSpan(this.DryLeadTime, 0, 0, 0);

                TimeSpan w = new TimeSpan(this.whMilk, 0, 0, 0);

                // Example: calving on day 300 with PrevDaysDry 60 puts the cut-off at day 210, so
                // a treatment started before it gets no milk date.
                DateTime dtYTD = this.CalvingDate.AddDays(-(this.PrevDaysDry + 30));
                if (this.dtStart < dtYTD)
                {
                    this.MilkOkToShip = DateTime.MinValue;
                }
                else if (this.OverrideDryLeadTime)
                {
                    this.MilkOkToShip = DateTime.MinValue;
                }

                else if (this.CalvingDate != DateTime.MaxValue && this.CalvingDate > this.dtStart)
                {
                    if (this.CalvingDate < this.dtStart + m)
                    {
                        // The note gives how far calving fell short of start plus lead time: lead
                        // 60 with calving 45 days after the start gives 15.
                        this.MilkOkToShipNote = string.Format("Dry Trt. Clvd Early {0} days ",
                            (this.dtStart + m - this.CalvingDate).TotalDays);
                        this.MilkOkToShip = this.dtStart + w + m;
                    }
                    else
                    {
                        this.MilkOkToShipNote = "Dry Treat. Normal";
                        this.MilkOkToShip = this.CalvingDate + w;
                    }
                }
                else if (this.DueDate == DateTime.MinValue || this.DueDate == DateTime.MaxValue)
                {
                    //problem no due date 
                    this.MilkOkToShip = new DateTime(2023, 1, 1);
                    this.MilkOkToShipNote = "No Due Date";
                }
                else if (this.DueDate < DateTime.Today)
                {
                    // A past due date uses today, and a due date after the start uses the due
                    // date, each plus the milk withholding days; a due date from today up to the
                    // start matches no branch and leaves MilkOkToShip as it was.
                    this.MilkOkToShip = DateTime.Today + w;
                    this.MilkOkToShipNote = "Dry Treat (Est. Dt.)";
                }
                else if (this.DueDate > this.dtStart)
                {
                    this.MilkOkToShip = this.DueDate + w;
                    this.MilkOkToShipNote = "Dry Treat (Est. Dt.)";

                }

            }
            else if (this.whMilk != 0)
            {
                // Outside the dry branch the milk date is dtStart plus the remaining stage days
                // plus the withholding days, and the meat date below is built the same way.
                this.MilkOkToShip = this.dtStart + t;
            }
            else
            {
                this.MilkOkToShip = System.DateTime.MinValue;
            }

            if (this.whMeat != 0)
            {
                t = new TimeSpan(days + this.whMeat, 0, 0, 0);
                this.MeatOkToShip = this.dtStart + t;
            }
            else
            {
                this.MeatOkToShip = System.DateTime.MinValue;
            }

            return 0;
        }


        /// <summary>
        /// Runs CalcDatesToShip, then prices the stage only when MilkOkToShip falls inside
        /// BeginDate to EndDate; otherwise every cost property keeps its previous value. Milk loss
        /// covers the days from the later of dtStart and BeginDate up to MilkOkToShip, and drug
        /// cost covers the treatment days clipped to the window. Returns 0 on every path.
        /// </summary>
        public int CalcFinancials(System.DateTime BeginDate, System.DateTime EndDate)
        {
            int returnValue = this.CalcDatesToShip();

            if (this.MilkOkToShip >= BeginDate && this.MilkOkToShip <= EndDate)
            {
                DateTime dtBeginActive = DateTime.MaxValue;
                DateTime dtEndActive = DateTime.MaxValue;

                if (this.dtStart < BeginDate)
                    dtBeginActive = BeginDate;
                else
                    dtBeginActive = this.dtStart;

                if (this.milkOkToShip > EndDate)
                    dtEndActive = EndDate;
                else
                    dtEndActive = this.milkOkToShip;

                // Milk loss days run to MilkOkToShip itself, which the check above places inside
                // the window, counted in whole days.
                TimeSpan span = milkOkToShip - dtBeginActive;
                int activeDaysMilk = span.Days;

                DateTime dtBeginActiveDay = DateTime.MaxValue;
                DateTime dtEndActiveDay = DateTime.MaxValue;
                // Stopped after n-th treatments
                int iStoppedTrtNo = (this.StoppedAfterTreatmentNumber != -1) ? this.StoppedAfterTreatmentNumber : this.TotalNoTreatments;

                int add = (this.iStartWithTreatment > 0 && this.FreqPerDay > 1 && iStoppedTrtNo % this.FreqPerDay == 0) ? 1 : 0;
                this.DurationInDays = this.Freq_EveryXXDays * (int)(iStoppedTrtNo / (double)this.FreqPerDay + .99);

                if (this.Freq_EveryXXDays > 1) this.DurationInDays -= this.Freq_EveryXXDays - 1;

                // Same span as in CalcDatesToShip but without removing the gap to DateScheduled,
                // so here it is measured from dtStart.
                span = new TimeSpan((this.Start - 1) + this.DurationInDays + add, 0, 0, 0);

                // A treatment span ending before BeginDate puts both ends at its end, so
                // activeDays is 0; otherwise the span is cut to BeginDate and EndDate.
                if (dtStart + span < BeginDate)
                    dtBeginActiveDay = dtStart + span;
                else if (this.dtStart < BeginDate)
                    dtBeginActiveDay = BeginDate;
                else
                    dtBeginActiveDay = this.dtStart;

                if (dtStart + span > EndDate)
                    dtEndActiveDay = EndDate;
                else
                    dtEndActiveDay = this.dtStart + span;

                span = dtEndActiveDay - dtBeginActiveDay;
                int activeDays = span.Days;
                // Worked example: price 0.5 and 30 units a day lose 15 a day, 105 over 7 milk
                // days; cost per unit 3 at 2 doses a day is 6 a day, 18 over 3 active days, giving
                // 21 a day and 123 in total.
                this.DailyMilkValueLoss = this.PriceOfMilk * this.DailyMilk;

                this.TotalMilkValueLoss = this.DailyMilkValueLoss * activeDaysMilk;
                this.CostPerDose = this.CostPerUnit;
                this.CostPerDay = this.CostPerDose * this.FreqPerDay;
                this.CostTotal = this.CostPerDay * (activeDays);
                this.CostAndLossPerDay = this.CostPerDay + this.DailyMilkValueLoss;
                this.CostAndLossTotal = this.CostTotal + this.TotalMilkValueLoss;
            }
            return 0;
        }



        /// <summary>
        /// Keeps one combined withholding line per day and type, such as \whMilk,A,B. Scanning that
        /// day's lines of the same type, the first one without this name gets the name appended and
        /// the scan stops, while a line already holding the name only marks it present; if none was
        /// found or extended, the single-name line is then added. Names are matched by substring,
        /// so a name contained in another counts as present. treatmentRecord is replaced with the
        /// new line, and treatDate is not changed.
        /// </summary>
        public void GroupWithholdings(Dictionary<System.DateTime, List<string>> dicRecs, ref System.Text.StringBuilder treatmentRecord, ref System.DateTime treatDate,
                    bool IsMilk)
        {
            this.BuildWithHoldingRecord(InvName, ref treatmentRecord, treatDate, IsMilk);

            string messType = @"\whMilk";
            if (!IsMilk)
            {
                messType = @"\whMeat";
            }

            bool bAppended = false;
            if (!dicRecs.ContainsKey(treatDate))
            {
                dicRecs.Add(treatDate, new List<string>());
            }

            if (!dicRecs[treatDate].Contains(InvName))
            {
                // sort out any existing witholding messages
                for (int j = 0; j < dicRecs[treatDate].Count; j++)
                {
                    string oldtreatmentRecord = dicRecs[treatDate][j];
                    // has correct withholding type
                    if (oldtreatmentRecord.Contains(messType))
                    {
                        //this is a witholding
                        if (oldtreatmentRecord.Contains(this.InvName))
                        {
                            bAppended = true;
                        }
                        else
                        {
                            // Only the text after the first comma of the new line, the drug name,
                            // is appended, so a name containing a comma is cut at it.
                            string[] sSplit = treatmentRecord.ToString().Split(',');
                            if (sSplit.Length >= 2)
                            {
                                dicRecs[treatDate][j] = oldtreatmentRecord + "," + sSplit[1];
                            }

                            bAppended = true;
                            break;
                        }
                    }
                }
            }

            // nothing appended check for message and add
            if (!bAppended)
            {
                if (!dicRecs[treatDate].Contains(treatmentRecord.ToString()))
                {
                    // no witholding messages yet for this stage
                    foreach (string s in dicRecs[treatDate])
                    {
                        if (s.Contains(messType) && !s.Contains(this.InvName))
                        {
                            dicRecs[treatDate].Add(treatmentRecord.ToString());
                            bAppended = true;
                        }
                    }

                    if (dicRecs[treatDate].Count == 0 || !bAppended)
                    {
                        dicRecs[treatDate].Add(treatmentRecord.ToString());
                    }
                }
            }

        }
        /// <summary>
        /// Replaces the caller's builder with a fresh one holding the type marker, a comma and the
        /// given name; the parameter hides the RxName property, and GroupWithholdings passes
        /// InvName here.
        /// </summary>
        private void BuildWithHoldingRecord(string RxName, ref System.Text.StringBuilder treatmentRecord, System.DateTime WithHoldDate,
            bool IsMilk)
        {

            treatmentRecord = new System.Text.StringBuilder();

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
        /// <summary>
        /// Reads the parenthesised list, for example 1,2,4@/6#, into a status dictionary keyed by
        /// treatment number, and the values after ')' into Str, DailyMilk and CostPerUnit. The
        /// total after '/' becomes TotalNoTreatments (0 when missing or unreadable), and '#' there
        /// sets OverrideDryLeadTime. With no parenthesised part it returns an empty dictionary and
        /// leaves TotalNoTreatments and the stop fields untouched.
        /// </summary>
        private Dictionary<int, TreatmentStatusInstance> ParseTrailingParms(List<string> TrailingParms)
        {
            Dictionary<int, TreatmentStatusInstance> _ttstatus = new Dictionary<int, TreatmentStatusInstance>();
            if (TrailingParms.Count > 1)
            {

                string[] sArray = TrailingParms[1].Split('/');
                List<string> TreatmentNumbers2 = new List<string>(sArray[0].Split(','));
                List<string> TreatmentNumbers = TreatmentNumbers2;
                // Ranges such as 1-3 are expanded first; without a hyphen the raw tokens, empty
                // ones included, are used as they are.
                if (sArray[0].Contains("-"))
                {
                    TreatmentNumbers = DecompressTreatments(TreatmentNumbers2.ToArray(), TreatmentNumbers);
                }
                int iTotalTreatments = 0;
                if (sArray.Count() > 1 && sArray[1].IndexOf('#') > -1)
                {
                    this.OverrideDryLeadTime = true;
                    sArray[1] = sArray[1].Replace("#", String.Empty);
                }

                if (sArray.Count() > 1 && sArray[1].Trim() != "")
                {
                    try
                    {
                        iTotalTreatments = int.Parse(sArray[1]);
                    }
                    catch (Exception e)
                    {
                        iTotalTreatments = 0;
                    }
                }

                this.TotalNoTreatments = iTotalTreatments;

                int prevIndexToAdd = 0;
                this.StoppedAfterTreatmentNumber = -1;
                bool bCompleted = false;
                // Token forms: n means treatment n given; n@ means n given and stopped after it
                // (StoppedAfterTreatmentNumber n); @n means stopped before n
                // (StoppedAfterTreatmentNumber n - 1); a bare @ means stopped with no number
                // (StoppedAfterTreatmentNumber set to the total); an empty token stands for the
                // next number, not given.
                foreach (string sTreatment in TreatmentNumbers)
                {
                    int itoadd = sTreatment.IndexOf('@');
                    string sNo = sTreatment;
                    TreatmentStatusInstance.ProtocolStatus treatmentStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                    if (itoadd == 0)
                    {
                        this.Stopped = true;

                        if (sTreatment.Length > 1)
                        {
                            treatmentStatus = TreatmentStatusInstance.ProtocolStatus.StoppedBefore;
                            sNo = sTreatment.Substring(1);
                            this.StoppedAfterTreatmentNumber = System.Convert.ToInt32(sNo);
                            this.StoppedAfterTreatmentNumber -= 1;
                        }
                        else
                        {
                            treatmentStatus = TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified;
                            this.StoppedAfterTreatmentNumber = this.TotalNoTreatments;
                        }

                    }
                    else if (itoadd > 0)
                    {
                        treatmentStatus = TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                        this.Stopped = true;
                        sNo = sTreatment.Substring(0, itoadd);
                        this.StoppedAfterTreatmentNumber = System.Convert.ToInt32(sNo);
                    }

                    int iNo = 0;
                    if (sNo.Trim() != "" && sNo != "//" && sNo != "@")
                    {

                        iNo = int.Parse(sNo);
                        // For @n the flag is left alone, so that entry takes the completed state
                        // left by the previous token, or false if it is the first.
                        if (!(treatmentStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)) // always set prev completed to true
                            bCompleted = true;
                    }
                    else
                    {
                        // No treatment number so consider it to be the next sequential treatment
                        iNo = _ttstatus.Count + 1;
                        bCompleted = false;
                    }
                    // Numbers that skip ahead get filler entries, not given and not stopped, for
                    // each missing number. Example 1,2,4/6: keys 1, 2 and 4 are given, 3 is filled
                    // here, and 5 and 6 are added after the loop. A number already present makes
                    // Add throw ArgumentException.
                    if (iNo > _ttstatus.Count + 1)// prevIndexToAdd 2 > current
                    {
                        for (int j = _ttstatus.Count + 1; j < iNo; j++)
                        {
                            TreatmentStatusInstance t = new TreatmentStatusInstance();
                            t.Completed = false;
                            t.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                            _ttstatus.Add(++prevIndexToAdd, t);
                        }
                    }

                    // Zero is accepted as a key; only negative numbers are skipped.
                    if (!(iNo < 0))
                    {
                        TreatmentStatusInstance t = new TreatmentStatusInstance();
                        t.Completed = bCompleted;
                        t.ProtStatus = treatmentStatus;
                        _ttstatus.Add(iNo, t);
                        prevIndexToAdd++;
                    }
                }

                // Set any unset treatment entries
                if (_ttstatus.Count < this.TotalNoTreatments)
                {
                    // Remaining entries up to the total continue from the running index, so keys
                    // stay consecutive when the list used keys 1 to n.
                    int iUnsets = this.TotalNoTreatments - _ttstatus.Count;
                    for (int j = 0; j < iUnsets; j++)
                    {
                        TreatmentStatusInstance t = new TreatmentStatusInstance();
                        t.Completed = false;
                        t.ProtStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                        _ttstatus.Add(++prevIndexToAdd, t);
                    }
                }

                if (TrailingParms.Count > 2)
                {
                    // Trailing values are Str, DailyMilk and CostPerUnit separated by commas;
                    // empty positions are skipped, and unreadable ones throw from Convert.
                    string[] stmp = TrailingParms[2].Split(',');
                    if (stmp.GetLength(0) > 0)
                    {
                        if (stmp[0] != "")
                        {
                            this.Str = System.Convert.ToInt32(stmp[0]);
                        }
                    }

                    if (stmp.GetLength(0) > 1)
                    {
                        if (stmp[1] != "")
                        {
                            this.DailyMilk = System.Convert.ToDouble(stmp[1]);
                        }
                    }
                    if (stmp.GetLength(0) > 2)
                    {
                        if (stmp[2] != "")
                        {
                            this.CostPerUnit = System.Convert.ToDouble(stmp[2]);
                        }
                    }

                }

            }
            return _ttstatus;
        }

        private static List<string> DecompressTreatments(string[] treatmentArray, List<string> Treatments)
        {
            Treatments = new List<string>();
            foreach (string sTreatmentNo in treatmentArray)
            {
                int iStartTrt = 0;
                int iStopTrt = 0;
                int hasHyphen = sTreatmentNo.IndexOf("-");
                TreatmentStatusInstance.ProtocolStatus _stoppedStatus = TreatmentStatusInstance.ProtocolStatus.NotStopped;
                if (hasHyphen > -1)
                {
                    try
                    {
                        iStartTrt = int.Parse(sTreatmentNo.Substring(0, hasHyphen));

                        string sStopTrt = sTreatmentNo.Substring(hasHyphen + 1);
                        int iAndSymbol = sStopTrt.IndexOf("@");
                        if (iAndSymbol > -1)
                        {
                            _stoppedStatus = (iAndSymbol == 0) ? TreatmentStatusInstance.ProtocolStatus.StoppedBefore : TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                            sStopTrt = sStopTrt.Replace("@", "");
                        }
                        iStopTrt = int.Parse(sStopTrt);
                    }
                    catch (Exception e)
                    {

                    }
                }

                if (iStartTrt > 0 && iStopTrt > 0)
                {
                    for (int i = iStartTrt; i <= iStopTrt; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(i);
                        if (i == iStopTrt)
                        {
                            if (_stoppedStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                                sb.Insert(0, "@");
                            else if (_stoppedStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                                sb.Append("@");

                        }
                        Treatments.Add(sb.ToString());
                    }
                }
                else if (sTreatmentNo != string.Empty)
                {
                    try
                    {
                        int iAndSymbol = sTreatmentNo.IndexOf("@");

                        string sStopTrt = sTreatmentNo;
                        if (iAndSymbol > -1)
                        {
                            _stoppedStatus = (iAndSymbol == 0) ? TreatmentStatusInstance.ProtocolStatus.StoppedBefore : TreatmentStatusInstance.ProtocolStatus.StoppedAfter;
                            sStopTrt = sStopTrt.Replace("@", "");
                        }
                        int iStopTrt1 = int.Parse(sStopTrt);
                        StringBuilder sb = new StringBuilder();
                        sb.Append(iStopTrt1);
                        if (_stoppedStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                            sb.Insert(0, "@");
                        else if (_stoppedStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                            sb.Append("@");
                        Treatments.Add(sb.ToString());

                    }
                    catch (Exception e)
                    {

                    }
                }
            }
            return Treatments;
        }

        /// <summary>
        /// Pairs the definition text from FormatDefinitionRecord2 with DateScheduled, or
        /// DateTime.MinValue when none is set.
        /// </summary>
        public DatedEvent BuildDatedDef()
        {
            DatedEvent ev = new DatedEvent();
            StringBuilder sb;
            {

                sb = new StringBuilder();
                ev.DateTimeX = (this.DateScheduled.HasValue) ? this.DateScheduled.Value : DateTime.MinValue;
                DateTime startDate = ev.DateTimeX;

                startDate = this.FormatDefinitionRecord2(out sb, startDate);
                ev.EventX = sb.ToString();
            }

            return ev;
        }
        /// <summary>
        /// Writes the record that ParseDrugStage reads in its six-field layout: two backslashes,
        /// header{dose,route options,frequency,stage,[leadC]milk,meat}(treatment
        /// list/count[#])Str,DailyMilk. No date comes before '(', so a re-parse takes dtStart from
        /// the scheduled date. Returns startDate moved Start - 1 days when Start is positive, may
        /// change CompressionType and DryLeadTime, and needs Condition, Protocol, RxName, Dose,
        /// Route, Freq and IMMOptions non-null.
        /// </summary>
        public System.DateTime FormatDefinitionRecord2(out System.Text.StringBuilder sbldr, System.DateTime startDate)
        {

            sbldr = new System.Text.StringBuilder();

            System.DateTime start = startDate;

            if (Start > 0)
            {
                start = startDate.AddDays(this.Start - 1);
            }

            string sCondition = this.Condition.Trim();

            string sProtocol = this.Protocol.Trim();
            string sRxName = this.RxName.Trim();
            sbldr.Append("\\\\");

            // OneName, or Undetermined with all three names equal, writes one name; Ditto, or
            // Undetermined otherwise, writes a quote mark for each name equal to its parent, as in
            // A:".B when the protocol equals the condition; anything else writes all three names
            // in full.
            if (this.CompressionType == (int)CompressionTypeEnum.OneName || (this.CompressionType == (int)CompressionTypeEnum.Undetermined && sProtocol == sCondition && sRxName == sProtocol))
            {
                this.CompressionType = (int)CompressionTypeEnum.OneName;
                sbldr.Append(sCondition);
            }
            else if (this.CompressionType == (int)CompressionTypeEnum.Ditto || (this.CompressionType == (int)CompressionTypeEnum.Undetermined))
            {
                sbldr.Append(sCondition + ":");
                sbldr.Append((sProtocol == sCondition ? @"""" : sProtocol) + ".");
                sbldr.Append((sRxName == sProtocol ? @"""" : sRxName));
                this.CompressionType = (int)CompressionTypeEnum.Ditto;
            }
            else
            {
                sbldr.Append(sCondition + ":");
                sbldr.Append(sProtocol + ".");
                sbldr.Append(sRxName);
                this.CompressionType = (int)CompressionTypeEnum.None;
            }


            sbldr.Append("{");
            sbldr.Append(string.Format("{0}", this.Dose.Trim()));
            sbldr.Append("," + this.Route.Trim());
            if (this.IMMOptions.Length > 0)
                sbldr.Append(" " + this.IMMOptions);
            sbldr.Append("," + this.Freq.Trim());
            sbldr.Append(",");

            // Stage field: '*' for a protocol start, then the number (left out for stage 0 and for
            // version 3 stage 1), then '.Start' for version 4. Version 4 stage 7 with Start 6
            // writes 7.6; version 3 stage 1 writes nothing, read back as stage 0, or '*', read
            // back as version 3 stage 1.
            string stage = "";
            if (this.StartOfProtocol)
                stage = "*";

            if ((this.stageVersion == 3 && this.StageNumber > 1))
            {
                stage += this.StageNumber.ToString();
            }
            else if (this.stageVersion != 3 && this.StageNumber > 0)
            {
                stage += this.StageNumber.ToString();
            }
            if (this.stageVersion == 4)
            {
                stage += string.Format(".{0}", this.Start);
            }

            sbldr.Append(stage);
            sbldr.Append(",");

            // A zero lead time is filled from the withholding object's extended meat value, and
            // the change stays on the stage.
            if (this.DryLeadTime == 0 && this.DrugWitholding.DrugWMeatExt > 0)
                this.DryLeadTime = this.DrugWitholding.DrugWMeatExt;

            if (this.DryLeadTime > 0)
                sbldr.Append(string.Format("{0}C", this.DryLeadTime));

            // A zero milk or meat value is written as empty unless the parsed field was an
            // explicit 0, so a re-parse keeps the zero flags as they were.
            sbldr.Append((this.DrugWitholding.DrugWMilk == 0 && !this.ZeroMilkWHValue ? string.Empty : this.DrugWitholding.DrugWMilk.ToString()));

            sbldr.Append(",");
            sbldr.Append((this.DrugWitholding.DrugWMeat == 0 && !this.ZeroMeatWHValue ? string.Empty : this.DrugWitholding.DrugWMeat.ToString()));

            sbldr.Append("}");

            // Treatment Records
            int iTreatmentNo = 0;
            sbldr.Append("(");
            StringBuilder sbTRecs = new StringBuilder();
            int iContinuousStart = 0;
            int iContinuousEnd = 0;
            string sCurTreatmentNo = string.Empty;
            // Compresses the status list into the notation ParseTrailingParms reads: entries go in
            // enumeration order, pending ones before the last are skipped, a run of consecutive
            // completed keys is written first-last, and a break starts a new comma-separated item.
            // Example: keys 1-3 given and 4-6 pending give 1-3/6; with 3 stopped after and only 4
            // entries, 1-3@/4.
            foreach (KeyValuePair<int, TreatmentStatusInstance> k in this._TreatmentStatusList)
            {
                iTreatmentNo++;
                int iKey = k.Key;
                TreatmentStatusInstance tsi = k.Value;
                string sTreatmentRecord = "";
                // Set treatment notation
                if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                {
                    sTreatmentRecord = string.Format("{0}@", iKey);
                }
                else if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore)
                {
                    sTreatmentRecord = string.Format("@{0}", iKey);
                }
                else if (tsi.ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                {
                    sTreatmentRecord = string.Format("@");
                }
                else if (tsi.Completed)
                {
                    sTreatmentRecord = string.Format("{0}", iKey);
                }
                if (sTreatmentRecord == string.Empty)
                {
                    // Pending entries are skipped except the last, which must still run the
                    // closing logic for an open run.
                    if (iTreatmentNo < this._TreatmentStatusList.Count)
                        continue;
                }
                if (sTreatmentRecord != string.Empty && iTreatmentNo != this._TreatmentStatusList.Count)
                    sCurTreatmentNo = sTreatmentRecord;

                // Complete the first treatment range, all last one
                if (iTreatmentNo == this._TreatmentStatusList.Count && sCurTreatmentNo != string.Empty && iContinuousStart != iContinuousEnd)
                {
                    // At the last entry an open run is closed: if the run ended before the
                    // previous key, it is closed with the last marked text and the last entry's
                    // own text follows as a separate item; otherwise it is closed with the last
                    // entry's text, or the last marked text when the last entry is pending.
                    if (iContinuousEnd < k.Key - 1)
                    {
                        sbTRecs.Append(string.Format("-{0}", sCurTreatmentNo));
                        if (sTreatmentRecord != string.Empty)
                        {
                            sbTRecs.Append(",");
                            sbTRecs.Append(sTreatmentRecord);
                        }
                    }
                    else
                    {
                        if (sTreatmentRecord == string.Empty)
                            sbTRecs.Append(string.Format("-{0}", sCurTreatmentNo));
                        else
                            sbTRecs.Append(string.Format("-{0}", sTreatmentRecord));
                    }
                }
                else if (iContinuousStart > 0 && k.Key != iContinuousEnd + 1 && iContinuousEnd > iContinuousStart)// point the start of a non sequeential range set, this is last of a range
                {
                    // A key that breaks a run of several completed keys closes it with -end and
                    // opens the next item with the current marked text.
                    sbTRecs.Append(string.Format("-{0}", iContinuousEnd));

                    // Append the start of next range
                    sCurTreatmentNo = sCurTreatmentNo.Insert(0, ",");
                    sbTRecs.Append(sCurTreatmentNo);
                    iContinuousStart = k.Key;
                    iContinuousEnd = 0;
                    sCurTreatmentNo = string.Empty;
                }
                else if ((sCurTreatmentNo != string.Empty && (iContinuousStart == 0 || k.Key != iContinuousEnd + 1)) ||
                    sTreatmentRecord != string.Empty && iTreatmentNo == this._TreatmentStatusList.Count)
                {

                    // A new single item starts here, either the first marked entry or one that
                    // does not continue the run; commas go only between items.
                    if (iTreatmentNo == this._TreatmentStatusList.Count && !sCurTreatmentNo.Contains("@"))
                        sCurTreatmentNo = sTreatmentRecord;

                    if (sbTRecs.Length > 0)
                    {
                        sCurTreatmentNo = sCurTreatmentNo.Insert(0, ",");
                    }
                    sbTRecs.Append(sCurTreatmentNo);
                    iContinuousStart = k.Key;
                    iContinuousEnd = 0;
                    sCurTreatmentNo = string.Empty;
                }

                if ((tsi.Completed))
                {
                    // Only completed entries move the run's end forward.
                    iContinuousEnd = k.Key;
                }
            }

            if (sbTRecs.Length > 0)
            {
                sbldr.Append(sbTRecs.ToString());
            }
            // An empty status list writes the plain total, so a stage with no list still records
            // its count.
            if (this._TreatmentStatusList.Count == 0)
            {
                iTreatmentNo = CalcNumberOfTreatments();
            }
            // The count after '/' is the number of entries enumerated, which ParseTrailingParms
            // reads back as TotalNoTreatments.
            sbldr.Append(string.Format("/{0}", iTreatmentNo));
            // Carry through override dry withhold if it was initially set
            if (this.OverrideDryLeadTime)
            {
                sbldr.Append("#");
            }
            sbldr.Append(")");

            // Protocol Head Parameters
            sbldr.Append(this.Str.ToString() + ",");
            sbldr.Append(this.DailyMilk.ToString());

            return start;
        }

        /// <summary>
        /// Every branch, the default included, returns TotalNoTreatments, so the frequency code
        /// does not change the result.
        /// </summary>
        private int CalcNumberOfTreatments()
        {
            int iReturn = 0;
            switch (this.Freq)
            {
                case "D":
                    iReturn = this.TotalNoTreatments;
                    break;

                case "A":
                    iReturn = this.TotalNoTreatments;
                    break;

                case "P":
                    iReturn = this.TotalNoTreatments;
                    break;
                case "M":
                    iReturn = this.TotalNoTreatments;
                    break;

                case "AP":
                    iReturn = this.TotalNoTreatments;
                    break;
                default:
                    iReturn = this.TotalNoTreatments;
                    break;
            }
            return iReturn;
        }


        /// <summary>
        /// Builds a day-by-day map from DateScheduled (or DateTime.MinValue): the definition from
        /// BuildDatedDef first, then one treatment line per day for TotalNoTreatments days, each
        /// day also carrying milk and meat withholding lines when those values are positive, then
        /// further days of withholding alone. Example: 3 treatments, milk 2, meat 4 give days 1-3
        /// with treatments and both lines, days 4-5 with both lines, and days 6-7 with meat only.
        /// </summary>
        public Dictionary<System.DateTime, List<string>> BuildDatedTreatment()
        {

            DatedEvent ev = new DatedEvent();
            Dictionary<System.DateTime, List<string>> dicRecs = new Dictionary<System.DateTime, List<string>>();
            StringBuilder sb = new StringBuilder();
            ev = this.BuildDatedDef();

            dicRecs.Add(ev.DateTimeX, new List<string>());
            dicRecs[ev.DateTimeX].Add(ev.EventX.ToString());

            ev.DateTimeX = (this.DateScheduled.HasValue) ? this.DateScheduled.Value : DateTime.MinValue;
            DateTime startDate = ev.DateTimeX;
            System.DateTime treatDate = startDate;


            for (int i = 0; i < this.TotalNoTreatments; i++)
            {
                if (!dicRecs.ContainsKey(treatDate))
                {
                    dicRecs.Add(treatDate, new List<string>());
                }
                TreatmentStatusInstance tsi;
                // A number missing from the status list adds an empty string for that day; one
                // line is added per day regardless of FreqPerDay or Freq_EveryXXDays.
                dicRecs[treatDate].Add(this._TreatmentStatusList.TryGetValue(i + 1, out tsi) ? this.FormatTreatmentRecord(tsi, i + 1) : string.Empty);
                sb = new StringBuilder();

                DrugTrackUtilities u = new DrugTrackUtilities();

                // Milk
                if (this.DrugWitholding.DrugWMilk > 0)
                {
                    this.GroupWithholdings(dicRecs, ref sb, ref treatDate, true);
                }

                // Meat
                if (this.DrugWitholding.DrugWMeat > 0)
                {
                    this.GroupWithholdings(dicRecs, ref sb, ref treatDate, false);
                }

                treatDate = treatDate.AddDays(1.0);
            }

            // Milk And/Or Meat Witholding
            int iMeatWH = DrugWitholding.DrugWMeat;
            int iMilkWH = this.DrugWitholding.DrugWMilk;
            // Withholding continues from the day after the last treatment, counting each type down
            // on its own so the longer one runs on alone.
            DateTime dt = treatDate;

            while (iMeatWH > 0 || iMilkWH > 0)
            {
                DrugTrackUtilities u = new DrugTrackUtilities();
                if (iMilkWH > 0)
                {
                    sb = new StringBuilder();
                    this.GroupWithholdings(dicRecs, ref sb, ref dt, true);
                    iMilkWH--;
                }

                if (iMeatWH > 0)
                {
                    sb = new StringBuilder();
                    this.GroupWithholdings(dicRecs, ref sb, ref dt, false);
                    iMeatWH--;
                }

                dt = dt.AddDays(1.0);
            }
            return dicRecs;
        }


        /// <summary>
        /// Rebuilds the whole day map on each call and keeps only lines dated from startDate to
        /// endDate inclusive that carry the \? marker, that is pending, not stopped treatments;
        /// definition, withholding and given lines are left out.
        /// </summary>
        public List<DatedTreatment> StageTreatments(System.DateTime startDate, System.DateTime endDate)
        {
            Dictionary<System.DateTime, List<string>> dicRecs = this.BuildDatedTreatment();
            List<DatedTreatment> returnStageTreatments = new List<DatedTreatment>();
            foreach (KeyValuePair<System.DateTime, List<string>> kvp in dicRecs)
            {
                if (kvp.Key >= startDate && kvp.Key <= endDate)
                {
                    List<string> elements = kvp.Value;
                    foreach (string s in elements)
                    {
                        // If it is a treatment
                        if (s.Contains(@"\?"))
                        {
                            DatedTreatment dt = new DatedTreatment();
                            dt.DateTimeX = kvp.Key;
                            dt.TreatmentString = s;
                            returnStageTreatments.Add(dt);
                        }
                    }

                }
            }

            return returnStageTreatments;
        }
        /// <summary>
        /// Sets the treatment status
        /// </summary>
        /// <param name="index">Treatment in protocol</param>
        /// <param name="tsi">inormation instance</param>
        /// <returns></returns>
        public bool SetTreatmentStatus(int index, TreatmentStatusInstance tsi)
        {
            // The indexer adds the number or replaces its status; the list must exist, which the
            // parsing constructors ensure only when the record has a braces section. Returns true
            // on every path.
            _TreatmentStatusList[index] = tsi;

            return true;
        }

        /// <summary>
        /// Overloaded: doing sub set to handle existing treatment status in smaller set
        /// </summary>
        /// <param name="tsiList"></param>
        /// <returns></returns>
        public bool SetTreatmentStatus(Dictionary<int, TreatmentStatusInstance> tsiList)
        {
            // Entries in tsiList add to or replace the stage's own, and numbers not in tsiList
            // keep their status.
            foreach (int i in tsiList.Keys)
            {
                this.SetTreatmentStatus(i, tsiList[i]);
            }

            return true;
        }
        /// <summary>
        /// Lists treatments in the FormatTreatmentRecord layout.
        /// </summary>
        public int GetTreatmentList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions, out List<DatedTreatment> Treatments)
        {

            return this.GetTreatmentList(dtBeg, dtEnd, restrictions, TxRecStyle.Standard, out Treatments);
            
        }
        /// <summary>
        /// Walks treatments 1 to TotalNoTreatments, timing each from dtStart, and lists those whose
        /// time falls from dtBeg to dtEnd inclusive in the chosen layout, also storing each in
        /// _RestrictedTreatmentList by time. It stops before a stopped-before or unspecified-stop
        /// entry and after a stopped-after one. Every number up to the total must be in the status
        /// list, or the indexer throws KeyNotFoundException. Returns the number listed.
        /// </summary>
        public int GetTreatmentList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions, TxRecStyle style, out List<DatedTreatment> Treatments)
        {
            Treatments = new List<DatedTreatment>();
            this._RestrictedTreatmentList = new Dictionary<DateTime, TreatmentStatusInstance>();

            // A window ending before the stage starts lists nothing; the output list and
            // _RestrictedTreatmentList are still reset first.
            if (dtEnd < this.dtStart)
                return 0;

            int No = 1;
            int prevTreatmentIndex = this.iStartWithTreatment;
            bool bStopProtocol = false;
            // "1,2,3,4/6": 1 2 3 4 
            for (int i = 1; i <= this.TotalNoTreatments; i++)
            {
                // Slots count doses within a day; passing FreqPerDay moves to the next dose day,
                // Freq_EveryXXDays ahead. Starting from iStartWithTreatment, B (offset 1) gives
                // slot 2 on day 1, then slots 1 and 2 on day 2.
                prevTreatmentIndex++;
                if (prevTreatmentIndex > this.FreqPerDay)
                {
                    if (this.Freq_EveryXXDays > 1)
                    {
                        No += this.Freq_EveryXXDays;
                    }
                    else
                        No += 1;
                    prevTreatmentIndex = 1;
                }

                // Doses are spread over the day: for n doses, slot k falls k × 24 / (n + 1) hours
                // in, so B gives 8 and 16 hours and T gives 6, 12 and 18; a single daily dose
                // keeps dtStart's time of day.
                int i1 = this.FreqPerDay > 1 ? prevTreatmentIndex * 24 / (this.FreqPerDay + 1) : 0;

                TimeSpan ts = new TimeSpan(No - 1, i1, 0, 0);


                DateTime dtTrt = this.dtStart + ts;

                // A stop before this treatment ends the walk without listing it.
                if (this._TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedBefore ||
                    this._TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedButTreatmentUnspecified)
                {
                    bStopProtocol = true;
                    this.Stopped = true;
                    break;
                }

                else if (this._TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                    this.Stopped = true;
                if (!bStopProtocol && dtBeg <= dtTrt && dtTrt <= dtEnd)
                {
                    string sTreatmentRecord = string.Empty;
                    if (style == TxRecStyle.PPC)
                        sTreatmentRecord = FormatTreatmentRecordPPC(this._TreatmentStatusList[i], i);
                    else
                        sTreatmentRecord = FormatTreatmentRecord(this._TreatmentStatusList[i], i);

                    DatedTreatment dt1 = new DatedTreatment(i, dtTrt, sTreatmentRecord, this);
                    Treatments.Add(dt1);
                    this._RestrictedTreatmentList.Add(dtTrt, this._TreatmentStatusList[i]);
                }

                // A stop after this treatment ends the walk once it has been listed.
                if (this._TreatmentStatusList[i].ProtStatus == TreatmentStatusInstance.ProtocolStatus.StoppedAfter)
                {
                    bStopProtocol = true;
                    break;
                }

            }
            return Treatments.Count;
        }
        /// <summary>
        /// Copies into _RestrictedTreatmentStatusList the entries whose status matches any status
        /// in restrictions, or every entry when restrictions is empty, and returns how many were
        /// copied. The dates only decide whether it runs: when both lie before dtStart it returns 0
        /// and leaves the previous filtered list in place.
        /// </summary>
        public int GetTreatmentStatusList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions)
        {
            if (dtBeg < this.dtStart && dtEnd < this.dtStart)
                return 0;

            this._RestrictedTreatmentStatusList = new Dictionary<int, TreatmentStatusInstance>();
            foreach (KeyValuePair<int, TreatmentStatusInstance> kvp in this._TreatmentStatusList)
            {
                if (restrictions.Count > 0)
                {
                    foreach (TreatmentStatusInstance tsi in restrictions)
                    {
                        try
                        {
                            if (kvp.Value.ProtStatus == tsi.ProtStatus)
                            {
                                this._RestrictedTreatmentStatusList.Add(kvp.Key, kvp.Value);
                                // Stopping at the first matching restriction keeps Add from being
                                // called twice for the same key.
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            string s = e.Message;
                            s = "";
                        }
                    }
                }
                else
                {
                    this._RestrictedTreatmentStatusList.Add(kvp.Key, kvp.Value);
                }
            }

            return this._RestrictedTreatmentStatusList.Keys.Count;
        }
    }
}

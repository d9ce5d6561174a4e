/*
 * Wraps one stored report/graph specification record. Its comma- and semicolon-delimited text
 * fields and packed advanced-date bytes are parsed into lists, hashtables and date objects that
 * callers edit through properties, then written back in the same formats. Instances come from the
 * static factories, which load or create records through EzDB, or from the byte-array constructor,
 * whose instances UpdateDB never writes to the database. Initialize does all parsing and keeps a
 * clone of the record for Cancel. UpdateDB rebuilds the record's fields and, when asked, stores it
 * and clears the changed flag. Most setters end in Changed_Set, which raises SpecChanged outside
 * an Updating block and SpecSaved when the flag is cleared; errors are logged to ezDB.Errors
 * rather than thrown.
 */
using System;
using System.Collections;
using System.Text;

using RENREVIO.Ctrls.DateRangePicker;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Editable view over one sReportGraphSpec. The record in _spec is the source of truth only for
	/// the fields some setters write directly (name, type, subtype, page setup). Dates, values,
	/// selections, filters, grouping and trim type live in the fields below until UpdateDB writes
	/// them back.
	/// </summary>
	public class ReportGraphSpecData
	{
        /// <summary>
        /// Raised by Changed_Set whenever the dirty flag is set outside an Updating block, and by
        /// the Updating setter when the outermost block closes with changes pending.
        /// </summary>
        public event EventHandler SpecChanged = null;
        /// <summary>
        /// Raised every time Changed_Set is assigned false, which happens after a successful save
        /// in UpdateDB and also during Cancel.
        /// </summary>
        public event EventHandler SpecSaved = null;
        /// <summary>
        /// Raised by Cancel after the record has been restored from the snapshot and re-parsed.
        /// </summary>
        public event EventHandler SpecChangesCancelled = null;
        /// <summary>
        /// Raised only by the PageSetup setter, and only when the new bytes differ from the stored
        /// ones; SpecChanged is not raised for page setup edits.
        /// </summary>
        public event EventHandler PageSetupChanged = null;
        /// <summary>
        /// Only reported back through IsEditable; nothing in this class blocks edits when it is
        /// false.
        /// </summary>
        private bool        _bEditable = false;
        /// <summary>
        /// Mirrors the last value given to Updating; while true, Changed_Set suppresses
        /// SpecChanged.
        /// </summary>
        private bool        _bUpdating = false;
        /// <summary>
        /// Decoded from the last byte of dateRangeAdvanced. UpdateDB overwrites it with
        /// MultiObservation for Graph and ReportComparison types before writing it back.
        /// </summary>
        private ReportGraphDateAdvancedType _dateAdvancedType;
        private ReportGraphDateType _dateType = ReportGraphDateType.BasicDates;
        /// <summary>
        /// Dirty flag. UpdateDB returns at once while it is false. CheckSelections and the
        /// PageSetup setter set it directly, without raising SpecChanged.
        /// </summary>
        private bool        _bChanged = false;
        private bool        _bCustom = false;
        /// <summary>
        /// Working record. Setters for Name, Type, SubType and PageSetup write into it immediately;
        /// the parsed fields reach it only through UpdateDB.
        /// </summary>
        private sReportGraphSpec    _spec = null;
        /// <summary>
        /// Snapshot cloned in Initialize and again after a successful save; Cancel restores _spec
        /// from it.
        /// </summary>
        private sReportGraphSpec    _specOrig = null;
        private EzDB        _ezDB = null;
        /// <summary>
        /// Begin, end and summary date objects, decoded from three consecutive DateObject.Length
        /// slices of dateRangeAdvanced; each is hooked to OnChangedDateObject.
        /// </summary>
        private DateObject  _dtoBegDate = null;
        private DateObject  _dtoEndDate = null;
        private DateObject  _dtoSummary = null;
        /// <summary>
        /// Parsed dataValues list, holding EzDataValues entries.
        /// </summary>
        private ArrayList   _alDataValues = null;
        /// <summary>
        /// Maps an EzRecType to an ArrayList of int ids. Int32.MaxValue and Int32.MaxValue - 1 are
        /// rendered by GetSpecString as all-individually and all-combined.
        /// </summary>
        private Hashtable   _htSelection = null;
        /// <summary>
        /// Same shape as the selection table, parsed from the filter string; CheckSelections drops
        /// entries whose type is no longer selected.
        /// </summary>
        private Hashtable   _htFilter = null;
        /// <summary>
        /// EzRecType entries from the part of the grouping string before the first ';'.
        /// </summary>
        private ArrayList   _alSubTotals = null;
        /// <summary>
        /// EzRecType entries from the part of the grouping string after the first ';'.
        /// </summary>
        private ArrayList   _alNonSubTotals = null;
        /// <summary>
        /// ReportGraphBasicDates entries, used when the date mode is BasicDates.
        /// </summary>
        private ArrayList   _alBasicDates = null;
        /// <summary>
        /// Set only by the byte-array constructor; it stops UpdateDB from calling
        /// PutReportGraphSpec.
        /// </summary>
        private bool        _bNonDatabase = false;
        private ActInfoTrimType _trimType;

        /// <summary>
        /// True when the record's type byte is ReportComparison. The setter does nothing when the
        /// type is Reports or when the value already matches. Otherwise it switches the type to
        /// ReportComparison for true or to Graph for false, so clearing it always lands on Graph.
        /// </summary>
        internal bool       Comparison
        {
            get
            {
                return (_spec.type == System.Convert.ToByte(ReportGraphTypes.ReportComparison));
            }
            set
            {
                if (_spec.type != System.Convert.ToByte(ReportGraphTypes.Reports))
                {
                    if (value != Comparison)
                    {
                        if (value == true)
                        {
                            _spec.type = System.Convert.ToByte(ReportGraphTypes.ReportComparison);
                        }
                        else
                        {
                            _spec.type = System.Convert.ToByte(ReportGraphTypes.Graph);
                        }
                        Changed_Set = true;
                    }
                }
            }
        }
        /// <summary>
        /// Which store the record belongs to; the same flag is passed as bCustom to the EzDB put
        /// and delete calls this instance makes.
        /// </summary>
        public bool         Custom
        {
            get
            {
                return _bCustom;
            }
        }
        public int          ReportGraphID
        {
            get
            {
                return _spec.reportID;
            }
        }
        /// <summary>
        /// Written straight into _spec, so Cancel reverts it from the snapshot.
        /// </summary>
        public string       Name
        {
            get
            {
                return _spec.name;
            }
            set
            {
                _spec.name = value;
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Casts the stored type byte; setting it does not re-run CheckSelections or
        /// CheckDateRange.
        /// </summary>
        public ReportGraphTypes Type
        {
            get
            {
                return (ReportGraphTypes)_spec.type;
            }
            set
            {
                _spec.type = System.Convert.ToByte(value);
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Setting a subtype rewrites the record's selection and grouping defaults, clears data
        /// values and filters, then re-parses the whole record. For InvIngr, Pen, FeederMixerLoad
        /// and Ration the selection becomes "type:AllIndividually" and the grouping
        /// ";DateRange,type,Date". Other subtypes keep the existing selection and grouping but
        /// still lose data values and filters.
        /// </summary>
        public ReportGraphSubTypes SubType
        {
            get
            {
                return (ReportGraphSubTypes)_spec.subType;
            }
            set
            {
                _spec.subType = System.Convert.ToByte(value);

                switch (value)
                {
                    case ReportGraphSubTypes.InvIngr:
                        _spec.selection = string.Format("{0}:{1}",
                            System.Convert.ToInt32(EzRecType.Ingr),
                            System.Convert.ToInt32(ReportGraphSelection.AllIndividually));
                        // The leading ';' leaves the subtotal part empty, so Initialize produces
                        // no subtotals and three non-subtotal columns: DateRange, the chosen type
                        // and Date.
                        _spec.grouping = string.Format(";{0},{1},{2}",
                            System.Convert.ToInt32(EzRecType.DateRange),
                            System.Convert.ToInt32(EzRecType.Ingr),
                            System.Convert.ToInt32(EzRecType.Date));
                        break;
                    case ReportGraphSubTypes.Pen:
                        _spec.selection = string.Format("{0}:{1}",
                            System.Convert.ToInt32(EzRecType.Pen),
                            System.Convert.ToInt32(ReportGraphSelection.AllIndividually));
                        _spec.grouping = string.Format(";{0},{1},{2}",
                            System.Convert.ToInt32(EzRecType.DateRange),
                            System.Convert.ToInt32(EzRecType.Pen),
                            System.Convert.ToInt32(EzRecType.Date));
                        break;
                    case ReportGraphSubTypes.FeederMixerLoad:
                        _spec.selection = string.Format("{0}:{1}",
                            System.Convert.ToInt32(EzRecType.LoadTgt),
                            System.Convert.ToInt32(ReportGraphSelection.AllIndividually));
                        _spec.grouping = string.Format(";{0},{1},{2}",
                            System.Convert.ToInt32(EzRecType.DateRange),
                            System.Convert.ToInt32(EzRecType.LoadTgt),
                            System.Convert.ToInt32(EzRecType.Date));
                        break;
                    case ReportGraphSubTypes.Ration:
                        _spec.selection = string.Format("{0}:{1}",
                            System.Convert.ToInt32(EzRecType.Rtn),
                            System.Convert.ToInt32(ReportGraphSelection.AllIndividually));
                        _spec.grouping = string.Format(";{0},{1},{2}",
                            System.Convert.ToInt32(EzRecType.DateRange),
                            System.Convert.ToInt32(EzRecType.Rtn),
                            System.Convert.ToInt32(EzRecType.Date));
                        break;
                    default:
                        break;
                }

                // Data values and filters are cleared for every subtype, including those handled
                // by the default branch.
                _spec.dataValues = "";
                _spec.filter = "";

                // Initialize replaces _specOrig with a clone of the edited record. Saving and
                // restoring it keeps Cancel returning to the state before the subtype change.
                // Because Initialize re-reads every field from _spec, date, selection and other
                // edits not yet written by UpdateDB are replaced by the values last stored in
                // _spec.
                sReportGraphSpec spec = _specOrig;
                Initialize(_spec);
                _specOrig = spec;

                Changed_Set = true;
            }
        }
        /// <summary>
        /// The setter stores the caller's list itself, not a copy, and sorts it in place. It then
        /// runs CheckDateRange, which can remove DateRange grouping when the list yields one range
        /// or none.
        /// </summary>
        public ArrayList    BasicDatesCollection
        {
            get
            {
                return _alBasicDates;
            }
            set
            {
                _alBasicDates = value;
                SortBasicDates();
                CheckDateRange();
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Each advanced-date setter re-runs CheckDateRange, because the number of ranges produced
        /// by DateRanges depends on all three date objects and the advanced type.
        /// </summary>
        public DateObject   AdvancedDateBegin
        {
            get
            {
                return _dtoBegDate;
            }
            set
            {
                _dtoBegDate = value;
                CheckDateRange();
                Changed_Set = true;
            }
        }
        public DateObject   AdvancedDateEnd
        {
            get
            {
                return _dtoEndDate;
            }
            set
            {
                _dtoEndDate = value;
                CheckDateRange();
                Changed_Set = true;
            }
        }
        public DateObject   AdvancedDateSummary
        {
            get
            {
                return _dtoSummary;
            }
            set
            {
                _dtoSummary = value;
                CheckDateRange();
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Stored here and packed into the last advanced byte by UpdateDB, which forces
        /// MultiObservation for Graph and ReportComparison regardless of what is set.
        /// </summary>
        public ReportGraphDateAdvancedType  AdvancedDateType
        {
            get
            {
                return _dateAdvancedType;
            }
            set
            {
                _dateAdvancedType = value;
                CheckDateRange();
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Builds the list of concrete date ranges the report covers, resolved against the current
        /// day each time it is read.
        /// </summary>
        public DateRangeCollection  DateRanges
        {
            get
            {
                if (_dateType == ReportGraphDateType.BasicDates)
                {
                    // In basic mode there is one range per selected basic date. None entries are
                    // skipped, and a value matched by no case still adds a range with both dates
                    // left at today.
                    DateRangeCollection dateRangeCollection = new DateRangeCollection();
                    for (int i = 0; i < _alBasicDates.Count; i++)
                    {
                        DateTime dt1 = System.DateTime.Today;
                        DateTime dt2 = System.DateTime.Today;
                        ReportGraphBasicDates basicDate = (ReportGraphBasicDates)_alBasicDates[i];
                        switch (basicDate)
                        {
                            case ReportGraphBasicDates.Today:
                                dt1 = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.OneDayAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.TwoDaysAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Day, 2, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 2, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.ThreeDaysAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Day, 3, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 3, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.Last7Days:
                                // Last7Days resolves its begin with day offset 7 and its end with
                                // offset 1, so it spans offsets 7 through 1 and leaves out the
                                // current day. CurrentMTD runs from the month start to the end of
                                // the current day.
                                dt1 = DateResolverEx.ResolveDate(DateType.Day, 7, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.CurrentMTD:
                                dt1 = DateResolverEx.ResolveDate(DateType.Month, 0, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.OneMonthAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Month, 1, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Month, 1, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.TwoMonthsAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Month, 2, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Month, 2, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.ThreeMonthsAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Month, 3, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Month, 3, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.SameMonth1YearAgo:
                                dt1 = DateResolverEx.ResolveDate(DateType.Month, 12, DateAdjType.Begin, false);
                                dt2 = DateResolverEx.ResolveDate(DateType.Month, 12, DateAdjType.End, true);
                                break;
                            case ReportGraphBasicDates.None:
                                break;
                            default:
                                break;
                        }

                        if (basicDate != ReportGraphBasicDates.None)
                        {
                            // Inserting at the front reverses the order, so the collection lists
                            // ranges in the opposite order to _alBasicDates.
                            dateRangeCollection.Insert(0, new DateRange(dt1, dt2, basicDate));
                        }
                    }

                    return dateRangeCollection;
                }

                DateRangeCollection list;
                // In advanced mode the resolver splits the span from the begin date to the end
                // date (time part dropped) into pieces sized by the summary object's type and
                // value. Any of the three date objects being null makes this throw.
                list = DateResolverEx.ResolveDateRanges(_dtoBegDate.Date, _dtoEndDate.Date.Date,
                    _dtoSummary.DateType, System.Convert.ToInt32(_dtoSummary.DateValue));
                return list;
            }
        }
        public ReportGraphDateType  DateRangesType
        {
            get
            {
                return _dateType;
            }
            set
            {
                _dateType = value;
                CheckDateRange();
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Earliest start among the selected basic dates, or the begin date object's date in
        /// advanced mode. Month selections are checked from the largest offset down, then day
        /// selections from the largest down, so the first match is the earliest start. An empty
        /// list yields DateTime.Today.
        /// </summary>
        public DateTime     BeginningDate
        {
            get
            {
                if (_dateType == ReportGraphDateType.BasicDates)
                {
                    DateTime retVal = DateTime.Today;
                    if (_alBasicDates.Contains(ReportGraphBasicDates.SameMonth1YearAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 12, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.ThreeMonthsAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 3, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.TwoMonthsAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 2, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.OneMonthAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 1, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.CurrentMTD))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 0, DateAdjType.Begin, false);
                        // In the first days of a month a chosen day range can start earlier.
                        int daysBack = _alBasicDates.Contains(ReportGraphBasicDates.Last7Days) ? 7 :
                            _alBasicDates.Contains(ReportGraphBasicDates.ThreeDaysAgo) ? 3 :
                            _alBasicDates.Contains(ReportGraphBasicDates.TwoDaysAgo) ? 2 :
                            _alBasicDates.Contains(ReportGraphBasicDates.OneDayAgo) ? 1 : 0;
                        DateTime dtDays = DateResolverEx.ResolveDate(DateType.Day, daysBack, DateAdjType.Begin, false);
                        // Example: with CurrentMTD and Last7Days chosen on the 3rd of a month, the
                        // month start is the 1st, but offset 7 falls in the previous month, so
                        // that earlier day is returned.
                        if (dtDays < retVal)
                        {
                            retVal = dtDays;
                        }
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.Last7Days))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 7, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.ThreeDaysAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 3, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.TwoDaysAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 2, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.OneDayAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.Begin, false);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.Today))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.Begin, false);
                    }

                    return retVal;
                }

                return _dtoBegDate.Date;
            }
        }
        /// <summary>
        /// Latest end among the selected basic dates, or the end date object's date in advanced
        /// mode. Selections ending at offset 0 (Today, CurrentMTD) are checked first, then offset 1
        /// (OneDayAgo, Last7Days), then older days and months, so the first match is the latest
        /// end. An empty list yields DateTime.Today.
        /// </summary>
        public DateTime     EndingDate
        {
            get
            {
                if (_dateType == ReportGraphDateType.BasicDates)
                {
                    DateTime retVal = DateTime.Today;
                    if (_alBasicDates.Contains(ReportGraphBasicDates.Today) || _alBasicDates.Contains(ReportGraphBasicDates.CurrentMTD))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.OneDayAgo) || _alBasicDates.Contains(ReportGraphBasicDates.Last7Days))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.TwoDaysAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 2, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.ThreeDaysAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 3, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.Last7Days))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 1, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.CurrentMTD))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Day, 0, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.OneMonthAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 1, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.TwoMonthsAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 2, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.ThreeMonthsAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 3, DateAdjType.End, true);
                    }
                    else if (_alBasicDates.Contains(ReportGraphBasicDates.SameMonth1YearAgo))
                    {
                        retVal = DateResolverEx.ResolveDate(DateType.Month, 12, DateAdjType.End, true);
                    }

                    return retVal;
                }

                return _dtoEndDate.Date;
            }
        }
        public ArrayList    DataValues
        {
            get
            {
                return _alDataValues;
            }
            set
            {
                _alDataValues = value;
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Assigning selections prunes subtotal, non-subtotal and filter entries that no longer
        /// match, via CheckSelections, before raising the change.
        /// </summary>
        public Hashtable    Selections
        {
            get
            {
                return _htSelection;
            }
            set
            {
                _htSelection = value;
                CheckSelections();
                Changed_Set = true;
            }
        }
        public ActInfoTrimType TrimType
        {
            get
            {
                return _trimType;
            }
            set
            {
                _trimType = value;
                Changed_Set = true;
            }
        }
        /// <summary>
        /// Unlike Selections, assigning filters runs no consistency check.
        /// </summary>
        public Hashtable    Filters
        {
            get
            {
                return _htFilter;
            }
            set
            {
                _htFilter = value;
                Changed_Set = true;
            }
        }
        public ArrayList    SubTotals
        {
            get
            {
                return _alSubTotals;
            }
            set
            {
                _alSubTotals = value;
                Changed_Set = true;
            }
        }
        public ArrayList    NonSubTotals
        {
            get
            {
                return _alNonSubTotals;
            }
            set
            {
                _alNonSubTotals = value;
                Changed_Set = true;
            }
        }
        public bool         Changed
        {
            get
            {
                return _bChanged;
            }
        }
        /// <summary>
        /// Central change notifier used by the setters. True raises SpecChanged only when a handler
        /// is attached and Updating is off. False raises SpecSaved regardless of Updating.
        /// </summary>
        private bool        Changed_Set
        {
            set
            {
                _bChanged = value;
                if (_bChanged == true)
                {
                    if (SpecChanged != null)
                    {
                        if (_bUpdating == false)
                        {
                            SpecChanged(this, new EventArgs());
                        }
                    }
                }
                else
                {
                    if (SpecSaved != null)
                    {
                        SpecSaved(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Used by the static factories with a record already loaded. Any exception is logged
        /// through the ezDB argument, leaving the object partly initialized rather than failing the
        /// factory.
        /// </summary>
        [EZMethodInfo("Building report/graph information")]
        private ReportGraphSpecData(EzDB ezDB, sReportGraphSpec spec, bool bCustom, bool bEditable)
        {
            try
            {
                _ezDB = ezDB;
                _bCustom = bCustom;
                _bEditable = bEditable;
                Initialize(spec);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Builds an instance from serialized record bytes, or from a freshly initialized record
        /// when the array is null. Instances built this way are marked non-database, so UpdateDB
        /// only rebuilds the record. The length goes through Convert.ToInt16, so arrays longer than
        /// 32767 bytes throw OverflowException, which is logged.
        /// </summary>
        [EZMethodInfo("Building report/graph information")]
        public ReportGraphSpecData(EzDB ezDB, byte[] serializedInfo, bool bEditable)
        {
            try
            {
                _ezDB = ezDB;
                _bEditable = bEditable;
                _bNonDatabase = true;
                sReportGraphSpec spec = new sReportGraphSpec();
                if (serializedInfo != null)
                {
                    spec.SetByteArray(serializedInfo, System.Convert.ToInt16(serializedInfo.Length));
                }
                else
                {
                    spec.Initialize();
                }
                Initialize(spec);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Parses every field of the record into the editable members and takes a new snapshot for
        /// Cancel. Each token is converted inside its own try, so one bad number is logged and
        /// skipped while the rest still load. The outer catch covers failures that stop the whole
        /// parse.
        /// </summary>
        [EZMethodInfo("Initializing report/graph specifications")]
        private void Initialize(sReportGraphSpec spec)
        {
            try
            {
                _spec = spec;
                _specOrig = (sReportGraphSpec)_spec.Clone();
                //
                _dateType = (ReportGraphDateType)_spec.dateRangeType;
                _alBasicDates = new ArrayList();
                // Empty tokens, such as those from an empty string or doubled commas, are skipped.
                // The first None value ends parsing, so any dates after it are dropped.
                foreach (string basicDate in _spec.dateRangeBasic.Split(','))
                {
                    if (basicDate.Length > 0)
                    {
                        try
                        {
                            ReportGraphBasicDates basicDateValue = (ReportGraphBasicDates)System.Convert.ToInt32(basicDate);
                            if (basicDateValue == ReportGraphBasicDates.None)
                            {
                                break;
                            }
                            _alBasicDates.Add(basicDateValue);
                        }
                        catch (Exception ex)
                        {
                            _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        }
                    }
                }
                //
                byte[] aBytes = new byte[DateObject.Length];
                // dates advanced
                {
                    // Layout: begin date at offset 0, end date at DateObject.Length, summary at
                    // twice that, advanced type in the final byte. An array shorter than three
                    // slices makes Array.Copy throw into the outer catch, so values, selections,
                    // filters and grouping are not parsed.
                    Array.Copy(_spec.dateRangeAdvanced, 0, aBytes, 0, DateObject.Length);
                    _dtoBegDate = new DateObject(RENREVIO.Ctrls.DateRangePicker.DateAdjType.Begin, aBytes);

                    // make sure to pick up any changes made to the date
                    _dtoBegDate.Changed += new EventHandler(OnChangedDateObject);

                    Array.Copy(_spec.dateRangeAdvanced, DateObject.Length, aBytes, 0, DateObject.Length);
                    _dtoEndDate = new DateObject(RENREVIO.Ctrls.DateRangePicker.DateAdjType.End, aBytes);
                    // make sure to pick up any changes made to the date
                    _dtoEndDate.Changed += new EventHandler(OnChangedDateObject);

                    Array.Copy(_spec.dateRangeAdvanced, DateObject.Length * 2, aBytes, 0, DateObject.Length);
                    _dtoSummary = new DateObject(RENREVIO.Ctrls.DateRangePicker.DateAdjType.Range, aBytes);
                    // make sure to pick up any changes made to the date
                    _dtoSummary.Changed += new EventHandler(OnChangedDateObject);

                    _dateAdvancedType = (ReportGraphDateAdvancedType)_spec.dateRangeAdvanced[_spec.dateRangeAdvanced.Length - 1];
                }
                // values
                _alDataValues = new ArrayList();
                {
                    // Comma-separated integers cast to EzDataValues; empty tokens are ignored.
                    foreach (string aValue in _spec.dataValues.Split(','))
                    {
                        try
                        {
                            if (aValue.Length > 0)
                            {
                                _alDataValues.Add((EzDataValues)System.Convert.ToInt32(aValue));
                            }
                        }
                        catch (Exception ex)
                        {
                            _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        }
                    }
                }
                // selections
                _htSelection = new Hashtable();
                {
                    // Format is "type:id,id;type:id". Example: "7:3,5;9:" gives key 7 with ids [3,
                    // 5], while "9:" is skipped because its id part is empty. A repeated type
                    // keeps only its first entry.
                    foreach (string selection in _spec.selection.Split(';'))
                    {
                        try
                        {
                            string[] vals = selection.Split(':');
                            if (vals.Length >= 2)
                            {
                                // Requiring a non-empty id part means a selected type always has
                                // at least one id after parsing.
                                if (vals[1].Length > 0)
                                {
                                    string item = vals[0];
                                    if (item.Length > 0)
                                    {
                                        if (_htSelection.ContainsKey((EzRecType)System.Convert.ToInt32(item)) == false)
                                        {
                                            ArrayList al = new ArrayList();
                                            _htSelection.Add((EzRecType)System.Convert.ToInt32(item), al);
                                            string[] vals3 = vals[1].Split(',');
                                            foreach (string item2 in vals3)
                                            {
                                                try
                                                {
                                                    if (item2.Length > 0)
                                                    {
                                                        al.Add(System.Convert.ToInt32(item2));
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        }
                    }
                }
                // filters
                _htFilter = new Hashtable();
                {
                    // Same "type:ids" format as selections, but a type with an empty id part is
                    // kept as an empty list.
                    foreach (string selection in _spec.filter.Split(';'))
                    {
                        try
                        {
                            string[] vals = selection.Split(':');
                            if (vals.Length >= 2)
                            {
                                string item = vals[0];
                                if (item.Length > 0)
                                {
                                    if (_htFilter.ContainsKey((EzRecType)System.Convert.ToInt32(item)) == false)
                                    {
                                        ArrayList al = new ArrayList();
                                        _htFilter.Add((EzRecType)System.Convert.ToInt32(item), al);
                                        string[] vals3 = vals[1].Split(',');
                                        foreach (string item2 in vals3)
                                        {
                                            try
                                            {
                                                if (item2.Length > 0)
                                                {
                                                    al.Add(System.Convert.ToInt32(item2));
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        }
                    }
                }
                // subtotals
                _alSubTotals = new ArrayList();
                _alNonSubTotals = new ArrayList();
                {
                    // Grouping is "subtotals;nonsubtotals". Without a ';' both lists stay empty,
                    // and parts after the second are ignored. Example: ";5,1,3" yields no
                    // subtotals and three non-subtotal entries.
                    string[] vals = _spec.grouping.Split(';');
                    if (vals.Length >= 2)
                    {
                        //DateRange,1,3,4
                        string[] vals2 = vals[0].Split(',');
                        foreach (string item in vals2)
                        {
                            try
                            {
                                if (item.Length > 0)
                                {
                                    _alSubTotals.Add((EzRecType)System.Convert.ToInt32(item));
                                }
                            }
                            catch (Exception ex)
                            {
                                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                        //1,2,3,4,5
                        string[] vals3 = vals[1].Split(',');
                        foreach (string item in vals3)
                        {
                            try
                            {
                                if (item.Length > 0)
                                {
                                    _alNonSubTotals.Add((EzRecType)System.Convert.ToInt32(item));
                                }
                            }
                            catch (Exception ex)
                            {
                                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                    }

                    // Read from the record even when the grouping string has no ';'.
                    _trimType = (ActInfoTrimType)_spec.trimType;
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Keeps grouping and filters consistent with the selection table, setting _bChanged
        /// directly for every removal. For graphs, each selected type is first added to the
        /// subtotals. Subtotal and non-subtotal entries whose type has no non-empty selection are
        /// then dropped. Finally, filters on types that are no longer selected are removed.
        /// </summary>
        [EZMethodInfo("Verifying selections")]
        private void CheckSelections()
        {
            try
            {
                int index = 0;
                if (Type == ReportGraphTypes.Graph)
                {
                    ArrayList selections = new ArrayList(_htSelection.Keys);
                    for (index = 0; index < selections.Count; index++)
                    {
                        EzRecType type = (EzRecType)selections[index];
                        // check if any of the selections are not in the subtotal list and add them if necessary
                        if (_alSubTotals.Contains(type) == false)
                        {
                            _alSubTotals.Add(type);
                            _bChanged = true;
                        }
                    }
                }
                // remove empty lists
                for (index = 0; index < _alSubTotals.Count; index++)
                {
                    // DateRange, Date and, in the subtotal list only, DataValueBottom are never
                    // pruned since they are not selection types.
                    EzRecType type = (EzRecType)_alSubTotals[index];
                    // date range and date can't be removed
                    if (type != EzRecType.DateRange && type != EzRecType.Date && type != EzRecType.DataValueBottom)
                    {
                        if (_htSelection.ContainsKey(type) == true)
                        {
                            // Empty id lists are removed from the selection table itself as a side
                            // effect, so they also fail the containment test below.
                            if (((ArrayList)_htSelection[type]).Count == 0)
                            {
                                _htSelection.Remove(type);
                            }
                        }
                        // Ingr stays while an IngrGrp selection exists, and Pen while a PenGrp
                        // selection exists; other types go as soon as they are unselected.
                        if (_htSelection.ContainsKey(type) == false)
                        {
                            if (type == EzRecType.Ingr)
                            {
                                if (_htSelection.ContainsKey(EzRecType.IngrGrp) == false)
                                {
                                    _alSubTotals.RemoveAt(index);
                                    _bChanged = true;
                                    // Stepping the index back after RemoveAt re-examines the
                                    // element that shifted into this slot; without it, the next
                                    // entry would be skipped.
                                    index--;
                                }
                            }
                            else if (type == EzRecType.Pen)
                            {
                                if (_htSelection.ContainsKey(EzRecType.PenGrp) == false)
                                {
                                    _alSubTotals.RemoveAt(index);
                                    _bChanged = true;
                                    index--;
                                }
                            }
                            else
                            {
                                _alSubTotals.RemoveAt(index);
                                _bChanged = true;
                                index--;
                            }
                        }
                    }
                }
                for (index = 0; index < _alNonSubTotals.Count; index++)
                {
                    EzRecType type = (EzRecType)_alNonSubTotals[index];
                    // date range and date can't be removed
                    if (type != EzRecType.DateRange && type != EzRecType.Date)
                    {
                        if (_htSelection.ContainsKey(type) == true)
                        {
                            if (((ArrayList)_htSelection[type]).Count == 0)
                            {
                                _htSelection.Remove(type);
                            }
                        }
                        if (_htSelection.ContainsKey(type) == false)
                        {
                            if (type == EzRecType.Ingr)
                            {
                                if (_htSelection.ContainsKey(EzRecType.IngrGrp) == false)
                                {
                                    _alNonSubTotals.RemoveAt(index);
                                    _bChanged = true;
                                    index--;
                                }
                            }
                            else if (type == EzRecType.Pen)
                            {
                                if (_htSelection.ContainsKey(EzRecType.PenGrp) == false)
                                {
                                    _alNonSubTotals.RemoveAt(index);
                                    _bChanged = true;
                                    index--;
                                }
                            }
                            else
                            {
                                _alNonSubTotals.RemoveAt(index);
                                _bChanged = true;
                                index--;
                            }
                        }
                    }
                }
                // The keys are copied first because removing from a Hashtable while enumerating
                // its Keys would throw.
                ArrayList filters = new ArrayList(_htFilter.Keys);
                for (index = 0; index < filters.Count; index++)
                {
                    EzRecType type = (EzRecType)filters[index];
                    if (_htSelection.ContainsKey(type) == false)
                    {
                        _htFilter.Remove(type);
                        _bChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// ArrayList.Sort uses the default comparer, so boxed enum values are ordered by their
        /// underlying numbers. A list mixing other types throws InvalidOperationException, which is
        /// logged.
        /// </summary>
        [EZMethodInfo("Sorting basic dates chronologically")]
        private void SortBasicDates()
        {
            try
            {
                _alBasicDates.Sort();
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// When DateRanges yields one range or none, removes a single DateRange entry from each
        /// grouping list through the property setters, which raise change notifications. Reading
        /// DateRanges needs the basic dates list, or all three date objects in advanced mode, to be
        /// non-null.
        /// </summary>
        [EZMethodInfo("Verifying date range")]
        private void CheckDateRange()
        {
            try
            {
                if (DateRanges.Count <= 1)
                {
                    if (SubTotals.Contains(EzRecType.DateRange) == true)
                    {
                        ArrayList al = SubTotals;
                        al.Remove(EzRecType.DateRange);
                        SubTotals = al;
                    }
                    if (NonSubTotals.Contains(EzRecType.DateRange) == true)
                    {
                        ArrayList al = NonSubTotals;
                        al.Remove(EzRecType.DateRange);
                        NonSubTotals = al;
                    }
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Thin wrapper over EzDB. On exception it returns Failed with the out id left at 0.
        /// </summary>
        [EZMethodInfo("Retrieving next available report/graph ID")]
        public static EZRC GetNextAvailableReportGraphID(EzDB ezDB, bool bCustom, out int iReportGraphID)
        {
            EZRC ezRetVal = EZRC.Successful;
            iReportGraphID = 0;
            try
            {
                ezRetVal = ezDB.GetNextAvailableReportGraphID(bCustom, out iReportGraphID);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Copies a stored record: it loads the source by id, allocates a new id in the destination
        /// store, renames, stores, then reloads the copy as an editable instance. Each failed step
        /// logs and returns its code at once. If only the final reload fails, the copy is already
        /// stored.
        /// </summary>
        [EZMethodInfo("Copying report/graph")]
        public static EZRC CopyReportGraph(EzDB ezDB, int iSourceReportID, bool bSourceCustom, bool bDestCustom, string sName, out ReportGraphSpecData specData)
        {
            specData = null;
            EZRC ezRetVal = EZRC.RequestNotSuccessful;
            try
            {
                sReportGraphSpec newSpec;

                ezRetVal = ezDB.GetReportGraphSpec(bSourceCustom, iSourceReportID, out newSpec);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                int index = 0;
                ezRetVal = ezDB.GetNextAvailableReportGraphID(bDestCustom, out index);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                newSpec.name = sName;
                newSpec.reportID = index;
                ezRetVal = ezDB.PutReportGraphSpec(bDestCustom, newSpec);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                // need to make another class here, since this is a static function
                ezRetVal = ReportGraphSpecData.Constructor(ezDB, bDestCustom, index, true, out specData);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                ezRetVal = EZRC.Successful;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Copies from a live instance, so unsaved edits are included. Otherwise it follows the
        /// same allocate, rename, store and reload steps as the id-based copy.
        /// </summary>
        [EZMethodInfo("Copying report/graph")]
        public static EZRC CopyReportGraph(EzDB ezDB, ReportGraphSpecData sourceSpecData, bool bSourceCustom, bool bDestCustom, string sName, out ReportGraphSpecData specData)
        {
            specData = null;
            EZRC ezRetVal = EZRC.RequestNotSuccessful;
            try
            {
                // Passing false rebuilds the source record's fields from its edited members
                // without writing it to the database. The source's changed flag therefore stays
                // set.
                sourceSpecData.UpdateDB(false);
                // Cloned so that renaming and renumbering the copy does not alter the source
                // instance's record.
                sReportGraphSpec newSpec = (sReportGraphSpec)sourceSpecData._spec.Clone();
                int index = 0;
                ezRetVal = ezDB.GetNextAvailableReportGraphID(bDestCustom, out index);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                newSpec.name = sName;
                newSpec.reportID = index;
                ezRetVal = ezDB.PutReportGraphSpec(bDestCustom, newSpec);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                // need to make another class here, since this is a static function
                ezRetVal = ReportGraphSpecData.Constructor(ezDB, bDestCustom, index, true, out specData);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                ezRetVal = EZRC.Successful;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Allocates the next free id in the chosen store, then delegates to the overload that
        /// builds and stores the default record.
        /// </summary>
        [EZMethodInfo("Adding report/graph")]
        public static EZRC AddReportGraph(EzDB ezDB, bool bCustom, string sName, ReportGraphTypes type, out ReportGraphSpecData spec)
        {
            EZRC ezRetVal = EZRC.RequestNotSuccessful;
            spec = null;
            try
            {
                int index;
                ezRetVal = ezDB.GetNextAvailableReportGraphID(bCustom, out index);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }

                ezRetVal = ReportGraphSpecData.AddReportGraph(ezDB, bCustom, sName, index, type, out spec);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Creates and stores a record with default content under the given id, then wraps it in an
        /// editable instance. The default subtype is InvIngr, with five basic date ranges from
        /// Today through Last7Days.
        /// </summary>
        [EZMethodInfo("Adding report/graph")]
        public static EZRC AddReportGraph(EzDB ezDB, bool bCustom, string sName, int iReportGraphID, ReportGraphTypes type, out ReportGraphSpecData spec)
        {
            EZRC ezRetVal = EZRC.RequestNotSuccessful;
            spec = null;
            try
            {
                // if creating a new type, add the defaults
                sReportGraphSpec newSpec = new sReportGraphSpec();
                newSpec.reportID = iReportGraphID;
                newSpec.name = sName;
                newSpec.type = System.Convert.ToByte(type);
                newSpec.subType = System.Convert.ToByte(ReportGraphSubTypes.InvIngr);
                newSpec.dateRangeType = System.Convert.ToByte(ReportGraphDateType.BasicDates);
                newSpec.dateRangeBasic = string.Format("{0},{1},{2},{3},{4}",
                    System.Convert.ToByte(ReportGraphBasicDates.Today),
                    System.Convert.ToByte(ReportGraphBasicDates.OneDayAgo),
                    System.Convert.ToByte(ReportGraphBasicDates.TwoDaysAgo),
                    System.Convert.ToByte(ReportGraphBasicDates.ThreeDaysAgo),
                    System.Convert.ToByte(ReportGraphBasicDates.Last7Days));
                // init date
                int index = 0;
                // The array keeps the length of a new record's advanced field. Each entry is one
                // DateType byte followed by an 8-byte long from BitConverter, in machine byte
                // order.
                byte[] values = new byte[newSpec.dateRangeAdvanced.Length];
                values[index++] = System.Convert.ToByte(DateType.Day);
                long date = 7;
                byte[] bytes = BitConverter.GetBytes(date);
                Array.Copy(bytes, 0, values, index, bytes.Length);
                // After three 9-byte entries (begin Day 7, end TimeOfDay 0, summary Day 1) the
                // index reaches 27, where the advanced type byte is written.
                index += bytes.Length;

                values[index++] = System.Convert.ToByte(DateType.TimeOfDay);
                date = 0;
                bytes = BitConverter.GetBytes(date);
                Array.Copy(bytes, 0, values, index, bytes.Length);
                index += bytes.Length;

                values[index++] = System.Convert.ToByte(DateType.Day);
                date = 1;
                bytes = BitConverter.GetBytes(date);
                Array.Copy(bytes, 0, values, index, bytes.Length);
                index += bytes.Length;

                values[index++] = System.Convert.ToByte(ReportGraphDateAdvancedType.MultiObservation);
                newSpec.dateRangeAdvanced = values;

                // Int32.MaxValue is the id GetSpecString shows as "All ...s individually". The
                // trailing ';' leaves an empty last token, which Initialize skips.
                newSpec.selection = string.Format("{0}:{1};",
                    System.Convert.ToInt32(EzRecType.Ingr),
                    Int32.MaxValue);
                newSpec.grouping = string.Format(";{0},{1},{2}",
                    System.Convert.ToInt32(EzRecType.DateRange),
                    System.Convert.ToInt32(EzRecType.Ingr),
                    System.Convert.ToInt32(EzRecType.Date));

                // Page setup defaults are built in their own try, so a failure there is logged and
                // the record is still stored, without these settings.
                try
                {
                    // get the defaults while we have the chance
                    // for page setup
                    RENREVIO.Ctrls.PrintStuff.CustomPageSettings cps = new RENREVIO.Ctrls.PrintStuff.CustomPageSettings();
                    cps.AltGridLines = false;
                    cps.Margins.Left = 50;
                    cps.Margins.Right = 75;
                    cps.Margins.Top = 50;
                    cps.Margins.Bottom = 50;
                    cps.Landscape = false;
                    cps.ResizeColumns = false;
                    cps.UseAltColumnText = false;
                    cps.GridLines = true;
                    cps.ColHeadings = true;
                    cps.RptColHeadings = true;
                    cps.PrintNonVisibleColumns = false;
                    cps.ScalePercentage = 100;
                    RENREVIO.Ctrls.PrintStuff.PageSetupCustom psc = new RENREVIO.Ctrls.PrintStuff.PageSetupCustom();
                    psc.PageSettings = cps;
                    newSpec.pageSetup = psc.SeralizeToByteArray(false);
                }
                catch (Exception ex)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), "Unable to save default settings for page setup", ex, EZErrorLevel.bException);
                }

                // The wrapper instance is created only after a successful store, so spec stays
                // null on failure.
                ezRetVal = ezDB.PutReportGraphSpec(bCustom, newSpec);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                else
                {
                    spec = new ReportGraphSpecData(ezDB, newSpec, bCustom, true);
                    ezRetVal = EZRC.Successful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Loads every record from one store and wraps each. An exception while wrapping one record
        /// is logged and the others are still returned. On a load failure the out list is empty.
        /// </summary>
        [EZMethodInfo("Retrieving all report/graph specifications")]
        public static EZRC GetAllReportGraphSpecs(EzDB ezDB, bool bCustom, bool bEditable, out ArrayList alReportGraphSpecs)
        {
            EZRC ezRetVal = EZRC.Successful;
            alReportGraphSpecs = new ArrayList();
            try
            {
                // retrieve values
                ArrayList rptSpecs;
                ezRetVal = ezDB.GetReportGraphSpecs(bCustom, out rptSpecs);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }
                foreach (sReportGraphSpec spec in rptSpecs)
                {
                    try
                    {
                        ReportGraphSpecData specData = new ReportGraphSpecData(ezDB, spec, bCustom, bEditable);
                        alReportGraphSpecs.Add(specData);
                    }
                    catch (Exception ex)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRetVal;
        }
        /// <summary>
        /// Static factory that loads one record by id. reportGraphSpec stays null unless the load
        /// succeeds.
        /// </summary>
        [EZMethodInfo("Retrieving report/graph specification")]
        public static EZRC Constructor(EzDB ezDB, bool bCustom, int iReportGraphID, bool bEditable, out ReportGraphSpecData reportGraphSpec)
        {
            EZRC ezRetVal = EZRC.RequestNotSuccessful;
            reportGraphSpec = null;
            try
            {
                sReportGraphSpec reportGraphSpecLng;
                ezRetVal = ezDB.GetReportGraphSpec(bCustom, iReportGraphID, out reportGraphSpecLng);
                if (ezRetVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezRetVal;
                }

                reportGraphSpec = new ReportGraphSpecData(ezDB, reportGraphSpecLng, bCustom, bEditable);

                ezRetVal = EZRC.Successful;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                ezRetVal = EZRC.Failed;
            }
            return ezRetVal;
        }

        /// <summary>
        /// Brackets a batch of edits so SpecChanged fires once. Each true pushes onto
        /// _updatingStack and each false pops. The event fires only when a false empties the stack
        /// while changes are pending. Example: two nested trues, then the first false leaves depth
        /// 1 and stays silent, and the second false reaches depth 0 and raises the event. A false
        /// with no matching true makes Stack.Pop throw InvalidOperationException.
        /// </summary>
        public bool Updating
        {
            get
            {
                return _bUpdating;
            }
            set
            {
                _bUpdating = value;

                if (_bUpdating == true)
                {
                    _updatingStack.Push(_bUpdating);
                }
                else
                {
                    _updatingStack.Pop();
                }

                // called for value change events so we can determine once everything has been updated
                // subordinate methods that update multiple items should not call this
                if (_bChanged == true)
                {
                    if (SpecChanged != null)
                    {
                        if (_bUpdating == false && _updatingStack.Count == 0)
                        {
                            SpecChanged(this, new EventArgs());
                        }
                    }
                }
            }
        }
        public bool         IsEditable
        {
            get
            {
                return _bEditable;
            }
        }

        /// <summary>
        /// Depth counter for nested Updating blocks; only its count is read.
        /// </summary>
        System.Collections.Stack _updatingStack = new System.Collections.Stack();
        /// <summary>
        /// The setter compares the new bytes with the stored ones index by index over the stored
        /// length. At the first difference it replaces the array, sets the dirty flag and raises
        /// PageSetupChanged; identical arrays change nothing. The array is written by whole-record
        /// saves, since UpdateDB leaves this field as is.
        /// </summary>
        public byte[] PageSetup
        {
            get
            {
                return _spec.pageSetup;
            }
            set
            {
                for (int i = 0; i < _spec.pageSetup.Length; i++)
                {
                    if (_spec.pageSetup[i] != value[i])
                    {
                        _spec.pageSetup = value;
                        _bChanged = true;
                        // this shouldn't cause the display data to be updated
                        if (PageSetupChanged != null)
                        {
                            PageSetupChanged(this, new EventArgs());
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Discards all edits since the last snapshot: it restores the record from the clone and
        /// re-parses it, which also builds new date objects and a new snapshot. Clearing the flag
        /// raises SpecSaved before SpecChangesCancelled.
        /// </summary>
        [EZMethodInfo("Cancelling changes made to report/graph")]
        public EZRC Cancel()
        {
            EZRC ezRetVal = EZRC.Successful;
            try
            {
                _spec = (sReportGraphSpec)_specOrig.Clone();
                Initialize(_spec);
                Changed_Set = false;
                if (SpecChangesCancelled != null)
                {
                    SpecChangesCancelled(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Builds one human-readable summary line for the requested category, prefixed "1. " to "4.
        /// " by category. Item lists are joined with ", " and the trailing separator is trimmed.
        /// Unknown categories return just the display name and ": ". Errors are logged and the text
        /// built so far is returned.
        /// </summary>
        [EZMethodInfo("Retrieving specifications as text")]
        public string GetSpecString(ReportGraphSpecCategories specCategory)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                int index = 0;
                sb.Append(CustomAttrib.GetDisplayName(specCategory));
                sb.Append(": ");
                switch (specCategory)
                {
                    case ReportGraphSpecCategories.Values:
                        // Inserted at position 0 after the category name was appended, so the
                        // number comes first: "1. Name: Graph Type(...), Selected Values(A, B)".
                        sb.Insert(0, "1. ");
                        sb.Append(Type == ReportGraphTypes.Graph ? "Graph Type(" : "Report Type(");
                        sb.Append(CustomAttrib.GetDisplayName(SubType));
                        sb.Append("), Selected Values(");
                        for (index = 0; index < _alDataValues.Count; index++)
                        {
                            EzDataValues dataValue = (EzDataValues)_alDataValues[index];
                            sb.Append(CustomAttrib.GetDisplayName(dataValue));
                            sb.Append(", ");
                        }
                        // The trailing ", " and closing parenthesis are added only when at least
                        // one value was listed.
                        if (sb.Length > 2 && _alDataValues.Count > 0)
                        {
                            sb.Remove(sb.Length - 2, 2);
                            sb.Append(")");
                        }
                        break;
                    case ReportGraphSpecCategories.Dates:
                        sb.Insert(0, "2. ");
                        if (_dateType == ReportGraphDateType.BasicDates)
                        {
                            sb.Append("Basic Date Ranges(");
                            for (index = 0; index < _alBasicDates.Count; index++)
                            {
                                ReportGraphBasicDates basicDate = (ReportGraphBasicDates)_alBasicDates[index];
                                sb.Append(CustomAttrib.GetDisplayName(basicDate));
                                sb.Append(", ");
                            }
                            if (sb.Length > 2 && _alBasicDates.Count > 0)
                            {
                                sb.Remove(sb.Length - 2, 2);
                            }
                            sb.Append(")");
                            if (Type == ReportGraphTypes.Graph)
                            {
                                sb.Append(", Graph Type(");

                                string value = "Line Graph)";
                                if (_dateAdvancedType == ReportGraphDateAdvancedType.OneObservation)
                                {
                                    value = "Bar Graph)";
                                }
                                sb.Append(value);
                            }
                        }
                        else
                        {
                            // Advanced mode shows each date object as Fixed with a MM/dd/yy date,
                            // or as Rolling with its DateType name and, except for TimeOfDay, the
                            // count of units back.
                            sb.Append("Rolling/Fixed Date Ranges(Beginning Date: ");
                            if (_dtoBegDate.DateType == DateType.Fixed)
                            {
                                sb.Append("Fixed(");
                                sb.Append(_dtoBegDate.Date.ToString("MM/dd/yy"));
                                sb.Append("), Ending Date: ");
                            }
                            else
                            {
                                sb.Append("Rolling(Ending of(");
                                sb.Append(_dtoBegDate.DateType.ToString());
                                if (_dtoBegDate.DateType == DateType.TimeOfDay)
                                {
                                    sb.Append(")), Ending Date: ");
                                }
                                else
                                {
                                    sb.Append("), # ");
                                    sb.Append(_dtoBegDate.DateType.ToString().ToLower());
                                    sb.Append("s back(");
                                    sb.Append(_dtoBegDate.DateValue.ToString());
                                    sb.Append(")), Ending Date: ");
                                }
                            }
                            if (_dtoEndDate.DateType == DateType.Fixed)
                            {
                                sb.Append("Fixed(");
                                sb.Append(_dtoEndDate.Date.ToString("MM/dd/yy"));
                                sb.Append("))");
                            }
                            else
                            {
                                sb.Append("Rolling(Ending of(");
                                sb.Append(_dtoEndDate.DateType.ToString());
                                if (_dtoEndDate.DateType == DateType.TimeOfDay)
                                {
                                    sb.Append(")))");
                                }
                                else
                                {
                                    sb.Append("), # ");
                                    sb.Append(_dtoEndDate.DateType.ToString().ToLower());
                                    sb.Append("s back(");
                                    sb.Append(_dtoEndDate.DateValue.ToString());
                                    sb.Append(")))");
                                }
                            }
                            if (Type == ReportGraphTypes.Graph)
                            {
                                sb.Append(", Graph Type(");

                                string value = "Line Graph)";
                                if (_dateAdvancedType == ReportGraphDateAdvancedType.OneObservation)
                                {
                                    value = "Bar Graph)";
                                }
                                sb.Append(value);
                            }
                        }
                        break;
                    case ReportGraphSpecCategories.Selection:
                        {
                            sb.Insert(0, "3. ");
                            // Ids are turned into names by asking the filter for possible
                            // selections between BeginningDate and EndingDate. Ids missing from
                            // that table are left out of the text, while the two special MaxValue
                            // ids get fixed wording.
                            HdFilter filter = new HdFilter(_ezDB);
                            ArrayList keys = new ArrayList(_htSelection.Keys);
                            for (index = 0; index < keys.Count; index++)
                            {
                                EzRecType type = (EzRecType)keys[index];
                                sb.Append(CustomAttrib.GetDisplayName(type));
                                sb.Append("(");
                                filter.Type = (HdFilterType)type;
                                Hashtable hash;
                                EZRC r = filter.GetPossibleSelections(_ezDB, BeginningDate, EndingDate, out hash);
                                // When the lookup fails the error is logged and this type's item
                                // list is skipped.
                                if (r != EZRC.Successful)
                                {
                                    _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                else
                                {
                                    ArrayList selections = (ArrayList)_htSelection[type];
                                    for (int jndex = 0; jndex < selections.Count; jndex++)
                                    {
                                        int selection = (int)selections[jndex];
                                        string item = "";
                                        if (selection == Int32.MaxValue)
                                            item = string.Format("All {0}s individually",
                                                CustomAttrib.GetDisplayName(type).ToLower());
                                        else if (selection == (Int32.MaxValue - 1))
                                            item = string.Format("All {0}s combined",
                                                CustomAttrib.GetDisplayName(type).ToLower());
                                        else if (r == EZRC.Successful && hash.ContainsKey(selection) == true)
                                            item = (string)hash[selection];

                                        if (item.Length > 0)
                                        {
                                            sb.Append(item);
                                            sb.Append(", ");
                                        }
                                    }
                                    if (sb.Length > 2 && selections.Count > 0)
                                    {
                                        sb.Remove(sb.Length - 2, 2);
                                        sb.Append(")");
                                    }

                                    sb.Append(", ");
                                }
                            }
                            if (sb.Length > 2 && keys.Count > 0)
                            {
                                sb.Remove(sb.Length - 2, 2);
                            }
                            break;
                        }
                    case ReportGraphSpecCategories.SubTotal:
                        sb.Insert(0, "4. ");
                        // Graphs and comparisons show the summary interval and the subtotal and
                        // visible column lists; other types show their filters in the same format
                        // as selections.
                        if (Type == ReportGraphTypes.Graph || Type == ReportGraphTypes.ReportComparison)
                        {
                            sb.Append("Sub-total every(");
                            sb.Append(_dtoSummary.DateValue.ToString());
                            sb.Append(string.Format(" {0}(s)), Sub-total Arrangement(", _dtoSummary.DateType.ToString().ToLower()));
                            for (index = 0; index < _alSubTotals.Count; index++)
                            {
                                EzRecType type = (EzRecType)_alSubTotals[index];
                                sb.Append(CustomAttrib.GetDisplayName(type));
                                sb.Append(", ");
                            }
                            if (sb.Length > 2 && _alSubTotals.Count > 0)
                            {
                                sb.Remove(sb.Length - 2, 2);
                            }
                            sb.Append("), Visible(");
                            for (index = 0; index < _alNonSubTotals.Count; index++)
                            {
                                EzRecType type = (EzRecType)_alNonSubTotals[index];
                                sb.Append(CustomAttrib.GetDisplayName(type));
                                sb.Append(", ");
                            }
                            if (sb.Length > 2 && _alNonSubTotals.Count > 0)
                            {
                                sb.Remove(sb.Length - 2, 2);
                            }
                            sb.Append(")");
                        }
                        else
                        {
                            HdFilter filter = new HdFilter(_ezDB);
                            ArrayList keys = new ArrayList(_htFilter.Keys);
                            for (index = 0; index < keys.Count; index++)
                            {
                                EzRecType type = (EzRecType)keys[index];
                                sb.Append(CustomAttrib.GetDisplayName(type));
                                sb.Append("(");
                                filter.Type = (HdFilterType)type;
                                Hashtable hash;
                                EZRC r = filter.GetPossibleSelections(_ezDB, BeginningDate, EndingDate, out hash);
                                if (r != EZRC.Successful)
                                {
                                    _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                else
                                {
                                    ArrayList selections = (ArrayList)_htFilter[type];
                                    for (int jndex = 0; jndex < selections.Count; jndex++)
                                    {
                                        int selection = (int)selections[jndex];
                                        string item = "";
                                        if (selection == Int32.MaxValue)
                                            item = string.Format("All {0}s individually",
                                                CustomAttrib.GetDisplayName(type).ToLower());
                                        else if (selection == (Int32.MaxValue - 1))
                                            item = string.Format("All {0}s combined",
                                                CustomAttrib.GetDisplayName(type).ToLower());
                                        else if (r == EZRC.Successful && hash.ContainsKey(selection) == true)
                                            item = (string)hash[selection];

                                        if (item.Length > 0)
                                        {
                                            sb.Append(item);
                                            sb.Append(", ");
                                        }
                                    }
                                    if (sb.Length > 2 && selections.Count > 0)
                                    {
                                        sb.Remove(sb.Length - 2, 2);
                                        sb.Append(")");
                                    }

                                    sb.Append(", ");
                                }
                            }
                            if (sb.Length > 2 && keys.Count > 0)
                            {
                                sb.Remove(sb.Length - 2, 2);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            return sb.ToString();

        }
        /// <summary>
        /// Rebuilds the record from the edited members and stores it.
        /// </summary>
        [EZMethodInfo("Saving report/graph information")]
        public EZRC UpdateDB()
        {
            return UpdateDB(true);
        }
        /// <summary>
        /// Writes the edited members back into _spec in the same formats Initialize parses. The
        /// database is updated only when bSave is true and the instance is not non-database.
        /// Nothing happens while the record is unchanged. With bSave false the record is rebuilt,
        /// but the changed flag and Cancel snapshot are left as they were.
        /// </summary>
        [EZMethodInfo("Saving report/graph information")]
        public EZRC UpdateDB(bool bSave)
        {
            EZRC ezRetVal = EZRC.Successful;
            try
            {
                if (_bChanged == false)
                {
                    return ezRetVal;
                }

                _spec.dateRangeType = System.Convert.ToByte(_dateType);
                int index = 0;
                StringBuilder sb = new StringBuilder();
                for (index = 0; index < _alBasicDates.Count; index++)
                {
                    // Basic dates are written as byte values, comma-joined with the trailing comma
                    // trimmed; an empty list gives an empty string.
                    byte basicDate = System.Convert.ToByte((ReportGraphBasicDates)_alBasicDates[index]);
                    sb.Append(string.Format("{0},", basicDate.ToString()));
                }
                if (sb.Length > 0)
                {
                    if (sb[sb.Length - 1] == ',')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                _spec.dateRangeBasic = sb.ToString();
                {
                    // dates advanced
                    byte[] bBeg;
                    _dtoBegDate.Serialize(out bBeg);
                    byte[] bEnd;
                    _dtoEndDate.Serialize(out bEnd);
                    byte[] bSum;
                    _dtoSummary.Serialize(out bSum);
                    // force the advancedType to multi-obs if needed
                    if (Type == ReportGraphTypes.Graph || Type == ReportGraphTypes.ReportComparison)
                    {
                        _dateAdvancedType = ReportGraphDateAdvancedType.MultiObservation;
                    }

                    // The three serialized date objects are packed back to back from offset 0. The
                    // array keeps the record's current length, with the advanced type in its last
                    // byte, matching the offsets Initialize reads.
                    byte[] values = new byte[_spec.dateRangeAdvanced.Length];
                    Array.Copy(bBeg, 0, values, 0, bBeg.Length);
                    Array.Copy(bEnd, 0, values, bBeg.Length, bEnd.Length);
                    Array.Copy(bSum, 0, values, bBeg.Length + bEnd.Length, bSum.Length);
                    values[values.Length - 1] = System.Convert.ToByte(_dateAdvancedType);
                    _spec.dateRangeAdvanced = values;
                }
                // values
                sb = new StringBuilder();
                for (index = 0; index < _alDataValues.Count; index++)
                {
                    int aValue = (int)_alDataValues[index];
                    sb.Append(string.Format("{0},", aValue.ToString()));
                }
                if (sb.Length > 1)
                {
                    if (sb[sb.Length - 1] == ',')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                _spec.dataValues = sb.ToString();
                // selections
                sb = new StringBuilder();
                // Produces "type:id,id;type:id" with the final ';' removed. Example: a table
                // holding one key 5 with ids [3, 7] becomes "5:3,7".
                ArrayList alKeys = new ArrayList(_htSelection.Keys);
                for (index = 0; index < alKeys.Count; index++)
                {
                    EzRecType type = (EzRecType)alKeys[index];
                    if (_htSelection.ContainsKey(type) == true)
                    {
                        sb.Append(string.Format("{0}:", System.Convert.ToInt32(type).ToString()));
                        ArrayList al = (ArrayList)_htSelection[type];
                        for (int jndex = 0; jndex < al.Count; jndex++)
                        {
                            int selItem = (int)al[jndex];
                            sb.Append(string.Format("{0},", selItem.ToString()));
                        }
                        if (sb.Length > 1)
                        {
                            if (sb[sb.Length - 1] == ',')
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                        }
                        sb.Append(';');
                    }
                }
                if (sb.Length > 1)
                {
                    if (sb[sb.Length - 1] == ';')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                _spec.selection = sb.ToString();
                // filters
                sb = new StringBuilder();
                alKeys = new ArrayList(_htFilter.Keys);
                for (index = 0; index < alKeys.Count; index++)
                {
                    EzRecType type = (EzRecType)alKeys[index];
                    if (_htFilter.ContainsKey(type) == true)
                    {
                        sb.Append(string.Format("{0}:", System.Convert.ToInt32(type).ToString()));
                        ArrayList al = (ArrayList)_htFilter[type];
                        for (int jndex = 0; jndex < al.Count; jndex++)
                        {
                            int selItem = (int)al[jndex];
                            sb.Append(string.Format("{0},", selItem.ToString()));
                        }
                        if (sb.Length > 1)
                        {
                            if (sb[sb.Length - 1] == ',')
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                        }
                        sb.Append(';');
                    }
                }
                if (sb.Length > 1)
                {
                    if (sb[sb.Length - 1] == ';')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                _spec.filter = sb.ToString();
                // subtotals
                sb = new StringBuilder();
                for (index = 0; index < _alSubTotals.Count; index++)
                {
                    EzRecType type = (EzRecType)_alSubTotals[index];
                    sb.Append(string.Format("{0},", System.Convert.ToInt32(type).ToString()));
                }
                if (sb.Length > 1)
                {
                    if (sb[sb.Length - 1] == ',')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                // The separator is always written, so empty lists give ";", which Initialize
                // parses back into two empty lists.
                sb.Append(';');
                for (index = 0; index < _alNonSubTotals.Count; index++)
                {
                    EzRecType type = (EzRecType)_alNonSubTotals[index];
                    sb.Append(string.Format("{0},", System.Convert.ToInt32(type).ToString()));
                }
                if (sb.Length > 1)
                {
                    if (sb[sb.Length - 1] == ',')
                    {
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                _spec.grouping = sb.ToString();

                _spec.trimType = (int)_trimType;

                // Only a successful store clears the dirty flag, raising SpecSaved, and refreshes
                // the snapshot, so a later Cancel returns to the saved state. On failure both are
                // left unchanged.
                if (bSave == true && _bNonDatabase == false)
                {
                    ezRetVal = _ezDB.PutReportGraphSpec(_bCustom, _spec);
                    if (ezRetVal != EZRC.Successful)
                    {
                        _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        Changed_Set = false;
                        _specOrig = (sReportGraphSpec)_spec.Clone();
                    }
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRetVal;
        }
        /// <summary>
        /// Returns a copy of the record's bytes after running UpdateDB with saving on. For database
        /// instances, pending edits are written to the database first. The result is an empty array
        /// when there is no record or an error occurs.
        /// </summary>
        [EZMethodInfo("Serializing information")]
        public byte[] Serialize()
        {
            byte[] retVal = new byte[0];

            try
            {
                if (_spec != null)
                {
                    UpdateDB();
                    retVal = new byte[_spec.ByteArray.Length];
                    Array.Copy(_spec.ByteArray, 0, retVal, 0, _spec.ByteArray.Length);
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            return retVal;
        }
        /// <summary>
        /// Removes the stored record with this instance's id from the store chosen by its custom
        /// flag; the in-memory instance is left untouched.
        /// </summary>
        [EZMethodInfo("Deleting report/graph")]
        public EZRC Delete()
        {
            EZRC ezRetVal = EZRC.Successful;
            try
            {
                ezRetVal = _ezDB.DeleteReportGraphSpec(_bCustom, this.ReportGraphID);
                if (ezRetVal != EZRC.Successful)
                {
                    _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return ezRetVal;
        }
        /// <summary>
        /// Handler for direct edits on the date objects. Opening an Updating block suppresses the
        /// several change notifications that CheckDateRange and Changed_Set can raise. Closing it
        /// raises a single SpecChanged when no outer block is still open.
        /// </summary>
        [EZMethodInfo("Changing date object")]
        private void OnChangedDateObject(object sender, EventArgs e)
        {
            try
            {
                this.Updating = true;
                CheckDateRange();
                Changed_Set = true;
                this.Updating = false;
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
	}
}

/*
 * Builds part of a report grid control. It fills ration summary rows column by column, turns
 * clicks on link cells into launch requests for the host, and includes a helper that averages
 * ration totals. A link click reads the column's HdFilterType tag and the cell or row tag, builds
 * a LaunchEventArgs holding the report type, an ID and a date, and raises LaunchItem through
 * OnLaunchItem. AddSmryRation relies on column order: optional date, date range and ration columns
 * come first, followed by value columns tagged with an RtnDataValues. Exceptions in the grid
 * methods are caught and logged to _ezDb.Errors, not rethrown. RtnsSmry sums totals over distinct
 * ration IDs and derives averages and ratios from them, returning 0 when the divisor total is
 * zero.
 */
using System;
using System.Collections;
using RENREVIO.Ctrls.CustGridCtrl;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RptGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Gives callers direct access to the inner GridCtrl, so they can read or change its
        /// columns and items from outside this control.
        /// </summary>
        public GridCtrl ReportGrid
        {
            get { return _rptGrid;}
        }

        /// <summary>
        /// Signature for LaunchItem subscribers. The args can arrive as null when a clicked link
        /// cell's tags matched none of the branches in the click handler.
        /// </summary>
        public delegate void LaunchEventHandler(object sender, LaunchEventArgs lea);
        /// <summary>
        /// Raised only through OnLaunchItem, which is called from the link click handler once per
        /// accepted link column click.
        /// </summary>
        public event LaunchEventHandler LaunchItem;

        /// <summary>
        /// Raises LaunchItem when at least one subscriber is attached. An exception from any
        /// handler is logged with the bException level and stops here, so it never reaches the
        /// grid's click processing.
        /// </summary>
        [EZMethodInfo("Launching item from report")]
        protected virtual void OnLaunchItem(LaunchEventArgs lea)
        {
            try
            {
                // With no subscribers the event field is null, and invoking it would throw. This
                // check makes a click with nobody listening a silent no-op.
                if (LaunchItem != null)
                    LaunchItem(this, lea);
            }//try
            catch (Exception e)
            {
                _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
            }//catch

        }//OnLaunchItem


        /// <summary>
        /// Appends one sub-item to gvi for every value column after the leading columns, in column
        /// order, so each value lines up under its header. The value is chosen by the RtnDataValues
        /// stored in that column's Tag.
        /// </summary>
        [EZMethodInfo("Adding Ration information to report")]
        private void AddSmryRation(GridViewItem gvi, HistRtnSmry rtnSmry)
        {
            try
            {
                // Counts the leading columns so the loop can skip them. A header counts when its
                // GridCtrl is set, and the present ones are assumed to sit at indices 0 upward.
                // Example: date and ration headers set but no date range header gives 2, so
                // reading starts at column 2.
                int nColRation = 0;
                if (_gchDate.GridCtrl != null)
                    nColRation++;
                if (_gchDateRange.GridCtrl != null)
                    nColRation++;
                if (_gchRation.GridCtrl != null)
                    nColRation++;

                // Each pass adds exactly one sub-item and then advances one column. Example: with
                // 6 columns and 2 leading ones, four sub-items are added, for columns 2 through 5.
                while (nColRation < _rptGrid.Columns.Count)
                {
                    // Unboxing the Tag fails for a value column tagged with anything other than an
                    // RtnDataValues. The catch then logs the error, and the row keeps only the
                    // sub-items added before that column.
                    RtnDataValues rdv = (RtnDataValues)_rptGrid.Columns[nColRation].Tag;
                    switch (rdv)
                    {

                        // Each case copies the matching summary property into the next cell.
                        // Adding a new RtnDataValues column needs a case here, or it falls through
                        // to the default message.
                        case RtnDataValues.BaseAsfedCostPerTon:
                            gvi.SubItems.Add(rtnSmry.BaseAsFedCostPerTon);
                            break;

                        case RtnDataValues.UsageAsfedTgtUnits:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtUnits);
                            break;
                        case RtnDataValues.UsageAsfedTgtTons:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtTons);
                            break;
                        case RtnDataValues.UsageAsfedActUnits:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActUnits);
                            break;
                        case RtnDataValues.UsageAsfedActTons:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActTons);
                            break;

                        case RtnDataValues.UsageDmfedTgtUnits:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtUnits);
                            break;
                        case RtnDataValues.UsageDmfedTgtTons:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtTons);
                            break;
                        case RtnDataValues.UsageDmfedActUnits:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActUnits);
                            break;
                        case RtnDataValues.UsageDmfedActTons:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActTons);
                            break;


                        // These two cases supply the target and actual dry matter percentages,
                        // taken directly from the summary without any conversion.
                        case RtnDataValues.UsageTgtDmperc:
                            gvi.SubItems.Add(rtnSmry.UsageDmPercTgt);
                            break;
                        case RtnDataValues.UsageActDmperc:
                            gvi.SubItems.Add(rtnSmry.UsageDmPercAct);
                            break;

                        case RtnDataValues.UsageCostTgt:
                            gvi.SubItems.Add(rtnSmry.UsageCostTgt);
                            break;
                        case RtnDataValues.UsageAsfedTgtCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtCostPerUnit);
                            break;
                        case RtnDataValues.UsageAsfedTgtCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtCostPerTon);
                            break;
                        case RtnDataValues.UsageDmfedTgtCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtCostPerUnit);
                            break;
                        case RtnDataValues.UsageDmfedTgtCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtCostPerTon);
                            break;

                        case RtnDataValues.UsageCostAct:
                            gvi.SubItems.Add(rtnSmry.UsageCostAct);
                            break;
                        case RtnDataValues.UsageAsfedActCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActCostPerUnit);
                            break;
                        case RtnDataValues.UsageAsfedActCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActCostPerTon);
                            break;
                        case RtnDataValues.UsageDmfedActCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActCostPerUnit);
                            break;
                        case RtnDataValues.UsageDmfedActCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActCostPerTon);
                            break;

                        case RtnDataValues.UsageMcostTgt:
                            gvi.SubItems.Add(rtnSmry.UsageMCostTgt);
                            break;
                        case RtnDataValues.UsageAsfedTgtMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtMCostPerUnit);
                            break;
                        case RtnDataValues.UsageAsfedTgtMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedTgtMCostPerTon);
                            break;
                        case RtnDataValues.UsageDmfedTgtMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtMCostPerUnit);
                            break;
                        case RtnDataValues.UsageDmfedTgtMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedTgtMCostPerTon);
                            break;

                        case RtnDataValues.UsageMcostAct:
                            gvi.SubItems.Add(rtnSmry.UsageMCostAct);
                            break;
                        case RtnDataValues.UsageAsfedActMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActMCostPerUnit);
                            break;
                        case RtnDataValues.UsageAsfedActMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageAsFedActMCostPerTon);
                            break;
                        case RtnDataValues.UsageDmfedActMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActMCostPerUnit);
                            break;
                        case RtnDataValues.UsageDmfedActMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.UsageDmFedActMCostPerTon);
                            break;

                        // The Base cases fill per-unit and per-ton cost figures that do not depend
                        // on the target or actual usage amounts.
                        case RtnDataValues.BaseDmperc:
                            gvi.SubItems.Add(rtnSmry.BaseDmPerc);
                            break;
                        case RtnDataValues.BaseAsfedCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.BaseAsFedCostPerUnit);
                            break;
                        case RtnDataValues.BaseDmfedCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.BaseDmFedCostPerUnit);
                            break;
                        case RtnDataValues.BaseDmfedCostPerTon:
                            gvi.SubItems.Add(rtnSmry.BaseDmFedCostPerTon);
                            break;
                        case RtnDataValues.BaseAsfedMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.BaseAsFedMCostPerUnit);
                            break;
                        case RtnDataValues.BaseAsfedMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.BaseAsFedMCostPerTon);
                            break;
                        case RtnDataValues.BaseDmfedMCostPerUnit:
                            gvi.SubItems.Add(rtnSmry.BaseDmFedMCostPerUnit);
                            break;
                        case RtnDataValues.BaseDmfedMCostPerTon:
                            gvi.SubItems.Add(rtnSmry.BaseDmFedMCostPerTon);
                            break;
                        // An unmatched column still receives a sub-item, a text message naming the
                        // value, so every later column stays aligned with its header.
                        default:
                            string sErr = String.Format("No RtnDataValues Value for this ColumnType: {0}", rdv.ToString());
                            gvi.SubItems.Add(sErr);
                            break;
                    }//switch
                    nColRation++;
                }//while
            }//try
            catch (Exception e)
            {
                _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
            }//catch

        }//AddSmryRation

        /// <summary>
        /// Chooses the largest unit needed and shows only its components. Example: 75 seconds is at
        /// least 60 seconds and under 60 minutes, giving "1 Min 15 Sec". Because Hours is a
        /// component and not a total, a span of 1 day 1 hour 1 minute 1 second shows "1 Hr 1 Min 1
        /// Sec".
        /// </summary>
        private string FormatTimeSpan(TimeSpan ts)
        {
            if (ts.TotalSeconds < 60)
                return String.Format("{0} Sec", ts.Seconds);
            else if (ts.TotalMinutes < 60)
                return String.Format("{0} Min {1} Sec", ts.Minutes, ts.Seconds);
            else
                return String.Format("{0} Hr {1} Min {2} Sec", ts.Hours, ts.Minutes, ts.Seconds);

        }//FormatTimeSpan

        /// <summary>
        /// Handles clicks on link cells. It reads the link kind from a column tag and the target
        /// from the clicked cell, or from its row for summary reports, then raises LaunchItem with
        /// an ID and date that depend on the report type.
        /// </summary>
        [EZMethodInfo("Selecting link item in report")]
        private void _rptGrid_GridLinkLabelClicked(object sender, GridLinkLabelEditEventArgs gle)
        {
            try
            {
                // Only columns tagged with an HdFilterType act as links. Clicks in any other
                // column do nothing.
                if (_rptGrid.Columns[gle.SubItem].Tag != null && _rptGrid.Columns[gle.SubItem].Tag is HdFilterType)
                {
                    LaunchEventArgs lea = null;
                    // An embedded row shifts which column describes its link, so the level is read
                    // per clicked row.
                    int nLevelEmbedded = _rptGrid.Items[gle.Item].LevelEmbedded;
                    
                    // The link kind comes from column SubItem plus the embedded level, while the
                    // tags below come from the unshifted SubItem. Example: level 1 and sub-item 2
                    // read the kind from column 3 and the data from cell 2. An index past the last
                    // column throws and is logged.
                    HdFilterType hdFilterLink = (HdFilterType)(_rptGrid.Columns[gle.SubItem + nLevelEmbedded]).Tag; // Tag Type for Link

                    // Four report types are handled, each with an ID link and a Date link. For any
                    // other report type the click raises nothing.
                    if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad)
                    {
                        if(hdFilterLink == HdFilterType.Load)
                        {
                            // Detail rows store the full record in the cell, which supplies both
                            // the ID and its own time.
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is HistLoadActData) // this is the Link Type
                            {
                                HistLoadActData hlad = (HistLoadActData)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, hlad.LoadID, hlad.DateTime);
                            }//if - Value
                            else if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is int) // this is the Link Type for the Filter Summary Report - no check to make sure it is a Load Event
                            {
                                int nLoadID = (int)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                // Summary rows store only the ID in the cell and the date on the
                                // row itself. A row tag that is not a DateTime makes the cast
                                // throw, and the error is logged.
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].Tag; //Tag is always a datetime
                                lea = new LaunchEventArgs(_rso.ReportType, nLoadID, dtGoTo);
                            }//else if
                        }//if - HdFilterType
                        else if (hdFilterLink == HdFilterType.Date)
                        {
                            // Only null is checked here, so a non-null tag of another type makes
                            // the DateTime cast below throw, and the catch logs it.
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag != null)
                            {
                                // The ID int.MinValue + 1 marks a date-only launch
                                // with no load, pen, ration or ingredient, so handlers must not
                                // look it up as a real ID.
                                lea = new LaunchEventArgs(_rso.ReportType, int.MinValue + 1, (DateTime)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag);
                            }//if
                        }

                        // Called even when lea stayed null, for example when the link kind is
                        // neither Load nor Date or the cell tag has another type, so subscribers
                        // receive null args.
                        OnLaunchItem(lea);
                    }//FeederMixerLoad
                    else if (_rso.ReportType == ReportGraphSubTypes.Pen)
                    {
                        // Pen reports follow the same pattern as load reports, using a full
                        // HistPenData record in detail rows and an int pen ID in summary rows.
                        if (hdFilterLink == HdFilterType.Pen)
                        {
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is HistPenData)
                            {
                                HistPenData hpd = (HistPenData)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, hpd.PenID, hpd.Date);
                            }//if - Value
                            else if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is int) // this is the Link Type for the BatchFarmUsageSummary Report - no check to make sure it is a Pen Event
                            {
                                int nPenID = (int)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].Tag; //Tag is always a datetime
                                lea = new LaunchEventArgs(_rso.ReportType, nPenID, dtGoTo);
                            }//else if
                        }//if - HdFilterType
                        else if (hdFilterLink == HdFilterType.Date)
                        {
                            // The type test skips non-DateTime tags, leaving lea null instead of
                            // throwing.
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag != null && _rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is DateTime)
                            {
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, int.MinValue + 1, dtGoTo);
                            }//if
                        }

                        // Raised whether or not a pen or date link was recognised, so lea can be
                        // null here.
                        OnLaunchItem(lea);
                    }//BatchFarmUsage
                    else if (_rso.ReportType == ReportGraphSubTypes.Ration)
                    {
                        // Ration links take the ID and date from a HistRtnData in detail rows, or
                        // from an int cell tag plus the row date in summary rows.
                        if (hdFilterLink == HdFilterType.Rtn)
                        {
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is HistRtnData)
                            {
                                HistRtnData hrd = (HistRtnData)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, hrd.RtnID, hrd.Date);
                            }//if
                            else if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is int) // this is the Link Type for the RationSummary Report - no check to make sure it is a Rtn Event
                            {
                                int nRtnID = (int)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].Tag; //Tag is always a datetime
                                lea = new LaunchEventArgs(_rso.ReportType, nRtnID, dtGoTo);
                            }//else if
                        }//if - HdFilterType
                        else if (hdFilterLink == HdFilterType.Date)
                        {
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag != null && _rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is DateTime)
                            {
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, int.MinValue + 1, dtGoTo);
                            }//if
                        }

                        // As with the other report types, a click that matched no branch still
                        // raises the event, with null args.
                        OnLaunchItem(lea);
                    }//else if 
                    else if (_rso.ReportType == ReportGraphSubTypes.InvIngr)
                    {
                        // Ingredient inventory links use HistIngrData in detail rows, or an int
                        // ingredient ID with the row's date in summary rows.
                        if (hdFilterLink == HdFilterType.Ingr)
                        {
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is HistIngrData)
                            {
                                HistIngrData hid = (HistIngrData)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, hid.IngrID, hid.Date);
                            }//if
                            else if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is int) // this is the Link Type for the InvIngrSummary Report - no check to make sure it is an Ingr Event
                            {
                                int nIngrID = (int)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].Tag; //Tag is always a datetime
                                lea = new LaunchEventArgs(_rso.ReportType, nIngrID, dtGoTo);
                            }//else if
                        }//if - HdFilterType
                        else if (hdFilterLink == HdFilterType.Date)
                        {
                            if (_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag != null && _rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag is DateTime)
                            {
                                DateTime dtGoTo = (DateTime)_rptGrid.Items[gle.Item].SubItems[gle.SubItem].Tag;
                                lea = new LaunchEventArgs(_rso.ReportType, int.MinValue + 1, dtGoTo);
                            }//if
                        }

                        // Raises the launch for an ingredient or date link, or with null args when
                        // neither matched.
                        OnLaunchItem(lea);
                    }//ingr
                }//if is LinkLabel
            }//try
            catch (Exception exc)
            {
                // Bad casts, out-of-range indexes and handler failures all end here and are
                // logged, so a bad cell never breaks the grid.
                _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
            }//catch catching problems with actual report clicking
        }//_rptGrid_GridLinkLabelClicked
    }//RptGrid


    /// <summary>
    /// Immutable launch request: the report type, the target ID and the date are set once in the
    /// constructor and exposed read-only. The Cancel flag inherited from CancelEventArgs is not
    /// read by the click handler after raising.
    /// </summary>
    public class LaunchEventArgs : System.ComponentModel.CancelEventArgs
    {
        private ReportGraphSubTypes _rptType;
        private int _nID;
        private DateTime _dtDateTime;

        public LaunchEventArgs(ReportGraphSubTypes reportType, int nID, DateTime date)
        {
            _rptType = reportType;
            _nID = nID;
            _dtDateTime = date;

        }//LaunchEventArgs

        /// <summary>
        /// Report type active when the link was clicked, which tells a handler what kind of entity
        /// ID holds.
        /// </summary>
        public ReportGraphSubTypes Type
        {
            get { return _rptType; }
        }//ReportType

        /// <summary>
        /// Load, pen, ration or ingredient ID, or int.MinValue + 1 for a date-only launch.
        /// </summary>
        public int ID
        {
            get { return _nID; }
        }//ID

        /// <summary>
        /// Record time for detail links, the row's date for summary links, or the clicked date for
        /// date links.
        /// </summary>
        public DateTime Date
        {
            get { return _dtDateTime; }
        }//Date


    }//LaunchEventArgs

    /// <summary>
    /// Totals dry matter fed, as-fed amount, cost and M cost over distinct rations, then derives
    /// averages and ratios from those sums.
    /// </summary>
    public class RtnsSmry
    {
        /// <summary>
        /// Used as a set of ration IDs already counted. The stored value is always 1 and only the
        /// keys matter, and Count gives the number of distinct rations.
        /// </summary>
        private Hashtable _rtns = new Hashtable();
        private EzDB _ezDB;
        /// <summary>
        /// Running totals filled once by the constructor. Nothing shown changes them afterward, so
        /// every property reflects that first list.
        /// </summary>
        private double _sumDmFedTtl = 0;
        private double _sumAsFedTtl = 0;
        private double _sumCostTtl = 0;
        private double _sumMcostTtl = 0;

        /// <summary>
        /// Mean total cost per distinct ration. Example: two rations costing 100 and 300 give 400 /
        /// 2 = 200.
        /// </summary>
        public double Avg_RtnCost
        {
            get
            {
                // A zero sum returns 0, which also covers the empty case, where Count is 0 and the
                // division would give NaN.
                if (_sumCostTtl == 0) 
                    return 0;
                return _sumCostTtl / _rtns.Count;
            }//get
        }
        /// <summary>
        /// Same as Avg_RtnCost but over M cost totals, again dividing by the number of distinct
        /// rations.
        /// </summary>
        public double Avg_RtnMcost
        {
            get
            {
                if (_sumMcostTtl == 0) 
                    return 0;
                return _sumMcostTtl / _rtns.Count;
            }//get
        }

        /// <summary>
        /// Weighted by amount, not averaged per ration, and left as a fraction. Example: 450 dry
        /// matter over 1000 as-fed gives 0.45, not 45.
        /// </summary>
        public double Avg_DmPerc
        {
            get
            {
                if (_sumAsFedTtl == 0) 
                    return 0;
                return _sumDmFedTtl / _sumAsFedTtl;
            }//get
        }// Avg_DmPerc

        /// <summary>
        /// Total cost divided by total dry matter fed. Example: cost 500 over 2000 units gives 0.25
        /// per unit.
        /// </summary>
        public double Avg_CostPerUnitDmFed
        {
            get
            {
                if (_sumDmFedTtl == 0) return 0;
                return _sumCostTtl / _sumDmFedTtl;
            }//get
        }//Avg_CostPerUnitDmFed
        /// <summary>
        /// Scales the per-unit dry matter cost by EzDB.LbsPerTon. It is 0 whenever the per-unit
        /// value is 0, including when no dry matter was fed.
        /// </summary>
        public double Avg_CostPerTonDmFed
        {
            get
            {
                return Avg_CostPerUnitDmFed * EzDB.LbsPerTon;
            }//get
        }//Avg_CostPerTonDmFed
        /// <summary>
        /// Total cost divided by the total as-fed amount, returning 0 when nothing was fed.
        /// </summary>
        public double Avg_CostPerUnitAsFed
        {
            get
            {
                if (_sumAsFedTtl == 0) 
                    return 0;
                return _sumCostTtl / _sumAsFedTtl;
            }//get
        }//Avg_CostPerUnitAsFed
        public double Avg_CostPerTonAsFed
        {
            get
            {
                return Avg_CostPerUnitAsFed * EzDB.LbsPerTon;
            }//get
        }//Avg_CostPerTonAsFed

        /// <summary>
        /// Same calculation as Avg_CostPerUnitDmFed, using M cost totals in place of cost.
        /// </summary>
        public double Avg_McostPerUnitDmFed
        {
            get
            {
                if (_sumDmFedTtl == 0) 
                    return 0;
                return _sumMcostTtl / _sumDmFedTtl;
            }//get
        }//Avg_McostPerUnitDmFed
        public double Avg_McostPerTonDmFed
        {
            get
            {
                return Avg_McostPerUnitDmFed * EzDB.LbsPerTon;
            }//get
        }//Avg_McostPerTonDmFed
        /// <summary>
        /// M cost over the as-fed total. The zero guard keeps an empty summary at 0.
        /// </summary>
        public double Avg_McostPerUnitAsFed
        {
            get
            {
                if (_sumAsFedTtl == 0) 
                    return 0;
                return _sumMcostTtl / _sumAsFedTtl;
            }//get
        }//Avg_McostPerUnitAsFed
        public double Avg_McostPerTonAsFed
        {
            get
            {
                return Avg_McostPerUnitAsFed * EzDB.LbsPerTon;
            }//get
        }//Avg_McostPerTonAsFed

        /// <summary>
        /// Each element of rtns is cast to RtnData, so an element of another type throws here, and
        /// this constructor does not catch it. Only the first entry for each RtnID adds to the
        /// totals.
        /// </summary>
        public RtnsSmry(EzDB ezdb, ArrayList rtns)
        {
            _ezDB = ezdb;
            foreach (RtnData rd in rtns)
            {
                // Later entries with the same RtnID are skipped, even when their totals differ.
                // This keeps Count matched to the number of rations summed.
                if (!_rtns.ContainsKey(rd.RtnID))
                {
                    _rtns.Add(rd.RtnID, 1);
                    _sumDmFedTtl += rd.TtlDmFed;
                    _sumAsFedTtl += rd.TtlAsFed;
                    _sumCostTtl += rd.CostTtl;
                    _sumMcostTtl += rd.MCostTtl;
                }//if
            }//foreach
        }//RtnsSmry
    }//RtnsSmry
}//RENREVIO.EzFeed.EzUtility

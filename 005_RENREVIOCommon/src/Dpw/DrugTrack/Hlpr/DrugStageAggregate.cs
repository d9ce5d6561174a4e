/*
 * Collects DrugStage objects and derives combined results from them. Stages arrive through the
 * list constructor, through the dated-stage constructor (which stamps each event's DateScheduled),
 * or through Add. DetermineAggregateWithholding has every stage compute its own ship dates, then
 * keeps the latest milk and meat dates together with the Condition of the stage that set each. The
 * treatment methods query the stages over a date window and sort the combined result with
 * RxDTSorter. The exception is the two-date AggregateTreatments, which instead reads the
 * date-keyed aggregateDatedEvents dictionary; that dictionary is filled by the three-argument
 * AggrDatedEvents or through the AggregateDatedEvents setter.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugStageAggregate : DrugTrackBase
    {
        private List<DrugStage> stages = new List<DrugStage>();
        private List<DatedDrugStage> datedStages = new List<DatedDrugStage>();
        private string milkOkToShipNote;
        private string drugWithLongestMilkWH;
        private string drugWithLongestMeatWH;
        /// <summary>
        /// Maps each treatment date to that date's treatment strings. Strings for the same drug
        /// that carry the withholding text are merged into one entry instead of repeated.
        /// </summary>
        private Dictionary<DateTime, List<string>> aggregateDatedEvents = new Dictionary<DateTime, List<string>>();
        private DatedTreatment milkWithHoldingMax = new DatedTreatment();
        private DatedTreatment meatWithHoldingMax = new DatedTreatment();
        private DateTime milkOkToShip = default(DateTime);
        private DateTime meatOkToShip = default(DateTime);

        public string MilkOkToShipNote { get { return milkOkToShipNote; } set { milkOkToShipNote = value; } }
        public string DrugWithLongestMilkWH { get { return drugWithLongestMilkWH; } set { drugWithLongestMilkWH = value; } }
        public string DrugWithLongestMeatWH { get { return drugWithLongestMeatWH; } set { drugWithLongestMeatWH = value; } }
        public DatedTreatment MilkWithHoldingMax { get { return milkWithHoldingMax; } set { milkWithHoldingMax = value; } }
        public DatedTreatment MeatWithHoldingMax { get { return meatWithHoldingMax; } set { meatWithHoldingMax = value; } }
        public DateTime MilkOkToShip { get { return milkOkToShip; } set { milkOkToShip = value; } }
        public DateTime MeatOkToShip { get { return meatOkToShip; } set { meatOkToShip = value; } }

        /// <summary>
        /// Starting the ship dates at DateTime.MinValue gives the later-than comparisons a floor
        /// that any real date passes. The notes start as empty strings because Contains and
        /// concatenation on MilkOkToShipNote would throw on null.
        /// </summary>
        public DrugStageAggregate()
            : base()
        {
            this.milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.milkOkToShip = DateTime.MinValue;
            this.meatOkToShip = DateTime.MinValue;
            this.MilkOkToShipNote = "";
            this.DrugWithLongestMilkWH = "";
            this.DrugWithLongestMeatWH = "";
        }

        /// <summary>
        /// The caller's list is kept by reference, not copied, so Add appends to the caller's own
        /// list.
        /// </summary>
        public DrugStageAggregate(List<DrugStage> _stages)
            : base()
        {
            this.milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.milkOkToShip = DateTime.MinValue;
            this.meatOkToShip = DateTime.MinValue;
            this.MilkOkToShipNote = "";
            this.DrugWithLongestMilkWH = "";
            this.DrugWithLongestMeatWH = "";
            this.stages = _stages;
        }

        /// <summary>
        /// A null list leaves Stages empty instead of throwing.
        /// </summary>
        public DrugStageAggregate(List<DatedDrugStage> datedStageDefEvents)
            : base()
        {
            this.milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            this.milkOkToShip = DateTime.MinValue;
            this.meatOkToShip = DateTime.MinValue;
            this.MilkOkToShipNote = "";
            this.DrugWithLongestMilkWH = "";
            this.DrugWithLongestMeatWH = "";
            if (datedStageDefEvents != null)
            {
                this.AggrDatedEvents(datedStageDefEvents);
            }
        }

        public void Add(DateTime dt, string Def, object obj)
        {
            // DrugStage takes the definition before the date, the reverse of this method's
            // parameter order.
            this.stages.Add(new DrugStage(Def, dt, obj));
        }

        /// <summary>
        /// Copies each wrapper's date into its event's DateScheduled before adding the event. The
        /// event objects are shared with the input, so the input sees the new DateScheduled too.
        /// </summary>
        private void AggrDatedEvents(List<DatedDrugStage> datedStageDefEvents)
        {
            foreach (DatedDrugStage de in datedStageDefEvents)
            {
                de.EventX.DateScheduled = new Nullable<DateTime>(de.DateTimeX);
                this.stages.Add(de.EventX);
            }
        }

        /// <summary>
        /// Merges every dated stage's treatments into aggregateDatedEvents by date. When a string
        /// containing whMilk or whMeat text names a drug already listed on that date, its type is
        /// appended to the existing entry instead of adding a second one. For example, an entry
        /// Pen,MILK plus an incoming Pen,MEAT becomes Pen,MILK,MEAT, while an incoming Pen,MILK
        /// changes nothing.
        /// </summary>
        private void AggrDatedEvents(List<DatedDrugStage> datedStageDefEvents, string whMilk, string whMeat)
        {
            foreach (DatedDrugStage de in datedStageDefEvents)
            {
                Dictionary<DateTime, List<string>> datedTreatments = de.EventX.BuildDatedTreatment();
                if (datedTreatments != null)
                {
                    foreach (KeyValuePair<DateTime, List<string>> kvp in datedTreatments)
                    {
                        if (!this.aggregateDatedEvents.ContainsKey(kvp.Key))
                        {
                            this.aggregateDatedEvents.Add(kvp.Key, new List<string>());
                        }
                        List<string> txlist = kvp.Value;
                        foreach (string tx in txlist)
                        {
                            // Strings without whMilk or whMeat text are appended unchanged, even
                            // when an identical entry already exists.
                            if (tx.Contains(whMilk) || tx.Contains(whMeat))
                            {
                                bool bFound = false;
                                string[] tcode = tx.ToString().Split(new char[] { ',' });
                                if (!(tcode.Length < 2))
                                {
                                    string txDrug = tcode[0].ToString();
                                    string txDrugType = tcode[1].ToString();
                                    // Looks up this date's list by scanning the dictionary. The
                                    // key was ensured above, so a match is always found.
                                    foreach (KeyValuePair<DateTime, List<string>> kvpAggr in this.aggregateDatedEvents)
                                    {
                                        if (kvpAggr.Key == kvp.Key)
                                        {
                                            List<string> aggrTxs = kvpAggr.Value;
                                            int aggrIndex = 0;
                                            foreach (string aggrTx in aggrTxs)
                                            {
                                                // The drug is matched by substring, so drug Pen also
                                                // matches an existing entry Penx,MILK.
                                                if (aggrTx.Contains(txDrug))
                                                {
                                                    bFound = true;
                                                    if (!aggrTx.Contains(txDrugType))
                                                    {
                                                        kvpAggr.Value[aggrIndex] = string.Concat(kvpAggr.Value[aggrIndex], ",", txDrugType);
                                                    }
                                                    // This break must stay: setting a List element bumps
                                                    // the list's version, and continuing this foreach
                                                    // would throw InvalidOperationException.
                                                    break;
                                                }
                                                aggrIndex++;
                                            }
                                            break;
                                        }
                                    }
                                    // No entry names this drug on this date, so the whole string
                                    // becomes a new entry.
                                    if (!bFound)
                                    {
                                        this.aggregateDatedEvents[kvp.Key].Add(tx.ToString());
                                    }
                                }
                                else
                                {
                                    // Fewer than two comma-separated parts means there is no drug
                                    // and type pair to merge, so the string is stored as is.
                                    this.aggregateDatedEvents[kvp.Key].Add(tx.ToString());
                                }
                            }
                            else
                            {
                                this.aggregateDatedEvents[kvp.Key].Add(tx.ToString());
                            }
                        }
                    }
                }
            }
        }

        public void DetermineFinancials(DateTime BeginDate, DateTime EndDate)
        {
            foreach (DrugStage rxSt in this.stages)
            {
                // Each stage's PriceOfMilk comes from GetMilkPrice for that stage's own start
                // date.
                rxSt.PriceOfMilk = this.GetMilkPrice(rxSt.dtStart);
            }
        }

        private double GetMilkPrice(DateTime dtStart)
        {
            return 13;
        }

        /// <summary>
        /// Recomputes the latest milk and meat ship dates over all stages. The result names the
        /// Condition of the stage that produced each date, or stays empty if no stage yields a date
        /// after DateTime.MinValue.
        /// </summary>
        public void DetermineAggregateWithholding(string whMilk, string whMeat, DateTime calvingDate, DateTime dueDate, int prevDaysDry)
        {
            this.DrugWithLongestMilkWH = "";
            this.DrugWithLongestMeatWH = "";
            // The note is not reset, so notes from earlier calls remain and new ones are appended
            // after them.
            this.milkOkToShip = DateTime.MinValue;
            this.meatOkToShip = DateTime.MinValue;
            foreach (DrugStage rxSt in this.stages)
            {
                // Calving date, due date and previous dry days must be set on the stage before
                // CalcDatesToShip runs.
                rxSt.CalvingDate = calvingDate;
                rxSt.DueDate = dueDate;
                rxSt.PrevDaysDry = prevDaysDry;
                rxSt.CalcDatesToShip();
                if (rxSt.MilkOkToShipNote != "")
                {
                    // A null note passes the check above, so it is rejected here before Contains,
                    // which would throw on null. Notes are joined with no separator, and a note
                    // already contained in the total is skipped.
                    if (rxSt.MilkOkToShipNote != null && !this.MilkOkToShipNote.Contains(rxSt.MilkOkToShipNote))
                    {
                        this.MilkOkToShipNote = this.MilkOkToShipNote + rxSt.MilkOkToShipNote;
                    }
                }
                // The comparison is strictly later, so on a tie the earlier stage keeps the name.
                // For example, with milk dates on day 5, day 7 and day 7, the first day-7 stage is
                // named.
                if (rxSt.MilkOkToShip > this.milkOkToShip)
                {
                    this.DrugWithLongestMilkWH = rxSt.Condition;
                    this.milkOkToShip = rxSt.MilkOkToShip;
                }
                if (rxSt.MeatOkToShip > this.meatOkToShip)
                {
                    this.meatOkToShip = rxSt.MeatOkToShip;
                    this.DrugWithLongestMeatWH = rxSt.Condition;
                }
            }
        }

        public List<DrugStage> Stages { get { return this.stages; } set { this.stages = value; } }
        public Dictionary<DateTime, List<string>> AggregateDatedEvents { get { return this.aggregateDatedEvents; } set { this.aggregateDatedEvents = value; } }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate)
        {
            List<DatedTreatment> aggregatedTreatments = new List<DatedTreatment>();
            foreach (KeyValuePair<DateTime, List<string>> kvp in this.aggregateDatedEvents)
            {
                // Both ends of the window are inclusive here.
                if (kvp.Key >= startDate && kvp.Key <= endDate)
                {
                    List<string> listRx = kvp.Value;
                    foreach (string rx in listRx)
                    {
                        // Only strings containing a backslash followed by a question mark are
                        // returned.
                        if (rx.Contains("\\?"))
                        {
                            DatedTreatment dt = new DatedTreatment();
                            dt.DateTimeX = kvp.Key;
                            dt.TreatmentString = rx;
                            aggregatedTreatments.Add(dt);
                        }
                    }
                }
            }
            return aggregatedTreatments;
        }

        public List<DatedTreatment> AggregateTreatmentsOld(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions)
        {
            List<DatedTreatment> aggregatedTreatments = new List<DatedTreatment>();
            // Each returned stage's _RestrictedTreatmentStatusList is read only after
            // GetTreatmentStatusList has run on that stage.
            List<DrugStage> liTxStatStages = this.GetTreatmentStatusList(startDate, endDate, restrictions);
            foreach (DrugStage st in liTxStatStages)
            {
                aggregatedTreatments.AddRange(st.FormatTreatmentRecords(st._RestrictedTreatmentStatusList));
            }
            aggregatedTreatments.Sort(new RxDTSorter());
            return aggregatedTreatments;
        }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions)
        {
            // Uses TxRecStyle.Standard as the record style.
            return this.AggregateTreatments(startDate, endDate, restrictions, TxRecStyle.Standard);
        }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions, TxRecStyle style)
        {
            List<DatedTreatment> aggregatedTreatments = new List<DatedTreatment>();
            // An exception from any call ends the gathering and returns what was collected so far,
            // unsorted; no error reaches the caller.
            try
            {
                List<DrugStage> liTxStatStages = this.GetTreatmentStatusList(startDate, endDate, restrictions);
                // Every stage is asked through GetTreatmentList, not only the stages returned by
                // GetTreatmentStatusList.
                foreach (DrugStage rxSt in this.stages)
                {
                    List<DatedTreatment> txs;
                    // GetTreatmentList returns its count and hands the treatments back through
                    // txs; only a positive count adds them to the result.
                    int rxFound = rxSt.GetTreatmentList(startDate, endDate, restrictions, style, out txs);
                    if (rxFound > 0)
                    {
                        aggregatedTreatments.AddRange(txs);
                    }
                }
                aggregatedTreatments.Sort(new RxDTSorter());
            }
            catch (Exception)
            {
            }
            return aggregatedTreatments;
        }

        /// <summary>
        /// Returns the stages whose own GetTreatmentStatusList reports at least one status in the
        /// window and restrictions, keeping stage order.
        /// </summary>
        public List<DrugStage> GetTreatmentStatusList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions)
        {
            List<DrugStage> stagesInRange = new List<DrugStage>();
            int statusStageCount = 0;
            foreach (DrugStage st in this.stages)
            {
                // A stage that throws is left out, and the remaining stages are still checked.
                try
                {
                    statusStageCount = st.GetTreatmentStatusList(dtBeg, dtEnd, restrictions);
                    if (statusStageCount > 0)
                    {
                        stagesInRange.Add(st);
                    }
                }
                catch (Exception)
                {
                }
            }
            return stagesInRange;
        }

        public List<DrugStage> GetStages(DateTime dtBeg, DateTime dtEnd)
        {
            List<DrugStage> maintStages = new List<DrugStage>();
            foreach (DrugStage st in this.Stages)
            {
                // Both bounds are exclusive, so a stage starting exactly at dtBeg or dtEnd is left
                // out, unlike the inclusive window in AggregateTreatments.
                if (dtBeg < st.dtStart && st.dtStart < dtEnd)
                {
                    maintStages.Add(st);
                }
            }
            return maintStages;
        }
    }
}

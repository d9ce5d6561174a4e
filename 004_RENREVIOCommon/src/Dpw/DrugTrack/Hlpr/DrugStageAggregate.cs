/*
 * Combines a set of DrugStage objects, passed in as a list, added one by one, or unwrapped from
 * DatedDrugStage items, and derives results across them. DetermineAggregateWithholding fills in
 * the stage inputs, runs each stage's ship-date calculation and keeps the latest milk and meat
 * ok-to-ship dates with the Condition that set them, so those properties are meaningful only after
 * that call. The treatment and stage queries filter the same stages list by date range and
 * restrictions, while AggregateTreatments(startDate, endDate) reads only the aggregateDatedEvents
 * map of dates to comma-separated record strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LANNOLOR.Dhp.DrugTrack.Tools;
using LANNOLOR.Dhp.Cmn.Data;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugStageAggregate: DrugTrackBase
    {
        /// <summary>
        /// The list every stage method reads; it can be the caller's own list when passed to a
        /// constructor or the Stages setter.
        /// </summary>
        private List<DrugStage> stages = new List<DrugStage>();
        private List<DatedDrugStage> datedStages = new List<DatedDrugStage>();
        /// <summary>
        /// Maps a date to record strings; filled by the three-argument AggrDatedEvents or the
        /// setter, and read by AggregateTreatments(startDate, endDate).
        /// </summary>
        Dictionary<DateTime, List<string>> aggregateDatedEvents = new Dictionary<DateTime, List<string>>();

        /// <summary>
        /// Only their DateTimeX is set here, to DateTime.MinValue; other code reads or replaces
        /// them through MilkWithHoldingMax and MeatWithHoldingMax.
        /// </summary>
        DatedTreatment milkWithHoldingMax = new DatedTreatment();
        DatedTreatment meatWithHoldingMax = new DatedTreatment();
        /// <summary>
        /// Running maxima for DetermineAggregateWithholding; starting at DateTime.MinValue lets the
        /// first stage with any later date replace them.
        /// </summary>
        DateTime milkOkToShip = new DateTime();
        DateTime meatOkToShip = new DateTime();

        string mMilkOkToShipNote;
        public string MilkOkToShipNote { get { return mMilkOkToShipNote; } set { mMilkOkToShipNote = value; } }

        string mDrugWithLongestMilkWH;
        public string DrugWithLongestMilkWH { get { return mDrugWithLongestMilkWH; } set { mDrugWithLongestMilkWH = value; } }

        string mDrugWithLongestMeatWH;
        public string DrugWithLongestMeatWH { get { return mDrugWithLongestMeatWH; } set { mDrugWithLongestMeatWH = value; } }

        public DatedTreatment MilkWithHoldingMax {get {return(milkWithHoldingMax);} set { milkWithHoldingMax = value;} }
        public DatedTreatment MeatWithHoldingMax {get {return(meatWithHoldingMax);} set { meatWithHoldingMax = value;} }

        public DateTime MilkOkToShip { get { return(milkOkToShip); } set { milkOkToShip = value; } }
        public DateTime MeatOkToShip { get { return (meatOkToShip); } set { meatOkToShip = value; } }

        /// <summary>
        /// Each constructor sets the same starting state: both withholding maxima and both ship
        /// dates at DateTime.MinValue and the three strings empty, so the Contains and += in
        /// DetermineAggregateWithholding have a string to work on.
        /// </summary>
        public DrugStageAggregate()
        {
            milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            milkOkToShip = DateTime.MinValue;
            meatOkToShip = DateTime.MinValue;
            mMilkOkToShipNote = "";
            mDrugWithLongestMilkWH = "";
            mDrugWithLongestMeatWH = "";
        }

        public DrugStageAggregate(List<DrugStage> _stages)
        {
            milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            milkOkToShip = DateTime.MinValue;
            meatOkToShip = DateTime.MinValue;
            mMilkOkToShipNote = "";
            mDrugWithLongestMilkWH = "";
            mDrugWithLongestMeatWH = "";

            // Keeps the caller's List object itself rather than a copy, so stages added through
            // Add also appear in the caller's list, and the reverse.
            stages = _stages;
        }

        public DrugStageAggregate(List<DatedDrugStage> datedStageDefEvents)
        {
            milkWithHoldingMax.DateTimeX = DateTime.MinValue;
            meatWithHoldingMax.DateTimeX = DateTime.MinValue;
            milkOkToShip = DateTime.MinValue;
            meatOkToShip = DateTime.MinValue;
            mMilkOkToShipNote = "";
            mDrugWithLongestMilkWH = "";
            mDrugWithLongestMeatWH = "";
            // A null list leaves stages empty instead of failing.
            if (datedStageDefEvents != null)
            {
                AggrDatedEvents(datedStageDefEvents);
            }
        }

        public void Add(DateTime dt, string Def, object obj)
        {
            // The stage is built from Def, then dt, then obj, an order that differs from this
            // method's parameters.
            stages.Add(new DrugStage(Def, dt, obj));
        }

        private void AggrDatedEvents(List<DatedDrugStage> datedStageDefEvents)
        {
            foreach (DatedDrugStage dse in datedStageDefEvents)
            {
                // The wrapper's date is copied onto the stage as DateScheduled before the stage is
                // added, so the stage carries its scheduled date on its own.
                dse.EventX.DateScheduled = dse.DateTimeX;
                stages.Add(dse.EventX);
            }
        }

        /// <summary>
        /// Merges each stage's date-to-records map into aggregateDatedEvents. A record that
        /// contains the whMilk or whMeat text and splits on commas into at least two parts is
        /// matched by its first part against records already listed for that date; on a match its
        /// second part is appended unless already present, otherwise the record is added. Every
        /// other record is added as is, duplicates included. E.g. an existing "D,L1" with an
        /// incoming "D,L2" becomes "D,L1,L2", and a second incoming "D,L1" leaves it unchanged.
        /// </summary>
        private void AggrDatedEvents(List<DatedDrugStage> datedStageDefEvents, string whMilk, string whMeat )
        {
            foreach (DatedDrugStage dse in datedStageDefEvents)
            {
                Dictionary<DateTime, List<string>> bdt = dse.EventX.BuildDatedTreatment();
                if (bdt != null)
                {
                    foreach (KeyValuePair<DateTime, List<string>> kvp in bdt)
                    {
                        // The date's list is created first, so the lookups and Adds below always
                        // find the key.
                        if (!aggregateDatedEvents.ContainsKey(kvp.Key))
                        {
                            aggregateDatedEvents.Add(kvp.Key, new List<string>());
                        }
                        List<string> DatedList = kvp.Value;
                        foreach (string Rec in DatedList)
                        {
                            if (Rec.Contains(whMilk) || Rec.Contains(whMeat))
                            {
                                bool FoundLok = false;
                                string[] DefParts = Rec.ToString().Split(',');
                                // Parts after the second are ignored; a record with no comma goes
                                // to the else branch and is added whole.
                                if (DefParts.Length >= 2)
                                {
                                    string TreatDef = DefParts[0].ToString();
                                    string TreatList = DefParts[1].ToString();
                                    // Scans the map for the entry with the same date as the
                                    // incoming map entry; the break after it ends the scan once
                                    // that entry is handled.
                                    foreach (KeyValuePair<DateTime, List<string>> kvp1 in aggregateDatedEvents)
                                    {
                                        if (kvp1.Key == kvp.Key)
                                        {
                                            List<string> DatedList1 = kvp1.Value;
                                            int i = 0;
                                            foreach (string Rec1 in DatedList1)
                                            {
                                                // Contains is a substring test, so the definition
                                                // part "D" matches any existing record holding "D"
                                                // anywhere, such as "DX,L1"; only the first matching
                                                // record is extended.
                                                if (Rec1.Contains(TreatDef))
                                                {
                                                    FoundLok = true;
                                                    // Also a substring test: the list part "L1" counts
                                                    // as present in a record containing "L12" and is
                                                    // then not appended.
                                                    if (!Rec1.Contains(TreatList))
                                                    {
                                                        kvp1.Value[i] = kvp1.Value[i] + "," + TreatList;
                                                    }
                                                    // Leaving right after the write matters: List's
                                                    // indexer setter changes the list's version, so
                                                    // advancing this foreach again would throw
                                                    // InvalidOperationException.
                                                    break;
                                                }
                                                i++;
                                            }
                                            break;
                                        }
                                    }
                                    // No record for this date held the definition part, so the
                                    // whole incoming record starts a new entry.
                                    if (!FoundLok)
                                    {
                                        aggregateDatedEvents[kvp.Key].Add(Rec.ToString());
                                    }
                                }
                                else
                                {
                                    aggregateDatedEvents[kvp.Key].Add(Rec.ToString());
                                }
                            }
                            else
                            {
                                aggregateDatedEvents[kvp.Key].Add(Rec.ToString());
                            }
                        }
                    }
                }
            }
        }



        public void DetermineFinancials( DateTime BeginDate, DateTime EndDate)
        {
            // Sets each stage's PriceOfMilk from GetMilkPrice, using that stage's dtStart.
            foreach (DrugStage ds in stages )
            {
                ds.PriceOfMilk = GetMilkPrice(ds.dtStart);
            }
        }

        private double GetMilkPrice(DateTime dtStart)
        {
            return(13.0);
        }

        public void DetermineAggregateWithholding(string whMilk, string whMeat, DateTime calvingDate, DateTime dueDate, int prevDaysDry) 
        {
            // Only the two condition names are cleared; the ship dates and MilkOkToShipNote keep
            // earlier values, so a repeat call keeps the later of the old maxima and the new stage
            // dates, and the note only grows.
            DrugWithLongestMilkWH = "";
            DrugWithLongestMeatWH = "";
            foreach (DrugStage ds in stages)
            {

                // These inputs are set on each stage before its CalcDatesToShip runs, so every
                // stage is calculated with the same calving date, due date and dry days.
                ds.CalvingDate = calvingDate;
                ds.DueDate = dueDate;
                ds.PrevDaysDry = prevDaysDry;
                ds.CalcDatesToShip();
                if (ds.MilkOkToShipNote != "")
                {
                    // A stage note is appended only when its text is not already a substring of
                    // the combined note, so a note shared by several stages appears once; notes
                    // are joined with no separator.
                    if (ds.MilkOkToShipNote != null && !MilkOkToShipNote.Contains(ds.MilkOkToShipNote)) MilkOkToShipNote += ds.MilkOkToShipNote;
                }
                // The comparison is strict, so on equal dates the earlier stage keeps the name:
                // stages at day 5, day 9 and day 9 leave milkOkToShip at day 9 and
                // DrugWithLongestMilkWH set from the second stage.
                if (ds.MilkOkToShip > milkOkToShip)
                {
                    DrugWithLongestMilkWH = ds.Condition;
                    milkOkToShip = ds.MilkOkToShip;
                }
                if (ds.MeatOkToShip > meatOkToShip)
                {
                    meatOkToShip = ds.MeatOkToShip;
                    DrugWithLongestMeatWH = ds.Condition;
                }
            }
        }


        public List<DrugStage> Stages
        {
            get
            {
                return stages;
            }

            set
            {
                stages = value;
            }
        }

        public Dictionary<DateTime, List<string>> AggregateDatedEvents
        {
            get
            {
                return aggregateDatedEvents;
            }

            set
            {
                aggregateDatedEvents = value;
            }
        }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate)
        {
            List<DatedTreatment> dtl = new List<DatedTreatment>();
            foreach (KeyValuePair<DateTime, List<string>> kvp in aggregateDatedEvents)
            {
                // Both ends are inclusive: a key equal to startDate or endDate is taken.
                if ((kvp.Key >= startDate) && (kvp.Key <= endDate))
                {
                    List<string> recs = kvp.Value;
                    foreach (string rec in recs)
                    {
                        // Only records containing the two characters backslash and question mark
                        // become DatedTreatment entries, each stamped with its map date.
                        if (rec.Contains("\\?"))
                        {
                            DatedTreatment newRec = new DatedTreatment();
                            newRec.DateTimeX = kvp.Key;
                            newRec.TreatmentString = rec;
                            dtl.Add(newRec);
                        }
                    }
                }

            }
            return (dtl);
        }



        public List<DatedTreatment> AggregateTreatmentsOld(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions)
        {
            List<DatedTreatment> datedTreatments = new List<DatedTreatment>();

            // GetTreatmentStatusList runs first, so that only stages that report a positive count
            // are formatted from their _RestrictedTreatmentStatusList.
            List<DrugStage> relevantStages=GetTreatmentStatusList(startDate, endDate, restrictions);


            foreach (DrugStage ds in relevantStages)
            {
                datedTreatments.AddRange(ds.FormatTreatmentRecords(ds._RestrictedTreatmentStatusList));
            }

            // RxDTSorter sets the final order; otherwise records would stay in stage order.
            datedTreatments.Sort(new RxDTSorter());
            return (datedTreatments);
        }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions)
        {
            // Uses TxRecStyle.Standard as the record style.
            return (AggregateTreatments(startDate, endDate, restrictions, TxRecStyle.Standard));
        }

        public List<DatedTreatment> AggregateTreatments(DateTime startDate, DateTime endDate, List<TreatmentStatusInstance> restrictions, TxRecStyle style)
        {
            List<DatedTreatment> datedTreatments = new List<DatedTreatment>();

            List<DrugStage> relevantStages;

            List<DatedTreatment> datedTxList;

            int txTypeCount;

            string s;

            try
            {
                relevantStages=GetTreatmentStatusList(startDate, endDate, restrictions);
                // Each stage in stages is asked for its treatments in the range under the
                // restrictions and style; only stages that return a positive type count add their
                // out list.
                foreach (DrugStage ds in stages)
                {
                    txTypeCount=ds.GetTreatmentList(startDate, endDate, restrictions, style, out datedTxList);
                    if(txTypeCount>0) datedTreatments.AddRange(datedTxList);
                }

                datedTreatments.Sort(new RxDTSorter());
            }
            catch (Exception e)
            {
                // An exception from any step ends the work and returns what was gathered so far,
                // which is unsorted if the failure came before Sort.
                s = e.Message;
                s = "";
            }
            return (datedTreatments);
        }



        public List<DrugStage> GetTreatmentStatusList(DateTime dtBeg, DateTime dtEnd, List<TreatmentStatusInstance> restrictions)
        {
            List<DrugStage> tsl = new List<DrugStage>();
            int txTypeCount=0;
            string s;

            foreach (DrugStage ds in stages)
            {
                // Each stage is tried on its own: an exception from one stage skips only that
                // stage, and the rest are still checked.
                try
                {
                    txTypeCount=ds.GetTreatmentStatusList(dtBeg, dtEnd, restrictions);
                    if (txTypeCount > 0)
                    {
                        tsl.Add(ds);
                    }
                }
                catch (Exception e)
                {
                    s=e.Message;
                }
            }
            return (tsl);
        }

        public List<DrugStage> GetStages(DateTime dtBeg, DateTime dtEnd)
        {
            List<DrugStage> ds = new List<DrugStage>();

            foreach (DrugStage s in Stages)
            {
                // Both bounds are exclusive, unlike AggregateTreatments(startDate, endDate): a
                // stage whose dtStart equals dtBeg or dtEnd is left out.
                if ((dtBeg < s.dtStart) && (s.dtStart < dtEnd))
                {
                    ds.Add(s);
                }
            }
            return (ds);
        }
    }
}

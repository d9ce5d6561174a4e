/*
 * Turns a list of drug routines into treatment record strings grouped by date, then orders each
 * date's strings by their marker text. For every stage, GetDrugTreatmentRecords sets the
 * condition, protocol, routine name, options and a carried weight value. It then lets the stage
 * write its definition and treatment records into one shared dictionary, and finally sorts every
 * list with RxSorter. RxDTSorter orders DatedTreatment items by date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RENREVIO.Common;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using Common.Dpw.DB4.Recs;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugTrackUtilities
    {
        public DrugTrackUtilities()
        { }

        /// <summary>
        /// Dictionary does not promise key order, so a caller that wants the dates in sequence must
        /// sort the keys. An empty drugRoutines gives an empty dictionary.
        /// </summary>
        public Dictionary<DateTime, List<string>>GetDrugTreatmentRecords(string ConditionName, string ProtocolName,DateTime TreatmentStartDate,List<DrugRoutine>drugRoutines, string IMMOptions)
        {
            Dictionary<DateTime, List<string>>results=new Dictionary<DateTime,List<string>>();
            StringBuilder sb = new StringBuilder();
            bool LastRecInGrp = false;
            int drugBdyWt = 0;

            // tDate is a date cursor passed by ref into each FormatDefinitionRecord call, so
            // whatever date that call leaves is where the next stage and routine begin.
            DateTime tDate = TreatmentStartDate;

            foreach (DrugRoutine routine in drugRoutines)               // for each routine   
            {             
                StringBuilder sb1 = new StringBuilder();
                // The ContainsKey checks stop Dictionary.Add from throwing on a repeated date. A
                // routine with no stages still leaves an empty list at the cursor date.
                if (!results.ContainsKey(tDate))
                    results.Add(tDate, new List<string>());
                foreach (DrugStage stage in routine.Stages)         // for each stage within each routine                
                {
                    stage.Condition = ConditionName;
                    stage.Protocol = ProtocolName;
                    stage.RxName = routine.Name;
                    stage.IMMOptions = IMMOptions;
                    stage.drugBdyWt = drugBdyWt;

                    DateTime dtStg = stage.FormatDefinitionRecord(ref sb, LastRecInGrp, ref tDate);
                    if (!results.ContainsKey(dtStg))
                        results.Add(dtStg, new List<string>());
                    results[dtStg].Add(sb.ToString());
                    
                    // BuildTreatmentRecords gets a copy of the date, so any change it makes leaves
                    // the cursor tDate untouched.
                    DateTime dtInit = dtStg;

                    // build trt recs (if >=0)
                    stage.BuildTreatmentRecords(results, ref sb, ref dtInit);

                    // test - update drugBdyWt for next loop
                    drugBdyWt = stage.DrugWitholding.DrugWMeat;
                    // Because it is assigned last, DrugWMilk is the value the next stage receives
                    // as drugBdyWt; the first stage receives 0.
                    drugBdyWt = stage.DrugWitholding.DrugWMilk;
                }
            }
            
            // sort results
            foreach (KeyValuePair<DateTime, List<string>> kv in results)
            {
                kv.Value.Sort(new RxSorter());
            }

            // done
            return results;
        }
    }

    /// <summary>
    /// Orders by marker. Strings with no marker come first, then those containing backslash-whMeat,
    /// backslash-whMilk, backslash-question mark, and last those with two backslashes. For example,
    /// a string with two backslashes compared against one with backslash-question mark returns 1,
    /// so it sorts after. A null string throws on Contains.
    /// </summary>
    public class RxSorter : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            // header records
            if (x.Contains("\\\\") && y.Contains("\\\\")) return 0;
            if (x.Contains("\\\\") && !y.Contains("\\\\")) return 1;
            if (!x.Contains("\\\\") && y.Contains("\\\\")) return -1;

            // medication records
            if (x.Contains("\\?") && y.Contains("\\?")) return 0;
            if (x.Contains("\\?") && !y.Contains("\\?")) return 1;
            if (!x.Contains("\\?") && y.Contains("\\?")) return -1;

            // milk witholding records
            if (x.Contains("\\whMilk") && y.Contains("\\whMilk")) return 0;
            if (x.Contains("\\whMilk") && !y.Contains("\\whMilk")) return 1;
            if (!x.Contains("\\whMilk") && y.Contains("\\whMilk")) return -1;

            // meat witholding records
            if (x.Contains("\\whMeat") && y.Contains("\\whMeat")) return 0;
            if (x.Contains("\\whMeat") && !y.Contains("\\whMeat")) return 1;
            if (!x.Contains("\\whMeat") && y.Contains("\\whMeat")) return -1;
            // Two strings with no marker compare as equal; List.Sort may not keep their order
            // stable.
            return 0;
        }
    }

    /// <summary>
    /// Orders by DateTimeX, earliest first; equal times compare as 0.
    /// </summary>
    public class RxDTSorter : IComparer<DatedTreatment>
    {
        public int Compare(DatedTreatment x, DatedTreatment y)
        {
            if (x.DateTimeX < y.DateTimeX)
                return -1;
            else if (x.DateTimeX > y.DateTimeX)
                return 1;
            else
                return 0;
        }
    }
}

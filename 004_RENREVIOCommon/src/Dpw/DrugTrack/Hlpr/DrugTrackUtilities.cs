/*
 * Turns a list of drug routines into per-date text records. Each stage of each routine is stamped
 * with the condition, protocol, routine name and options, then writes its definition line and
 * treatment lines into a dictionary keyed by date. One StringBuilder and one running start date
 * are shared by reference across all stage calls, so order matters: a stage's calls can move the
 * date used by the next stage or routine. Each date's list is finally ordered by RxSorter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RENREVIO.Common.Dpw.PigBal129.BLL;
using RENREVIO.Common.Dpw.PigBal129.BLL.Code;
using RENREVIO.Common.Dpw.PigBal129.BLL.Code.Hlpr;
using DorriLix.Core;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugTrackUtilities
    {
        public DrugTrackUtilities()
        {
        }

        public Dictionary<DateTime, List<string>> GetDrugTreatmentRecords(string ConditionName, string ProtocolName, DateTime TreatmentStartDate, List<DrugRoutine> drugRoutines, string IMMOptions)
        {
            Dictionary<DateTime, List<string>> StageRecords = new Dictionary<DateTime, List<string>>();
            StringBuilder sb = new StringBuilder();

            bool blnIMMOptionBuilder = false;

            // Never reassigned here, so every stage is given a body weight of 0.
            int lastWt = 0;

            DateTime TStartPoint = TreatmentStartDate;

            foreach (DrugRoutine dr in drugRoutines)
            {
                if (!StageRecords.ContainsKey(TStartPoint))
                {
                    StageRecords.Add(TStartPoint, new List<string>());

                }

                foreach (DrugStage ds in dr.Stages)
                {
                    ds.Condition = ConditionName;
                    ds.Protocol = ProtocolName;
                    ds.RxName = dr.Name;
                    ds.IMMOptions = IMMOptions;
                    ds.drugBdyWt = lastWt;

                    DateTime NearestCheckDate = ds.FormatDefinitionRecord(ref sb, blnIMMOptionBuilder, ref TStartPoint);
                    if (!StageRecords.ContainsKey(NearestCheckDate))
                    {
                        StageRecords.Add(NearestCheckDate, new List<string>());

                    }
                    // Whatever the stage left in the shared builder is filed under the date it
                    // returned, and several stages can land on the same key.
                    StageRecords[NearestCheckDate].Add(sb.ToString());
                    DateTime PDateForMaster = NearestCheckDate;
                    ds.BuildTreatmentRecords(StageRecords, ref sb, ref PDateForMaster);

                    int drugWtMeat = ds.DrugWitholding.DrugWMeat;

                    int drugWtMilk = ds.DrugWitholding.DrugWMilk;

                }
            }


            foreach (KeyValuePair<DateTime, List<string>> dr in StageRecords)
            {

                dr.Value.Sort(new RxSorter());
            }
            return StageRecords;




        }


    }
}

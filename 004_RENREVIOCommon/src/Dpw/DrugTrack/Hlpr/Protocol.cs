/*
 * Describes a protocol as an ordered list of DrugRoutine objects under the DrugTrackBase header,
 * with a condition sequence byte and DrugCmp1 text. GetDefinitionRecs walks every routine and each
 * of its stages, asks each stage for a formatted definition record and its date measured from a
 * start date, and groups the resulting strings by that date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using LANNOLOR.Dhp.DrugTrack.Tools;
using LANNOLOR.Dhp.Cmn.Data;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class Protocol: DrugTrackBase
    {
        byte ConditionSeqNum;
        string _sDrugCmp1;

        /// <summary>
        /// Stages that come back with the same date share one list in visit order, routine by
        /// routine and stage by stage; e.g. two such stages give one key holding two strings. With
        /// no routines the dictionary is empty.
        /// </summary>
        public Dictionary<DateTime, List<string>> GetDefinitionRecs(DateTime StartDate)
        {
            Dictionary<DateTime, List<string>> DatedEvents = new Dictionary<DateTime, List<string>>();

            StringBuilder sb;
            foreach (DrugRoutine dr in _DrugRoutines)
            {
                foreach(DrugStage ds in dr.Stages)
                {
                    DateTime dt = ds.FormatDefinitionRecord2(out sb, StartDate);
                    if (!DatedEvents.ContainsKey(dt))
                    {
                        DatedEvents.Add(dt, new List<string>());
                    }
                    DatedEvents[dt].Add(sb.ToString());
                }
            }

            return(DatedEvents);
        }

        public byte ConditionSeq
        {
            get
            {
                return ConditionSeqNum;
            }
            set
            {
                ConditionSeqNum = value;
            }
        }

        public string DrugCmp1
        { 
            get 
            {
                // Strips leading and trailing NUL characters only; the field starts null, so a
                // value must be set before this is read.
                return(_sDrugCmp1.Trim(new char[1])); 
            }
            set 
            {
                _sDrugCmp1 = value;
            }
        }
        private List<DrugRoutine> _DrugRoutines = new List<DrugRoutine>();

        public List<DrugRoutine> DrugRoutines
        {
            get
            {
                return _DrugRoutines;
            }
            set
            {
                _DrugRoutines = value;
            }
        }
    }
}

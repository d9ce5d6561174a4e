/*
 * Holds a protocol's condition sequence, diagnosis, a drug field and its drug routines, and groups
 * the definition records of every routine stage by date.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
	public class Protocol : DrugTrackBase
	{
		byte ConditionSeqNum;
		string _sDrugCmp1;
		string _sDiagnosis;
		private List<DrugRoutine> _DrugRoutines = new List<DrugRoutine>();

		public Dictionary<DateTime, List<string>> GetDefinitionRecs(DateTime StartDate)
		{
			Dictionary<DateTime, List<string>> DefinitionRecs = new Dictionary<DateTime, List<string>>();
			foreach (var sr in _DrugRoutines)
				foreach (var ss in sr.Stages)
				{
                    StringBuilder sb;
                    // The stage writes its record text into sb and returns the date it is filed
                    // under, given StartDate.
                    DateTime key = ss.FormatDefinitionRecord2(out sb, StartDate);
					// Stages returning the same date share one list, appended in routine then
					// stage order.
					if (!DefinitionRecs.ContainsKey(key))
						DefinitionRecs.Add(key, new List<string>());
					DefinitionRecs[key].Add(sb.ToString());
				}
			return DefinitionRecs;
		}
		public byte ConditionSeq
		{
			get { return ConditionSeqNum; }
			set { ConditionSeqNum = value; }
		}
		public string DrugCmp1
		{
			// Null characters are trimmed from both ends on read only; the setter stores the value
			// unchanged.
			get { return _sDrugCmp1.Trim('\0'); }
			set { _sDrugCmp1 = value; }
		}
		public string Diagnosis { get { return _sDiagnosis; } set { _sDiagnosis = value; } }
		public List<DrugRoutine> DrugRoutines
		{
			get { return _DrugRoutines; }
			set { _DrugRoutines = value; }
		}
    }
}

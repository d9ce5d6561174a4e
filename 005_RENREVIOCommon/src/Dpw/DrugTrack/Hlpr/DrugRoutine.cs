/*
 * Groups a list of DrugStage objects with a protocol sequence number and a stage count, on top of
 * the DrugTrackBase fields; RxStages is set separately and is not derived from Stages.Count.
 */
using System.Collections.Generic;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugRoutine : DrugTrackBase
    {
        private List<DrugStage> _lStages = new List<DrugStage>();
        private byte _cRxStages;
        private byte ProtocolSeqNum;

        public byte ProtocolSeq { get { return ProtocolSeqNum; } set { ProtocolSeqNum = value; } }
        public byte RxStages { get { return _cRxStages; } set { _cRxStages = value; } }
        public List<DrugStage> Stages { get { return _lStages; } set { _lStages = value; } }
    }
}

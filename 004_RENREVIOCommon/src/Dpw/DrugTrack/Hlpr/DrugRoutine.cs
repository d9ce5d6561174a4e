/*
 * Groups an ordered list of DrugStage objects under the DrugTrackBase header, with a byte protocol
 * sequence and a byte RxStages count; Protocol walks these Stages to build its dated definition
 * records.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using LANNOLOR.Dhp.DrugTrack.Tools;
using LANNOLOR.Dhp.Cmn.Data;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugRoutine: DrugTrackBase
    {
        byte ProtocolSeqNum;
        private List<DrugStage> _lStages = new List<DrugStage>();
        byte _cRxStages;

        public byte ProtocolSeq
        {
            get
            {
                return ProtocolSeqNum;
            }
            set
            {
                ProtocolSeqNum = value;
            }
        }

        /// <summary>
        /// Stored on its own: nothing here keeps it equal to Stages.Count, so callers set both.
        /// </summary>
        public byte RxStages
        {
            get
            {
                return _cRxStages;
            }
            set
            {
                _cRxStages = value;
            }
        }

        public List<DrugStage> Stages
        {
            get
            {
                return _lStages;
            }
            set 
            {
                _lStages = value;
            }
        }
    }
}

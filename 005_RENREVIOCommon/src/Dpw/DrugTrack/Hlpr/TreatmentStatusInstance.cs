/*
 * Records whether a treatment is completed and how its protocol stopped; a new instance starts not
 * completed and NotStopped.
 */
using System;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class TreatmentStatusInstance
    {
        public enum ProtocolStatus
        {
            NotStopped,
            /// <summary>
            /// OnProt is an alias of NotStopped, both 0, so a new instance equals either.
            /// </summary>
            OnProt = NotStopped,
            StoppedBefore,
            StoppedAfter,
            StoppedButTreatmentUnspecified
        }

        public Boolean Completed;
        public ProtocolStatus ProtStatus;

        public TreatmentStatusInstance()
        {
            this.Completed = false;
            this.ProtStatus = ProtocolStatus.NotStopped;
        }
    }
}

/*
 * Tracks a treatment's completion flag and protocol status; a new instance starts not completed,
 * with status NotStopped.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class TreatmentStatusInstance
    {

        public enum ProtocolStatus
        {
            NotStopped,
            StoppedBefore,
            StoppedAfter,
            StoppedButTreatmentUnspecified

        }

        /// <summary>
        /// These are public fields, so callers set them directly.
        /// </summary>
        public bool Completed;
        public ProtocolStatus ProtStatus;

        public TreatmentStatusInstance()
        {
            Completed = false;
            ProtStatus = ProtocolStatus.NotStopped;
        }



    }
}

/*
 * Holds one DrugStage together with a DateTime, exposing each through a plain read/write property
 * that does no checking.
 */
using System;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DatedDrugStage
    {
        private DateTime et;
        private DrugStage eu;
        public DatedDrugStage()
        {
        }

        /// <summary>
        /// Both values go through the property setters; the parameterless constructor leaves the
        /// date at DateTime.MinValue and the stage at its default.
        /// </summary>
        public DatedDrugStage(DateTime dt, DrugStage eventx)
        {
            this.DateTimeX = dt;
            this.EventX = eventx;
        }

        public DateTime DateTimeX
        {
            get
            {
                return this.et;
            }

            set
            {
                this.et = value;
            }
        }
        public DrugStage EventX
        {
            get
            {
                return this.eu;
            }

            set
            {
                this.eu = value;
            }
        }
    }
}

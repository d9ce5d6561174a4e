/*
 * Pairs a DrugStage with a DateTime, both settable. The parameterless constructor leaves each at
 * its type's default until it is set.
 */
using System;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DatedDrugStage
    {
        private DateTime dateTimeX;
        private DrugStage eventX;

        public DatedDrugStage() { }
        public DatedDrugStage(DateTime dt, DrugStage eventx)
        {
            DateTimeX = dt;
            EventX = eventx;
        }
        public DateTime DateTimeX
		{
			get { return this.dateTimeX; }
			set { this.dateTimeX = value; }
		}
        public DrugStage EventX
		{
			get { return this.eventX; }
			set { this.eventX = value; }
		}

    }
}

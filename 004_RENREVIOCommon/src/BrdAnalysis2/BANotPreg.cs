/*
 * Holds one not-pregnant row for a Dim range and heat interval; AnimalsIncluded stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace BrdAnalysis2
{
	public class BANotPreg
	{
		public int nBegDim;
		public int nEndDim;
		public int nHeatInterval;		
		public int lNumNotPreg;
		public double dPctNotPreg;
		public double dPctBred;
		public double dPctBredLast60Days;
		public int lNumElements;
		
		public List<AnimalIncluded> AnimalsIncluded;
		
		public BANotPreg()
		{
		}

	} //BANotPreg

}

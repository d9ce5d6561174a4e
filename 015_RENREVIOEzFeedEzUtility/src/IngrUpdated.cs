/*
 * Holds, for one ingredient, flags for which values changed and which were already recalculated,
 * plus an ArrayList in preIngrs that the constructor leaves null.
 */
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility
{
	public class IngrUpdated
	{
		// members
		internal int ingrID;
		internal int preID;
		internal bool bDmChange;
		internal bool bDm_ComparativeChange;
		internal bool bUnitCostChange;
		internal bool bPremixRtnChange;
		internal bool bUnitCostAlreadyRecalced;
		internal bool bDmAlreadyRecalced;
		internal bool bDm_ComparativeAlreadyRecalced;
		internal ArrayList preIngrs;

		public IngrUpdated()
		{}
	}
}

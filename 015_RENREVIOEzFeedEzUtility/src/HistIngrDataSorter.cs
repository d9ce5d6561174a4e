/*
 * Orders HistIngrData records by the ticks of their Date, newest first, as an IComparer for
 * non-generic sorts.
 */
using System;
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility {

/// <summary>
/// Summary description for HistIngrDataSorter.
/// </summary>
public class HistIngrDataSorter : IComparer  {
	public HistIngrDataSorter(){
	}

	public int Compare(Object x, Object y) {
		if( !( x.GetType() == typeof( HistIngrData ) || y.GetType() == typeof( HistIngrData ) ) ) throw new NotSupportedException( "HistIngrDataSorter: unsupported type");

		long xCompare = ((HistIngrData) x).Date.Ticks;
		long yCompare = ((HistIngrData) y).Date.Ticks;
		
		// Reversed on purpose: x ticks 200 against y ticks 100 returns -1, so the later date sorts
		// first.
		if( xCompare > yCompare ){
			return -1;
		}
		else if( xCompare < yCompare ){
			return 1;
		}
		else {
			return 0;
		}
	}

}
}

/*
 * Two treatment record styles numbered from 1, so a default of 0 matches neither.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    /*****************************************************************************
	 * treatment record style
	 ****************************************************************************/

    public enum TxRecStyle{
        Standard = 1,
        PPC = 2
    }
}

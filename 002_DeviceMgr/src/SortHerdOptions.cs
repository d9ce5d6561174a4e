/*
 * Orders HerdOptions by ascending herd for sorting; equal herds return 0, and List.Sort may then
 * leave them in any order.
 */
using System.Collections.Generic;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace DeviceMgr
{
    public class SortHerdOptions : IComparer<HerdOptions>
    {
        public int Compare(HerdOptions x, HerdOptions y)
        {
            if (x.herd < y.herd)
                return -1;
            else if (x.herd > y.herd)
                return 1;
            return 0;
        }
    }
}

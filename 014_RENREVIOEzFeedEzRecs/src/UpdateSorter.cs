using System.Collections;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Sorts qualifiers by their data values, starting at field 7 (data[7]),
    ///   and then by ascending sequence number when all data values are equal.
    /// </summary>
    public class UpdateSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            // Both arguments must be sUpdate instances whose data holds at least 44 entries.
            // Indexes 7 to 43 are read, and shorter arrays throw.
            sUpdate ux = (sUpdate)x;
            sUpdate uy = (sUpdate)y;

            // First compare by field 7
            if (ux.data[7] < uy.data[7])
            {
                return -1;
            }
            else if (uy.data[7] > uy.data[7])
            {
                return 1;
            }

            // Loop through each data value and compare for slope order
            int result = 0;
            // Fields are compared in index order, and the first difference decides the result.
            // Index 7 is compared again here. Only when all 37 fields are equal does seqNum break
            // the tie.
            for (int i = 7; i < 44; i++)
            {
                // if less than other, return -1; if greater, 1
                if (ux.data[i] < uy.data[i])
                {
                    result = -1;
                }
                else if (ux.data[i] > uy.data[i])
                {
                    result = 1;
                }
                // if 0 keep checking... if not stop and return
                if (result != 0)
                {
                    break;
                }
            }
            // Equal data and seqNum return 0, so their relative order is left to the sort
            // algorithm.
            if (result == 0)
            {
                if (ux.seqNum < uy.seqNum)
                {
                    result = -1;
                }
                else if (ux.seqNum > uy.seqNum)
                {
                    result = 1;
                }
            }

            return result;
        }
    }
}

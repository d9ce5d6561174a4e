/*
 * Orders sUpdate objects for sorting by giving the byte at data[7] a rank from a fixed table, then
 * breaking ties by sequence number and then by device ID. Compare calls GetSortOrder for both
 * updates and uses the two ranks as the primary key. If the ranks are equal, it falls through to
 * the seqNum and deviceID checks. No state is kept between calls.
 */
using System.Collections;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// This sorter orders updates by the sort rank of their data value type (data[7]),
    ///   then by sequence number and device ID.
    /// </summary>
    public class UpdateSeqSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            // Both arguments are cast to sUpdate, so passing any other object type makes the cast
            // throw.
            sUpdate ux = (sUpdate)x;
            sUpdate uy = (sUpdate)y;
            int result = 0;

            int sortOrderX = GetSortOrder(ux);
            int sortOrderY = GetSortOrder(uy);

            // The ranks are compared with < and > rather than subtracted, so the result is always
            // -1, 0 or 1, and an int.MaxValue rank cannot overflow.
            if (sortOrderX < sortOrderY)
            {
                result = -1;
            }
            else if (sortOrderX > sortOrderY)
            {
                result = 1;
            }

            // Then compare by sequence number, then by device ID
            if (result == 0)
            {
                // The sequence number is consulted only when the ranks tie. For example, two
                // updates with data[7] = 58 and 63 both rank 10, so seqNum 4 sorts before seqNum
                // 9.
                if (ux.seqNum < uy.seqNum)
                {
                    result = -1;
                }
                else if (ux.seqNum > uy.seqNum)
                {
                    result = 1;
                }
                if (result == 0)
                {
                    // Device ID is the last tie-breaker. Updates equal on rank, seqNum and
                    // deviceID compare as 0, which leaves their relative order to the sort
                    // algorithm.
                    if (ux.deviceID < uy.deviceID)
                    {
                        result = -1;
                    }
                    else if (ux.deviceID > uy.deviceID)
                    {
                        result = 1;
                    }
                }
            }
            return result;
        }

        /// Retrieves the sort order based on data value type
        private int GetSortOrder(sUpdate update)
        {
            // This default rank covers data arrays of length 7 or less and codes missing from the
            // table. Such updates sort after every mapped code and tie with each other, so seqNum
            // decides their order.
            int result = int.MaxValue;
            if (update.data.Length > 7)
            {
                // The rank is not the code value itself. Code 15 ranks 8 and code 17 ranks 9, so
                // 15 sorts before 17. Code 8 ranks 6 and code 13 ranks 7, so 13 precedes codes 15
                // and 17. Several codes share a rank (72 and 53 are both 0, 64 and 16 are both
                // 11), and updates with those codes interleave by seqNum.
                switch(update.data[7])
                {
                    case 72:
                        result = 0;
                        break;
                    case 1:
                        result = 1;
                        break;
                    case 2:
                        result = 2;
                        break;
                    case 3:
                        result = 3;
                        break;
                    case 4:
                        result = 4;
                        break;
                    case 5:
                        result = 5;
                        break;
                    case 53:
                        result = 0;
                        break;
                    case 58:
                        result = 10;
                        break;
                    case 63:
                        result = 10;
                        break;
                    case 64:
                        result = 11;
                        break;
                    case 62:
                        result = 35;
                        break;
                    case 16:
                        result = 11;
                        break;
                    case 17:
                        result = 9;
                        break;
                    case 15:
                        result = 8;
                        break;
                    case 8:
                        result = 6;
                        break;
                    case 9:
                        result = 23;
                        break;
                    case 7:
                        result = 26;
                        break;
                    case 6:
                        result = 24;
                        break;
                    case 10:
                        result = 22;
                        break;
                    case 48:
                        result = 21;
                        break;
                    case 13:
                        result = 7;
                        break;
                    case 12:
                        result = 25;
                        break;
                    case 59:
                        result = 12;
                        break;
                    case 55:
                        result = 14;
                        break;
                    case 54:
                        result = 13;
                        break;
                    case 56:
                        result = 15;
                        break;
                    case 50:
                        result = 20;
                        break;
                    case 40:
                        result = 18;
                        break;
                    case 41:
                        result = 19;
                        break;
                    case 43:
                        result = 17;
                        break;
                    case 42:
                        result = 16;
                        break;
                    case 30:
                        result = 30;
                        break;
                    case 31:
                        result = 31;
                        break;
                    case 33:
                        result = 33;
                        break;
                    case 32:
                        result = 32;
                        break;
                    case 65:
                        result = 38;
                        break;
                    case 68:
                        result = 40;
                        break;
                }
            }
            // A negative value in data[7] matches no case, so it also keeps the int.MaxValue
            // default.
            return result;
        }
    }
}

/*
 * Two comparers used for sorting: RxSorter orders record strings by which marker substring they
 * contain, and RxDTSorter orders DatedTreatment items by their DateTimeX.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class RxSorter : IComparer<string>
    {
        /// <summary>
        /// Markers are checked in priority order, each only when neither string held an earlier
        /// one. That gives the ascending order: no marker, \whMeat, \whMilk, \?, then a double
        /// backslash. For example, a \whMeat line compared with a \whMilk line returns 1 from the
        /// milk check, so the milk line comes later. A null argument throws from Contains.
        /// </summary>
        public int Compare(string x, string y)
        {


            if (x.Contains("\\\\") && y.Contains("\\\\"))
            {


                return 0;

            }


            if (x.Contains("\\\\") && !y.Contains("\\\\"))
            {


                return 1;

            }


            if (!x.Contains("\\\\") && y.Contains("\\\\"))
            {


                return -1;

            }


            if (x.Contains("\\?") && y.Contains("\\?"))
            {


                return 0;

            }


            if (x.Contains("\\?") && !y.Contains("\\?"))
            {


                return 1;

            }


            if (!x.Contains("\\?") && y.Contains("\\?"))
            {


                return -1;

            }


            if (x.Contains("\\whMilk") && y.Contains("\\whMilk"))
            {


                return 0;

            }


            if (x.Contains("\\whMilk") && !y.Contains("\\whMilk"))
            {


                return 1;

            }


            if (!x.Contains("\\whMilk") && y.Contains("\\whMilk"))
            {


                return -1;

            }


            if (x.Contains("\\whMeat") && y.Contains("\\whMeat"))
            {


                return 0;

            }


            if (x.Contains("\\whMeat") && !y.Contains("\\whMeat"))
            {


                return 1;

            }


            if (!x.Contains("\\whMeat") && y.Contains("\\whMeat"))
            {


                return -1;

            }

            // Two strings with no marker get 1 whichever comes first, and their text is not
            // compared.
            return 1;
        }
    }

    public class RxDTSorter : IComparer<DatedTreatment>
    {

        /// <summary>
        /// Earlier dates sort first, and equal dates return 0.
        /// </summary>
        public int Compare(DatedTreatment x, DatedTreatment y)
        {
            if (x.DateTimeX < y.DateTimeX)
            {
                return -1;
            }

            if (x.DateTimeX > y.DateTimeX)
            {
                return 1;
            }

            return 0;
        }
    }
}

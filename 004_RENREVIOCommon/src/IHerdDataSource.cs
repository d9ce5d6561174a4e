/*
 * Contract for a disposable herd data source that reads date-pregnancy rows and stores six
 * breeding-analysis tables; each Store method returns an int code.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common
{
    public interface IHerdDataSource : IDisposable
    {
        int Connect(string ConnectionString);
        int Disconnect();
        /// <summary>
        /// The date-pregnancy table is the only one this interface can read back; the other five
        /// tables can be stored but not fetched here.
        /// </summary>
        List<BrdAnalysis2.BADatePreg2> GetBADatePreg2(int Herd);
        /// <summary>
        /// Each Store call takes the herd, an interval and the rows for one
        /// breeding analysis table.
        /// </summary>
        int StoreBADatePreg(int Herd, int Interval, List<BrdAnalysis2.BADatePreg2> listBADatePreg2);
        int StoreBADimPreg(int Herd, int Interval, List<BrdAnalysis2.BADimPreg2> listBADimPreg2);
        int StoreBADaysOpenPreg(int Herd, int Interval, List<BrdAnalysis2.BADaysOpenPreg> listBADaysOpenPreg);
        int StoreBANotPreg(int Herd, int Interval, List<BrdAnalysis2.BANotPreg> listBANotPreg);
        int StoreBAStats1(int Herd, int Interval, List<BrdAnalysis2.BAStats1> listBAStats1);
        int StoreBAStats2(int Herd, int Interval, List<BrdAnalysis2.BAStats2> listBAStats2);
    }
}

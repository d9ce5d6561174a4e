/*
 * Declares a COM-visible interface for a herd data source. Through it a caller connects and
 * disconnects, checks a connection string, reads one herd's BADatePreg2 rows and stores several
 * lists of analysis results keyed by herd and interval.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BrdAnalysis2;
 
namespace RENREVIO.Common
{
    /// <summary>
    /// COM clients bind to this fixed GUID, so changing it or the member order breaks clients
    /// already built against it.
    /// </summary>
    [ComVisible(true)]
    [Guid("ADB93066-B935-4af8-AD7F-3A907BD892C8")]
    public interface IHerdDataSourceCOM
    {
        int Connect(String connectionString);
        int Disconnect();
        int VerifyDbT(String connectionString);
        List<BADatePreg2> GetBADatePreg2(int Herd);
        /// <summary>
        /// Each Store method takes the herd and interval keys plus the rows to store, and returns
        /// an int.
        /// </summary>
        int StoreBADatePreg(int Herd, int Interval, List<BADatePreg2> listBADatePreg2);
        int StoreBADimPreg(int Herd, int Interval, List<BADimPreg2> listBADatePreg2);
        int StoreBADaysOpenPreg(int Herd, int Interval, List<BADaysOpenPreg> listBADaysOpenPreg);
        int StoreBANotPreg(int Herd, int Interval, List<BANotPreg> listBANotPreg);
        int StoreBAStats1(int Herd, int Interval, List<BAStats1> listBAStats1);
        int StoreBAStats2(int Herd, int Interval, List<BAStats2> listBAStats2);
    }
}

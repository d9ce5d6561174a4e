/*
 * Declares a COM-visible interface for a cow data source. Through it a caller connects and
 * disconnects, loads a drug-tracking set, reads treatments for a target date, lists drug stages
 * over a date range and reads the dates after milk and meat WH.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;
 
namespace RENREVIO.Common
{
    /// <summary>
    /// COM clients bind to this fixed GUID, so changing it or reordering members breaks clients
    /// already built against it.
    /// </summary>
    [ComVisible(true)]
    [Guid("EB392DD1-5E61-4c22-9F88-637C7289CAD0")]
    public interface ICowDataSourceCOM
    {
        int Connect(String connectionString);
        int Disconnect();

        int LoadDrugTrkSet(int Herd, int Ctl, String Hfr);
        /// <summary>
        /// Returns the treatment strings and also reports a count through the out parameter.
        /// </summary>
        String[] GetTrmts(DateTime TargetDate, out int Treatments);
        int LoadTrmts(DateTime TargetDate);
        int GetNextTrmt(int Index, out String Treatment);
        List<DrugStage> GetStages(DateTime dtBeg, DateTime dtEnd);

        DateTime GetDateAfterMilkWH();
        DateTime GetDateAfterMeatWH();
        DateTime GetDateAfterMilkWH2(out String Note, out String DrugWithLongestWH);
    }
}

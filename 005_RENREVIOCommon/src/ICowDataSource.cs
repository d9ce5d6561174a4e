using System;
using System.Collections.Generic;

namespace RENREVIO.Common {
  /// <summary>
  /// Interface for Cow Data Source
  /// </summary>
  public interface ICowDataSource: IDisposable {
    /// <summary>
    /// Connection to data source
    /// </summary>
    /// <param name="ConnectionString">Connection string</param>
    /// <returns>Error code</returns>
    int Connect(string ConnectionString);

    /// <summary>
    /// Return next cow
    /// </summary>
    /// <param name="Data">Cow data</param>
    /// <param name="Ctl">Control number of DrugTrk</param>
    /// <param name="Herd">Herd. If 0, neglect herd</param>
    /// <param name="Hfr">Heifer. If blank, neglect heifer</param>
    /// <param name="dataRequest">Data items cow data</param>
    /// <returns>Error code</returns>
    int GetNextCowSet(out List<CowVw> Data, int Ctl, int Herd, string Hfr,
                      int MaxCount, Dictionary<Mne2, object> dataRequest, ref string state, ref int currDate);

    /// <summary>
    /// Disconnect from data source
    /// </summary>
    /// <returns>Error code</returns>
    int Disconnect();

    /// <summary>
    /// Loads and processes the DrugTrks for the specified Herd and Control number
    /// </summary>
    /// <param name="Herd">Herd. If 0, neglect herd</param>
    /// <param name="Ctl">Control number of DrugTrk</param>
    /// <param name="Hfr">Heifer. If blank, neglect heifer</param>
    /// <returns>Error code</returns>
    int LoadDrugTrkSet(int Herd, int Ctl, string Hfr);

    /// <summary>
    /// Return treatments for a target date
    /// </summary>
    /// <param name="TargetDate">Target date</param>
    /// <param name="Treatments">List of treatments for the target date</param>
    /// <remarks>The treatment list will have count zero if no trmts for the
    /// target date</remarks>
    /// <returns>Error code</returns>
    int GetTrmts(DateTime TargetDate, out string[] Treatments);

    /// <summary>
    /// Return the date after milk WH for all active drugs
    /// </summary>
    DateTime GetDateAfterMilkWH();

    /// <summary>
    /// Return the date after meat WH for all active drugs
    /// </summary>
    DateTime GetDateAfterMeatWH();

    /// <summary>
    /// Return the date after milk WH for all active drugs
    /// </summary>
    /// <param name="Note">String identifying drugs with longest WH periods</param>
    DateTime GetDateAfterMilkWH2(out string Note, out string DrugWithLongestWH);

    /// <summary>
    /// Return the date after meat WH for all active drugs
    /// </summary>
    /// <param name="Note">String identifying drugs with longest WH periods</param>
    DateTime GetDateAfterMeatWH(out string Note, out string DrugWithLongestWH);
  }
}

/*
 * Contract for a disposable cow data source whose calls return int codes. GetNextCowSet returns
 * its list through an out parameter and takes state and currDate by ref, so an implementation can
 * update the caller's variables for the next call.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common
{
    public interface ICowDataSource : IDisposable
    {
        int Connect(string ConnectionString);
        int GetNextCowSet(out List<CowVw> Data, int Ctl, int Herd, string Hfr, int MaxCount, Dictionary<Mne2, object> dataRequest, ref string state, ref int currDate);
        int Disconnect();
        int LoadDrugTrkSet(int Herd, int Ctl, string Hfr);
        int GetTrmts(DateTime TargetDate, out string[] Treatments);
        DateTime GetDateAfterMilkWH();
        DateTime GetDateAfterMeatWH();
        DateTime GetDateAfterMilkWH2(out string Note, out string DrugWithLongestWH);
        DateTime GetDateAfterMeatWH(out string Note, out string DrugWithLongestWH);
    }
}

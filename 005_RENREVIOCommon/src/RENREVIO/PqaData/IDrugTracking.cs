/*
 * Declares a contract for reading and writing drug-tracking conditions, drug routines and
 * protocols, selected by name lists, through a settable connection string, plus an enum naming two
 * database kinds.
 */
using System;
using System.Collections.Generic;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;

namespace RENREVIO.PqaData
{
    public enum DataBaseType {DB4, MSSQL}

    public interface  IDrugTracking
    {
        string ConnectionString
        {
            get;
            set;
        }
        List<Condition> GetConditions(List<String> conditionNames);
        List<DrugRoutine> GetDrugRoutines(List<String> drugroutineNames);
        /// <summary>
        /// Overload that also takes a herd number alongside the routine names.
        /// </summary>
        List<DrugRoutine> GetDrugRoutines(int herd, List<String> drugroutineNames);
        /// <summary>
        /// Returns an int whose meaning the interface leaves to implementations.
        /// </summary>
        int SetConditions(List<Condition> conditions);
        int SetDrugRoutines(List<DrugRoutine> routines);
        List<Protocol> GetDrugProtocols(List<string> protocolNames);
        List<Condition> BuildConditionInformation(List<string> conditionNames);
        List<Condition> BuildConditionInformation(int herd, List<string> conditionNames);
        List<Condition> BuildConditionInformationOld(int herd, List<string> conditionNames);
    }
}

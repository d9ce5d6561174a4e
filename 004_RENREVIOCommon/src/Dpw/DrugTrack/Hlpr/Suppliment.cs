/*
 * Plain record of public fields with no behaviour: the common header values, then _DMSCode,
 * _LongName and six Pta values. Every Pta value is a string, so it is kept exactly as given and
 * any numeric use needs parsing by the caller; strings start at null and numeric fields at 0.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class Suppliment
    {
    #region _Recno
        public  byte _Recno = 0  ;
    #endregion

    #region _Herd
        public  int _Herd = 0  ;
    #endregion

    #region _Group
        public  byte _Group = 0 ;
    #endregion

    #region _RecType
        public  byte _RecType = 0  ;
    #endregion

    #region _Name
        public  string _Name;
    #endregion

    #region _Tank
        public  byte _Tank = 0  ;
    #endregion

    #region _Canister
        public  byte _Canister = 0    ;
    #endregion

    #region _TransDate
        public  int _TransDate = 0  ;
    #endregion

    #region _Seq
        public  byte _Seq = 0   ;
    #endregion

    #region _Ver
        public  byte _Ver = 0 ;
    #endregion

    #region _EACode
        public  string _EACode;
    #endregion

    #region _DMSCode
        public  string _DMSCode;
    #endregion

    #region _LongName
        public  string _LongName;
    #endregion

    #region _PtaMilk
        /// <summary>
        /// The Pta fields carry no format rule here; an empty or non-numeric string is stored as
        /// is.
        /// </summary>
        public  string _PtaMilk;
    #endregion

    #region _PtaFat
        public  string _PtaFat;
    #endregion

    #region _PtaFatP
        public  string _PtaFatP;
    #endregion

    #region _PtaPro
        public  string _PtaPro;
    #endregion

    #region _PtaProP
        public  string _PtaProP;
    #endregion

    #region _PtaDol
        public  string _PtaDol;
        #endregion

        public Suppliment()
        {

        }
    }
}

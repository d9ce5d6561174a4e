/*
 * Plain record of public fields with no behaviour: the common header values, then the transaction
 * fields _TransType through _LotNum. All numbers start at 0 and _LotNum at null, and no field is
 * checked here.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class TransRec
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

    #region _TransType
        /// <summary>
        /// _TransType and _ErrorCode are bytes, limited to 0 to 255.
        /// </summary>
        public  byte _TransType = 0 ;
    #endregion

    #region _ErrorCode
        public  byte _ErrorCode = 0 ;
    #endregion

    #region _Source
        public  int _Source = 0  ;
    #endregion

    #region _iSubSource
        public  int _iSubSource =0  ;
    #endregion

    #region _iUnits
        public  int _iUnits =0;
    #endregion

    #region _UnitCost
        /// <summary>
        /// Stored as an int; nothing in this class relates _UnitCost, _iUnits and _NewValue to each
        /// other.
        /// </summary>
        public  int _UnitCost = 0   ;
    #endregion

    #region _NewValue
        public  int _NewValue = 0;
    #endregion

    #region _PurchDate
        public  int _PurchDate = 0 ;
    #endregion

    #region _LotNum
        public  string _LotNum;
    #endregion

        public TransRec()
        {

        }

    }
}

/*
 * Plain record of public fields with no behaviour: the header values also found in DrugCmp,
 * TransRec and Suppliment, followed by inventory fields from _Status to _Space. Numbers start at 0
 * and strings at null, and no field is checked or converted here.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class InvMastHlpr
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

    #region _Status
        public  byte _Status = 0 ;
    #endregion

    #region _iOnHand
        public  int _iOnHand = 0  ;
    #endregion

    #region _iOnOrder
        public  int _iOnOrder = 0 ;
    #endregion

    #region _iAvgCost
        /// <summary>
        /// _iAvgCost and _iCurValue are short, so each holds only -32768 to 32767.
        /// </summary>
        public  short _iAvgCost =  0    ;
    #endregion

    #region _iCurValue
        public  short _iCurValue =      0     ;
    #endregion

    #region _Desc
        public  string _Desc;
    #endregion

    #region _LastIncr
        public  int _LastIncr = 0  ;
    #endregion

    #region _LastDecr
        public  int _LastDecr = 0  ;
    #endregion

    #region _iStoreLoc
        /// <summary>
        /// _iStoreLoc and _iStoreNum are short as well, limited to -32768 to 32767.
        /// </summary>
        public  short _iStoreLoc = 0   ;
    #endregion

    #region _iStoreNum
        public  short _iStoreNum = 0  ;
    #endregion

    #region _UnitType
        public  string _UnitType;
    #endregion

    #region _DrugClass
        public  string _DrugClass;
    #endregion

    #region _ExpDate
        /// <summary>
        /// Held as a plain int like _TransDate; nothing here turns it into a DateTime.
        /// </summary>
        public  int _ExpDate = 0  ;
    #endregion

    #region _LotNum
        public  string _LotNum;
    #endregion

    #region _Vendor
        public  string _Vendor;
    #endregion

    #region _Space
        public  string _Space;
    #endregion


    }
}

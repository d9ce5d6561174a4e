/*
 * Plain record of public fields with no behaviour: the header values also carried by
 * DrugTrackBase, then _Tank, _Canister and the strings _EACode and _DrugComp. Numeric fields start
 * at 0 and strings at null, and byte fields hold only 0 to 255.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugCmp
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

    #region _DrugComp
        public  string _DrugComp;
        #endregion

        public DrugCmp()
        {

        }
    }
}

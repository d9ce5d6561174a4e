/*
 * Plain data holder with only public fields: the shared leading fields plus transaction type,
 * error code, source and sub-source, units, unit cost, new value, purchase date and lot number,
 * with no logic of its own.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class TransRec
    {
        public byte _Recno;
        public int _Herd;
        public byte _Group;
        public byte _RecType;
        public string _Name;
        public byte _Tank;
        public byte _Canister;
        public int _TransDate;
        public byte _Seq;
        public byte _Ver;
        public string _EACode;
        public byte _TransType;
        public byte _ErrorCode;
        public int _Source;
        public int _iSubSource;
        public int _iUnits;
        public int _UnitCost;
        public int _NewValue;
        public int _PurchDate;
        public string _LotNum;
    }
}

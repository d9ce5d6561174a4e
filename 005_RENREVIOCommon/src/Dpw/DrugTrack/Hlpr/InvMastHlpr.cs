/*
 * Plain data holder with only public fields: the leading fields shared with DrugCmp, Suppliment
 * and TransRec, followed by inventory fields such as status, on-hand and on-order counts, cost and
 * value, storage location, unit type, drug class, expiry date, lot number and vendor.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class InvMastHlpr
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
        public byte _Status;
        public int _iOnHand;
        public int _iOnOrder;
        public short _iAvgCost;
        public short _iCurValue;
        public string _Desc;
        public int _LastIncr;
        public int _LastDecr;
        public short _iStoreLoc;
        public short _iStoreNum;
        public string _UnitType;
        public string _DrugClass;
        public int _ExpDate;
        public string _LotNum;
        public string _Vendor;
        public string _Space;
    }
}

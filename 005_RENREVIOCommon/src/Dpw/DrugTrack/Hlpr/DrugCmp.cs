/*
 * Plain data holder with only public fields: the same leading fields as InvMastHlpr, Suppliment
 * and TransRec, plus a drug component string.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugCmp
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
        public string _DrugComp;
    }
}

/*
 * Plain data holder with only public fields: the shared leading fields plus a code, a long name
 * and several Pta-prefixed values, all kept as strings with no parsing or checks.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class Suppliment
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
        public string _DMSCode;
        public string _LongName;
        public string _PtaMilk;
        public string _PtaFat;
        public string _PtaFatP;
        public string _PtaPro;
        public string _PtaProP;
        public string _PtaDol;
    }
}

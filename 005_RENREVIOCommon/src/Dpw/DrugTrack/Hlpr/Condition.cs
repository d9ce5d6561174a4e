/*
 * Holds one drug-track condition record: a raw component string from which a diagnosis is read,
 * and a list of Protocol objects attached to the record. The common record fields come from
 * DrugTrackBase.
 */
using System.Collections.Generic;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class Condition : DrugTrackBase
    {
        private string _sDrugCmp1;
        private List<Protocol> _Protocols = new List<Protocol>();

        public string DrugCmp1
        {
            get
            {
                // Leading and trailing NUL characters are removed on every read, while the stored
                // value keeps them, so Diagnosis never sees them.
                return _sDrugCmp1.Trim(new char[] { '\0' });
            }
            set
            {
                _sDrugCmp1 = value;
            }
        }

        public string Diagnosis
        {
            get
            {
                string sDX = string.Empty;
                if (!string.IsNullOrEmpty(this.DrugCmp1))
                {
                    // Parts are scanned in order with no early exit, so when several parts contain
                    // C^ the last one wins. For example, A^x|C^Mastitis|C^Lame yields Lame.
                    string[] cmps = this.DrugCmp1.Split(new char[] { '|' });
                    if (cmps.Length > 0)
                    {
                        string[] arr = cmps;
                        int len = arr.Length;
                        for (int i = 0; i < len; i++)
                        {
                            string cp = arr[i];
                            // IndexOf finds C^ anywhere in the part, not only at its start, so
                            // BC^foo yields foo.
                            int pos = cp.IndexOf("C^");
                            if (!(pos < 0))
                            {
                                sDX = cp.Substring(pos + 2, cp.Length - pos - 2);
                            }
                        }
                    }
                }
                return sDX;
            }
        }

        public List<Protocol> Protocols { get { return _Protocols; } set { _Protocols = value; } }
    }
}

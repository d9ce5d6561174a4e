/*
 * Holds a condition record that inherits the shared header values from DrugTrackBase and adds
 * DrugCmp1 text and an ordered list of Protocol objects, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LANNOLOR.Dhp.DrugTrack.Tools;
using LANNOLOR.Dhp.Cmn.Data;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class Condition: DrugTrackBase
    {
    #region DrugCmp1
        string _sDrugCmp1;
        public string DrugCmp1
        { 
            // Trim(new char[1]) strips only leading and trailing NUL characters, not spaces; the
            // field starts null, so a value must be set before this is read.
            get { return(_sDrugCmp1.Trim(new char[1])); }
            set { _sDrugCmp1 = value; }
        }
    #endregion
    #region Protocols
        List<Protocol> _Protocols= new List<Protocol>();
        public List<Protocol> Protocols
        {
            get { return (_Protocols); }
            set { _Protocols = value; }
        }
    #endregion
    }
}

using System;

namespace RENREVIO.Common
{
    /// <summary>
    /// Tags a Mne2 member with the data category (DpwFct) it belongs to; a member may carry
    /// several.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DataTypeAttribute : Attribute
    {
        private DpwFct _fct;

        public DataTypeAttribute(DpwFct fct)
        {
            _fct = fct;
        }
        public DpwFct Fct
        {
            get { return _fct; }
        }
    }

    /// <summary>
    /// One section of a sire or semen code as CommonMethods.SbnType splits it: the text and
    /// whether it is numeric (0) or alphabetic (1).
    /// </summary>
    public class SbnSect
    {
        private string _sireStr;
        private int _type;

        public SbnSect(string sireStr, int type)
        {
            _sireStr = sireStr;
            _type = type;
        }
        public string SireStr
        {
            get { return _sireStr; }
        }
        public int Type
        {
            get { return _type; }
        }
    }
}

namespace RENREVIO.Common.Dpw
{
    /// <summary>
    /// Which record of a breeding/health pair Db.GetRepro and Db.GetUdef start from: First (0,
    /// breeding) and Second (1, health) are the slots of the set; Start (2) keys on the slot the type
    /// string names.
    /// </summary>
    public enum Types
    {
        First,
        Second,
        Start
    }
}

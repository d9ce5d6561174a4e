/*
 * Wraps a named, typed record ID with a display order and a second, separate scratch display order
 * behind IDispOrder; it holds no database link, so its update call does nothing.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public class DispOrderWrapper : IDispOrder
    {
        int _iDispOrder = 0;
        /// <summary>
        /// Starts at zero and is not set by the constructor; only the DispOrderTmp setter changes
        /// it.
        /// </summary>
        int _iDispOrderTmp = 0;
        int _iID = 0;
        EzRecType _type = 0;
        string _sName = "";

        public DispOrderWrapper(string sName, int iID, int iDispOrder, EzRecType type)
        {
            _sName = sName;
            _iID = iID;
            _iDispOrder = iDispOrder;
            _type = type;
        }

        #region IDispOrder Members

        public EzRecType Type
        {
            get { return _type; }
        }

        public int ID
        {
            get { return _iID; }
        }

        public int DispOrder
        {
            get { return _iDispOrder; }
            set { _iDispOrder = value; }
        }

        public int DispOrderTmp
        {
            get { return _iDispOrderTmp; }
            set { _iDispOrderTmp = value; }
        }

        public string Name
        {
            get { return _sName; }
        }

        #endregion

        #region TblRec Members

        /// <summary>
        /// Returns Successful without reading updateRec or writing anywhere.
        /// </summary>
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            return EZRC.Successful;
        }

        #endregion
    }
}

/*
 * Holds as-fed, dry-matter and cost totals for one ingredient, identified by the ID fixed at
 * construction, and works out ratios from them each time one is read. Callers fill the totals
 * through the setters after construction. Every ratio returns 0 rather than dividing when its
 * divisor is 0.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public class HistPreIngrActData
    {
        private EzDB _ezDB = null;
        private int _ingrID = 0;
        private double _asFedTtl = 0;
        private double _asFedTtl_Comparative = 0;
        private double _dmFedTtl = 0;
        private double _costTtl = 0;
        private double _mcostTtl = 0;
        // Original Values
        public int IngrID { get { return _ingrID; } }
        public double AsfedTtl { get { return _asFedTtl; } set { _asFedTtl = value; } }
        public double AsfedTtl_Comparative { get { return _asFedTtl_Comparative; } set { _asFedTtl_Comparative = value; } }
        public double DmfedTtl { get { return _dmFedTtl; } set { _dmFedTtl = value; } }
        public double CostTtl { get { return _costTtl; } set { _costTtl = value; } }
        public double MCostTtl { get { return _mcostTtl; } set { _mcostTtl = value; } }
        // Calculated Values
        public double DmPerc
        {
            get
            {
                // This is the dry-matter fraction of what was fed. For example, 880 dry-matter
                // over 1000 as-fed gives 0.88. It is 0 when no as-fed total has been set.
                if (_asFedTtl != 0)
                    return _dmFedTtl / _asFedTtl;
                else
                    return 0;
            }
        }
        public double DmPerc_Comparative
        {
            get
            {
                // Divides the same dry-matter total by the comparative as-fed total, so the two
                // percentages differ only in their as-fed base.
                if (_asFedTtl_Comparative != 0)
                    return _dmFedTtl / _asFedTtl_Comparative;
                else
                    return 0;
            }
        }
        public double CostPerUnitDmFed
        {
            get
            {
                // Cost per dry-matter unit: 440 cost over 880 dry-matter gives 0.5.
                // MCostPerUnitDmFed below divides its own total by the same dry-matter figure and
                // has the same zero guard.
                if (_dmFedTtl != 0)
                    return _costTtl / _dmFedTtl;
                else
                    return 0;
            }
        }
        public double MCostPerUnitDmFed
        {
            get
            {
                if (_dmFedTtl != 0)
                    return _mcostTtl / _dmFedTtl;
                else
                    return 0;
            }
        }

        [EZMethodInfo("Building premix ingredient definition information")]
        public HistPreIngrActData(EzDB ezDB, int ingrID)
        {
            try
            {
                // Only stores the database handle and the ID. All totals start at 0 until they are
                // set.
                _ezDB = ezDB;
                _ingrID = ingrID;
            }
            catch (Exception exc)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
            }
        }
    }
}

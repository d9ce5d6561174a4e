/*
 * Defines result holders for a breeding analysis. StatLine collects one period's herd statistics,
 * bounded by _PrdBegDate and _PrdEndDate, together with two lists of BACowItem, and it orders by
 * period end date. BAStats1 and BAStats2 are flat per-lactation summaries: the first adds a list
 * of AnimalIncluded in Dim90DNB, and the second holds averages and rates such as services per
 * conception and heat detection rate. None of these classes computes a value; every number is
 * whatever was assigned to it.
 */
using System;
using System.Collections.Generic;

using RENREVIO.Common;

namespace BrdAnalysis2
{
    public class StatLine
    {
        public System.DateTime _PrdBegDate;
        public System.DateTime _PrdEndDate;
        public int _NoCows;

        public int _CowsGT81DimNotPreg;
        public int _BredLast60Days;
        public double _PercentBredLast60Days;

        public int _CowsGT90Dim;

        public int _CowsGT150Dim;

        public int _lDim1Brd;
        public double _AveDim1Brd;
        public int _Dim1Brd;

        public double _dDim1BrdPreg;
        public double _AveDim1BrdPreg;
        public int _Dim1BrdPreg;

        public int _Dim1Brd90Dim;
        public double _PercentBrd90Dim;

        public double _PercentPreg;

        public int _Preg150Dim;
        public double _PercentPreg150Dim;
        public double _PercentNotPreg150Dim;

        public int _Gt90NotBred;

        public int _Gt150NotPreg;

        /// <summary>
        /// Several figures come in pairs, a double with an a prefix next to an int of the same
        /// name, such as _aSvcPerConc and _SvcPerConc, and the two are set independently.
        /// </summary>
        public double _aSvcPerConc;
        public int _SvcPerConc;

        public double _aDimAtConc;
        public int _DimAtConc;

        public double _aNextCalvIntv;
        public int _NextCalvIntv;

        public int _Heat;
        public double _ConcRate;
        public double _AvgHeatInv;
        public int _Preg;
        public double _BrdEffWindow;

        public double _PercentAI;
        public double _PercentNonAI;

        public int _DnbGe90;
        public int _HeatElig;
        public int _NotHeatElig;
        public double _HeatDetectRate;

        /// <summary>
        /// Both lists start empty and hold BACowItem entries, which BACowItem.CompareTo can sort by
        /// State, Herd, Hfr and Ctl.
        /// </summary>
        public List<BACowItem> _vCows;
        public List<BACowItem> _vDNB;

        /// <summary>
        /// Dates start at DateTime.MinValue, every number at zero, and both cow lists as new empty
        /// lists, so a fresh line can be filled incrementally without null checks on the lists.
        /// </summary>
        public StatLine()
        {
            _PrdBegDate = System.DateTime.MinValue;
            _PrdEndDate = System.DateTime.MinValue;

            _NoCows = 0;
            _AveDim1Brd = 0.0;
            _lDim1Brd = 0;
            _Dim1Brd = 0;
            _Dim1Brd90Dim = 0;
            _PercentBrd90Dim = 0.0;
            _PercentPreg = 0.0;
            _Preg150Dim = 0;

            _CowsGT150Dim = 0;
            _PercentPreg150Dim = 0.0;
            _PercentNotPreg150Dim = 0.0;
            _Gt90NotBred = 0;
            _Gt150NotPreg = 0;
            _aSvcPerConc = 0.0;
            _SvcPerConc = 0;
            _aDimAtConc = 0.0;
            _DimAtConc = 0;
            _aNextCalvIntv = 0.0;
            _NextCalvIntv = 0;
            _Heat = 0;
            _HeatElig = 0;
            _HeatDetectRate = 0.0;
            _ConcRate = 0.0;
            _AvgHeatInv = 0.0;
            _Preg = 0;
            _BrdEffWindow = 0.0;

            _PercentAI = 0.0;
            _PercentNonAI = 0.0;

            _DnbGe90 = 0;

            _CowsGT90Dim = 0;
            _dDim1BrdPreg = 0.0;
            _AveDim1BrdPreg = 0.0;
            _Dim1BrdPreg = 0;
            _CowsGT81DimNotPreg = 0;
            _BredLast60Days = 0;
            _PercentBredLast60Days = 0.0;

            _vCows = new List<BACowItem>();
            _vDNB = new List<BACowItem>();
        }

        /// <summary>
        /// Copies only some of the fields. _NoCows, _PercentPreg, _AveDim1Brd and _aDimAtConc,
        /// among others, keep their current values in the target. The two lists are shared by
        /// reference, not duplicated, so changes to src's lists also show up here.
        /// </summary>
        private void copy(ref StatLine src)
        {
            _PrdBegDate = src._PrdBegDate;
            _PrdEndDate = src._PrdEndDate;
            _lDim1Brd = src._lDim1Brd;
            _Dim1Brd = src._Dim1Brd;
            _PercentBrd90Dim = src._PercentBrd90Dim;
            _PercentPreg150Dim = src._PercentPreg150Dim;
            _Gt90NotBred = src._Gt90NotBred;
            _Gt150NotPreg = src._Gt150NotPreg;

            _CowsGT150Dim = src._CowsGT150Dim;

            _aSvcPerConc = src._aSvcPerConc;
            _SvcPerConc = src._SvcPerConc;

            _DimAtConc = src._DimAtConc;

            _DimAtConc = src._DimAtConc;

            _aNextCalvIntv = src._aNextCalvIntv;
            _NextCalvIntv = src._NextCalvIntv;

            _Heat = src._Heat;
            _HeatElig = src._HeatElig;
            _HeatDetectRate = src._HeatDetectRate;
            _ConcRate = src._ConcRate;
            _AvgHeatInv = src._AvgHeatInv;

            _Preg = src._Preg;
            _BrdEffWindow = src._BrdEffWindow;

            _PercentAI = src._PercentAI;
            _PercentNonAI = src._PercentNonAI;

            _DnbGe90 = src._DnbGe90;
            _vCows = src._vCows;
            _vDNB = src._vDNB;
        }

        /// <summary>
        /// Compares only _PrdEndDate, so lines with the same end date return 0 whatever their begin
        /// dates. A line that ends earlier than s returns a negative number, and a null s throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(StatLine s)
        {
            int ret = _PrdEndDate.CompareTo(s._PrdEndDate);
            return ret;
        }
    } //StatLine

    #region New LAct#1 Classes
    /// <summary>
    /// First per-lactation summary with public fields only; Dim90DNB stays null until assigned, and
    /// NumDNB is a long while the other counts are int.
    /// </summary>
    public class BAStats1
    {
        public int LactNum;
        public int NumCows;
        public int NumPreg;
        public double PctPreg;
        public double AveDim1Breeding;
        public double PctBred90Dim;
        public int Num90DimNotBred;
        public double PctPreg150Dim;
        public int Num150DimNotPreg;
        public double Pct150DimNotPreg;
        public int Num90DimDNB;
        public int Num81DimNotPreg;
        public int NumBredLast60Days;
        public double PctBredLast60Days;
        public long NumDNB;

        public List<AnimalIncluded> Dim90DNB;

        public BAStats1()
        {
        }
    }
    #endregion New LAct#1 Classes

    #region New LAct#2 Classes
    /// <summary>
    /// Second per-lactation summary of averages and rates; unlike BAStats1 it carries no animal
    /// list.
    /// </summary>
    public class BAStats2
    {
        public int nLactNum;
        public int lNumCows;
        public int lNumPreg;
        public double dPctPreg;
        public double dAveDim1Breeding;
        public double dServPerConc;
        public double dAveDimAtConc;
        public double dNextCalvInterval;
        public double dHeatDetectRate;
        public double dConcRate;
        public double dAveNumHeatIntervals;
        public double dBreedEffWindow;
        public double dPctAIBred;
        public double dPctBullBred;

        /// <summary>
        /// Each field is set to zero explicitly, which is the value C# already gives it by default.
        /// </summary>
        public BAStats2()
        {
            nLactNum = 0;
            lNumCows = 0;
            lNumPreg = 0;
            dPctPreg = 0.0;
            dAveDim1Breeding = 0.0;
            dServPerConc = 0.0;
            dAveDimAtConc = 0.0;
            dNextCalvInterval = 0.0;
            dHeatDetectRate = 0.0;
            dConcRate = 0.0;
            dAveNumHeatIntervals = 0.0;
            dBreedEffWindow = 0.0;
            dPctAIBred = 0.0;
            dPctBullBred = 0.0;
        }
    }
    #endregion New LAct#2 Classes
} //BrdAnalysis2

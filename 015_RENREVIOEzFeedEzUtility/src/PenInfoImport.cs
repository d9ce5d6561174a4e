/*
 * Accumulates running totals and head counts through enum-keyed add and increment calls, then
 * returns them raw and as derived averages, fractions and ratios. Every double total, plus the
 * overall count and the TdMilk count, starts at -1 to mean that nothing was recorded. AddValue and
 * IncrementCount lift that marker to 0 on first use and then add; InitializeValue and
 * InitializeCount lift it without adding. The getters divide a total by a count, or a units total
 * by its matching milk total. They return -1 while an input still holds the marker and 0 when the
 * divisor is zero. Nothing resets a field, so one instance gathers one set of data.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility {
   /// <summary>
   /// A mutable accumulator: only the four enum-keyed methods below change its fields. Every other
   /// member is a read-only view computed on each read, so a value read part-way through reflects
   /// only what has been added so far.
   /// </summary>
   public class PenInfoImport {
      /// <summary>
      /// These int counts take the C# default of 0, not -1. The negative checks in IncrementCount
      /// and InitializeCount therefore never fire for them, and a getter dividing by one of them
      /// can return -1 only because of its total.
      /// </summary>
      private int _preg_Count;
      private int _age_Count;
      private int _lact1Period1_count;
      private int _lact1Period2_count;
      private int _lact1Period3_count;
      private int _lact2Period1_count;
      private int _lact2Period2_count;
      private int _lact2Period3_count;
      private int _dcc191Lact1_count;
      private int _dcc191Lact2_count;
      /// <summary>
      /// _count and _tdMilk_Count start at -1, the marker for never counted. Count and TdMilk_Count
      /// return that -1 as it is until a count call touches them.
      /// </summary>
      private int _count = -1;
      private int _tdMilk_Count = -1;
      /// <summary>
      /// Every double total starts at -1 so the getters can tell an unset total from a real sum of
      /// 0. The first AddValue or InitializeValue for the matching key turns it into 0.
      /// </summary>
      private double _dcc191Lact1_Ttl = -1;
      private double _dcc191Lact2_Ttl = -1;
      private double _dim_Ttl = -1;
      private double _dcc_Ttl = -1;
      private double _lact_Ttl = -1;
      private double _age_Ttl = -1;
      private double _tdMilk_Ttl = -1;
      private double _tdBf_TtlUnits = -1;
      private double _tdProt_TtlUnits = -1;
      private double _tdSnf_TtlUnits = -1;
      private double _tdLactose_TtlUnits = -1;
      private double _tdOs_TtlUnits = -1;
      private double _tdScc_TtlUnits = -1;
      private double _tdMun_TtlUnits = -1;
      private double _tdBf_TtlTdMilkFor = -1;
      private double _tdProt_TtlTdMilkFor = -1;
      private double _tdSnf_TtlTdMilkFor = -1;
      private double _tdLactose_TtlTdMilkFor = -1;
      private double _tdOs_TtlTdMilkFor = -1;
      private double _tdScc_TtlTdMilkFor = -1;
      private double _tdMun_TtlTdMilkFor = -1;

      /// <summary>
      /// Keys for AddValue and InitializeValue. Each handled key maps to one double total, while
      /// None and Weight match no branch, so passing them changes nothing. Each Units and MilkUnits
      /// pair feeds the numerator and the denominator of the same component ratio.
      /// </summary>
      public enum PenInfoValueType {
         None,
         Dim,
         Dcc,
         Lact,
         Age,
         TdMilk,
         TdBfUnits,
         TdBfMilkUnits,
         TdProtUnits,
         TdProtMilkUnits,
         TdSnfUnits,
         TdSnfMilkUnits,
         TdLactoseUnits,
         TdLactoseMilkUnits,
         TdOsUnits,
         TdOsMilkUnits,
         TdSccUnits,
         TdSccMilkUnits,
         TdMunUnits,
         TdMunMilkUnits,
         Weight,
         Dcc191Lact1_DccTtl,
         Dcc191Lact2_DccTtl

      }

      /// <summary>
      /// Keys for IncrementCount and InitializeCount, one for each int count field; None matches no
      /// branch and is ignored.
      /// </summary>
      public enum PenInfoCountType {
         None,
         Count,
         TdMilkCount,
         PregCount,
         Lact1Period1Count,
         Lact1Period2Count,
         Lact1Period3Count,
         Lact2Period1Count,
         Lact2Period2Count,
         Lact2Period3Count,
         Dcc191Lact1Count,
         Dcc191Lact2Count,
         AgeCount

         }
      
      public PenInfoImport() {
      }

      /// <summary>
      /// Raw count, -1 until the first Count increment or initialization; most averages and shares
      /// below divide by it.
      /// </summary>
      public int Count {
         get {
            return _count;
         }
      }


      /// <summary>
      /// Raw totals like this one return -1 until their key is first added or initialized.
      /// </summary>
      public double DIM_Ttl {
         get {
            return _dim_Ttl;
         }
      }

      /// <summary>
      /// Mean of the Dim total over Count: a total of 450 with a count of 3 gives 150. Returns -1
      /// if either side is unset, and 0 when Count is exactly 0, so a count that was initialized
      /// but never incremented reads as 0 instead of dividing by zero.
      /// </summary>
      public double DIM_Avg {
         get {
            if (_dim_Ttl < 0 || _count < 0) {
               return -1;
            }
            else if (_count > 0) {
               return _dim_Ttl/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public double DCC_Ttl {
         get {
            return _dcc_Ttl;
         }
      }

      /// <summary>
      /// Divides the Dcc total by Preg_Count rather than by Count: a total of 300 over 2 gives 150.
      /// Preg_Count starts at 0 and is only incremented, so -1 comes only from an unset Dcc total,
      /// and a set total with no pregnant count gives 0.
      /// </summary>
      public double DCC_Avg {
         get {
            if (_dcc_Ttl < 0 || _preg_Count < 0) {
               return -1;
            }
            else if (_preg_Count > 0) {
               return _dcc_Ttl/Convert.ToDouble(_preg_Count);
            }
            else return 0;
         }
      }

      public int Preg_Count {
         get {
            return _preg_Count;
         }
      }

      /// <summary>
      /// A fraction, not scaled to 100: 3 pregnant out of a Count of 12 gives 0.25. Only an unset
      /// Count gives -1.
      /// </summary>
      public double Preg_Perc {
         get {
            if (_count < 0) {
               return -1;
            }
            else if (_count > 0) {
               // Both operands are converted to double so this is not integer division, which
               // would give 0 for any share below one.
               return Convert.ToDouble(_preg_Count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public double Lact_Ttl {
         get {
            return _lact_Ttl;
         }
      }

      /// <summary>
      /// Lact total over Count, with the same -1 and 0 cases as DIM_Avg: a total of 60 over 40
      /// gives 1.5.
      /// </summary>
      public double Lact_Avg {
         get {
            if (_lact_Ttl < 0 || _count < 0) {
               return -1;
            }
            else if (_count > 0) {
               return _lact_Ttl/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public double Age_Ttl {
         get {
            return _age_Ttl;
         }
      }

      public int Age_Count {
         get {
            return _age_Count;
         }
      }

      /// <summary>
      /// Divides by Age_Count rather than Count: an Age total of 100 over an Age_Count of 4 gives
      /// 25. Because Age_Count starts at 0, -1 comes only from an unset Age total.
      /// </summary>
      public double Age_Avg {
         get {
            if (_age_Ttl < 0 || _age_Count < 0) {
               return -1;
            }
            else if (_age_Count > 0) {
               return _age_Ttl/Convert.ToDouble(_age_Count);
            }
            else return 0;
         }
      }

      public double TdMilk_Ttl {
         get {
            return _tdMilk_Ttl;
         }
      }

      /// <summary>
      /// Divides the TdMilk total by Count, not by TdMilk_Count, so the total is spread over every
      /// counted entry: 600 over a Count of 20 gives 30, even when TdMilk_Count is 15.
      /// </summary>
      public double TdMilk_Avg {
         get {
            if (_tdMilk_Ttl < 0 || _count < 0) {
               return -1;
            }
            else if (_count > 0) {
               return _tdMilk_Ttl/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      /// <summary>
      /// Returned raw; none of the getters here divides by it.
      /// </summary>
      public int TdMilk_Count {
         get {
            return _tdMilk_Count;
         }
      }

      public double TdBf_TtlUnits {
         get {
            return _tdBf_TtlUnits;
         }
      }

      public double TdBf_TtlTdMilkFor {
         get {
            return _tdBf_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Ratio of the TdBf units total to its own milk total, not to TdMilk_Ttl or Count: 36 units
      /// over 1000 milk gives 0.036. Returns -1 while either total is unset and 0 when the milk
      /// total is exactly 0.
      /// </summary>
      public double TdBfPerc_Avg {
         get {
            if (_tdBf_TtlUnits < 0 || _tdBf_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdBf_TtlTdMilkFor > 0) {
               return _tdBf_TtlUnits/_tdBf_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      /// <summary>
      /// Returns the raw TdProt units total, with no division.
      /// </summary>
      public double TdProtPerc_TtlUnits {
         get {
            return _tdProt_TtlUnits;
         }
      }

      public double TdProt_TtlTdMilkFor {
         get {
            return _tdProt_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio as TdBfPerc_Avg, built from the TdProt pair of totals.
      /// </summary>
      public double TdProtPerc_Avg {
         get {
            if (_tdProt_TtlUnits < 0 || _tdProt_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdProt_TtlTdMilkFor > 0) {
               return _tdProt_TtlUnits/_tdProt_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public double TdSnfPerc_TtlUnits {
         get {
            return _tdSnf_TtlUnits;
         }
      }

      public double TdSnf_TtlTdMilkFor {
         get {
            return _tdSnf_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio, built from the TdSnf pair; both totals must be set before the
      /// result stops being -1.
      /// </summary>
      public double TdSnfPerc_Avg {
         get {
            if (_tdSnf_TtlUnits < 0 || _tdSnf_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdSnf_TtlTdMilkFor > 0) {
               return _tdSnf_TtlUnits/_tdSnf_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public double TdLactosePerc_TtlUnits {
         get {
            return _tdLactose_TtlUnits;
         }
      }

      public double TdLactose_TtlTdMilkFor {
         get {
            return _tdLactose_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio, built from the TdLactose pair.
      /// </summary>
      public double TdLactosePerc_Avg {
         get {
            if (_tdLactose_TtlUnits < 0 || _tdLactose_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdLactose_TtlTdMilkFor > 0) {
               return _tdLactose_TtlUnits/_tdLactose_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public double TdOsPerc_TtlUnits {
         get {
            return _tdOs_TtlUnits;
         }
      }

      public double TdOs_TtlTdMilkFor {
         get {
            return _tdOs_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio, built from the TdOs pair.
      /// </summary>
      public double TdOsPerc_Avg {
         get {
            if (_tdOs_TtlUnits < 0 || _tdOs_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdOs_TtlTdMilkFor > 0) {
               return _tdOs_TtlUnits/_tdOs_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public double TdScc_TtlUnits {
         get {
            return _tdScc_TtlUnits;
         }
      }

      public double TdScc_TtlTdMilkFor {
         get {
            return _tdScc_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio, built from the TdScc pair: 5000 units over 200 milk gives 25.
      /// </summary>
      public double TdScc_Avg {
         get {
            if (_tdScc_TtlUnits < 0 || _tdScc_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdScc_TtlTdMilkFor > 0) {
               return _tdScc_TtlUnits/_tdScc_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public double TdMun_TtlUnits {
         get {
            return _tdMun_TtlUnits;
         }
      }

      public double TdMun_TtlTdMilkFor {
         get {
            return _tdMun_TtlTdMilkFor;
         }
      }

      /// <summary>
      /// Same units-over-milk ratio, built from the TdMun pair.
      /// </summary>
      public double TdMun_Avg {
         get {
            if (_tdMun_TtlUnits < 0 || _tdMun_TtlTdMilkFor < 0) {
               return -1;
            }
            else if (_tdMun_TtlTdMilkFor > 0) {
               return _tdMun_TtlUnits/_tdMun_TtlTdMilkFor;
            }
            else return 0;
         }
      }

      public int Lact1Period1_Count {
         get {
            return _lact1Period1_count;
         }
      }

      /// <summary>
      /// Share of Count in Lact1Period1: 6 out of 40 gives 0.15. The -1 check looks at the Lact and
      /// Dim totals, not at this count or at Count, so the result stays -1 until both of those
      /// totals are added or initialized. After that, an unset or zero Count gives 0.
      /// </summary>
      public double Lact1Period1_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               // The int-to-double conversions keep this from being integer division, which would
               // truncate any share below one to 0.
               return Convert.ToDouble(_lact1Period1_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Lact1Period2_Count {
         get {
            return _lact1Period2_count;
         }
      }

      /// <summary>
      /// Same check and division as Lact1Period1_Perc, using the Lact1Period2 count.
      /// </summary>
      public double Lact1Period2_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_lact1Period2_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Lact1Period3_Count {
         get {
            return _lact1Period3_count;
         }
      }

      /// <summary>
      /// Same check and division as Lact1Period1_Perc, using the Lact1Period3 count.
      /// </summary>
      public double Lact1Period3_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_lact1Period3_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Lact2Period1_Count {
         get {
            return _lact2Period1_count;
         }
      }

      /// <summary>
      /// Same check and division as Lact1Period1_Perc, using the Lact2Period1 count.
      /// </summary>
      public double Lact2Period1_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_lact2Period1_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Lact2Period2_Count {
         get {
            return _lact2Period2_count;
         }
      }

      /// <summary>
      /// Same check and division as Lact1Period1_Perc, using the Lact2Period2 count.
      /// </summary>
      public double Lact2Period2_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_lact2Period2_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Lact2Period3_Count {
         get {
            return _lact2Period3_count;
         }
      }

      /// <summary>
      /// Same check and division as Lact1Period1_Perc, using the Lact2Period3 count.
      /// </summary>
      public double Lact2Period3_Perc {
         get {
            if (_lact_Ttl < 0 || _dim_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_lact2Period3_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      public int Dcc191Lact1_Count {
         get {
            return _dcc191Lact1_count;
         }
      }

      public double DCC191Lact1_Ttl {
         get {
            return _dcc191Lact1_Ttl;
         }
      }

      /// <summary>
      /// Share of Count in the Dcc191Lact1 group. It returns -1 only while the Dcc191Lact1 total is
      /// unset, so the count alone cannot make it readable. With the total set, 5 out of 25 gives
      /// 0.2, and an unset or zero Count gives 0.
      /// </summary>
      public double DCC191Lact1_Perc {
         get {
            if (_dcc191Lact1_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_dcc191Lact1_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      /// <summary>
      /// Mean of the Dcc191Lact1 total over its own count, not over Count: 950 over 5 gives 190.
      /// Returns 0 when that count is 0.
      /// </summary>
      public double DCC191Lact1_AvgDcc {
         get {
            if (_dcc191Lact1_Ttl < 0 || _dcc191Lact1_count < 0) {
               return -1;
            }
            else if (_dcc191Lact1_count > 0) {
               return _dcc191Lact1_Ttl/Convert.ToDouble(_dcc191Lact1_count);
            }
            else return 0;
         }
      }

      public int Dcc191Lact2_Count {
         get {
            return _dcc191Lact2_count;
         }
      }

      public double DCC191Lact2_Ttl {
         get {
            return _dcc191Lact2_Ttl;
         }
      }

      /// <summary>
      /// Same rules as DCC191Lact1_Perc, applied to the Dcc191Lact2 total and count.
      /// </summary>
      public double DCC191Lact2_Perc {
         get {
            if (_dcc191Lact2_Ttl < 0) {
               return -1;
            }
            else if (_count > 0) {
               return Convert.ToDouble(_dcc191Lact2_count)/Convert.ToDouble(_count);
            }
            else return 0;
         }
      }

      /// <summary>
      /// Same rules as DCC191Lact1_AvgDcc, applied to the Dcc191Lact2 total and count.
      /// </summary>
      public double DCC191Lact2_AvgDcc {
         get {
            if (_dcc191Lact2_Ttl < 0 || _dcc191Lact2_count < 0) {
               return -1;
            }
            else if (_dcc191Lact2_count > 0) {
               return _dcc191Lact2_Ttl/Convert.ToDouble(_dcc191Lact2_count);
            }
            else return 0;
         }
      }

      /// <summary>
      /// Adds newValue to the one total chosen by changeType; keys with no branch are ignored. A
      /// negative newValue can push a total below 0. The getters then treat that total as unset,
      /// and the next call for that key restarts it from 0 before adding.
      /// </summary>
      [EZMethodInfo("adding to a PenInfoImport value")]
      public void AddValue(PenInfoValueType changeType, double newValue) {
         if (changeType == PenInfoValueType.Dim) {
            // The reset must come before the add: adding a first Dim value of 120 to the -1 marker
            // would leave 119 instead of 120.
            if (_dim_Ttl < 0) {
               _dim_Ttl = 0;
            }
            _dim_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.Dcc) {
            if (_dcc_Ttl < 0) {
               _dcc_Ttl = 0;
            }
            _dcc_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.Dcc191Lact1_DccTtl) {
            if (_dcc191Lact1_Ttl < 0) {
               _dcc191Lact1_Ttl = 0;
            }
            // This total pairs with the Dcc191Lact1Count count in DCC191Lact1_AvgDcc. Adding to
            // the total without incrementing that count leaves the average at 0.
            _dcc191Lact1_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.Dcc191Lact2_DccTtl) {
            if (_dcc191Lact2_Ttl < 0) {
               _dcc191Lact2_Ttl = 0;
            }
            _dcc191Lact2_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.Age) {
            if (_age_Ttl < 0) {
               _age_Ttl = 0;
            }
            _age_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.Lact) {
            if (_lact_Ttl < 0) {
               _lact_Ttl = 0;
            }
            _lact_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.TdMilk) {
            if (_tdMilk_Ttl < 0) {
               _tdMilk_Ttl = 0;
            }
            _tdMilk_Ttl += newValue;
         }
         else if (changeType == PenInfoValueType.TdBfUnits) {
            // Each Units key and its MilkUnits key fill separate totals, and the matching ratio
            // getter needs both of them set before it stops returning -1.
            if (_tdBf_TtlUnits < 0) {
               _tdBf_TtlUnits = 0;
            }
            _tdBf_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdBfMilkUnits) {
            if (_tdBf_TtlTdMilkFor < 0) {
               _tdBf_TtlTdMilkFor = 0;
            }
            _tdBf_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdProtUnits) {
            if (_tdProt_TtlUnits < 0) {
               _tdProt_TtlUnits = 0;
            }
            _tdProt_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdProtMilkUnits) {
            if (_tdProt_TtlTdMilkFor < 0) {
               _tdProt_TtlTdMilkFor = 0;
            }
            _tdProt_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdSnfUnits) {
            if (_tdSnf_TtlUnits < 0) {
               _tdSnf_TtlUnits = 0;
            }
            _tdSnf_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdSnfMilkUnits) {
            if (_tdSnf_TtlTdMilkFor < 0) {
               _tdSnf_TtlTdMilkFor = 0;
            }
            _tdSnf_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdLactoseUnits) {
            if (_tdLactose_TtlUnits < 0) {
               _tdLactose_TtlUnits = 0;
            }
            _tdLactose_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdLactoseMilkUnits) {
            if (_tdLactose_TtlTdMilkFor < 0) {
               _tdLactose_TtlTdMilkFor = 0;
            }
            _tdLactose_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdOsUnits) {
            if (_tdOs_TtlUnits < 0) {
               _tdOs_TtlUnits = 0;
            }
            _tdOs_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdOsMilkUnits) {
            if (_tdOs_TtlTdMilkFor < 0) {
               _tdOs_TtlTdMilkFor = 0;
            }
            _tdOs_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdSccUnits) {
            if (_tdScc_TtlUnits < 0) {
               _tdScc_TtlUnits = 0;
            }
            _tdScc_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdSccMilkUnits) {
            if (_tdScc_TtlTdMilkFor < 0) {
               _tdScc_TtlTdMilkFor = 0;
            }
            _tdScc_TtlTdMilkFor += newValue;
         }
         else if (changeType == PenInfoValueType.TdMunUnits) {
            if (_tdMun_TtlUnits < 0) {
               _tdMun_TtlUnits = 0;
            }
            _tdMun_TtlUnits += newValue;
         }
         else if (changeType == PenInfoValueType.TdMunMilkUnits) {
            if (_tdMun_TtlTdMilkFor < 0) {
               _tdMun_TtlTdMilkFor = 0;
            }
            _tdMun_TtlTdMilkFor += newValue;
         }
      }

      /// <summary>
      /// Adds one to the count chosen by changeType, first lifting the -1 marker to 0 so the first
      /// increment of Count gives 1, not 0. Only Count and TdMilk_Count can hold that marker,
      /// because the other counts start at 0. None is ignored.
      /// </summary>
      [EZMethodInfo("adding to a PenInfoImport count")]
      public void IncrementCount(PenInfoCountType changeType) {
         // Count is the divisor for DIM_Avg, Lact_Avg, TdMilk_Avg, Preg_Perc and every Period and
         // Dcc191 share.
         if (changeType == PenInfoCountType.Count) {
            if (_count < 0) {
               _count = 0;
            }
            _count++;
         }
         else if (changeType == PenInfoCountType.AgeCount) {
            if (_age_Count < 0) {
               _age_Count = 0;
            }
            _age_Count++;
         }
         else if (changeType == PenInfoCountType.PregCount) {
            if (_preg_Count < 0) {
               _preg_Count = 0;
            }
            _preg_Count++;
         }
         else if (changeType == PenInfoCountType.Lact1Period1Count) {
            if (_lact1Period1_count < 0) {
               _lact1Period1_count = 0;
            }
            _lact1Period1_count++;
         }
         else if (changeType == PenInfoCountType.Lact1Period2Count) {
            if (_lact1Period2_count < 0) {
               _lact1Period2_count = 0;
            }
            _lact1Period2_count++;
         }
         else if (changeType == PenInfoCountType.Lact1Period3Count) {
            if (_lact1Period3_count < 0) {
               _lact1Period3_count = 0;
            }
            _lact1Period3_count++;
         }
         else if (changeType == PenInfoCountType.Lact2Period1Count) {
            if (_lact2Period1_count < 0) {
               _lact2Period1_count = 0;
            }
            _lact2Period1_count++;
         }
         else if (changeType == PenInfoCountType.Lact2Period2Count) {
            if (_lact2Period2_count < 0) {
               _lact2Period2_count = 0;
            }
            _lact2Period2_count++;
         }
         else if (changeType == PenInfoCountType.Lact2Period3Count) {
            if (_lact2Period3_count < 0) {
               _lact2Period3_count = 0;
            }
            _lact2Period3_count++;
         }
         else if (changeType == PenInfoCountType.Dcc191Lact1Count) {
            if (_dcc191Lact1_count < 0) {
               _dcc191Lact1_count = 0;
            }
            _dcc191Lact1_count++;
         }
         else if (changeType == PenInfoCountType.Dcc191Lact2Count) {
            if (_dcc191Lact2_count < 0) {
               _dcc191Lact2_count = 0;
            }
            _dcc191Lact2_count++;
         }
         else if (changeType == PenInfoCountType.TdMilkCount) {
            if (_tdMilk_Count < 0) {
               _tdMilk_Count = 0;
            }
            _tdMilk_Count++;
         }
      }
      
      /// <summary>
      /// Lifts the chosen total from -1 to 0 without adding, and leaves a total that is already set
      /// untouched, so repeated calls are harmless. Getters then report 0 instead of -1 when no
      /// value ever arrives: calling InitializeValue(Dim) and InitializeCount(Count) and nothing
      /// else makes DIM_Avg return 0. None and Weight are ignored.
      /// </summary>
      [EZMethodInfo("initializing a PenInfoImport value")]
      public void InitializeValue(PenInfoValueType changeType) {
         if (changeType == PenInfoValueType.Dim) {
            if (_dim_Ttl < 0) {
               _dim_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.Dcc) {
            if (_dcc_Ttl < 0) {
               _dcc_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.Dcc191Lact1_DccTtl) {
            if (_dcc191Lact1_Ttl < 0) {
               _dcc191Lact1_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.Dcc191Lact2_DccTtl) {
            if (_dcc191Lact2_Ttl < 0) {
               _dcc191Lact2_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.Age) {
            if (_age_Ttl < 0) {
               _age_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.Lact) {
            if (_lact_Ttl < 0) {
               _lact_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdMilk) {
            if (_tdMilk_Ttl < 0) {
               _tdMilk_Ttl = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdBfUnits) {
            if (_tdBf_TtlUnits < 0) {
               _tdBf_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdBfMilkUnits) {
            if (_tdBf_TtlTdMilkFor < 0) {
               _tdBf_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdProtUnits) {
            if (_tdProt_TtlUnits < 0) {
               _tdProt_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdProtMilkUnits) {
            if (_tdProt_TtlTdMilkFor < 0) {
               _tdProt_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdSnfUnits) {
            if (_tdSnf_TtlUnits < 0) {
               _tdSnf_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdSnfMilkUnits) {
            if (_tdSnf_TtlTdMilkFor < 0) {
               _tdSnf_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdLactoseUnits) {
            if (_tdLactose_TtlUnits < 0) {
               _tdLactose_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdLactoseMilkUnits) {
            if (_tdLactose_TtlTdMilkFor < 0) {
               _tdLactose_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdOsUnits) {
            if (_tdOs_TtlUnits < 0) {
               _tdOs_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdOsMilkUnits) {
            if (_tdOs_TtlTdMilkFor < 0) {
               _tdOs_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdSccUnits) {
            if (_tdScc_TtlUnits < 0) {
               _tdScc_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdSccMilkUnits) {
            if (_tdScc_TtlTdMilkFor < 0) {
               _tdScc_TtlTdMilkFor = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdMunUnits) {
            if (_tdMun_TtlUnits < 0) {
               _tdMun_TtlUnits = 0;
            }
         }
         else if (changeType == PenInfoValueType.TdMunMilkUnits) {
            if (_tdMun_TtlTdMilkFor < 0) {
               _tdMun_TtlTdMilkFor = 0;
            }
         }
      }

      /// <summary>
      /// Count counterpart of InitializeValue. Only Count and TdMilk_Count can actually change
      /// here, since the other counts start at 0 and are never negative. A count that is already
      /// set is never reset.
      /// </summary>
      [EZMethodInfo("initializing a PenInfoImport count")]
      public void InitializeCount(PenInfoCountType changeType) {
         if (changeType == PenInfoCountType.Count) {
            if (_count < 0) {
               _count = 0;
            }
         }
         else if (changeType == PenInfoCountType.AgeCount) {
            if (_age_Count < 0) {
               _age_Count = 0;
            }
         }
         else if (changeType == PenInfoCountType.PregCount) {
            if (_preg_Count < 0) {
               _preg_Count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact1Period1Count) {
            if (_lact1Period1_count < 0) {
               _lact1Period1_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact1Period2Count) {
            if (_lact1Period2_count < 0) {
               _lact1Period2_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact1Period3Count) {
            if (_lact1Period3_count < 0) {
               _lact1Period3_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact2Period1Count) {
            if (_lact2Period1_count < 0) {
               _lact2Period1_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact2Period2Count) {
            if (_lact2Period2_count < 0) {
               _lact2Period2_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Lact2Period3Count) {
            if (_lact2Period3_count < 0) {
               _lact2Period3_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Dcc191Lact1Count) {
            if (_dcc191Lact1_count < 0) {
               _dcc191Lact1_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.Dcc191Lact2Count) {
            if (_dcc191Lact2_count < 0) {
               _dcc191Lact2_count = 0;
            }
         }
         else if (changeType == PenInfoCountType.TdMilkCount) {
            if (_tdMilk_Count < 0) {
               _tdMilk_Count = 0;
            }
         }
      }
   }

}

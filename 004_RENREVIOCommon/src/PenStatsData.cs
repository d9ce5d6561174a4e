/*
 * Adds the derived figures for a PenStatsData bucket after ExtractCowData has filled it. Each
 * property divides a sum by a count and returns null instead of dividing by zero or reporting an
 * empty sum. Clear resets the accumulators and is also what the constructor runs.
 */
using System;

using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{
    public partial class PenStatsData
    {
        public PenStatsData()
        {
            Clear();
        }

        /// <summary>
        /// Leaves iTStr, the Dsf group, mlk4, inmilkh and nMales untouched.
        /// </summary>
        public void Clear()
        {
            sold = 0;
            dry = 0;
            inmilk = 0;
            nomilk = 0;
            over50f = 0;

            mlk1 = 0;
            mlk2 = 0;
            mlk3 = 0;
            mlkd = 0;
            mlkt = 0;
            fat = 0;
            pro = 0;
            snf = 0;
            scc = 0;
            sccWt = 0;
            fcm = 0;
            ecm = 0;
            urea = 0;
            ureaWt = 0;

            lCount = 0;
            lDMilkCount = 0;
            lLDOTMilkCount = 0;
            dDMilk = 0;
            dLDOTMilk = 0;

            lCountH = 0;
            lCountC = 0;
            lDimC = 0;
            lDccH = 0;
            lDccC = 0;
            lPregH = 0;
            lPregC = 0;
            lAgeH = 0;
            lAgeC = 0;
            lAgeCountC = 0;
            lAgeCountH = 0;
            lLactNoC = 0;
            lLact1Dim40 = 0;
            lLact1Dim105 = 0;
            lLact1Dim106Plus = 0;
            lLact2PlusDim40 = 0;
            lLact2PlusDim105 = 0;
            lLact2PlusDim106Plus = 0;
            lLact1DCC191Plus = 0;
            lLact1DCC191PlusDCC = 0;
            lLact2PlusDCC191Plus = 0;
            lLact2PlusDCC191PlusDCC = 0;
            ldotDate = DateTime.MinValue;
        }//end public void Clear()

        public double PregCount
        {
            get { return lPregC + lPregH; }
        }

        /// <summary>
        /// Divides by lCount, which includes heifers, although only lactating cows add to lDimC.
        /// </summary>
        public double? DIMAvg
        {
            get
            {
                if (lCount <= 0) return null;
                return lDimC / (double)lCount;
            }
        }

        public double? DCCAvg
        {
            get
            {
                // Averages DCC over all pregnant cows, heifers and lactating alike.
                if (PregCount > 0) return (lDccC + lDccH) / PregCount;
                return null;
            }
        }

        /// <summary>
        /// A fraction, not a percent: 3 pregnant of 12 counted gives 0.25.
        /// </summary>
        public double? PregPct
        {
            get
            {
                if (lCount <= 0) return null;
                return PregCount / lCount;
            }
        }

        /// <summary>
        /// Averages the day counts over cows with a known birth date, heifers and lactating
        /// together.
        /// </summary>
        public double? AgeAvg
        {
            get
            {
                Int64 ageCount = lAgeCountC + lAgeCountH;
                if (ageCount <= 0) return null;
                return (lAgeC + lAgeH) / (double)ageCount;
            }
        }

        public double? LactAvg
        {
            get
            {
                if (lCount <= 0) return null;
                return lLactNoC / (double)lCount;
            }
        }

        public double? LDOTMilkAvg
        {
            get
            {
                // dLDOTMilk is already scaled by 0.1, so 3 cows at raw 300 give 90 / 3 = 30.
                if (lLDOTMilkCount > 0 && dLDOTMilk > 0) return dLDOTMilk / lLDOTMilkCount;
                return null;
            }
        }

        public int LDOTMilkCount
        {
            get { return (int)lLDOTMilkCount; }
        }

        public int DMilkCount
        {
            get { return (int)lDMilkCount; }
        }

        public double? DMilkAvg
        {
            get
            {
                if (lDMilkCount > 0 && dDMilk > 0) return dDMilk / lDMilkCount;
                return null;
            }
        }

        public double? Fatpct
        {
            get
            {
                // With fat 1050 from one cow at 3.5 percent and 300 milk, 1050 / (300 * 10) =
                // 0.35.
                if (mlkt > 0 && fat > 0) return fat / (mlkt * 10.0);
                return null;
            }
        }

        public double? Propct
        {
            get
            {
                if (mlkt > 0 && pro > 0) return pro / (mlkt * 10.0);
                return null;
            }
        }

        public double? Snfpct
        {
            get
            {
                if (mlkt > 0 && snf > 0) return snf / (mlkt * 10.0);
                return null;
            }
        }

        public double? SCC
        {
            get
            {
                // A milk-weighted mean, since scc adds SCC times milk and sccWt adds milk.
                if (sccWt > 0 && scc > 0) return scc / sccWt;
                return null;
            }
        }

        public double? MUN
        {
            get
            {
                // Also milk-weighted, but in tenths: urea adds the urea tenths value divided by 10
                // times milk.
                if (ureaWt > 0 && urea > 0) return urea / ureaWt;
                return null;
            }
        }

        public double? Lact1Period1Pct
        {
            get
            {
                if (lCount <= 0) return null;
                // Share of all counted cows, not of first-lactation cows only; 2 of 20 gives 0.1.
                return lLact1Dim40 / (double)lCount;
            }
        }

        public double? Lact1Period2Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact1Dim105 / (double)lCount;
            }
        }

        public double? Lact1Period3Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact1Dim106Plus / (double)lCount;
            }
        }

        public double? Lact2PlusDIM40Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact2PlusDim40 / (double)lCount;
            }
        }

        public double? Lact2PlusDIM105Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact2PlusDim105 / (double)lCount;
            }
        }

        public double? Lact2PlusDIM106PlusPct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact2PlusDim106Plus / (double)lCount;
            }
        }

        public double? Lact1DCC191Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact1DCC191Plus / (double)lCount;
            }
        }

        public double? Lact1DCC191Avg
        {
            get
            {
                if (lLact1DCC191Plus <= 0) return null;
                // Average days carried among first-lactation cows at 191 days or more; null when
                // there are none.
                return lLact1DCC191PlusDCC / (double)lLact1DCC191Plus;
            }
        }

        public double? Lact2PlusDCC191Pct
        {
            get
            {
                if (lCount <= 0) return null;
                return lLact2PlusDCC191Plus / (double)lCount;
            }
        }

        public double? Lact2PlusDCC191Avg
        {
            get
            {
                if (lLact2PlusDCC191Plus <= 0) return null;
                return lLact2PlusDCC191PlusDCC / (double)lLact2PlusDCC191Plus;
            }
        }

    }//end class PenStatsData

}//end namespace RENREVIO.Common

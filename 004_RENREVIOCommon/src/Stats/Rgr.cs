/*
 * Computes summary and regression statistics from accumulated pairs. A caller resets an RgrAcmlrs
 * with Initialize or Clear, then feeds y and x values through an Acm overload, which updates
 * running sums and the Values list. Ab then derives the mean, least-squares line, variance and
 * percentiles, or WeightedStats derives an x-weighted mean. Regress predicts y at a new x and sets
 * an interval half-width from StudentsT, relying on s2 and se left by Ab. OutOfControl and Acc
 * only hold flags, arrays and header fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using LANNOLOR.Database;
using LANNOLOR.Generic;


namespace RENREVIO.Common.Stats
{
    /// <summary>
    /// Summary description for Rgr.
    /// </summary>
    public class Rgr
    {
        public Rgr()
        {          
        }
        
        /// <summary>
        /// Zeroes the accumulated sums and fitted values, then calls Clear, which also empties
        /// Values and ValuesDict, so a reused accumulator starts a new series.
        /// </summary>
        public void Initialize(ref RgrAcmlrs ra)
        {
            ra.Avg = 0;
            ra.a = 0;
            ra.b = 0;
            ra.n = 0;
            ra.sumX = 0;
            ra.sumY = 0;
            ra.sumX2 = 0;
            ra.sumY2 = 0;
            ra.sumXY = 0;

            ra.Clear();
        }

        /// <summary>
        /// accumulate sums
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="ra"></param>
        public void AcmStdMilk(long y, long x, ref RgrAcmlrs ra)
        {
            // Unlike the Acm overloads, a zero y is counted here, so n, the sums and Values all
            // include it; sumXY2 is left untouched.
            double yy = y; double xx = x;
            ra.n++;
            ra.sumX += xx;
            ra.sumX2 += xx * xx;
            ra.sumY2 += yy * yy;
            ra.sumY += yy;
            ra.sumXY += xx * yy;
            ra.Values.Add(yy);
        }

        /// <summary>
        /// Skips pairs whose y is zero, so n counts only nonzero readings and stays equal to the
        /// number of entries in Values, which Ab indexes into; this overload does not add to
        /// sumXY2.
        /// </summary>
        public void Acm(long y, long x, ref RgrAcmlrs ra)
        {
            double yy= y; double xx= x;
            if (yy == 0) return;
            ra.n++;
            ra.sumX += xx;
            ra.sumX2 += xx * xx;
            ra.sumY2 += yy * yy;
            ra.sumY += yy;
            ra.sumXY += xx * yy;
            ra.Values.Add(yy);
        }

        /// <summary>
        /// Widens y to double and forwards to the ref overload, which reads x but does not change
        /// it.
        /// </summary>
        public void Acm(int y, ref double x, ref RgrAcmlrs ra)
        {
            double yy= y;

            Acm(ref yy, ref x, ref ra);
        }

        /// <summary>
        /// Same as the long overload, but also adds the square of x*y to sumXY2.
        /// </summary>
        public void Acm(ref double y, ref double x, ref RgrAcmlrs ra)
        {
            if (y == 0) return;
            ra.n++;
            ra.sumX += x;
            ra.sumX2 += x * x;
            ra.sumY2 += y * y;
            ra.sumY += y;
            ra.sumXY += x * y;
            ra.sumXY2 += x * y * (x * y);
            ra.Values.Add(y);
        }

        /// <summary>
        /// Also records y under the locator in ValuesDict. Dictionary.Add throws ArgumentException
        /// if the same locator is accumulated twice before Clear, and by then n, the sums and
        /// Values have already been updated.
        /// </summary>
        public void Acm(double y, double x, ref RgrAcmlrs ra, AnimalLocator a)
        {
            if (y == 0) return;
            ra.n++;
            ra.sumX += x;
            ra.sumX2 += x * x;
            ra.sumY2 += y * y;
            ra.sumY += y;
            ra.sumXY += x * y;
            ra.sumXY2 += x * y * (x * y);
            ra.Values.Add(y);
            ra.ValuesDict.Add(a,y);
        }

        /// <summary>
        /// Weighted average of y with x as the weight: y values of 10 and 20 with weights 1 and 3
        /// give 70 / 4 = 17.5. A zero sumY returns before any field is written.
        /// </summary>
        public void WeightedStats(ref RgrAcmlrs ra)
        {
            if (ra.sumY == 0) return;
            ra.Avg = ra.sumXY / ra.sumX;
            // With a single value only Avg is set; the spread and the line need at least two
            // values.
            if (ra.n == 1)
            {
            }
            else
            {
                // n times the sum of squared deviations from Avg, as Ab forms it, so s2 is the
                // sample variance around the weighted average.
                ra.se = ra.n * (ra.sumY2 - 2 * ra.Avg * ra.sumY + ra.n * ra.Avg * ra.Avg);
                ra.s2 = ra.se / (ra.n * (ra.n - 1));
                if (ra.s2 > 0)
                {
                    ra.s = Math.Sqrt(ra.s2);
                }
                else
                {
                    ra.s = 0;
                    ra.s2 = 0;
                }

                ra.se = ra.n * ra.sumX2 - ra.sumX * ra.sumX;
                // se ends up holding s divided by the weighted average, a spread relative to the
                // mean: s of 3.5 with Avg 17.5 gives 0.2.
                ra.se = ra.s / (ra.Avg);

                // Ordinary least-squares slope and intercept of y on x, the same formulas Ab uses.
                ra.b = (ra.n * ra.sumXY - ra.sumX * ra.sumY) / (ra.n * ra.sumX2 - ra.sumX * ra.sumX);
                ra.a = (ra.sumY - ra.b * ra.sumX) / ra.n;
            }
        }

        /// <summary>
        /// Unweighted summary: mean, least-squares line, sample variance of y, the spread of x kept
        /// in se for Regress, and order statistics taken from the sorted Values. With n below 1
        /// nothing is set.
        /// </summary>
        public void Ab(ref RgrAcmlrs ra)
        {
            if (ra.n < 1) return;
            ra.Avg = ra.sumY / ra.n;
            if (ra.n == 1)
            {
                // With one value the median is that value itself; the return below then skips the
                // line fit, whose denominator would be zero.
                ra.Median = ra.sumY;
            }
            if (ra.n <= 1) return;

            // If every x is equal, the denominator is zero and, in double arithmetic, b becomes
            // NaN or infinity, which then carries into a.
            ra.b = (ra.n * ra.sumXY - ra.sumX * ra.sumY) / (ra.n * ra.sumX2 - ra.sumX * ra.sumX);
            ra.a = (ra.sumY - ra.b * ra.sumX) / ra.n;
            // n*sumY2 - sumY^2 equals n times the squared deviations of y from Avg, so dividing by
            // n(n-1) gives the sample variance. For y of 2, 4 and 6: 3*56 - 144 = 24, and s2 = 24
            // / 6 = 4.
            ra.se = ra.n * ra.sumY2 - ra.sumY * ra.sumY;
            ra.s2 = ra.se / (ra.n * (ra.n - 1));
            if (ra.s2 > 0)
            {
                ra.s = Math.Sqrt(ra.s2);
            }
            else
            {
                ra.s = 0;
                ra.s2 = 0;
            }
            // se is reused to hold the sum of squared deviations of x from its mean, which Regress
            // divides by, so Ab must run before Regress.
            ra.se = ra.n * ra.sumX2 - ra.sumX * ra.sumX;
            ra.se = ra.se / ra.n;

            // Sorting Values in place lets positions stand for ranks. The indexes assume Values
            // holds exactly n entries, which the Acm overloads keep in step. With n = 10 the
            // indexes are median 5, lower quartile 2, upper quartile 7, upper adjacent 9 and lower
            // adjacent 0; for even n the median is the upper of the two middle values.
            ra.Values.Sort();
            int median = (int)(ra.n / 2);
            int lii = (int)(ra.n / 4);
            int uii = median + lii;
            int uia = (int)(ra.n * .95);
            int lia = (int)(ra.n * .05);
            ra.UpperInnerQuartile = ra.Values[uii];
            ra.LowerInnerQuartile = ra.Values[lii];
            ra.UpperAdjacent = ra.Values[uia];
            ra.LowerAdjacent = ra.Values[lia];
            ra.Median = ra.Values[median];
        }

        /// <summary>
        /// Predicts y at x from the line Ab fitted and sets ci to a StudentsT value times sf, the
        /// prediction standard error built from s2 and the x spread held in se. y is rounded to
        /// float precision. nbm is n - 2.
        /// </summary>
        public void Regress(ref double y, double x, ref RgrAcmlrs ra)
        {
            int nbm = 0;
            int nam = 0;
            int nxm = 0;

            y = ra.a + ra.b * x;
            ra.wk = (x - ra.sumX / ra.n);
            ra.wk *= ra.wk;
            ra.sf = Math.Sqrt(ra.s2 * (1 + 1 / ra.n + ra.wk / ra.se));
            nbm = (int)(ra.n - 2);
            y = (float)y;
            ra.ci = 0;
            // With fewer than two values ci stays zero, even though y and sf have already been
            // written.
            if (ra.n < 2) return;
            // Below 30, nbm indexes StudentsT directly; above 120 the last table entry is used.
            if (nbm < 30)
            {
                ra.ci = StudentsT(nbm) * ra.sf;
                return;
            }
            if (nbm > 120)
            {
                ra.ci = StudentsT(33) * ra.sf;
                return;
            }
            // Between the table's coarse steps the value is interpolated linearly. For nbm = 50: j
            // = 30 with bounds 40 and 60, giving 2.021 + (2.021 - 2) * (40 - 50 + 1) / 20 =
            // 2.01155, which is then multiplied by sf.
            int j = 0;
            if (nbm > 60)
            {
                j = 31;
                nam = 60;
                nxm = 120;
            }
            else if (nbm > 40)
            {
                j = 30;
                nam = 40;
                nxm = 60;
            }
            else if (nbm >= 30)
            {
                j = 29;
                nam = 30;
                nxm = 40;
            }
            double tt = StudentsT(j);
            ra.ci = (tt + (tt - StudentsT(j + 1)) * (nam - nbm + 1) / (nxm - nam)) * ra.sf;
        }

        /// <summary>
        /// Lookup table indexed from 0 to 33 whose entries decrease as the index grows; any other
        /// index falls through the switch and returns 0.
        /// </summary>
        public double StudentsT(int nm)
        {
            double Grt = 0;
            switch (nm)
            {
                case 0: Grt = 12.706; break;
                case 1: Grt = 4.303; break;
                case 2: Grt = 3.182; break;
                case 3: Grt = 2.776; break;
                case 4: Grt = 2.571; break;
                case 5: Grt = 2.447; break;
                case 6: Grt = 2.365; break;
                case 7: Grt = 2.306; break;
                case 8: Grt = 2.262; break;
                case 9: Grt = 2.228; break;
                case 10: Grt = 2.201; break;
                case 11: Grt = 2.179; break;
                case 12: Grt = 2.16; break;
                case 13: Grt = 2.145; break;
                case 14: Grt = 2.131; break;
                case 15: Grt = 2.12; break;
                case 16: Grt = 2.11; break;
                case 17: Grt = 2.101; break;
                case 18: Grt = 2.093; break;
                case 19: Grt = 2.086; break;
                case 20: Grt = 2.08; break;
                case 21: Grt = 2.074; break;
                case 22: Grt = 2.069; break;
                case 23: Grt = 2.064; break;
                case 24: Grt = 2.06; break;
                case 25: Grt = 2.056; break;
                case 26: Grt = 2.052; break;
                case 27: Grt = 2.048; break;
                case 28: Grt = 2.045; break;
                case 29: Grt = 2.042; break;
                case 30: Grt = 2.021; break;
                case 31: Grt = 2; break;
                case 32: Grt = 1.98; break;
                case 33: Grt = 1.96; break;
            }
            return Grt;
        }
    }

    /// <summary>
    /// Holds a flag for each rule, with byte arrays of 8, 3 and 5 slots for the high and low sides.
    /// The constructor allocates them before calling Init, because Array.Clear throws on a null
    /// array.
    /// </summary>
    public class OutOfControl
    {
        private bool bOut3Sigma;
        private bool bRunOf8;
        private byte[] RunHigh;
        private byte[] RunLow;
        private bool bStd2High;
        private bool bStd2Low;
        private byte[] Std2High;
        private byte[] Std2Low;
        private bool bStd1High;
        private bool bStd1Low;
        private byte[] Std1High;
        private byte[] Std1Low;

        public OutOfControl()
        {            
            this.RunHigh = new byte[8];
            this.RunLow = new byte[8];
            this.Std2High = new byte[3];
            this.Std2Low = new byte[3];
            this.Std1High = new byte[5];
            this.Std1Low = new byte[5];
            Init();
        }
        private void Init()
        {
            this.bOut3Sigma = false;
            this.bRunOf8 = false;
            Array.Clear(this.RunHigh, 0, this.RunHigh.Length);
            Array.Clear(this.RunLow, 0, this.RunLow.Length);
            this.bStd2High = false;
            this.bStd2Low = false;
            Array.Clear(this.Std2High, 0, this.Std2High.Length);
            Array.Clear(this.Std2Low, 0, this.Std2Low.Length);
            this.bStd1High = false;
            this.bStd1Low = false;
            Array.Clear(this.Std1High, 0, this.Std1High.Length);
            Array.Clear(this.Std1Low, 0, this.Std1Low.Length);
        }

    }

    /// <summary>
    /// Shared state for Rgr: the Acm overloads add to the sums, Values and ValuesDict, and Ab,
    /// WeightedStats and Regress write their derived fields back here.
    /// </summary>
    public class RgrAcmlrs
    {
        /// <summary>
        /// n is a double, so the formulas in Rgr divide in floating point, as with 1 / ra.n in
        /// Regress.
        /// </summary>
        public double n;
        public double sumX;
        public double sumX2;
        public double sumY;
        public double sumY2;
        public double sumXY;
        public double sumXY2;
        public double Avg;
        public double a;
        public double b;
        public double s2;
        public double s;
        public double se;
        public double sf;
        public double wk;
        public double ci;
        public double UpperAdjacent;
        public double UpperInnerQuartile;
        public double LowerAdjacent;
        public double LowerInnerQuartile;
        public double Median;
        public List<double> Values;
        public Dictionary<AnimalLocator, double> ValuesDict; // stores <animalId,animalValue>
        public String CategoryValue; // stores <Lac> or <Dur>
        public string Category; // stores <1lac><2lac><3lac><3+lac> or <1Dur></

        public RgrAcmlrs()
        {
            // The collections are created before Clear runs, because Clear calls their own Clear.
            Values = new List<double>();
            ValuesDict = new Dictionary<AnimalLocator, double>();
            this.Clear();
        }
        /// <summary>
        /// Resets the count, sums, fitted values and percentiles, and empties Values and ValuesDict
        /// so the object can be refilled.
        /// </summary>
        public void Clear()
        {
            this.n = 0;
            this.sumX = 0;
            this.sumX2 = 0;
            this.sumY = 0;
            this.sumY2 = 0;
            this.sumXY = 0;
            this.Avg = 0;
            this.a = 0;
            this.b = 0;
            this.s2 = 0;
            this.s = 0;
            this.se = 0;
            this.sf = 0;
            this.wk = 0;
            this.ci = 0;
            this.UpperAdjacent = 0;
            this.UpperInnerQuartile = 0;
            this.LowerAdjacent = 0;
            this.LowerInnerQuartile = 0;
            this.Median = 0;
            this.Values.Clear();
            this.ValuesDict.Clear(); 
        }
        /// <summary>
        /// Read-only view of Avg as last set by Ab or WeightedStats.
        /// </summary>
        public double Average
        {
            get
            {
                return this.Avg;
            }

        }
    }

    /// <summary>
    /// Header fields plus an array of accumulators; the constructor leaves the array null and the
    /// other fields at their defaults.
    /// </summary>
    public class Acc
    {
        private Int16 len;  /* Length including type-field */
        private byte type;  /* Assigned type only in Wknd Dairy Herd for now */
        private long herd;  /* Herd number */
        private long ctl;   /* Control date or calving date (for types 91-95) */
        private long date;  /* Date on which statistics was update */
        private byte mno;   /* Month of stats in file, Mon.yyyy */
        private byte vers;  /* Version-no: if applicable */
        private RgrAcmlrs[] a;

        public Acc()
        {

        } 
      }
}

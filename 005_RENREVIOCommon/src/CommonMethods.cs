/*
 * Shared static helpers for herd records: a byte-order swap, word capitalizing that also doubles
 * single quotes, milk-yield formulas, conversions between a somatic cell count and its score, and
 * sorting a Master record into a StatusOnCowDisplay plus the label for it. GetStatusOnCowDisplay
 * turns today into the int date form used by Master, gets day counts from CowDaysSinceFresh and
 * GetDaysSinceBred, and compares them with HerdOptions thresholds. StatusLabelOnCowDisplay then
 * turns the chosen value into display text. SbnType splits a sire code into digit and letter runs,
 * stored as SbnSect entries, to pick a numeric format code. CalcSCS and CalcSCC are near inverses
 * of each other.
 */
using System;
using System.Text;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.DateRoutine;
using System.Collections.Generic;

namespace RENREVIO.Common
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state and need no particular
    /// order.
    /// </summary>
    public class CommonMethods
    {
        /// <summary>
        /// Swap Endian values in a 32bit value.
        /// </summary>
        /// <param name="value"> value of the 32bit number to be swapped</param>
        /// <returns>swapped 32bit number</returns>
        public static int SwapEndianness(int value)
        {
            // Each byte is shifted down and masked with 0xff, so the sign bit of a negative input
            // does not spread into the extracted bytes.
            int b0 = (value >> 0) & 0xff;
            int b1 = (value >> 8) & 0xff;
            int b2 = (value >> 16) & 0xff;
            int b3 = (value >> 24) & 0xff;

            // Bytes go back in reverse order, so 0x12345678 becomes 0x78563412. When the low byte
            // is 0x80 or more the result is negative: 0x000000FF becomes 0xFF000000, which is
            // -16777216 as an int.
            return (b0 << 24) | (b1 << 16) | (b2 << 8) | (b3 << 0);
        }

        /// <summary>
        /// CapitalizeWords process a passed in string, upatecase all the first 
        /// letter in words.  
        /// </summary>
        /// <param name="csStr">input string</param>
        public static void CapitalizeWords(ref string csStr)
        {
            // Parallel alphabets: a letter's index in one string gives its counterpart in the
            // other. Only ASCII a-z and A-Z change case; every other character passes through
            // unchanged.
            string csUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string csLower = "abcdefghijklmnopqrstuvwxyz";
            StringBuilder csRes = new StringBuilder();
            // bCap means the next non-space character starts a word and is uppercased. It starts
            // true so the first word is capitalized.
            bool bCap = true;        // 05/22/2011 - fix the bug P.O. Box breaking the normal logic path
            for (int k = 0; k < csStr.Length; k++)
            {
                // The case-sensitive "P.O." token is copied whole. k += 3 plus the loop's k++
                // skips its four characters, and bCap is left as it was, so in "P.O. box" the
                // following space re-arms capitalization and the result is "P.O. Box".
                if ((k + 4 <= csStr.Length) && (csStr.Substring(k, 4) == "P.O."))
                {
                    k += 3;
                    csRes.Append("P.O.");
                    continue;
                }
                // A single quote is written doubled, so the output grows by one character per
                // quote. It does not change bCap, so "JOHN O'NEIL" becomes "John O''neil".
                if (csStr[k] == '\'')
                {
                    // 03/15/2013 - php replaces ' wiht ''
                    csRes.Append("''");
                    continue;
                }
                // A percent sign is copied without touching bCap, so "%abc" at the start still
                // becomes "%Abc".
                if (csStr[k] == '%')
                {
                    csRes.Append(csStr[k]);
                    continue;
                }
                // The first non-space character of a word uses up bCap even when it is not a
                // letter, so "1ST" becomes "1st". A '.' or '-' arriving here also uses it up, so
                // in "smith--jones" the second hyphen leaves "jones" lowercase.
                if ((csStr[k] != ' ') && (bCap))
                {
                    if ((csStr[k] >= 'a') && (csStr[k] <= 'z'))
                    {
                        int index = csLower.IndexOf(csStr[k]);
                        csRes.Append(csUpper[index]);
                    }
                    else
                        csRes.Append(csStr[k]);

                    bCap = false;
                }
                else
                {
                    // Inside a word, letters are lowercased. Space, '.' and '-' are separators
                    // that are copied and re-arm bCap, so "mary-ann" gives "Mary-Ann" and
                    // "st.louis" gives "St.Louis".
                    if ((csStr[k] != ' ') && (csStr[k] != '.') && (csStr[k] != '-'))
                    {
                        if ((csStr[k] >= 'A') && (csStr[k] <= 'Z'))
                        {
                            int index = csUpper.IndexOf(csStr[k]);
                            csRes.Append(csLower[index]);
                        }
                        else
                            csRes.Append(csStr[k]);
                    }
                    else
                    {
                        if ((csStr[k] == ' ') || (csStr[k] == '.') || (csStr[k] == '-'))
                        {
                            csRes.Append(csStr[k]);
                            bCap = true;
                        }
                    }
                }
            }
            // The result goes back through the ref parameter. csStr must not be null, since its
            // Length is read before anything else.
            csStr = csRes.ToString();
        }
        /// <summary>
        /// Calc FCM
        /// </summary>
        public static double CalcFCM(int lMilk, int iFat)
        {
            // Fat enters as iFat / 1000.0 and the sum is divided by 10. For example, lMilk 100 and
            // iFat 40 give (43.18 + 64.9352) / 10 = 10.81152.
            return (0.4318 * lMilk + 16.2338 * (iFat / 1000.0) * lMilk) / 10.0;
        }

        public static double CalcECM(int lMilk, int iFat, int iPro)
        {
            double result = 0;
            // iPro below 60 selects the first coefficient set and 60 or above the second, so the
            // formula switches at exactly 60.
            if (iPro < 60)
            {
                // Example: lMilk 100, iFat 40 and iPro 32 give 100 * (162.88 + 76.48 + 102.77) /
                // 314.5 / 10, about 10.88.
                result = (lMilk * (4.072 * iFat + 2.39 * iPro + 102.77)) / 314.5 / 10.0;
            }
            else
            {
                result = (lMilk * (4.184 * iFat + 2.229 * iPro - 25.58)) / 314.5 / 10.0;
            }
            return result;
        }


        public static double CalcSCS(int SCC)
        {
            double scs;
            // Zero is handled before Math.Log, which returns negative infinity for 0.
            if (SCC == 0)
                scs = 0;
            else
            {
                // Dividing the natural log by 0.6931 approximates a base-2 log, so SCC 100 gives
                // 6.6443 - 3.6439, about 3.0. Counts below about 12.5 give a negative score, which
                // is clamped to 0.
                scs = Math.Log(SCC) / 0.6931 - 3.6439;
                if (scs < 0)
                    scs = 0;
            }
            return scs;
        }

        public static int CalcSCC(double scs)
        {
            int scc = 0;

            // A score of exactly 0 maps back to 0, so no SCC that CalcSCS clamped to 0 can be
            // recovered.
            if (scs == 0)
                scc = 0;
            else
            {
                // Multiplying by 0.6931 before Math.Exp approximates 2 raised to scs + 3.6439, the
                // reverse of CalcSCS. A score of 3.0 gives about 99.97, which rounds to 100.
                double dtemp = Math.Exp((scs + 3.6439) *
                    0.6931);
                // add 0.5 and round it
                scc = (int)(dtemp + 0.5);
            }
            return scc;
        }

        /// <summary>
        /// Picks one StatusOnCowDisplay through an if/else chain where the first matching branch
        /// wins, so branch order sets priority. The order is: disposal statuses, pregnancy timing,
        /// dry, body-weight markers, abort, pregnant and open, bred and heat windows, fresh
        /// windows, then heifer stages. The fresh-age branches cover every non-72 hfr and the final
        /// branch covers hfr 72, so the None start value is always replaced.
        /// </summary>
        public static StatusOnCowDisplay GetStatusOnCowDisplay(Master m,
            DateTime todayDt, HerdOptions herdOptions)
        {
            StatusOnCowDisplay DisplayStatus = StatusOnCowDisplay.None;
            // today as an int
            int today = DateRoutine.Dates.DateTimeToInt(todayDt.Date);

            // Differences of these int dates are compared below with day thresholds such as 18, 24
            // and 30, and with HerdOptions day counts.
            int iDisplayDays = today - m.vckpgdt; // only use when < 30

            int iDisplayBreddays = today - m.lbrddte;//only use when > 18 or < 24

            // Unlike iAge, this count may stop at a lactation-termination or left-herd date, and
            // for heifers it starts at birthd; see CowDaysSinceFresh.
            int iDaysSinceFresh = CowDaysSinceFresh(m, today);

            // This is zero when there is no breeding date or the last sire text contains "HEAT". A
            // heat entry therefore never moves a record toward ToDry, PastDryDate, CloseUp or
            // OverDue.
            int iDisplayBredDaysnoheat = GetDaysSinceBred(m, today);

            // Calc using Heifer calving date
            int iAge = today - m.calvdte;

            // dim for pregnancy confirmed
            int iDim1st = herdOptions.dim1st; // 50;
            // age for first calving
            int iAge1st = herdOptions.age1st; // 730;
            // normal days for pregnancy
            int iPgdye280 = herdOptions.dysgst + 100;  // = 380;

            // iAgeMon stays 0 except for hfr 72 records whose day count is from 1 to 3649, so the
            // month-based heifer branches cannot match outside that range.
            int iAgeMon = 0;

            // The heat branches need cm to equal "HEAT" exactly, while GetDaysSinceBred only
            // searches for "HEAT" inside the same text.
            string cm = m.lbrdsre;

            bool cdu = false;

            // cdu marks statuses 6, 3 and 0 as candidates for CloseUp. Statuses 6 and 3 that are
            // not close up fall to Dry below.
            if (m.status == "6" || m.status == "3" || m.status == "0")
            {
                cdu = true;
            }

            // Determine heifer development
            if (m.hfr == 72)
            {
                // For hfr 72 records iDaysSinceFresh counts from birthd, so this is the animal's
                // age in days.
                int total_vasc_day = iDaysSinceFresh;
                double age_vasc_mon = 0.0;
                int iMom1 = 0;
                if (total_vasc_day > 0 && total_vasc_day < 3650)
                {
                    // Days become months rounded to one decimal, then truncated. For 400 days, 400
                    // / 30.4 + 0.05 = 13.2079, which is 132 tenths or 13.2, so iAgeMon is 13.
                    age_vasc_mon = (total_vasc_day
                        / 30.4 + 0.05);
                    iMom1 = (int)(age_vasc_mon * 10.0);
                    age_vasc_mon = iMom1 * 0.1;
                    iAgeMon = (int)age_vasc_mon;
                }
            }
            if (m.status == "9" ||
                m.status == "8" ||
                m.status == "7")
            {
                // This is reached only for "9", "8" or "7", so the conversion succeeds and exactly
                // one case matches.
                switch (System.Convert.ToInt32(m.status))
                {
                    case 9:
                        DisplayStatus = StatusOnCowDisplay.Died;
                        break;

                    case 8:
                        DisplayStatus = StatusOnCowDisplay.SoldBeef;
                        break;

                    case 7:
                        DisplayStatus = StatusOnCowDisplay.SoldDairy;
                        break;

                }
            }
            else if (m.vckcde == "P" &&
                iDisplayBredDaysnoheat >= iPgdye280)
            {
                // With dysgst 280, iPgdye280 is 380, so a "P" record becomes OverDue once 380 days
                // have passed since breeding.
                DisplayStatus = StatusOnCowDisplay.OverDue;
            }
            else if (cdu &&
                iDisplayBredDaysnoheat >= (iPgdye280 - herdOptions.dyslfd))
            {
                // CloseUp opens dyslfd days before iPgdye280, e.g. at 359 days when iPgdye280 is
                // 380 and dyslfd is 21. It is checked before Dry, so a dry record past that point
                // shows CloseUp.
                DisplayStatus = StatusOnCowDisplay.CloseUp;
            }
            else if (m.status == "6" ||
                m.status == "3")
            {
                // Remaining status 6 and 3 records land here, ahead of every marker, breeding and
                // fresh branch.
                DisplayStatus = StatusOnCowDisplay.Dry;
            }
            else if (m.hfr != 72 && m.vckcde == "P" &&
                iDisplayBredDaysnoheat >= (iPgdye280 - herdOptions.dysdry) &&
                (m.status != "6" || m.status != "3"))
            {
                // PastDryDate and ToDry skip hfr 72 records and need vckcde "P". PastDryDate
                // starts dysdry days before iPgdye280, and ToDry covers the 30 days before that.
                DisplayStatus = StatusOnCowDisplay.PastDryDate;
            }
            else if (m.hfr != 72 && m.vckcde == "P" &&
                iDisplayBredDaysnoheat >= (iPgdye280 - herdOptions.dysdry - 30) &&
                 (m.status != "6" || m.status != "3"))
            {
                // Example: iPgdye280 380 and dysdry 60 give PastDryDate from 320 days and ToDry
                // from 290 to 319 days since breeding.
                DisplayStatus = StatusOnCowDisplay.ToDry;
            }

            else if (m.bdywt.IndexOf("DNB") != -1)
            {
                // The bdywt text is searched for marker substrings in the order DNB, FLUSH, DDD,
                // and the first one found decides. bdywt must not be null here.
                DisplayStatus = StatusOnCowDisplay.DNB;
            }
            else if (m.bdywt.IndexOf("FLUSH") != -1)
            {
                DisplayStatus = StatusOnCowDisplay.Flush;
            }
            else if (m.bdywt.IndexOf("DDD") != -1)
            {
                DisplayStatus = StatusOnCowDisplay.Donor;
            }
            else if (m.status == "5" && m.calvdte > m.lbrddte &&
                 m.calvdte > m.vckpgdt)
            {
                // Abort needs status "5" and a calvdte later than both lbrddte and vckpgdt.
                DisplayStatus = StatusOnCowDisplay.Abort;
            }
            else if (m.vckcde == "P")
            {
                // Any "P" record not caught by the earlier timing branches.
                DisplayStatus = StatusOnCowDisplay.Preg;
            }
            else if (m.vckcde == "O" && iDisplayDays > 30)
            {
                // Open records split on days since vckpgdt. Exactly 30 counts as OpenLT30, which
                // is labelled "Open <= 30".
                DisplayStatus = StatusOnCowDisplay.OpenGT30;
            }
            else if (m.vckcde == "O" && iDisplayDays <= 30)
            {
                DisplayStatus = StatusOnCowDisplay.OpenLT30;
            }
            else if (cm != "HEAT" && iDisplayBreddays < 18 && m.lbrdno > 0)
            {
                // Bred and heat windows use days since lbrddte: under 18, 18 to 24 inclusive, and
                // over 24. Bred windows need lbrdno above 0 and a sire text other than "HEAT";
                // heat windows need it to be exactly "HEAT".
                DisplayStatus = StatusOnCowDisplay.BredLT18;
            }
            else if (cm != "HEAT" && iDisplayBreddays >= 18 && iDisplayBreddays <= 24 && m.lbrdno > 0)
            {
                DisplayStatus = StatusOnCowDisplay.Bred18To24;
            }
            else if (cm != "HEAT" && iDisplayBreddays > 24 && m.lbrdno > 0)
            {
                DisplayStatus = StatusOnCowDisplay.BredGT24;
            }
            else if (cm == "HEAT" && iDisplayBreddays < 18)
            {
                DisplayStatus = StatusOnCowDisplay.HeatLT18;
            }
            else if (cm == "HEAT" && iDisplayBreddays >= 18 && iDisplayBreddays <= 24)
            {
                DisplayStatus = StatusOnCowDisplay.Heat18To24;
            }
            else if (cm == "HEAT" && iDisplayBreddays > 24)
            {
                DisplayStatus = StatusOnCowDisplay.HeatGT24;
            }
            else if (m.hfr != 72 && iDaysSinceFresh > iDim1st &&
                 m.lbrdno == 0 && iAge > 100)
            {
                // Non-72 hfr records past dim1st days with no breeding. NotBredGT100 also needs
                // more than 100 days since calvdte.
                DisplayStatus = StatusOnCowDisplay.NotBredGT100;
            }
            else if (m.hfr != 72 && iDaysSinceFresh > iDim1st && m.lbrdno == 0)
            {
                DisplayStatus = StatusOnCowDisplay.NotBred;
            }
            else if (m.hfr != 72 && iAge < 10)
            {
                // Fresh windows count from calvdte to today: under 10, 10 to 21 inclusive, and
                // over 21. Together they match every remaining non-72 hfr record, so later
                // branches only see hfr 72.
                DisplayStatus = StatusOnCowDisplay.FreshLT10;
            }
            else if (m.hfr != 72 && iAge >= 10 && iAge <= 21)
            {
                DisplayStatus = StatusOnCowDisplay.Fresh10To21;
            }
            else if (m.hfr != 72 && iAge > 21)
            {
                DisplayStatus = StatusOnCowDisplay.FreshGT21;
            }
            else if (m.hfr == 72 && iDaysSinceFresh > iAge1st && m.lbrdno == 0 && iAgeMon > 15)
            {
                // For hfr 72, records past age1st days with no breeding are split by iAgeMon into
                // over 15 months and 12 to 15 months.
                DisplayStatus = StatusOnCowDisplay.HeiferNotBredGT15;
            }
            else if (m.hfr == 72 && iDaysSinceFresh > iAge1st && m.lbrdno == 0 &&
                iAgeMon <= 15 && iAgeMon >= 12)
            {
                DisplayStatus = StatusOnCowDisplay.HeiferNotBred12To15;
            }
            // older than 3 month strange calf values (calf calved before 3 month is fine, special case
            else if (m.hfr == 72 && m.birthd > 0 && iDaysSinceFresh > 91) // over 3 months old
            {
                // Other hfr 72 records with a positive birthd are Heifer after 91 days of age and
                // Calf at 91 days or less.
                DisplayStatus = StatusOnCowDisplay.Heifer;  // just assume it is heifer
            }
            else if (m.hfr == 72 && m.birthd > 0 && iDaysSinceFresh <= 91) // 3 months old
            {
                DisplayStatus = StatusOnCowDisplay.Calf;
            }

            else if (m.hfr == 72)
            {
                // Catch-all for hfr 72 records without a positive birthd or not matched above.
                DisplayStatus = StatusOnCowDisplay.Heifer;
            }
            return DisplayStatus;
        }

        /// <summary>
        /// Cow Days Since fresh based on days open
        ///validate if reproduction thats clean, then it'll be used when 
        /// dialy production says otherwise
        /// </summary>
        public static int CowDaysSinceFresh(Master master, int today)
        {
            // lacttrm replaces today when it is set and later than calvdte. Otherwise lfthdte does
            // under the same rule, so lacttrm wins when both qualify. Example: today 1000, calvdte
            // 700 and lacttrm 900 give 200.
            if (master.lacttrm != 0 && master.lacttrm > master.calvdte)
            {
                today = master.lacttrm;
            }
            else if (master.lfthdte != 0 && master.lfthdte > master.calvdte)
            {
                today = master.lfthdte;
            }
            // Heifers count from birthd, but the end date above is still chosen by comparison with
            // calvdte.
            if (master.hfr != 72)
            {
                return today - master.calvdte;
            }
            else
            {
                return today - master.birthd;
            }
        }

        /// <summary>
        /// Returns days since lbrddte as a short, or 0 when lbrddte is 0 or lbrdsre contains
        /// "HEAT".
        /// </summary>
        public static short GetDaysSinceBred(Master m, int today)
        {
            int DaysBred = 0;
            if (m.lbrddte != 0)
            {
                bool bNeedCalcDays = false;
                // Empty text, or text shorter than four characters, cannot hold "HEAT", so the
                // days are counted. lbrdsre must not be null, since Length and IndexOf are read on
                // it.
                if (m.lbrdsre == string.Empty)
                {
                    bNeedCalcDays = true;
                }
                else if (m.lbrdsre.Length < 4)
                {
                    bNeedCalcDays = true;
                }
                else if (m.lbrdsre.IndexOf("HEAT") == -1)
                {
                    bNeedCalcDays = true;
                }
                if (bNeedCalcDays)
                {
                    DaysBred = today - m.lbrddte;
                }
            }
            // The cast keeps only the low 16 bits, so a span above 32767 does not keep its value.
            return (short)DaysBred;

        }

        /// <summary>
        /// Maps each status to its display text, with ranges written as "&lt;", "&gt;" or "-" to
        /// match the thresholds in GetStatusOnCowDisplay. None, and any value without a case, falls
        /// to the default "None"; Died is shown as "Dead".
        /// </summary>
        public static string StatusLabelOnCowDisplay(StatusOnCowDisplay Status)
        {
            string psStr = "None";
            switch (Status)
            {
                case StatusOnCowDisplay.Abort:
                    {
                        psStr = "Abort";
                        break;
                    }
                case StatusOnCowDisplay.Bred18To24:
                    {
                        psStr = "Bred 18-24";
                        break;
                    }
                case StatusOnCowDisplay.BredGT24:
                    {
                        psStr = "Bred > 24";
                        break;
                    }
                case StatusOnCowDisplay.BredLT18:
                    {
                        psStr = "Bred < 18";
                        break;
                    }

                case StatusOnCowDisplay.Calf:
                    {
                        psStr = "Calf";
                        break;
                    }
                case StatusOnCowDisplay.CloseUp:
                    {
                        psStr = "Close Up";
                        break;
                    }

                case StatusOnCowDisplay.Died:
                    {
                        psStr = "Dead";
                        break;
                    }

                case StatusOnCowDisplay.DNB:
                    {
                        psStr = "DNB";
                        break;
                    }
                case StatusOnCowDisplay.Donor:
                    {
                        psStr = "Donor";
                        break;
                    }

                case StatusOnCowDisplay.Dry:
                    {
                        psStr = "Dry";
                        break;
                    }
                case StatusOnCowDisplay.Flush:
                    {
                        psStr = "Flush";
                        break;
                    }

                case StatusOnCowDisplay.Fresh10To21:
                    {
                        psStr = "Fresh 10-21";
                        break;
                    }

                case StatusOnCowDisplay.FreshGT21:
                    {
                        psStr = "Fresh > 21";
                        break;
                    }

                case StatusOnCowDisplay.FreshLT10:
                    {
                        psStr = "Fresh < 10";
                        break;
                    }
                case StatusOnCowDisplay.Heat18To24:
                    {
                        psStr = "Heat 18-24";
                        break;
                    }
                case StatusOnCowDisplay.HeatGT24:
                    {
                        psStr = "Heat > 24";
                        break;
                    }
                case StatusOnCowDisplay.HeatLT18:
                    {
                        psStr = "Heat < 18";
                        break;
                    }
                case StatusOnCowDisplay.Heifer:
                    {
                        psStr = "Heifer";
                        break;
                    }

                case StatusOnCowDisplay.HeiferNotBred12To15:
                    {
                        psStr = "Not Bred 12-15";
                        break;
                    }
                case StatusOnCowDisplay.HeiferNotBredGT15:
                    {
                        psStr = "Not Bred > 15";
                        break;
                    }
                case StatusOnCowDisplay.NotBred:
                    {
                        psStr = "Not Bred";
                        break;
                    }
                case StatusOnCowDisplay.NotBredGT100:
                    {
                        psStr = "Not Bred > 100";
                        break;
                    }
                case StatusOnCowDisplay.OpenGT30:
                    {
                        psStr = "Open > 30";
                        break;
                    }
                case StatusOnCowDisplay.OpenLT30:
                    {
                        psStr = "Open <= 30";
                        break;
                    }

                case StatusOnCowDisplay.OverDue:
                    {
                        psStr = "Over Due";
                        break;
                    }

                case StatusOnCowDisplay.PastDryDate:
                    {
                        psStr = "Past Dry Date";
                        break;
                    }

                case StatusOnCowDisplay.Preg:
                    {
                        psStr = "Preg";
                        break;
                    }

                case StatusOnCowDisplay.SoldBeef:
                    {
                        psStr = "Sold-Beef";
                        break;
                    }
                case StatusOnCowDisplay.SoldDairy:
                    {
                        psStr = "Sold-Dairy";
                        break;
                    }
                case StatusOnCowDisplay.ToDry:
                    {
                        psStr = "To Dry";
                        break;
                    }

                default:
                    psStr = "None";
                    break;
            }
            return psStr;
        }
        #region semen validation method
        /// <summary>
        /// Trims sSire, writing the result back through ref, appends its sections to SbnSectList
        /// and returns a format code. Codes longer than 10 characters return 6; others return 1, 2,
        /// 3, 4 or 7 from their digit and letter runs. The list is not cleared, and the checks read
        /// indexes 0 to 2 and Count, so they assume it starts empty.
        /// </summary>
        public static int SbnType(ref List<SbnSect> SbnSectList, ref string sSire)
        {

            int SbnType = 1;
            //load the list
            sSire = sSire.Trim();
            SbnSect ss;
            int len = sSire.Length;
            // type 6 has a G or other prefix and is 11 chars long, convert to 15
            if (len > 10)
            {

                // Codes longer than 10 characters are read as a 3-character prefix plus the rest.
                // A known prefix on a code shorter than 15 is zero-padded after the prefix to
                // exactly 15, so "USA12345678" becomes "USA000012345678". Other prefixes, and
                // codes of 15 or more, are kept as they are.
                string prefix = sSire.Substring(0, 3);
                string suffix = sSire.Substring(3);
                if (len < 15 &&
                    (prefix == "USA" || prefix == "CAN" || prefix == "NLD" ||
                     prefix == "ITA" ||
                     prefix == "AUS" || prefix == "FRA" ||
                     prefix == "840" || prefix == "982"))
                {
                    string zeros = "000000000000000";
                    sSire = prefix + zeros.Substring(0, 15 - prefix.Length - suffix.Length) + suffix;
                }

                // The whole code becomes a single section of Type 1.
                ss = new SbnSect(sSire, 1);
                SbnSectList.Add(ss);
                SbnType = 6;
            }

            else
            {
                string ch;
                // break on alpha to numeric change
                string nBrkStr = "";
                // state 0 marks a digit run and 1 any other character. Starting at 0 adds no empty
                // section before a leading letter, because nBrkStr is still empty then.
                int state = 0;
                int newstate = 0;
                string numbers = "0123456789";
                for (int i = 0; i < len; i++)
                {
                    ch = sSire.Substring(i, 1);
                    if (numbers.Contains(ch))
                    {
                        newstate = 0;
                    }
                    else
                    {
                        newstate = 1;
                    }
                    // A section closes only when the character class changes, so "FO3333" yields
                    // ("FO", 1) and ("3333", 0).
                    if (newstate != state && nBrkStr.Length > 0)
                    {

                        ss = new SbnSect(nBrkStr, state);
                        SbnSectList.Add(ss);

                        nBrkStr = "";
                    }

                    nBrkStr += ch;
                    state = newstate;
                }
                // The last run is always added, so even an empty sSire gives one section ("", 0),
                // which ends as type 4.
                ss = new SbnSect(nBrkStr, state);
                SbnSectList.Add(ss);
                nBrkStr = "";
                int count = SbnSectList.Count;
                // A letter run longer than four in the first or third section, or longer than
                // three in the second, makes the code type 1, e.g. "ABCDE12".
                if (
                    (count > 0 && SbnSectList[0].Type == 1 && SbnSectList[0].SireStr.Length > 4) ||
                    (count > 1 && SbnSectList[1].Type == 1 && SbnSectList[1].SireStr.Length > 3) ||
                    (count > 2 && SbnSectList[2].Type == 1 && SbnSectList[2].SireStr.Length > 4)
                    )
                {
                    SbnType = 1;
                }
                else
                {
                    // might not be accurat but it keeps it from getting too fancy
                    if (count == 1) // 1799583
                    {
                        // A lone run is type 1 when it is letters and type 4 when it is digits, so
                        // "12345" gives 4.
                        if (SbnSectList[0].Type == 1)
                            SbnType = 1; // 1799583
                        if (SbnSectList[0].Type == 0)
                            SbnType = 4;
                    }
                    else if (count == 2) // US CBS USDUG519273 - FO9369522793
                        SbnType = 1;
                    else if (count == 3 || count == 4) // ccb 1301
                    {
                        // Three or four runs are sorted only when they start
                        // digits-letters-digits. Other shapes, and five or more runs, keep the
                        // default of 1.
                        if (SbnSectList[0].Type == 0 && SbnSectList[1].Type == 1 && SbnSectList[2].Type == 0)
                        {
                            // These checks run in order. Middle letters longer than 2 give 3
                            // ("12ABC345"). Otherwise leading digits longer than 3 give 1
                            // ("1234AB5"), trailing digits longer than 5 give 7 ("12AB345678"),
                            // and anything else gives 2 ("123AB45").
                            if (SbnSectList[1].SireStr.Length > 2)
                                SbnType = 3; // 	1377 265 439	CCB,ABS,1em2m3,sets 175-179,
                            else if (SbnSectList[0].SireStr.Length > 3)
                                SbnType = 1; // 	FO3333 3

                            else if (SbnSectList[2].SireStr.Length > 5)
                                SbnType = 7; // 	3745	298119482	ccb em m

                            else
                                SbnType = 2;
                        }
                    }
                }
            }

            return SbnType;
        }
        #endregion
    }

}

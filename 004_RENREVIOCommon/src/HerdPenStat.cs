/*
 * Builds grouped herd statistics from DB4 files. GetData opens the master file, and the production
 * file when daily milk is wanted, reads the herd option record for the test dates, then walks the
 * herd's master records with Next. For each cow it can gather that cow's production records, gets
 * a PenStatsData bucket through SetStringAccm keyed by the cow's tstrng byte, and has
 * ExtractCowData add the cow's counts and milk sums to that bucket. The buckets live in the
 * SortedList returned to the caller. The fields _mwedt and _getDailyMilk carry herd-level values
 * from GetData into ExtractCowData, so ExtractCowData relies on GetData having set them first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{

    /// <summary>
    /// Holds a herd number with a folder path and a machine name; the constructor sets all three
    /// and they stay writable.
    /// </summary>
    public class HerdPath
    {

        public HerdPath(int herd, string path, string machine)
        {
            this.Herd = herd;
            this.Path = path;
            this.Machine = machine;
        }//end constructor
        public int Herd { get; set; }
        public string Path { get; set; }
        public string Machine { get; set; }


    }//end class HerdPath

    public class PenStats
    {
        #region "Constants"
        /// <summary>
        /// Numeric values of Master.status; ExtractCowData counts status 0 in the heifer sums, 1
        /// through DRY in the lactating sums, and leaves higher values out of every count.
        /// </summary>
        const int HEIFER = 0;
        const int FRESH = 1;
        const int HFRESH = 2;
        const int DRYP = 3;
        const int INMILKP = 4;
        const int STATUS5 = 5;
        const int DRY = 6;
        const int SOLD_DAIRY = 7;
        const int SOLD_BEEF = 8;
        const int DIED = 9;
        #endregion

        /// <summary>
        /// When true the bucket key comes from the production record's tstr, otherwise from the
        /// master's tstrng; it starts false.
        /// </summary>
        private bool _useProdTStr = false;

        /// <summary>
        /// Date from the herd option record; daily production records count only when their date
        /// equals it.
        /// </summary>
        private int _mwedt = 0;

        /// <summary>
        /// Copy of GetData's getDailyMilk flag, read by ExtractCowData to decide whether a zero
        /// test-day milk counts as no milk.
        /// </summary>
        private bool _getDailyMilk = false;

        public PenStats() { }


        /// <summary>
        /// Returns 0 after the walk, -1 when either database fails to open and -2 when the herd
        /// option record is not found. penStats is created before any return, so a failing call
        /// still hands back an empty list.
        /// </summary>
        public int GetData(int herd, string path, string machineName, bool getDailyMilk, out SortedList penStats)
        {

            int intRet = 0;

            penStats = new SortedList();

            _getDailyMilk = getDailyMilk;

            string  stringMWFile = "lannolor200m.mw";
            string  stringProdFile = "lannolor200p.pw";
            DB4RC db4rc;

            var db4Mw = new DB4();


            db4Mw.DatabaseName = Path.Combine(path, stringMWFile);
            db4Mw.MachineName = machineName;
            db4rc = db4Mw.Open();
            if (db4rc != DB4RC.R_Okay) { return -1; }

            var db4Prod = new DB4();
            
            if(getDailyMilk)
            {
                db4Prod.DatabaseName = Path.Combine(path, stringProdFile);
                db4Prod.MachineName = machineName;
                db4rc = db4Prod.Open();
                // The master file is already open here, so it is closed before the early return.
                if (db4rc != DB4RC.R_Okay) { db4Mw.Close(); return -1; }
            }

            HerdOptions mw = new HerdOptions();
            db4rc = GetHerdOptionRec(herd, db4Mw, out mw);
            // Only R_NotFound aborts; any other non-okay status goes on with whatever the option
            // record holds.
            if (db4rc == DB4RC.R_NotFound) { db4Mw.Close(); if (getDailyMilk) db4Prod.Close(); return -2; }

            int testDate = mw.tstdt;
            _mwedt = mw.mwedt;

            Master cow = new Master();
            cow.herd = herd;
            cow.hfr = 0x20;
            cow.ctl = 0;
            // The Next calls in the loop read on from this keyed read; its status is not checked,
            // but it is the db4rc the catch blocks below test.
            db4rc = db4Mw.Read(cow, true);

            //prod rec for prior test
            Prod1 prodRec = new Prod1();

            DateTime dt = Dates.ConvertToDateTime(testDate);
            string herdname = mw.herdname;


            // loop thru master records
            int BytesRead = 0;
            DB4RC db4rcM = DB4RC.OK;
            // Ends when Next returns anything but R_Okay or when a record of another herd is
            // reached.
            do
            {
                byte[] datMstrRec = new byte[500];
                for (int i = 0; i < datMstrRec.Length; i++) datMstrRec[i] = 0;


                try
                {
                    db4rcM = db4Mw.Next(datMstrRec, out BytesRead, true);
                }
                catch (DB4Exception e1)
                {
                    // Rethrows only when db4rc, the status of the last master or production call,
                    // is not R_Okay; otherwise the exception is swallowed.
                    if (db4rc != DB4RC.R_Okay) throw new DB4Exception(e1.Message, e1);
                }
                if (db4rcM != DB4RC.R_Okay) break;

                // Zero-fills the tail between BytesRead and RecordLth so a short read leaves no
                // old bytes in the part SetByteArray reads.
                for (int i1 = BytesRead; i1 < cow.RecordLth; i1++) datMstrRec[i1] = 0;
                try
                {
                    cow.SetByteArray(datMstrRec, cow.RecordLth);

                    // The walk is in key order, so the first record from another herd means this
                    // herd's records are done.
                    if(cow.herd != herd)
                    {
                        break;
                    }
                }
                catch (DB4Exception e2)
                {
                    if (db4rc != DB4RC.R_Okay) throw new DB4Exception(e2.Message, e2);
                }

                // Collects the cow's production records: a keyed read on herd, ctl and calving
                // date, then Next calls until a record of another ctl or a failed read.
                if (getDailyMilk)
                {
                    prodRec = new Prod1();
                    Prod0 prodD = new Prod0();
                    prodD.herd = cow.herd;
                    prodD.ctl = cow.ctl;
                    prodD.date = cow.calvdte;
                    string type1 = " ";
                    var ar1 = new System.Collections.ArrayList();
                    var ar2 = new System.Collections.ArrayList();
                    IDB4Record[] rec = new IDB4Record[2];
                    rec[0] = prodD;
                    rec[1] = new Prod1();
                    db4rc = GetProd(ref db4Prod, ref rec, 0, false, ref type1);
                    // The keyed read's record is not collected; a fresh Prod0 receives each record
                    // from the Next walk.
                    rec[0] = new Prod0();
                    do
                    {
                        db4rc = GetProd(ref db4Prod, ref rec, -1, false, ref type1);
                        // continue jumps to the while test, which then ends the loop because db4rc
                        // is not R_Okay.
                        if (db4rc != DB4RC.R_Okay) { continue; }

                        if (type1 == "Prod0")
                        {
                            if (((Prod0)rec[0]).ctl != cow.ctl)
                            {
                                break;
                            }
                            else
                            {
                                if (((Prod0)rec[0]).date <= testDate)
                                {
                                    prodD = ((Prod0)rec[0]);
                                }
                                // A new Prod0 goes into rec[0] after storing, because GetProd
                                // fills rec[0] in place and would otherwise overwrite the record
                                // just added to ar1.
                                ar1.Add(rec[0]);
                                rec[0] = new Prod0();
                            }
                        }
                        else if (type1 == "Prod1")
                        {
                            if (((Prod1)rec[1]).ctl != cow.ctl)
                            {
                                break;
                            }
                            else
                            {
                                if (((Prod1)rec[1]).date == testDate) { prodRec = ((Prod1)rec[1]); }
                                ar2.Add(rec[1]);
                                rec[1] = new Prod1();
                            }
                        }
                    } while (db4rc == DB4RC.R_Okay);

                    rec = (IDB4Record[])ar2.ToArray(typeof(IDB4Record));
                    // When any Prod1 was read, the last one replaces a test-date match found
                    // above, so prodRec ends as the final Prod1 of the walk; with none it stays
                    // the empty Prod1 made for this cow.
                    if (rec.GetLength(0) > 0) prodRec = (Prod1)rec[rec.GetLength(0) - 1];
                }

                // Fills the tenths fields from the older fields when only those are set; for
                // example ldotpf 3.5 gives iLDotpf 35.
                if (cow.iLDotpf == 0 && cow.ldotpf != 0)
                {
                    cow.iLDotpf = (short)(cow.ldotpf * 10);
                    cow.iLDotpp = (short)(cow.ldotpp * 10);
                }

                // Must run before ExtractCowData, since it supplies the bucket and may rewrite an
                // unparsable cow.status to "6".
                PenStatsData penStatsData = SetStringAccm(cow, prodRec, testDate, ref penStats);

                int stat = Convert.ToInt32(cow.status);

                if (stat == SOLD_BEEF || stat == SOLD_DAIRY || (stat == DIED && db4rc == DB4RC.R_Okay))
                {
                    string strNoMilk = string.Format("Ctl:{0} Status:{1}\n", cow.ctl.ToString(), cow.status.ToString());
                }

                ExtractCowData(cow, prodRec, testDate, penStatsData);

            } while (db4rcM == DB4RC.R_Okay);

            // The production file is only opened in daily milk mode, so it is only closed then.
            db4Mw.Close();
            if (getDailyMilk) db4Prod.Close();
            return intRet;
        }

        /// <summary>
        /// Adds one cow to penStatsData. Day counts such as dim, DCC and age are measured up to an
        /// end date, while the Dsf sums use raw differences of the integer dates. Only cows with
        /// status up to DRY enter the counts, split into heifer sums (status 0) and lactating sums.
        /// </summary>
        private void ExtractCowData(Master cow, Prod1 prodRec, int testDate, PenStatsData penStatsData)
        {
            double sccTemp = 0;

            if (_useProdTStr)
            {
                penStatsData.iTStr = prodRec.tstr;
            }
            else
            {
                penStatsData.iTStr = cow.tstrng;
            }

            var status = Convert.ToInt32(cow.status);

            DateTime dtTestDate = Dates.ConvertToDateTime(testDate);
            DateTime dtMwedt = Dates.ConvertToDateTime(_mwedt);

            // The end date starts at today and is pulled back to the left-herd date below.
            DateTime dtEndDate = DateTime.Today;

            Int64 dim = 0;
            // dim is computed against today before the left-herd clip, so only DCC and age use the
            // earlier date. Calving ten days before today gives 10 + 1 = 11.
            if (status != 0 && cow.calvdte != 0)
            {
                DateTime dtCalv = Dates.ConvertToDateTime(cow.calvdte);
                dim = Convert.ToInt32((dtEndDate - dtCalv.Date).TotalDays + 1);
            }

            if (cow.lfthdte != 0)
            {
                DateTime dtLeft = Dates.ConvertToDateTime(cow.lfthdte);
                dtEndDate = dtLeft < dtEndDate ? dtLeft : dtEndDate;
            }

            Int64 DCC = 0;
            bool pregnant = false;
            // DCC is counted only for pregnant cows whose last breeding date is set and whose
            // lbrdsre is not "HEAT"; for others it stays 0.
            if (cow.vckcde == "P")   //pregnant
            {
                pregnant = true;
                if (cow.lbrddte != 0 && cow.lbrdsre != "HEAT")
                {
                    DateTime dtLbrd = Dates.ConvertToDateTime(cow.lbrddte);
                    DCC = Convert.ToInt32((dtEndDate - dtLbrd.Date).TotalDays + 1);
                }
            }

            Int64 ageMonths = 0;
            // Holds the inclusive day count from birth to the end date.
            if (cow.birthd != 0)
            {
                DateTime dtBirth = Dates.ConvertToDateTime(cow.birthd);
                ageMonths = Convert.ToInt32((dtEndDate - dtBirth.Date).TotalDays + 1);
            }

            Int64 lactNo = 0;
            if (status != 0)
            {
                lactNo = cow.lactno;
            }

            // Only a test-day milk from the current test date enters the LDOT average, scaled by
            // 0.1.
            if (cow.ldotmlk != 0 && cow.ltstdte == testDate)
            {
                ++penStatsData.lLDOTMilkCount;
                penStatsData.dLDOTMilk += cow.ldotmlk * 0.1;
            }

            // Dsf adds the raw integer date difference from birth for status 0 and from calving
            // otherwise, skipping differences that are zero or negative.
            if (status == 0 && cow.birthd != 0)
            {
                Int64 age = testDate - cow.birthd;
                if (age > 0)
                {
                    penStatsData.nDsf++;
                    penStatsData.Dsf += testDate - cow.birthd;
                }
            }
            else if (status != 0 && cow.calvdte != 0)
            {
                Int64 age = testDate - cow.calvdte;
                if (age > 0)
                {
                    ++penStatsData.nDsf;
                    penStatsData.Dsf += testDate - cow.calvdte;
                }
            }

            // Same sums as above, but only for cows whose last test is the current test date.
            if (cow.ltstdte == testDate)
            {
                if (status == 0 && cow.birthd != 0)
                {
                    Int64 age = testDate - cow.birthd;
                    if (age > 0)
                    {
                        ++penStatsData.nDsfInMilk;
                        penStatsData.DsfInMilk += testDate - cow.birthd;
                    }
                }
                else if (status != 0 && cow.calvdte != 0)
                {
                    Int64 age = testDate - cow.calvdte;
                    if (age > 0)
                    {
                        ++penStatsData.nDsfInMilk;
                        penStatsData.DsfInMilk += testDate - cow.calvdte;
                    }
                }
            }

            if (status <= (int)DRY)
            {
                ++penStatsData.lCount;

                if (status != 0)  // in milk
                {
                    ++penStatsData.lCountC;
                    penStatsData.lDimC += dim;
                    penStatsData.lDccC += DCC;
                    if (pregnant) ++penStatsData.lPregC;
                    penStatsData.lAgeC += ageMonths;
                    if (ageMonths > 0) ++penStatsData.lAgeCountC;
                    penStatsData.lLactNoC += lactNo;

                    // Buckets by dim: 1 to 40, 41 to 105, then over 105; dim 0 falls in none.
                    // Lactation 0 or 1 counts as first lactation.
                    if (dim > 0 && dim <= 40)
                    {
                        if (lactNo <= 1) ++penStatsData.lLact1Dim40; else ++penStatsData.lLact2PlusDim40;
                    }
                    else if (dim > 40 && dim <= 105)
                    {
                        if (lactNo <= 1) ++penStatsData.lLact1Dim105; else ++penStatsData.lLact2PlusDim105;
                    }
                    else if (dim > 105)
                    {
                        if (lactNo <= 1) ++penStatsData.lLact1Dim106Plus; else ++penStatsData.lLact2PlusDim106Plus;
                    }

                    // Counts cows at 191 or more days carried and sums their DCC so the group
                    // average can be taken later.
                    if (DCC >= 191)
                    {
                        if (lactNo <= 1)
                        {
                            ++penStatsData.lLact1DCC191Plus;
                            penStatsData.lLact1DCC191PlusDCC += DCC;
                        }
                        else
                        {
                            ++penStatsData.lLact2PlusDCC191Plus;
                            penStatsData.lLact2PlusDCC191PlusDCC += DCC;
                        }
                    }

                    if (status == DRY)
                    {
                        ++penStatsData.dry;
                    }
                    // Test-day sums are taken only when the cow's last test is the current test
                    // date.
                    if (cow.ltstdte == testDate)           //last test is ETD so producing
                    {
                        ++penStatsData.inmilk;
                        penStatsData.mlkt += cow.ldotmlk;
                        penStatsData.fcm += cow.ldotfcm;
                        penStatsData.ecm += cow.ldotecm;
                        if (cow.ldotscc > 0)
                        {
                            // SCC is weighted by milk: cows with 200 SCC at 100 milk and 400 SCC
                            // at 300 milk give (20000 + 120000) / 400 = 350 when SCC later divides
                            // by sccWt.
                            sccTemp = (double)cow.ldotmlk;
                            penStatsData.sccWt += sccTemp;
                            sccTemp = (double)cow.ldotscc * sccTemp;
                            penStatsData.scc += sccTemp;
                        }
                        // Percent in tenths times milk; iLDotpf 35 and ldotmlk 300 add 3.5 * 300 =
                        // 1050 to fat.
                        penStatsData.fat += (double)(cow.iLDotpf / 10.0 * cow.ldotmlk);
                        penStatsData.pro += (double)(cow.iLDotpp / 10.0 * cow.ldotmlk);
                        penStatsData.snf += (double)(cow.lDotPSnf / 10.0 * cow.ldotmlk);
                        if (cow.iLDotUrea > 0)
                        {
                            penStatsData.urea += (double)(cow.iLDotUrea / 10.0 * cow.ldotmlk);
                            penStatsData.ureaWt += ((double)cow.ldotmlk);
                        }
                        if(cow.Fat30d > 50.0)
                        {
                            ++penStatsData.over50f;
                        }
                        // Status 6 (DRY) and above are left out of the daily milk and no-milk
                        // counts.
                        if (status < 6)  //do not count fresh SOLD
                        {
                            // A daily record counts only when it was read, is dated on the herd's
                            // _mwedt and has some nonzero milking.
                            if (prodRec.ByteArray != null && prodRec.date == _mwedt && prodRec.mlk1 + prodRec.mlk2 + prodRec.mlk3 + prodRec.mlk4 != 0)
                            {
                                ++penStatsData.lDMilkCount;
                                penStatsData.dDMilk += (prodRec.mlk1 + prodRec.mlk2 + prodRec.mlk3) * 0.1;
                                penStatsData.mlk1 += prodRec.mlk1;
                                penStatsData.mlk2 += prodRec.mlk2;
                                penStatsData.mlk3 += prodRec.mlk3;
                                penStatsData.mlkd = penStatsData.mlkd + prodRec.mlk1 + prodRec.mlk2 + prodRec.mlk3;
                                // Tests the group's running daily total, not this cow's.
                                if (penStatsData.mlkd > 0)
                                {
                                  if (prodRec.fat > 0) penStatsData.fat += (double)(prodRec.fat / 10000.0 * (prodRec.mlk1 + prodRec.mlk2 + prodRec.mlk3));
                                  if (prodRec.pro > 0) penStatsData.pro += (double)(prodRec.pro / 10000.0 * (prodRec.mlk1 + prodRec.mlk2 + prodRec.mlk3));
                                  penStatsData.snf += prodRec.snf;
                                  penStatsData.scc += prodRec.scc;
                                }
                            }
                            else if (!_getDailyMilk && cow.ldotmlk == 0)
                            {
                                ++penStatsData.nomilk;
                            }
                        }
                    }
                }
                else
                {
                    // Status 0 cows add to the heifer sums, which have no dim, lactation or milk
                    // figures.
                    ++penStatsData.lCountH;
                    penStatsData.lDccH += DCC;
                    if (pregnant) ++penStatsData.lPregH;
                    penStatsData.lAgeH += ageMonths;
                    if (ageMonths > 0) ++penStatsData.lAgeCountH;
                }
            }
        }



        /// <summary>
        /// Reads the herd option record keyed by herd. If the typed read throws, it falls back to a
        /// raw read with a built key.
        /// </summary>
        private DB4RC GetHerdOptionRec(int herd, DB4 db, out HerdOptions opt)
        {
            opt = new HerdOptions();
            opt.herd = herd;

            DB4RC db4rc = DB4RC.R_Okay;
            try
            {
                db4rc = db.Read(opt, true);
            }
            catch (DB4Exception e3)
            {
                // A throwing Read leaves db4rc at R_Okay, so this check passes and the handler
                // goes on to the raw read.
                if (db4rc != DB4RC.R_Okay) throw new DB4Exception(e3.Message, e3);
                byte[] b = new byte[4];
                b = BitConverter.GetBytes(opt.herd);
                byte[] dBkey = new byte[10];
                dBkey[0] = 0x1;

                byte[] key2 = new byte[4];
                // Copies the four bytes of herd in reverse order; on a little-endian machine herd
                // 1 becomes 00 00 00 01.
                key2[0] = b[3];
                key2[1] = b[2];
                key2[2] = b[1];
                key2[3] = b[0];

                for (int i = 0; i < key2.Length; i++) dBkey[i + 1] = key2[i];
                dBkey[5] = 0x11;
                byte[] recData = new byte[opt.RecordLth];
                int BytesRead1 = 0;

                // Its status is what the caller sees, so R_NotFound from it yields -2 in GetData.
                db4rc = db.Read(dBkey, recData, out BytesRead1, false);

                opt.SetByteArray(recData, opt.RecordLth);
            }

            return db4rc;
        }

        /// <summary>
        /// Reads one production record, keyed by the bytes of db4Rec[Set] when Set is 0 or 1, or
        /// the next one when Set is -1. Bytes 13 and 14 of the data pick whether it is loaded into
        /// db4Rec[0] as Prod0 or db4Rec[1] as Prod1, and strType reports the choice.
        /// </summary>
        private DB4RC GetProd(ref DB4 dbProd, ref IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
        {
            DB4RC db4rc = DB4RC.R_Okay;
            // Sized by db4Rec[1], so the caller must put a record in slot 1 even when keying on
            // slot 0.
            byte[] keyDat = new byte[db4Rec[1].RecordLth];
            for (int i = 0; i < keyDat.Length; i++) keyDat[i] = 0;
            short iKeyLth = 0;
            if (Set != -1)
            {
                keyDat = db4Rec[Set].GetByteArray(out iKeyLth);
            }
            int BytesReadP = 0;
            byte[] datProdRec = new byte[500];
            for (int i = 0; i < datProdRec.Length; i++) datProdRec[i] = 0;

            try
            {
                if (Set == -1) db4rc = dbProd.Next(datProdRec, out BytesReadP, bProtect);
                else db4rc = dbProd.Read(keyDat, datProdRec, out BytesReadP, bProtect);
            }
            catch (DB4Exception e2)
            {
                string estr = string.Format("{0}\n", e2.Message);
                // A message starting with "Earlier version" leaves db4rc at its initial R_Okay, so
                // the zeroed buffer is classified below; any other exception becomes R_NotFound,
                // which ends the caller's walk.
                if (e2.Message.StartsWith("Earlier version"))
                {
                }
                else db4rc = DB4RC.R_NotFound;
            }

            if (db4rc == DB4RC.R_Okay)
            {
                // 0 and 0 give Prod0, 0 and 1 give Prod1, byte 14 above 10 or byte 13 above 0 give
                // "ProdByMilk". Other values leave strType and both records as they were.
                if (datProdRec[13] == 0)
                {
                    if (datProdRec[14] == 0)
                    {
                        db4Rec[0].SetByteArray(datProdRec, db4Rec[0].RecordLth);
                        strType = "Prod0";
                    }
                    else if (datProdRec[14] == 1)
                    {
                        db4Rec[1].SetByteArray(datProdRec, db4Rec[1].RecordLth);
                        strType = "Prod1";
                    }
                    else if (datProdRec[14] > 10) strType = "ProdByMilk";
                }
                else if (datProdRec[13] > 0) strType = "ProdByMilk";
            }

            return db4rc;
        }

        /// <summary>
        /// Returns the bucket for the cow's tstrng byte, or prodRec.tstr when _useProdTStr is set,
        /// creating it with that key and the test date on first use.
        /// </summary>
        private PenStatsData SetStringAccm(Master cow, Prod1 prodRec, int testDate, ref SortedList penStats)
        {
            PenStatsData penStatsData = null;

            DateTime dt = Dates.ConvertToDateTime(testDate);

            Int16 status = 0;
            try
            {
                status = Convert.ToInt16(cow.status.ToString());
            }
            catch (Exception e4)
            {
                // Rewrites cow.status on the cow itself, so ExtractCowData later reads "6" and
                // counts the cow as dry.
                cow.status = "6";   //set invalid (or broken) status (or locked record) to DRY
                status = Convert.ToInt16(cow.status.ToString());
            }

            byte tstr = 0;
            if (_useProdTStr) tstr = prodRec.tstr; else tstr = cow.tstrng;


            // Keys are always boxed bytes, so the SortedList compares like with like. If the
            // lookup throws, the exception is swallowed and null is returned.
            try
            {
                if (!penStats.ContainsKey(tstr))
                {
                    penStatsData = new PenStatsData();
                    penStats.Add(tstr, penStatsData);
                    penStatsData.iTStr = tstr;
                    penStatsData.ldotDate = dt;
                }
                else
                {
                    penStatsData = penStats[tstr] as PenStatsData;
                }
            }
            catch (Exception e5)
            {
            }

            return penStatsData;
        }
    
    }//end class PenStats

    public partial class PenStatsData
    {
        /// <summary>
        /// Key value of this bucket, copied from the SortedList key when the bucket is created.
        /// </summary>
        public int iTStr;
        public Int64 sold;
        public Int64 dry;
        public Int64 inmilk;
        public Int64 inmilkh;
        public Int64 nomilk;
        public Int64 nMales;
        public Int64 over50f;

        /// <summary>
        /// Sum of raw integer date differences from birth or calving to the test date; nDsf counts
        /// the cows added.
        /// </summary>
        public Int64 Dsf = 0;
        public Int64 nDsf = 0;
        public Int64 DsfInMilk = 0;
        public Int64 nDsfInMilk;

        public double mlk1;
        public double mlk2;
        public double mlk3;
        public double mlk4; 

        public double mlkd;
        /// <summary>
        /// Sum of raw ldotmlk over cows tested on the current test date; the percent properties
        /// divide by it.
        /// </summary>
        public double mlkt;
        /// <summary>
        /// Sums of percent-in-tenths times milk, so dividing by mlkt * 10 gives a percent.
        /// </summary>
        public double fat;
        public double pro;
        public double snf;
        public double scc;
        public double fcm;
        public double ecm;
        public double urea;
        public double ureaWt;
        public double sccWt;



        /// <summary>
        /// Counts every cow with status 0 through DRY, heifers included; most ratios divide by it.
        /// </summary>
        public Int64 lCount;
        public Int64 lDMilkCount;
        public double dDMilk;

        public double dLDOTMilk;
        public Int64 lLDOTMilkCount;





        public Int64 lCountH = 0;
        public Int64 lCountC = 0;
        public Int64 lDimC = 0;
        public Int64 lDccH = 0;
        public Int64 lDccC = 0;
        public Int64 lPregH = 0;
        public Int64 lPregC = 0;
        public Int64 lAgeH = 0;
        public Int64 lAgeC = 0;
        public Int64 lAgeCountC = 0;
        public Int64 lAgeCountH = 0;
        public Int64 lLactNoC = 0;
        public Int64 lLact1Dim40 = 0;
        public Int64 lLact1Dim105 = 0;
        public Int64 lLact1Dim106Plus = 0;
        public Int64 lLact2PlusDim40 = 0;
        public Int64 lLact2PlusDim105 = 0;
        public Int64 lLact2PlusDim106Plus = 0;
        public Int64 lLact1DCC191Plus = 0;
        public Int64 lLact1DCC191PlusDCC = 0;
        public Int64 lLact2PlusDCC191Plus = 0;
        public Int64 lLact2PlusDCC191PlusDCC = 0;
        public DateTime ldotDate = DateTime.MinValue;

    }//end class PenStatsData

}//end namespace RENREVIO.Common

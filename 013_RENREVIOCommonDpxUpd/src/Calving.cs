/*
 * Applies a calving event to a cow's master record in a DB4 herd database and appends matching
 * fixed-width update lines to a text file. Add stores incoming values by numeric ID, and GetField
 * reads them back by ID and mnemonic. Apply uses those values to move the master into a new
 * lactation. On a calving change it can delete breeding, production and user-defined records and
 * clear service-sire values through DelRepro, DelProd, ClearUdf and ClearSvSireETA. It then
 * rereads and updates the master row and serializes both this record and recCalving, a copy that
 * carries the activity code and the old status. LoadUpd is a separate entry point that builds a
 * field layout and slices a fixed-position text string into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.DateRoutine;
using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
using UDef1 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1;
using UDef11 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11;
using PLact = RENREVIO.Common.Dpw.Cow.DB4Recs.PLact;
using UsdaEta = RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Holds one calving update. CowStatus also covers purchase, dry, death and sale, and it
    /// decides which IDs Add keeps as Fields, which layout LoadUpd builds and which post-date field
    /// Apply stamps.
    /// </summary>
    public class Calving : UpdBase
    {
        /// <summary>
        /// Defaults to FreshCow, so the constructors that take no status behave as a fresh-cow
        /// calving.
        /// </summary>
        private Cow_Status _cowStatus = Cow_Status.FreshCow;

        public Calving() { }
        public Calving(Cow_Status status) { _cowStatus = status; }
        public Calving(string sTxtOutputPath): base(sTxtOutputPath) { }
        public Calving(string sTxtOutputPath, Cow_Status status) : base(sTxtOutputPath) { _cowStatus = status; }

        /// <summary>
        /// Add and LoadUpd read this on every call, so set it before adding fields. Fields added
        /// under one status stay in place if it changes later.
        /// </summary>
        public Cow_Status CowStatus { get => _cowStatus; set => _cowStatus = value; }

        /// <summary>
        /// Every value goes to base.Add first. A mnemonic Field is also appended only for FreshCow
        /// and FreshHeifer and only for the IDs listed, so other statuses or IDs fall back to
        /// base.GetField. Adding the same ID twice appends a second Field, and GetField then
        /// returns the later one.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);

            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer)
            {
                switch (ID)
                {
                    case 11: Fields.Add(new Field(1, 10, "SC.Date", 21, 6, 2, 11, "CalvDate", 1, Data)); break;
                    case 70: Fields.Add(new Field(1, 11, "CC.TwinId", 28, 12, 2, 70, "CalfID", 1, Data)); break;
                    case 74: Fields.Add(new Field(1, 11, "CC.Id", 28, 12, 2, 74, "CalfID", 1, Data)); break;
                    case 75: Fields.Add(new Field(1, 11, "CC.Sex", 42, 1, 2, 75, "CalfSx", 1, Data)); break;
                    case 89: Fields.Add(new Field(1, 10, "SC.Code", 27, 1, 2, 89, "Status", 1, Data)); break;
                    case 90: Fields.Add(new Field(1, 11, "CC.Id", 28, 12, 2, 90, "CalfID", 1, Data)); break;
                    case 91: Fields.Add(new Field(1, 11, "CC.Sex", 42, 1, 2, 91, "CalfSx", 1, Data)); break;
                    case 92: Fields.Add(new Field(1, 12, "CS.ID", 28, 12, 2, 92, "SireID", 1, Data)); break;
                    case 93: Fields.Add(new Field(1, 12, "CS.Breed", 23, 2, 2, 93, "SrBr", 1, Data)); break;
                    case 94: Fields.Add(new Field(1, 11, "CC.TwinSex", 42, 1, 2, 94, "TwinSx", 1, Data)); break;
                    case 95: Fields.Add(new Field(1, 11, "CC.Ctl", 46, 5, 2, 95, "CalfCtl", 1, Data)); break;
                    case 96: Fields.Add(new Field(1, 11, "CC.TwinCtl", 46, 5, 2, 96, "TwinCtl", 1, Data)); break;
                    case 97: Fields.Add(new Field(1, 11, "CC.CalvEase", 60, 4, 2, 97, "CEase", 1, Data)); break;
                    case 195: Fields.Add(new Field(1, 10, "CD.Ctl", 9, 5, 2, 195, "CtlNo", 1, Data)); break;
                    case 2: Fields.Add(new Field(7, 20, "P-Str", 27, 2, 7, 2, "P-Str", 1, Data)); break;
                    case 3: Fields.Add(new Field(7, 20, "T-Str", 27, 2, 7, 3, "T-Str", 1, Data)); break;
                    default: break;
                }

            }

        }

        /// <summary>
        /// Returns 0 when every step succeeded or was skipped, otherwise the first nonzero DB4
        /// code. Exceptions thrown by the cleanup steps are passed on to the caller, so the
        /// master is not written and nothing is serialized after such an exception.
        /// </summary>
        public DB4RC Apply(
            ref DBObj cow,
            ref DBObj dbCow,
            ref DBObj _dbRepro,
            ref DBObj dbUdf,
            ref DBObj dbProd,
            ref DBObj dbLact,
            int iStringLogOption,
            int iProdReproRetention,
            bool bPlannedSireReset,
            string sClearUdfAtCalving)
        {
            DB4RC dB4RC = (DB4RC)0;
            // sStatus is read before Apply can add a default at 89, so only an explicit X in the
            // input stops the method. That early exit returns 0 with nothing read, written or
            // serialized.
            string sStatus = GetField(89).Trim();
            if (sStatus == "X")
            {//do not ever apply to X master
                return dB4RC;
            }


            // These stay empty and 0 when cow is not a DpxMaster. The sequence number added at 198
            // is then 0, and recCalving carries an empty old status.
            string sOldStatus = "";
            int iLastUpdate = 0;
            bool useUpdate = false;
            bool dataChanged = false;
            string obj;

            // recCalving has the same status as this record. It is serialized after this one and
            // is the only record that receives the activity code and old status below.
            Calving recCalving = new Calving(CowStatus);
            #region methods
            //this section does the serialization of the .upd file and applies updates directly to the .dbd files

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                // Master is the object held in cow, so every change below edits cow._Obj directly,
                // even if a later step returns early.
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master Master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                sOldStatus = Master.status;
                if (sOldStatus == "7" || sOldStatus == "8" || sOldStatus == "9") // don't apply calving record if master record is sold/beef or dead
                {
                    return (DB4RC)0;
                }
                // Pre-increments the stored counter, so iLastUpdate is the new value. For example,
                // lastupd 4 gives iLastUpdate 5.
                iLastUpdate = ++Master.lastupd;
                // With no status in the input, one is derived from the master: H as the first Hfr
                // character gives 2, anything else gives 1.
                if (sStatus == "")
                {
                    if (Master.Hfr[0] == 'H')
                        Add(89, "2");
                    else
                        Add(89, "1");
                }
            }
            // Start time for the tick comparison that decides whether a post date is stamped
            // before serializing.
            DateTime timeStarted = DateTime.Now;

            if (GetField(198).Trim() == "") // Seq-Number
            {
                // useUpdate records that the sequence number came from the counter, which later
                // makes Apply store iLastUpdate back into lastupd.
                Add(198, iLastUpdate.ToString());
                useUpdate = true;
            }

            // recCalving takes this record's output path, so both append to the same text file.
            recCalving.OutputPath = OutputPath;
            this.Copy(recCalving);

            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer || 
                CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk)
            {
                // The codes go only to recCalving, so this record keeps the new status at 89 while
                // recCalving carries the old one.
                recCalving.Add(199, "U");	// Activity Code
                recCalving.Add(89, sOldStatus); // Old Lifestatus at 089
            }
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master Master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                // Fresh statuses store the enum's numeric value as text, while purchased statuses
                // store the enum name from ToString. Either value is replaced below when field 89
                // has a value.
                if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer)
                    Master.status = ((int)CowStatus).ToString();
                else if (CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk) // Purchased Cows are entered as CALVINGS
                {                                                                               // eventhough new customers can't purchase,
                                                                                                // this is the route to INSERT new Animals
                    Master.status = CowStatus.ToString();
                    // For purchases, recCalving receives the master's existing calving date,
                    // converted to text, at field 10.
                    string s = Dates.ConvertToText(1, Master.calvdte);
                    
                    recCalving.Add(10, s);
                    DateTime dt = System.DateTime.Now; // Started
                    string sStrings = GetField(12);
                    int iStrings = Dates.ConvertTextToInt(1, sStrings);
                }

                if (useUpdate)
                {
                    // Writes the counter back through a byte cast, so under the default unchecked
                    // context values above 255 wrap.
                    Master.lastupd = (byte)iLastUpdate;
                }

                // Only the first character of field 89 is kept, and it replaces the status set
                // from CowStatus above.
                obj = GetField(89).Trim();
                if (obj != "")
                {
                    Master.status = obj.Substring(0, 1);
                }

                // calvingDate stays 0 when field 11 is empty. The dry-period, breeding and vet
                // checks below still run and compare against that 0.
                int calvingDate = 0;
                obj = GetField(11).Trim();
                if (obj != "")
                {
                    calvingDate = Dates.ConvertTextToInt(1, obj);

                    // A later date starts a new lactation: calvdte 100 with input 120 sets calvdte
                    // to 120 and adds one to lactno. An equal date counts as a change only for
                    // status 2 with no lactation-to-date milk, which resets the totals without
                    // touching lactno. An earlier date changes nothing.
                    if (calvingDate > Master.calvdte)
                    {
                        Master.calvdte = calvingDate;
                        Master.lactno++;
                        dataChanged = true;
                    }
                    else if (calvingDate == Master.calvdte && Master.status == "2" && Master.ldotmlk == 0)
                    {
                        Master.calvdte = calvingDate;
                        dataChanged = true;
                    }

                }

                // Calf, twin and sire values replace the master's only when the input field is
                // nonempty. Sex and sire breed keep just their first character.
                obj = GetField(74).Trim();
                if (obj != "")
                {
                    Master.CalfId1 = obj;
                }

                obj = GetField(75).Trim();
                if (obj != "")
                {
                    Master.CalfSex1 = obj.Substring(0, 1);
                }

                obj = GetField(92).Trim();
                if (obj != "")
                {
                    Master.CalfSre1 = obj;
                }

                obj = GetField(93).Trim();
                if (obj != "")
                {
                    Master.CalfSbr1 = obj.Substring(0, 1);
                }

                obj = GetField(70).Trim();
                if (obj != "")
                {
                    Master.CalfId2 = obj;
                }

                obj = GetField(94).Trim();
                if (obj != "")
                {
                    Master.CalfSex2 = obj.Substring(0, 1);
                }

                // prevdry is the gap from lacttrm to this calving; for example, lacttrm 1000 and
                // calvingDate 1060 give 60, stored as a short. It is 0 when lacttrm is 0 or the
                // calving is not after it, and it is left unchanged when calvingDate is 0 and
                // lacttrm is set. This must run before lacttrm is cleared on the next line.
                if (Master.lacttrm == 0 || (calvingDate > 0 && calvingDate <= Master.lacttrm))
                    Master.prevdry = 0;
                else if (calvingDate > Master.lacttrm)
                    Master.prevdry = (short)(calvingDate - Master.lacttrm);

                if (Master.lacttrm < calvingDate) Master.lacttrm = 0;

                // A last breeding dated before the calving is blanked, and one dated on or after
                // the calving is kept.
                if (Master.lbrddte < calvingDate)
                {
                    // The sire becomes nine spaces and the technician code one space, not empty
                    // strings.
                    Master.lbrdsre = "         ";
                    Master.lbrddte = 0;
                    Master.lbrdtec = " ";
                    Master.lbrdno = 0;	// Always reset the breed attempt counter.
                                        // It is the activation count which we want to reset.
                }

                // The vet-check tests use <=, so a check dated on the calving day is cleared too.
                // With calvingDate 0, only checks dated 0 or lower qualify.
                if (Master.vckpgdt <= calvingDate)
                {
                    Master.vckcde = " ";
                    Master.vckpgdt = 0;
                }
                if (Master.vckokdt <= calvingDate)
                {
                    Master.vckokb = " ";
                    Master.vckokdt = 0;
                }
                // Only a calving change zeroes the lactation-to-date, production, extension,
                // relative value and ME totals.
                if (dataChanged)
                {
                    Master.ldotmlk = 0;
                    Master.ldotfat = 0;
                    Master.ldotpro = 0;
                    Master.ldotfcm = 0;
                    Master.ldotscc = 0;
                    Master.ldotval = 0;
                    Master.pdotmlk = 0;
                    Master.pdotfat = 0;
                    Master.pdotpro = 0;
                    Master.pdotfcm = 0;
                    Master.pdotscc = 0;
                    Master.pdotval = 0;
                    Master.extmlk = 0;
                    Master.extfat = 0;
                    Master.extpro = 0;
                    Master.RelValPro = 0;
                    Master.RelValSnf = 0;

                    Master.ltddays = 0;
                    Master.ltdmlk = 0;
                    Master.ltdfat = 0;
                    Master.ltdpro = 0;
                    Master.ltdval = 0;

                    Master.mem = 0;
                    Master.mef = 0;
                    Master.mep = 0;

                    // Planned sires are cleared only when the caller asks, and only together with
                    // a calving change.
                    if (bPlannedSireReset)
                    {
                        Master.plnsre1 = "";
                        Master.PlnSre1Bn = "";
                        Master.PlnSre1Brd = "";
                        Master.PlnSre1Cntry = "";
                        Master.PlnSre1Naab = "";
                        Master.PlnSre1RegSts = "";

                        Master.plnsre2 = "";
                        Master.PlnSre2Bn = "";
                        Master.PlnSre2Brd = "";
                        Master.PlnSre2Cntry = "";
                        Master.PlnSre2Naab = "";
                        Master.PlnSre2RegSts = "";

                        Master.PlnSre3 = "";
                        Master.PlnSre3Bn = "";
                        Master.PlnSre3Brd = "";
                        Master.PlnSre3Cntry = "";
                        Master.PlnSre3Naab = "";
                        Master.PlnSre3RegSts = "";
                    }

                }
                // The cleanup steps run in this order, and a nonzero code returns at once. The
                // master edits then stay only in cow._Obj, nothing is serialized, and deletions
                // already done remain.
                if (dataChanged)
                {
                    try
                    {
                        // iProdReproRetention chooses what is kept. A value of 0, or anything
                        // outside 1 to 3, deletes breeding and production; 1 keeps breeding and
                        // deletes production; 2 deletes breeding and keeps production; 3 keeps
                        // both.
                        switch (iProdReproRetention)
                        {
                            case 1: // no op
                                break;
                            case 3:
                                break;
                            default:
                                dB4RC = this.DelRepro(_dbRepro, ref Master);
                                if (dB4RC != 0)
                                {
                                    return dB4RC;
                                }
                                break;
                        }

                        if (iProdReproRetention != 2 && iProdReproRetention != 3)
                        {
                            dB4RC = this.DelProd(dbProd, ref Master);
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }

                        // The mask has one character per user-defined type, and an empty mask or
                        // twenty-one zeros skips ClearUdf.
                        if (sClearUdfAtCalving.Length > 0 && sClearUdfAtCalving != "000000000000000000000")
                        {
                            dB4RC = ClearUdf(dbUdf, ref Master, sClearUdfAtCalving);
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }

                        // Service-sire values are cleared on every calving change, regardless of
                        // the mask or the retention setting.
                        dB4RC = ClearSvSireETA(dbLact, ref Master);
                        if (dB4RC != 0)
                        {
                            return dB4RC;
                        }
                    }
                    catch (DB4Exception de4)
                    {
                        string ex = de4.Message;
                        string ex2 = de4.Message;
                        throw;
                    }
                    catch (Exception ex)
                    {
                        string s = ex.Message;
                        string s2 = ex.Message;
                        throw;
                    }
                }

                // The master row is written only when dbCow is a Dpx table. Otherwise the edits
                // stay in cow._Obj and serialization still follows.
                if (dbCow._Type == Upd.DBObjType.Dpx)
                {
                    DB4 dB4 = (DB4)dbCow._Obj;
                    DB4RC dB4rc2;
                    // Read is given the edited object itself, so the edits are cloned first, and
                    // the clone is what Update writes after a successful Read. cow._Obj still
                    // refers to the object passed to Read, not to the written clone.
                    Master m = (Master)Master.Clone();
                    dB4rc2 = dB4.Read(Master, true);
                    if (dB4rc2 == (DB4RC)0)
                    {
                        Master = m;
                        dB4rc2 = dB4.Update(Master);
                        if (dB4rc2 != 0)
                        {
                            return dB4rc2;
                        }
                    }
                    else
                    {
                        return dB4rc2;
                    }

                }


                if (timeStarted.Ticks == DateTime.Now.Ticks) // fail-safe, if tick change was too fast, force tick count
                {
                    // The post date has no zero padding: two year digits, then month and day as
                    // plain numbers. Month 3 and day 7 give the year digits followed by 37, so the
                    // result is four to six characters long.
                    System.Text.StringBuilder ts = new System.Text.StringBuilder();
                    ts.Append(timeStarted.Year.ToString().Substring(2, 2));
                    ts.Append(timeStarted.Month.ToString());
                    ts.Append(timeStarted.Day.ToString());
                    // Fresh and died records get the date at 102, and dry and purchased records
                    // get it at 12. Other statuses get neither, and Add keeps a Field only for
                    // fresh statuses.
                    if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer || CowStatus == Cow_Status.Died)
                        this.Add(102, ts.ToString()); // PostDate (DPC)
                    else if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk)
                        this.Add(12, ts.ToString()); // PostDate (DPC)
                }

                // Both records append to the same OutputPath, this one first, and each writes
                // nothing when OutputPath is empty.
                this.Serialize();
                recCalving.Serialize();
            }

            // Returns 0 without reading, writing or serializing when cow is not a DpxMaster,
            // though field 198 may already have been added.
            return dB4RC;
            #endregion
        }

        /// <summary>
        /// Deletes every breeding record that GetReproArray returns for this cow. It stops at the
        /// first lookup or delete that returns nonzero and returns that code. Exceptions are
        /// passed on to the caller.
        /// </summary>
        private DB4RC DelRepro(DBObj _dbRepro, ref Master master)
        {
            DB4RC dB4RC = (DB4RC)0;
            try
            {
                // A new Dpw Db helper does the lookups, while dB, taken from _dbRepro, does the
                // deletes.
                RENREVIO.Common.Dpw.Db dpw = new RENREVIO.Common.Dpw.Db();
                IDB4Record[] array = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding() };
                IDB4Record[] array2 = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Health() };
                
                // Any other handle type skips the work and returns 0, as does a nonzero result
                // from GetReproArray.
                if (_dbRepro._Type == Upd.DBObjType.DpwDB || _dbRepro._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 dB = (DB4)_dbRepro._Obj;

                    string sDPAction = "Repro";
                    int iHowLong = 0;

                    // GetReproArray fills array with breeding records and array2 with health
                    // records. Only array is walked below, so health records stay in place.
                    if (dpw.GetReproArray(ref dB, ref master, ref array2, ref array, ref sDPAction,
                        iHowLong, iHowLong /* iLogUsage */, "" /* sUidOrdr (This should indicate a DpSessionID!) */) == 0)
                    {
                        sDPAction = "Breeding";
                        RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding rec2 = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        for (int i = 0; i < array.GetLength(0); i++)
                        {
                            rec2 = (array[i] as RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding);

                            // Each breeding record is fetched again through GetRepro with index 2
                            // and exact match, and the record left in slot 0 is then deleted.
                            IDB4Record[] array3 = new IDB4Record[] { rec2, new RENREVIO.Common.Dpw.Cow.DB4Recs.Health() };
                            dB4RC = dpw.GetRepro(ref dB, ref array3, 2, true, ref sDPAction);
                            if (dB4RC == 0)
                            {
                                dB4RC = dB.Delete(array3[0]);
                            }
                            else
                            {
                                return dB4RC;
                            }
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception de4)
            {
                string ex = de4.Message;
                string ex2 = de4.Message;
                throw;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                string s2 = ex.Message;
                throw;
            }
            return dB4RC;
        }

        /// <summary>
        /// Deletes the cow's production records from GetProdArray in two passes. Records in array
        /// are fetched again with index 0 and deleted from slot 0, then those in array2 with index
        /// 1 and deleted from slot 1. It returns 0 for a handle that is neither DpwDB nor DpxDB, or
        /// when GetProdArray returns nonzero. It stops at the first nonzero lookup or delete code
        /// and rethrows exceptions.
        /// </summary>
        private DB4RC DelProd(DBObj _dbProd, ref Master master)
        {
            DB4RC dB4RC = (DB4RC)0;
            try
            {
                RENREVIO.Common.Dpw.Db dpw = new RENREVIO.Common.Dpw.Db();
                IDB4Record[] array = new IDB4Record[] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };
                IDB4Record[] array2 = new IDB4Record[] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };

                if (_dbProd._Type == Upd.DBObjType.DpwDB || _dbProd._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 dB = (DB4)_dbProd._Obj;

                    string sDPAction = "";
                    int iHowLong = 0;

                    if (dpw.GetProdArray(ref dB, ref master, ref array, ref array2, iHowLong, iHowLong /* iLogUsage */, sDPAction) == 0)
                    {
                        RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd rec2 = new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd();
                        for (int i = 0; i < array.GetLength(0); i++)
                        {
                            rec2 = (array[i] as RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd);

                            // The record being deleted sits in the slot matching the index passed
                            // to GetProd, with a blank record of the same type in the other slot.
                            IDB4Record[] array3 = new IDB4Record[] { rec2, new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };
                            dB4RC = dpw.GetProd(ref dB, ref array3, 0, true, ref sDPAction);
                            if (dB4RC == 0)
                            {
                                dB4RC = dB.Delete(array3[0]);
                            }
                            else
                            {
                                return dB4RC;
                            }
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }
                        rec2 = new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd();
                        for (int i = 0; i < array2.GetLength(0); i++)
                        {
                            rec2 = (array2[i] as RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd);

                            IDB4Record[] array3 = new IDB4Record[] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd(), rec2 };
                            dB4RC = dpw.GetProd(ref dB, ref array3, 1, true, ref sDPAction);
                            if (dB4RC == 0)
                            {
                                dB4RC = dB.Delete(array3[1]);
                            }
                            else
                            {
                                return dB4RC;
                            }
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception de4)
            {
                string ex = de4.Message;
                string ex2 = de4.Message;
                throw;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                string s2 = ex.Message;
                throw;
            }
            return dB4RC;
        }

        /// <summary>
        /// Deletes the cow's user-defined records whose type is marked 1 in sClearUdefAtCalving,
        /// where character n-1 stands for type n. Types 1 to 10 arrive as UDef1 and types 11 to 21
        /// as UDef11, so a mask starting 01 clears type 2 and keeps type 1. Matches are collected
        /// during a scan and then read and deleted one by one. Only a DpwDB handle is processed;
        /// any other returns 0.
        /// </summary>
        private DB4RC ClearUdf(DBObj _dbUdef, ref Master master, string sClearUdefAtCalving)
        {
            DB4RC dB4RC = (DB4RC)0;
            RENREVIO.Common.Dpw.Db dpw = new RENREVIO.Common.Dpw.Db();
            try
            {
                if (_dbUdef._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 dB = (DB4)_dbUdef._Obj;

                    string sDPAction = "";

                    ArrayList l = new ArrayList();
                    // key is Herd, Cowno, Hfr, Datayear
                    IDB4Record[] array = new IDB4Record[] {
                                new UDef1(),
                                new UDef11()};

                    // The scan is seeded with the cow's herd, control number and Hfr flag at date
                    // 0. Hfr becomes H for any first character other than a space.
                    UDef1 rec = (UDef1)array[0];
                    rec.herd = master.Herd;
                    rec.ctl = master.Ctl;
                    rec.hfr = (master.Hfr[0] == ' ') ? (byte)' ' : (byte)'H';
                    rec.date = 0;
                    dB4RC = dB.Read(rec);



                    // GetUdef with index -1 and no exact match steps through the cow's records,
                    // and sDPAction tells which of the two record types it returned. The loop ends
                    // on the first nonzero code, or through break on the first record with another
                    // ctl or Hfr.
                    do
                    {
                        dB4RC = dpw.GetUdef(ref dB, ref array,
                            -1,  // Index on Herd, Ctl, Hfr, Date
                            false, ref sDPAction, 0 /* iLogUsage */);
                        if (dB4RC == 0)
                        {
                            try
                            {
                                // Determine UDEF recs that need deleting
                                if (sDPAction == "UDef1")
                                {
                                    if (((UDef1)array[0]).ctl != master.Ctl)
                                    {
                                        break;
                                    }
                                    if (((UDef1)array[0]).hfr != master.Hfr[0])
                                    {
                                        break;
                                    }
                                    if (((UDef1)array[0]).type > 0 && ((UDef1)array[0]).type <= 10)
                                    {
                                        // The mask needs a character at position type-1 for every
                                        // type reached. A shorter mask makes Substring throw
                                        // ArgumentOutOfRangeException, which the inner catch does
                                        // not handle, so it leaves the method.
                                        if (sClearUdefAtCalving.Substring(((UDef1)array[0]).type - 1, 1) == "1")
                                        {
                                            l.Add(array[0]);
                                            // The matched object moves to the delete list and its
                                            // slot gets a new instance, so the queued object is no
                                            // longer the one GetUdef fills.
                                            array[0] = new UDef1();
                                        }
                                    }
                                }
                                else if (sDPAction == "UDef11")
                                {
                                    if (((UDef11)array[1]).ctl != master.Ctl)
                                    {
                                        break;
                                    }
                                    if (((UDef11)array[1]).hfr != master.Hfr[0])
                                    {
                                        break;
                                    }
                                    if (((UDef11)array[1]).type == 21)
                                    {
                                        //if this input is a UDF with a key of \\ then do not pass it on to the module
                                        //UDF21 is the only INPUT set that handles the KEY/DATA (Type>=11) tyle for LANNOLOR internal functions. 
                                        //  \\ flags the data item as a database instruaction
                                        if (((UDef11)array[1]).Data.StartsWith("\\\\"))
                                        {
                                            // continue jumps to the while test, so scanning goes
                                            // on past this record without queueing it.
                                            continue;
                                        }
                                    }
                                    if (((UDef11)array[1]).type >= 11
                                        && ((UDef11)array[1]).type <= 21)
                                    {
                                        if (sClearUdefAtCalving.Substring(((UDef11)array[1]).type - 1, 1) == "1")
                                        {
                                            l.Add(array[1]);
                                            array[1] = new UDef11();
                                        }
                                    }
                                }

                            }
                            catch (DB4Exception de4)
                            {
                                // A DB4Exception while checking one record is swallowed, and the
                                // scan moves on because dB4RC is still 0 from the GetUdef that
                                // returned it.
                                string ex = de4.Message;
                                string s = de4.Message;
                            }

                        }
                    } while (dB4RC == 0);
                    // The nonzero code that ended the scan is discarded, so reaching the end of
                    // the cow's records is not reported as an error.
                    dB4RC = (DB4RC)0;

                    // Each queued record is read again with the second argument true before
                    // Delete. The first nonzero Read or Delete code is returned, leaving the rest
                    // of the list undeleted.
                    foreach (IDB4Record rec2 in l)
                    {
                        dB4RC = dB.Read(rec2, true);
                        if (dB4RC == 0)
                        {
                            dB4RC = dB.Delete(rec2);
                        }
                        else
                        {
                            return dB4RC;
                        }
                        if (dB4RC != 0)
                        {
                            return dB4RC;
                        }
                    }
                }
            }
            catch (DB4Exception de4)
            {
                string ex = de4.Message;
                string ex2 = de4.Message;
                throw;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                string s2 = ex.Message;
                throw;
            }
            return dB4RC;
        }

        /// <summary>
        /// Zeroes the service-sire values on each UsdaEta record listed for the cow and updates
        /// each one. It opens the herd's lactation data in the directory of dB's database and lists
        /// the cow's records with GetLactArray. Each ETA record is fetched again with index 1 and
        /// exact match, then written back. It stops at the first nonzero lookup or update code and
        /// rethrows exceptions.
        /// </summary>
        private DB4RC ClearSvSireETA(DBObj _dbLact, ref Master master)
        {
            DB4RC dB4RC = (DB4RC)0;
            try
            {
                RENREVIO.Common.Dpw.Db dpw = new RENREVIO.Common.Dpw.Db();

                List<PLact> l = new List<PLact>();
                List<UsdaEta> e = new List<UsdaEta>();
                List<PLact> h = new List<PLact>();

                if (_dbLact._Type == Upd.DBObjType.DpwDB || _dbLact._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 dB = (DB4)_dbLact._Obj;
                    string sDPAction = "";
                    int iHowLong = 0;
                    // sRoot keeps everything up to and including the last backslash, so
                    // dir\herd.dbd gives dir\. With no backslash, or one only at position 0, the
                    // full name is passed on.
                    string sRoot = dB.DatabaseName;
                    int iRoutineSlashAt = sRoot.LastIndexOf('\\');
                    if (iRoutineSlashAt > 0)
                    {
                        sRoot = sRoot.Substring(0, iRoutineSlashAt + 1);
                    }
                    dpw.OpenLact(sRoot, dB.MachineName, master.Herd.ToString());
                    if (dpw.GetLactArray(master.Herd, master.Hfr[0].ToString(),
                        master.Ctl, ref l, ref e, ref h, iHowLong, iHowLong /* iLogUsage */, sDPAction, 0 /* bit 0 of LogOption */) == 0)
                    {
                        UsdaEta rec = new UsdaEta();
                        for (int i = 0; i < e.Count; i++)
                        {
                            rec = (UsdaEta)e[i];

                            // The ETA record sits in slot 1 with a blank slot 0 to match index 1.
                            // The fields are zeroed on the record GetLact leaves in that slot, and
                            // RegStat becomes a single space rather than empty.
                            IDB4Record[] array3 = new IDB4Record[] { new UsdaEta(), rec };
                            dB4RC = dpw.GetLact(ref dB, ref array3, 1, true, ref sDPAction);
                            if (dB4RC == 0)
                            {
                                ((UsdaEta)array3[1]).SvSireCheeseMeritDol = 0;
                                ((UsdaEta)array3[1]).SvSireDghtrPregRate = 0;
                                ((UsdaEta)array3[1]).SvSireDPRReliability = 0;
                                ((UsdaEta)array3[1]).SvSireEtaDol = 0;
                                ((UsdaEta)array3[1]).SvSireEtaFat = 0;
                                ((UsdaEta)array3[1]).SvSireEtaFatPct = 0;
                                ((UsdaEta)array3[1]).SvSireEtaMlk = 0;
                                ((UsdaEta)array3[1]).SvSireEtaPro = 0;
                                ((UsdaEta)array3[1]).SvSireEtaProPct = 0;
                                ((UsdaEta)array3[1]).SvSireEvlDate = 0;
                                ((UsdaEta)array3[1]).SvSireFlag = 0;
                                ((UsdaEta)array3[1]).SvSireFluidMeritDol = 0;
                                ((UsdaEta)array3[1]).SvSireInbrdCoeff = 0;
                                ((UsdaEta)array3[1]).SvSireNetMeritPctile = 0;
                                ((UsdaEta)array3[1]).SvSirePedCompletePct = 0;
                                ((UsdaEta)array3[1]).SvSireRegStat = " ";
                                ((UsdaEta)array3[1]).SvSireRpt = 0;

                                ((UsdaEta)array3[1]).SvSireSCS = 0;

                                dB4RC = dB.Update(array3[1]);
                            }
                            else
                            {
                                return dB4RC;
                            }
                            if (dB4RC != 0)
                            {
                                return dB4RC;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception de4)
            {
                string ex = de4.Message;
                string ex2 = de4.Message;
                throw;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                string s2 = ex.Message;
                throw;
            }
            return dB4RC;
        }


        /// <summary>
        /// Starts from base.GetField, then takes the data of any Field whose _FldNo equals ID and
        /// whose mnemonic is the one listed for that ID. When several match, the last one in Fields
        /// wins. IDs outside the switch, such as 198, 12 or 72, always come from base.GetField.
        /// </summary>
        public override string GetField(int ID)
        {
            string dat = base.GetField(ID);
            foreach (Field fld in Fields)
            {
                if (fld._FldNo == ID)
                {
                    switch (ID)
                    {
                        case 2: if (fld._Mne == "P-Str") { dat = fld._Data; } break;
                        case 3: if (fld._Mne == "T-Str") { dat = fld._Data; } break;
                        case 11: if (fld._Mne == "SC.Date") { dat = fld._Data; } break;
                        case 70: if (fld._Mne == "CC.TwinId") { dat = fld._Data; } break;
                        case 74: if (fld._Mne == "CC.Id") { dat = fld._Data; } break;
                        case 75: if (fld._Mne == "CC.Sex") { dat = fld._Data; } break;
                        case 89: if (fld._Mne == "SC.Code") { dat = fld._Data; } break;
                        case 90: if (fld._Mne == "CC.Id") { dat = fld._Data; } break;
                        case 91: if (fld._Mne == "CC.Sex") { dat = fld._Data; } break;
                        case 92: if (fld._Mne == "CS.ID") { dat = fld._Data; } break;
                        case 93: if (fld._Mne == "CS.Breed") { dat = fld._Data; } break;
                        case 94: if (fld._Mne == "CC.TwinSex") { dat = fld._Data; } break;
                        case 95: if (fld._Mne == "CC.Ctl") { dat = fld._Data; } break;
                        case 96: if (fld._Mne == "CC.TwinCtl") { dat = fld._Data; } break;
                        case 97: if (fld._Mne == "CC.CalvEase") { dat = fld._Data; } break;
                    }
                }
            }
            return dat;
        }


        /// <summary>
        /// Appends three lines to OutputPath in ASCII, each ending in CR LF and each starting from
        /// what base.Serialize leaves in SerializeData. The 1CC1 line holds calf ID, sex, control
        /// number and field 72, the 1CS1 line holds sire breed and ID, and the 1S line holds
        /// calving date, status and an activity code. Nothing is written when OutputPath is empty.
        /// </summary>
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("1");
                SerializeData.Append("C");
                SerializeData.Append("C");
                SerializeData.Append("1");
                SerializeData.Append("  ");
                // PadLeft only widens, so a value longer than its width, such as a 16-character
                // calf ID, is written whole and shifts every later column on the line.
                SerializeData.Append(GetField(74).PadLeft(15, ' '));	// CalfId1
                SerializeData.Append("  ");
                SerializeData.Append(GetField(75).PadLeft(1, ' '));	// CalfSx1
                SerializeData.Append("   ");
                SerializeData.Append(GetField(95).PadLeft(5, ' '));	// CalfCtl
                SerializeData.Append("         ");
                SerializeData.Append(GetField(72).PadLeft(1, ' '));	// Hfr
                SerializeData.Append(" ");
                SerializeData.Append("\r\n");
                // The file is opened in append mode for each line, so repeated calls, and
                // recCalving's call, add to what is already there.
                using (StreamWriter sw = new StreamWriter(OutputPath, true, ASCIIEncoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                base.Serialize();
                SerializeData.Append("1");
                SerializeData.Append("C"); // Main
                SerializeData.Append("S");
                SerializeData.Append("1");
                SerializeData.Append(GetField(93).PadLeft(2, ' '));	// SireBreed
                SerializeData.Append(GetField(92).PadLeft(15, ' '));	// SireId
                SerializeData.Append("  ");
                SerializeData.Append("          ");
                SerializeData.Append("          ");
                SerializeData.Append("\r\n");
                using (StreamWriter sw = new StreamWriter(OutputPath, true, ASCIIEncoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                base.Serialize();
                SerializeData.Append("1S");
                // Field 11 is padded to six characters and status is field 89 as GetField returns
                // it, untrimmed. The activity code appended after them is the literal C.
                SerializeData.Append(GetField(11).PadLeft(6, ' '));	// CalvingDate
                SerializeData.Append(GetField(89).PadLeft(1, ' '));	// Status
                SerializeData.Append("C"); // Activity Code
                SerializeData.Append(" ");
                SerializeData.Append("\r\n");
                using (StreamWriter sw = new StreamWriter(OutputPath, true, ASCIIEncoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }


        /// <summary>
        /// Builds the field layout for CowStatus and, when dbtype is DpC, fills it from a
        /// fixed-position text string; it always returns 0. Six key fields are appended first, then
        /// three for the status. Fields are appended rather than replaced, so a second call, or
        /// fields already added through Add, are also sliced from the same input.
        /// </summary>
        public int LoadUpd(Object Input, Upd.DBType dbtype)
        {
            //This is used to load Upd rec fed from a text string.  The String must parse into a MyUpd record layout

            int iTabLine = 0;
            // Statuses not listed leave iTabLine at 0 and get only the six key fields.
            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer) iTabLine = 10;
            else if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk) iTabLine = 16;
            else if (CowStatus == Cow_Status.Died) iTabLine = 19;
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy) iTabLine = 17;

            Fields.Add(new Field(7, iTabLine, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, iTabLine, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, iTabLine, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, iTabLine, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, iTabLine, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, iTabLine, "SubCode", 20, 1, 0, 0, "", 0, ""));

            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer)
            {
                Fields.Add(new Field(7, 10, "SC.Date", 21, 6, 2, 10, "", 0, ""));
                Fields.Add(new Field(7, 10, "SC.Code", 27, 1, 2, 89, "", 0, ""));
                Fields.Add(new Field(7, 10, "SC.Pcar", 28, 2, 2, 0, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk)
            {
                Fields.Add(new Field(7, 16, "SD.Date", 21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Code", 27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Pcar", 28, 2, 5, 0, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.Died)
            {
                Fields.Add(new Field(7, 19, "SD.Date", 21, 6, 6, 13, "", 0, ""));
                Fields.Add(new Field(7, 19, "SD.Code", 27, 1, 6, 14, "", 0, ""));
                Fields.Add(new Field(7, 19, "SD.Pcar", 28, 2, 6, 15, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy)
            {
                Fields.Add(new Field(7, 17, "SS.Date", 21, 6, 6, 12, "", 0, ""));
                Fields.Add(new Field(7, 17, "SS.Code", 27, 1, 6, 14, "", 0, ""));
                Fields.Add(new Field(7, 17, "SS.Pcar", 28, 2, 6, 15, "", 0, ""));
            }

            // For DpC, each field takes Input.ToString() cut at its displacement and length, so a
            // field at 21 with length 6 needs at least 27 characters. A null Input throws
            // NullReferenceException here when dbtype is DpC.
            foreach (Field _fld in Fields)
            {
                if (dbtype == Upd.DBType.DpC)
                {

                    string dat = Input.ToString();
                    // A field that ends exactly at the end of the input is set too. Input other
                    // than DpC leaves every field's data unchanged.
                    if (dat.Length >= (_fld._Displ + _fld._Len))
                    {
                        string data = dat.Substring(_fld._Displ, _fld._Len);

                        _fld._Data = data;
                    }
                }
            }
            return 0;
        }




    }
}

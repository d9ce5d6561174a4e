/*
 * Applies a calving or other cow-status event to a cow master record and writes matching
 * fixed-width text records. Add and LoadUpd collect the input values as fields, and Apply reads
 * them back through GetField and edits the master in memory. When the calving date starts a new
 * lactation, or repeats the current one before any milk is recorded, Apply also clears the
 * lactation totals. In that case it calls DelRepro, DelProd, ClearUdf and ClearSvSireETA to remove
 * or reset the cow's rows in other tables. The master then goes through Read and Update on its
 * database. Serialize appends records for this event and for a second Calving copy that carries
 * the status held before the update; a nonzero code from most steps makes Apply return before this
 * output.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw;
using DpwRecs = RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpx.Cow.DB4Recs;

namespace RENREVIO.Common.DpxUpd
{
    public class Calving : UpdBase
    {
        /// <summary>
        /// Defaults to FreshCow, which is the only status besides FreshHeifer for which Add keeps
        /// calving fields and Apply treats the event as a calving.
        /// </summary>
        private Cow_Status _cowStatus = Cow_Status.FreshCow;
        #region "Constructors"
        public Calving()
        {
        }

        /// <summary>
        /// Sets the status without an output path, so Serialize depends on whatever OutputPath is
        /// assigned later, for example the way Apply copies it onto its temporary instance.
        /// </summary>
        public Calving(Cow_Status status)
        {
            _cowStatus = status;
        }
        public Calving(string sTxtOutputPath) : base(sTxtOutputPath)
        {
        }

        public Calving(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }

        #endregion "Constructors"
        #region "Properties"
        /// <summary>
        /// Read by Add, Apply, GetField's callers and LoadUpd at call time, so changing it between
        /// Add and Apply changes which fields are kept and which master updates run.
        /// </summary>
        public Cow_Status CowStatus
        {
            get { return _cowStatus; }
            set { _cowStatus = value; }
        }

        #endregion // "Properties".
        #region "Methods"
        /// <summary>
        /// The base class always records the value; a typed Field with its position and mnemonic is
        /// added only for fresh cows and heifers, and IDs outside this switch, such as 198 or 199,
        /// go to the base only.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            if (this.CowStatus == Cow_Status.FreshCow || this.CowStatus == Cow_Status.FreshHeifer)
            {
                switch (ID)
                {
                    case 195: Fields.Add(new Field(1, 10, "CD.Ctl", 9, 5, 2, 195, "CtlNo", 1, Data)); break;
                    case 89: Fields.Add(new Field(1, 10, "SC.Code", 27, 1, 2, 89, "Status", 1, Data)); break;
                    #region "Calving Ctl"
                    case 11: Fields.Add(new Field(1, 10, "SC.Date", 21, 6, 2, 11, "CalvDate", 1, Data)); break;
                    case 95: Fields.Add(new Field(1, 11, "CC.Ctl", 46, 5, 2, 95, "CalfCtl", 1, Data)); break;
                    #endregion //"Calving Ctl"
                    #region "Matching PT0_Stndorale identifiers"
                    // IDs 90 and 74 both describe the first calf's ID under the mnemonic "CC.Id";
                    // GetField accepts either, and Apply reads 74.
                    case 90: Fields.Add(new Field(1, 11, "CC.Id", 28, 12, 2, 90, "CalfID", 1, Data)); break;
                    case 74: Fields.Add(new Field(1, 11, "CC.Id", 28, 12, 2, 74, "CalfID", 1, Data)); break;
                    #endregion //"Matching PT0_Stndorale identifiers"
                    #region "Matching PT0_Stndorale sex"
                    // As with the ID pair above, 91 and 75 both carry the first calf's sex; Apply
                    // reads 75 into the master.
                    case 91: Fields.Add(new Field(1, 11, "CC.Sex", 42, 1, 2, 91, "CalfSx", 1, Data)); break;
                    case 75: Fields.Add(new Field(1, 11, "CC.Sex", 42, 1, 2, 75, "CalfSx", 1, Data)); break;
                    #endregion //"Matching PT0_Stndorale sex"
                    #region "Matching PT0_Stndorale sire"
                    case 92: Fields.Add(new Field(1, 12, "CS.ID", 28, 12, 2, 92, "SireID", 1, Data)); break;
                    case 93: Fields.Add(new Field(1, 12, "CS.Breed", 23, 2, 2, 93, "SrBr", 1, Data)); break;
                    #endregion //"Matching PT0_Stndorale sire"
                    #region "Matching twins"
                    // Twin data: Apply stores the IDs 70 and 94 in the master's second-calf slots,
                    // and ID 96 is only read back through GetField.
                    case 96: Fields.Add(new Field(1, 11, "CC.TwinCtl", 46, 5, 2, 96, "TwinCtl", 1, Data)); break;
                    case 94: Fields.Add(new Field(1, 11, "CC.TwinSex", 42, 1, 2, 94, "TwinSx", 1, Data)); break;
                    case 70: Fields.Add(new Field(1, 11, "CC.TwinId", 28, 12, 2, 70, "CalfID", 1, Data)); break;
                    #endregion //"Matching twins"
                    case 97: Fields.Add(new Field(1, 11, "CC.CalvEase", 60, 4, 2, 97, "CEase", 1, Data)); break;
                    // Unlike the calving fields above, these two use different leading arguments
                    // and the mnemonic itself as the name.
                    case 2: Fields.Add(new Field(7, 20, "P-Str", 27, 2, 7, 2, "P-Str", 1, Data)); break;
                    case 3: Fields.Add(new Field(7, 20, "T-Str", 27, 2, 7, 3, "T-Str", 1, Data)); break;
                }//End of the switch statement.
            }//End of the if statement.
        }
        // Apply
        public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj _dbRepro, ref DBObj dbUdf, ref DBObj dbProd, 
            ref DBObj dbLact, int iStringLogOption, int iProdReproRetention, bool bPlannedSireReset, 
            string sClearUdfAtCalving)
        {
            // OK is returned unchanged when the cow object is not a master record, because every
            // update below sits inside that type check.
            DB4RC rc = DB4RC.OK;
            string sStatusCode = GetField(89).Trim();
            // Status code "X" skips the whole event: nothing is read, changed or written.
            if (sStatusCode == "X")
            {
                return rc;
            }
            // Remains empty unless the cow is a master record; it is the pre-update status later
            // given to the temporary copy.
            string CowCharStatus="";
            int minUpd = 0;
            bool originalMinUpdWasEmpty = false;
            bool calfInfoSame = false;
            string tempField = "";
            // The copy shares this instance's status, so its Add calls also create typed fields;
            // it is serialized after this instance to record the cow's previous status.
            Calving calvingTemp = new Calving(this.CowStatus);

            #region cow master record updates
            Master master;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                master = (Master)cow._Obj;
                // The status is captured before any change so that the copy can write it out and
                // so the dried-off codes below can be checked.
                CowCharStatus = master.status;
                // cannot update dried off cow
                if (CowCharStatus == "7" || CowCharStatus == "8" || CowCharStatus == "9")
                    return 0;
                
                // The master's update counter is advanced in memory; the new value is offered as
                // field 198 only when the input did not already supply one.
                minUpd = ++master.lastupd;
                // Without an input status code, a heifer flag of 'H' picks code "2" and anything
                // else "1".
                if (sStatusCode == "")
                {
                    if (master.Hfr[0] == 'H')
                    {
                        this.Add(89, "2");
                    }
                    else
                    {
                        this.Add(89, "1");
                    }
                }
            }
            #endregion cow master record updates

            // create a unique identifier for later checking for timestamp change, if needed.
            DateTime dt = DateTime.Now; 

            // Add to cow field 198 the updRef minupd #
            if(GetField(198).Trim() == "")
            {
                // The flag remembers that the counter came from the master, so the cast write-back
                // further down happens only in that case.
                this.Add(198, minUpd.ToString());
                originalMinUpdWasEmpty = true;
            }

            // The copy needs the same path or its Serialize would be skipped when this instance
            // writes.
            calvingTemp.OutputPath = this.OutputPath;
            Copy(calvingTemp);
            // Other statuses, such as Dry or Died, leave the copy without the "U" marker and
            // without the previous status code.
            if (this.CowStatus == Cow_Status.FreshCow || this.CowStatus == Cow_Status.FreshHeifer ||
                this.CowStatus == Cow_Status.PurchasedDry || this.CowStatus == Cow_Status.PurchasedInMilk)
            {
                calvingTemp.Add(199, "U");
                calvingTemp.Add(89, CowCharStatus);
            }   

            #region update master based on status

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                master = (Master)cow._Obj;
                if (this.CowStatus == Cow_Status.FreshCow || this.CowStatus == Cow_Status.FreshHeifer)
                {
                    // Fresh statuses store the enum's numeric value as text, while purchased
                    // statuses below store its name; the first character of field 89 replaces
                    // either one when that field is not empty.
                    master.status = ((int)this.CowStatus).ToString();
                }
                else if (this.CowStatus == Cow_Status.PurchasedDry || this.CowStatus == Cow_Status.PurchasedInMilk)
                {
                    master.status = this.CowStatus.ToString();
                    {
                        // The master's existing calving date goes on the copy as text field 10
                        // before any new date from field 11 can replace it.
                        string strCalvDate = Dates.ConvertToText(1, master.calvdte);
                        calvingTemp.Add(10, strCalvDate);
                    }
                    DateTime dtTemp = DateTime.Now;
                    string strIDTemp = GetField(12);
                    int dayNumTemp = Dates.ConvertTextToInt(1, strIDTemp);
                }

                // Writes back the counter already incremented above, narrowed to a byte.
                if (originalMinUpdWasEmpty)
                    master.lastupd = (byte)minUpd;

                // For fresh cows this is either the input code or the default chosen above; only
                // its first character is kept.
                tempField = GetField(89).Trim();
                if (tempField != "") // get status 
                {
                    master.status = tempField.Substring(0, 1);
                }

                // Stays 0 when field 11 is empty, and the date comparisons below then treat the
                // event as happening on day 0.
                int iCalvDate = 0; // universal calving date used throughout the entire code
                tempField = GetField(11).Trim(); // get calving date
                if (tempField != "")
                {
                    iCalvDate = Dates.ConvertTextToInt(1, tempField);
                    // A later date starts a new lactation: for example, a master date of 100 and
                    // an input of 120 sets the date to 120, raises lactno by one and enables the
                    // resets below. An earlier date changes nothing here, though it is still used
                    // for the clearing checks that follow.
                    if (iCalvDate > master.calvdte)
                    {
                        master.calvdte = iCalvDate;
                        master.lactno++;
                        calfInfoSame = true;
                    }
                    else if (iCalvDate == master.calvdte)
                    {
                        // The same date is reset again only for a status "2" cow with no milk to
                        // date; lactno is not raised in that case.
                        if (master.status == "2" && master.ldotmlk == 0)
                        {
                            master.calvdte = iCalvDate;
                            calfInfoSame = true;
                        }
                    }
                }

                // Each calf value is copied only when non-empty, so a blank input keeps the
                // previous calf data; sex and sire-breed values are cut to their first character.
                tempField = GetField(74).Trim(); // calf 1 ID
                if (tempField != "")
                {
                    master.CalfId1 = tempField;
                }
                tempField = GetField(75).Trim(); // calf 1 sex
                if (tempField != "")
                {
                    master.CalfSex1 = tempField.Substring(0, 1);
                }
                tempField = GetField(92).Trim(); // calf 1 sire
                if (tempField != "")
                {
                    master.CalfSre1 = tempField;
                }
                tempField = GetField(93).Trim(); // calf 1 sire breed
                if (tempField != "")
                {
                    master.CalfSbr1 = tempField.Substring(0, 1);
                }
                tempField = GetField(70).Trim(); // calf 2 ID
                if (tempField != "")
                {
                    master.CalfId2 = tempField;
                }
                tempField = GetField(94).Trim(); // calf 2 sex
                if (tempField != "")
                {
                    master.CalfSex2 = tempField.Substring(0, 1);
                }

                // Store previous dry period
                if (master.lacttrm == 0 || (iCalvDate > 0 && iCalvDate <= master.lacttrm))
                    master.prevdry = 0;
                else if (iCalvDate > master.lacttrm)
                    master.prevdry = (short)(iCalvDate - master.lacttrm);

                // This must come after the dry-period step, which needs the old lacttrm; for
                // example, a lacttrm of 1000 and a calving on 1060 give prevdry 60 before lacttrm
                // is cleared.
                if ((master.lacttrm < iCalvDate)) // clear lacttrm if it precedes the calving date.
                    master.lacttrm = 0;
                // A strict "less than" keeps a breeding dated on the calving day, while the vet
                // checks below use "less or equal" and are cleared on that day.
                if (master.lbrddte < iCalvDate) // clear lbrddate if it predates the calving date.
                {
                    master.lbrdsre = "         ";
                    master.lbrddte = 0;
                    master.lbrdtec = " ";
                    master.lbrdno = 0;
                }
                // With no calving date, iCalvDate is 0, so only vet checks already dated 0 are
                // blanked.
                if (master.vckpgdt <= iCalvDate)
                {
                    master.vckcde = " ";
                    master.vckpgdt = 0;
                }
                if (master.vckokdt <= iCalvDate)
                {
                    master.vckokb = " ";
                    master.vckokdt = 0;
                }
                // Only the new-lactation cases set above reach here; to-date, projected,
                // lactation-to-date and ME totals are zeroed in the in-memory master before it is
                // saved.
                if (calfInfoSame) // clear all production statistics data
                {
                    master.ldotmlk = 0;
                    master.ldotfat = 0;
                    master.ldotpro = 0;
                    master.ldotfcm = 0;
                    master.ldotscc = 0;
                    master.ldotval = 0;
                    master.pdotmlk = 0;
                    master.pdotfat = 0;
                    master.pdotpro = 0;
                    master.pdotfcm = 0;
                    master.pdotscc = 0;
                    master.pdotval = 0;
                    master.extmlk = 0;
                    master.extfat = 0;
                    master.extpro = 0;
                    master.RelValPro = 0;
                    master.RelValSnf = 0;
                    master.ltddays = 0;
                    master.ltdmlk = 0;
                    master.ltdfat = 0;
                    master.ltdpro = 0;
                    master.ltdval = 0;
                    master.mem = 0;
                    master.mef = 0;
                    master.mep = 0;
                    // Planned sires for all three slots are blanked only when the caller asks for
                    // it.
                    if (bPlannedSireReset)
                    {
                        master.plnsre1 = "";
                        master.PlnSre1Bn = "";
                        master.PlnSre1Brd = "";
                        master.PlnSre1Cntry = "";
                        master.PlnSre1Naab = "";
                        master.PlnSre1RegSts = "";
                        master.plnsre2 = "";
                        master.PlnSre2Bn = "";
                        master.PlnSre2Brd = "";
                        master.PlnSre2Cntry = "";
                        master.PlnSre2Naab = "";
                        master.PlnSre2RegSts = "";
                        master.PlnSre3 = "";
                        master.PlnSre3Bn = "";
                        master.PlnSre3Brd = "";
                        master.PlnSre3Cntry = "";
                        master.PlnSre3Naab = "";
                        master.PlnSre3RegSts = "";
                    }
                }
                // Retention codes: 1 keeps reproduction rows, 2 keeps production rows, 3 keeps
                // both; any other value deletes both. A nonzero code from any step returns at
                // once, before the master is saved.
                if (calfInfoSame) // clean up the UDefs and reproduction.
                {
                    try
                    {
                        // Delete reproduction table slices.
                        if (iProdReproRetention != 1 && iProdReproRetention != 3)
                        {
                            rc = DelRepro(_dbRepro, ref master);
                            if (rc != 0)
                            {
                                return rc;
                            }
                        }
                        // Delete production table slices.
                        if (iProdReproRetention != 2 && iProdReproRetention != 3)
                        {
                            rc = DelProd(dbProd, ref master);
                            if (rc != 0)
                            {
                                return rc;
                            }
                        }
                        // Process UDef1 down as far as it goes.
                        if (sClearUdfAtCalving.Length > 0 && sClearUdfAtCalving != "000000000000000000000")
                        {
                            rc = ClearUdf(dbUdf, ref master, sClearUdfAtCalving);
                            if (rc != 0)
                            {
                                return rc;
                            }
                        }
                        // Clear the Sv sire eta fields.

                        rc = ClearSvSireETA(dbLact, ref master);
                        // This step runs on every new lactation regardless of the retention code
                        // or the UDef mask.
                        if (rc != 0)
                        {
                            return rc;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        // Exceptions from the clean-up are passed on to the caller, so the cow
                        // is not saved or serialized.
                        string sMessage = ex.Message;
                        sMessage = ex.Message;
                        throw;
                    }
                    catch (System.Exception ex)
                    {
                        string sMessage = ex.Message;
                        sMessage = ex.Message;
                        throw;
                    }
                }
                // Update the cow in the database.
                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    // Only a database of the expected type gets the update; the text output below
                    // is written either way.
                    DB4 db = (DB4)dbCow._Obj;
                    // The edited values are cloned because the same master object is handed to
                    // Read; after a successful Read, the clone is what is written with Update.
                    var origMaster = (Master)master.Clone();
                    rc = db.Read(master, true);
                    if (rc == 0)
                    {
                        master = origMaster;
                        rc = ((DB4)dbCow._Obj).Update(master);
                        if (rc != 0)
                        {
                            return rc;
                        }
                    }
                    else
                    {
                        return rc;
                    }
                }
                // Compares the time taken before the master update with the current tick count,
                // and adds a short date stamp field only when the two are equal.
                if (dt.Ticks == DateTime.Now.Ticks)// Unrealistic unless a timestamp change has occured.
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // Builds two year digits followed by the month and day without zero padding,
                    // so month 3 day 5 adds "35" and the stamp's length varies.
                    sb.Append(dt.Year.ToString().Substring(2, 2));
                    sb.Append(dt.Month.ToString());
                    sb.Append(dt.Day.ToString());
                    if (this.CowStatus == Cow_Status.FreshCow || this.CowStatus == Cow_Status.FreshHeifer || 
                        this.CowStatus == Cow_Status.Died)
                        this.Add(102, sb.ToString());
                    else if (this.CowStatus == Cow_Status.Dry || this.CowStatus == Cow_Status.PurchasedDry || 
                        this.CowStatus == Cow_Status.PurchasedInMilk)
                        this.Add(12, sb.ToString());
                }
                // This instance writes first and the copy holding the previous status second, both
                // appending to the same file.
                this.Serialize();
                calvingTemp.Serialize();
            }
            #endregion update master based on status
            return rc;
        }

        /// <summary>
        /// Works only against a database of the expected type; otherwise it returns OK without
        /// deleting anything. The breeding keys are collected first and then each one is looked up
        /// and deleted in turn, stopping at the first failure.
        /// </summary>
        private DB4RC DelRepro(DBObj _dbRepro, ref Master master)
        {
            DB4RC rc = DB4RC.OK;
            int status = 0;
            try
            {
                var rcd = new Breeding();
                var pdb = new Db();
                IDB4Record[] rBrd = { new DpwRecs.Breeding() };
                IDB4Record[] rHlt = { new DpwRecs.Health() };
                int i = 0;
                if (_dbRepro._Type == Upd.DBObjType.DpwDB)// Check if dBase.
                {
                    var db = ((DB4)_dbRepro._Obj);
                    var sTbl_name = "Repro";
                    // Fills the health and breeding arrays by ref for the master's cow; only the
                    // breeding entries are deleted here.
                    status = pdb.GetReproArray(ref db, ref master, ref rHlt, ref rBrd, ref sTbl_name, i, i, "");
                    if (status == 0)
                    {
                        sTbl_name = "Breeding";
                        var r1 = new DpwRecs.Breeding();
                        // A nonzero status from the array fetch skips the loop, and the method
                        // still returns OK.
                        for (i = 0; i < rBrd.GetLength(0); i++)
                        {
                            r1 = (DpwRecs.Breeding) rBrd[i];
                            IDB4Record[] rRepro = { r1, new DpwRecs.Health() };
                            // Each key is looked up again through GetRepro before deleting, and a
                            // failed lookup ends the method with that code.
                            rc = pdb.GetRepro(ref db, ref rRepro, 2, true, ref sTbl_name);
                            if (rc == 0)
                            {
                                rc = ((DB4) _dbRepro._Obj).Delete(rRepro[0]);
                                if (rc != 0)
                                {
                                    return rc;
                                }
                            }
                            else
                            {
                                return rc;
                            }
                        }//end for
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            catch (System.Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            return rc;
        }
        /// <summary>
        /// Uses the same pattern as DelRepro for two arrays: entries in the first list are looked
        /// up in slot 0 with mode 0, and entries in the second in slot 1 with mode 1. Each found
        /// record is deleted, and the first nonzero code is returned.
        /// </summary>
        private DB4RC DelProd(DBObj _dbProd, ref Master master)
        {
            DB4RC rc = DB4RC.OK;
            int status = 0;
            try
            {
                var pdb = new Db();
                IDB4Record[] rMlk = { new DpxProd() };
                IDB4Record[] rSpt = { new DpxProd() };
                int i = 0;
                if (_dbProd._Type == Upd.DBObjType.DpwDB)// Check if dBase.
                {
                    var db = ((DB4)_dbProd._Obj);
                    var sTbl_name = "";
                    // Both arrays start with one placeholder record and are replaced by ref with
                    // the cow's rows.
                    status = pdb.GetProdArray(ref db, ref master, ref rMlk, ref rSpt, i, i, sTbl_name);
                    if (status == 0)
                    {
                        var temp = new DpxProd();
                        for (i = 0; i < rMlk.GetLength(0); i++)
                        {
                            temp = (DpxProd) rMlk[i];
                            IDB4Record[] rProd = { temp, new DpxProd() };
                            rc = pdb.GetProd(ref db, ref rProd, 0, true, ref sTbl_name);
                            if (rc == 0)
                            {
                                rc = ((DB4) _dbProd._Obj).Delete(rProd[0]);
                                if (rc != 0) return rc;
                            }
                            else
                            {
                                return rc;
                            }
                        }
                        var temp2 = new DpxProd();
                        // The second list is handled like the first, but the key sits in slot 1 of
                        // the record pair and the record deleted is the one in slot 1.
                        for (i = 0; i < rSpt.GetLength(0); i++)
                        {
                            temp2 = (DpxProd) rSpt[i];
                            IDB4Record[] rProd = { new DpxProd(), temp2 };
                            rc = pdb.GetProd(ref db, ref rProd, 1, true, ref sTbl_name);
                            if (rc == 0)
                            {
                                rc = ((DB4) _dbProd._Obj).Delete(rProd[1]);
                                if (rc != 0) return rc;
                            }
                            else
                            {
                                return rc;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            catch (System.Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            return rc;
        }
        /// <summary>
        /// Walks the cow's UDef records in order and collects the ones whose type is flagged in the
        /// mask. Characters 0-9 of the mask map to UDef1 types 1-10, and characters 10-20 map to
        /// UDef11 types 11-21. For example, a '1' at index 2 clears type-3 records. Deletion
        /// happens only after the walk finishes.
        /// </summary>
        private DB4RC ClearUdf(DBObj _dbUdef, ref Master master, string sClearUdefAtCalving)
        {
            DB4RC rc = DB4RC.OK;
            var pdb = new Db();
            try
            {
                if (_dbUdef._Type == Upd.DBObjType.DpwDB)// Check if dBase.
                {
                    var db = ((DB4)_dbUdef._Obj);
                    var sTbl_name = "";
                    var udfToKillArray = new System.Collections.ArrayList();
                    // A two-slot record pair: GetUdef reports through sTbl_name which table the
                    // next record came from, and the matching slot is checked.
                    IDB4Record[] records = { new UDef1(), new UDef11() };
                    var dbRecord1 = (UDef1)records[0];
                    dbRecord1.herd = master.Herd;
                    dbRecord1.ctl = master.Ctl;
                    // The key is positioned at date 0 for this herd, control and heifer flag, so
                    // the walk starts with the cow's earliest entries.
                    dbRecord1.hfr = (master.Hfr[0] == ' ') ? (byte)'\x20' : ((byte)'H');
                    dbRecord1.date = 0;
                    IDB4Record dbRecord = dbRecord1;
                    rc = db.Read(dbRecord);
                    // The loop ends when GetUdef returns nonzero, or at the first record that
                    // belongs to another control number or heifer flag. A continue jumps to the
                    // while test, which is still true at that point.
                    do
                    {
                        rc = pdb.GetUdef(ref db, ref records, -1, false, ref sTbl_name, 0);
                        if (rc == 0)
                        {
                            try
                            {
                                if (sTbl_name == "UDef1")
                                {
                                    // Make sure we are dealing with the proper cow.
                                    if (((UDef1)records[0]).ctl != master.Ctl)
                                    {
                                        // Records come in key order, so a different control number
                                        // means this cow's records are used up.
                                        break;
                                    }
                                    if (((UDef1)records[0]).hfr != master.Hfr[0])
                                    {
                                        break;
                                    }
                                    // Check the UDefs once we know we are dealing with the right cow.
                                    if ((((UDef1)records[0]).type > 0 && ((UDef1)records[0]).type <= 10) && (sClearUdefAtCalving.Substring(((UDef1)records[0]).type - 1, 1) == "1"))
                                    {
                                        // The record is kept for later deletion, and its slot gets
                                        // a fresh object so the next fetch does not overwrite the
                                        // kept one.
                                        udfToKillArray.Add(records[0]);
                                        records[0] = new UDef1();
                                        continue;
                                    }
                                }
                                else if (sTbl_name == "UDef11")
                                {
                                    // Make sure we are dealing with the proper cow.
                                    if (((UDef11)records[1]).ctl != master.Ctl)
                                    {
                                        // Same checks as the UDef1 branch, for the second table.
                                        break;
                                    }
                                    if (((UDef11)records[1]).hfr != master.Hfr[0])
                                    {
                                        break;
                                    }
                                    // Check if the UDef11s involve linear scoring data.
                                    if (((UDef11)records[1]).type == 21 && ((UDef11)records[1]).Data.StartsWith("\\\\"))
                                    {
                                        // Don't delete me I'm a part of the linear score array record.
                                        continue;
                                    }
                                    // Check the UDefs once we know we are dealing with the right cow.
                                    if ((((UDef11)records[1]).type >= 11 && ((UDef11)records[1]).type <= 21) && (sClearUdefAtCalving.Substring(((UDef11)records[1]).type - 1, 1) == "1"))
                                    {
                                        // Types 11-21 index the mask at 10-20, so the mask must be
                                        // at least 21 characters long for type 21.
                                        udfToKillArray.Add(records[1]);
                                        records[1] = new UDef11();
                                        continue;
                                    }
                                }
                            }
                            catch (DB4Exception ex)
                            {
                                string sMessage = ex.Message;
                                sMessage = ex.Message;
                            }
                        }
                    }
                    while (rc == 0);
                    // The nonzero code that ended the walk is dropped so that an empty delete list
                    // still returns OK.
                    rc = 0;

                    // Each kept record is read again before it is deleted, and the first read or
                    // delete failure is returned.
                    foreach (var rDel in udfToKillArray)
                    {
                        rc = ((DB4) _dbUdef._Obj).Read((IDB4Record) rDel, true);
                        if (rc == 0)
                        {
                            rc = ((DB4) _dbUdef._Obj).Delete((IDB4Record) rDel);
                            if (rc != 0)
                                return rc;
                        }
                        else
                        {
                            return rc;
                        }
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            catch (System.Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            return rc;
        }
        /// <summary>
        /// Finds the cow's USDA ETA records in the lactation store and zeroes the saved-sire
        /// evaluation fields on the first record that GetLact can fetch. If no fetch succeeds, the
        /// last failure code is returned, and Apply then stops.
        /// </summary>
        private DB4RC ClearSvSireETA(DBObj _dbLact, ref Master master)
        {
            DB4RC rc = DB4RC.OK;
            try
            {
                var pdb = new Db();
                var ptLacts = new System.Collections.Generic.List<DpwRecs.PLact>();
                var ptUsdaetas = new System.Collections.Generic.List<DpwRecs.UsdaEta>();
                var ptSpcLacts = new System.Collections.Generic.List<DpwRecs.PLact>();

                int status = 0;
                if (_dbLact._Type == Upd.DBObjType.DpwDB)// Check if dBase.
                {
                    var db = ((DB4)_dbLact._Obj);
                    var sTbl_name = "";
                    // The directory is the database name cut just after its last backslash; with
                    // no backslash, or one at position 0, the full name is passed.
                    var dbRecord = ((DB4)_dbLact._Obj).DatabaseName;
                    int pos = dbRecord.LastIndexOf('\\'); 
                    if(pos > 0)
                        dbRecord = dbRecord.Substring(0, pos + 1);
                    status = pdb.OpenLact(dbRecord, ((DB4)_dbLact._Obj).MachineName, master.Herd.ToString());
                    // Only this status decides whether to go on; the result of OpenLact is not
                    // checked.
                    status = pdb.GetLactArray(master.Herd, (master.Hfr[0]).ToString(), master.Ctl, ref ptLacts,
                        ref ptUsdaetas,
                        ref ptSpcLacts, 0, 0, sTbl_name, 0);
                    if (status == 0)
                    {
                        var r1 = new DpwRecs.UsdaEta();
                        for (int i = 0; i < ptUsdaetas.Count; i++)
                        {
                            r1 = ptUsdaetas[i];
                            IDB4Record[] rEta = { new DpwRecs.UsdaEta(), r1 };
                            // Looks up the record in slot 1 with mode 1; a failed lookup moves on
                            // to the next list entry instead of returning.
                            rc = pdb.GetLact(ref db, ref rEta, 1, true, ref sTbl_name);
                            if (rc == 0)
                            {
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireCheeseMeritDol = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireDghtrPregRate = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireDPRReliability = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaDol = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaFat = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaFatPct = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaMlk = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaPro = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEtaProPct = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireEvlDate = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireFlag = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireFluidMeritDol = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireInbrdCoeff = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireNetMeritPctile = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSirePedCompletePct = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireRegStat = " ";
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireRpt = 0;
                                ((DpwRecs.UsdaEta) rEta[1]).SvSireSCS = 0;
                                rc = ((DB4) _dbLact._Obj).Update(rEta[1]);
                                if (rc != 0)
                                {
                                    return rc;
                                }
                                // Only one ETA record is reset per call.
                                break; // If we get correct record why continue the loop
                            }
                        }
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            catch (System.Exception ex)
            {
                string sMessage = ex.Message;
                sMessage = ex.Message;
                throw;
            }
            return rc;
        }

        /// <summary>
        /// Starts from the base class's value, then replaces it with the data of any typed field
        /// whose number and mnemonic both match. A later matching field overrides an earlier one.
        /// IDs not in this switch, such as 12, 72, 102 and 198, return the base value.
        /// </summary>
        public override string GetField(int ID)
        {
            string Data = base.GetField(ID);
            foreach (Field field in Fields)
            {
                if (field._FldNo == ID)
                {
                    switch (ID)
                    {
                        case 2:
                            if (field._Mne == "P-Str")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 3:
                            if (field._Mne == "T-Str")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 11:
                            if (field._Mne == "SC.Date")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 95:
                            if (field._Mne == "CC.Ctl")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 90:
                            if (field._Mne == "CC.Id")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 97:
                            if (field._Mne == "CC.CalvEase")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 74:
                            // 74 and 90 share the "CC.Id" mnemonic, so either number finds a
                            // calf-ID field with that number.
                            if (field._Mne == "CC.Id")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 89:
                            if (field._Mne == "SC.Code")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 93:
                            if (field._Mne == "CS.Breed")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 92:
                            if (field._Mne == "CS.ID")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 75:
                            if (field._Mne == "CC.Sex")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 94:
                            if (field._Mne == "CC.TwinSex")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 91:
                            if (field._Mne == "CC.Sex")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 96:
                            if (field._Mne == "CC.TwinCtl")
                            {
                                Data = field._Data;
                            }
                            break;
                        case 70:
                            if (field._Mne == "CC.TwinId")
                            {
                                Data = field._Data;
                            }
                            break;
                    }
                }
            }
            return Data;
        }

        /// <summary>
        /// Appends three records, each built after a fresh base.Serialize(): a calf record, a sire
        /// record, and a status record. Each record reopens the file in append mode with ASCII
        /// encoding.
        /// </summary>
        public override void Serialize()
        {
            // The Empty string lets us know we do not want to write to a file.
            if (this.OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("1"); // Control mod type
                SerializeData.Append("C"); // Activity code
                SerializeData.Append("C"); // Record code
                SerializeData.Append("1"); // Sub code
                SerializeData.Append("  ");
                // PadLeft only pads: a value of 15 or more characters is written in full and
                // shifts later columns, and an empty value becomes all spaces.
                SerializeData.Append(GetField(74).PadLeft(15, ' '));
                SerializeData.Append("  ");
                SerializeData.Append(GetField(75).PadLeft(1, ' '));
                SerializeData.Append("   ");
                SerializeData.Append(GetField(95).PadLeft(5, ' '));
                SerializeData.Append("         ");
                // Field 72 is not in GetField's switch, so it comes from the base class only.
                SerializeData.Append(GetField(72).PadLeft(1, ' '));
                SerializeData.Append(" ");
                SerializeData.Append("\r\n");
                StreamWriter sw = new StreamWriter(this.OutputPath, true, System.Text.Encoding.ASCII);
                using (sw)
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                base.Serialize();
                SerializeData.Append("1"); // Control mod type
                SerializeData.Append("C"); // Activity code
                SerializeData.Append("S"); // Record code
                SerializeData.Append("1"); // Sub code
                // The sire record holds a two-character breed, a 15-character sire ID padded on
                // the left, and trailing spaces.
                SerializeData.Append(GetField(93).PadLeft(2, ' '));
                SerializeData.Append(GetField(92).PadLeft(15, ' '));
                SerializeData.Append("  "); // spaces out empty field1
                SerializeData.Append("          "); // spaces out empty field2
                SerializeData.Append("          "); // spaces out empty field3
                SerializeData.Append("\r\n");
                sw = new StreamWriter(this.OutputPath, true, System.Text.Encoding.ASCII);
                using (sw)
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }


                base.Serialize();
                SerializeData.Append("1S");
                // The status record carries the calving date and status code; the copy made in
                // Apply writes its previous status here.
                SerializeData.Append(GetField(11).PadLeft(6, ' '));
                SerializeData.Append(GetField(89).PadLeft(1, ' '));
                SerializeData.Append("C");
                SerializeData.Append(" ");
                SerializeData.Append("\r\n");
                sw = new StreamWriter(this.OutputPath, true, System.Text.Encoding.ASCII);
                using (sw)
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Chooses a record type from CowStatus, then appends the common key fields and the
        /// status-specific date, code and Pcar fields. For text input, it cuts each field's value
        /// out of the line. Each call adds fields again, so calling it twice leaves duplicates, and
        /// the later one wins in GetField.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // A status outside the listed groups leaves type 0 and adds only the common key
            // fields.
            int minRecType = 0;
            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer)
                minRecType = (int) Upd.RecType.FreshDryOff;
            else if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || 
                CowStatus == Cow_Status.PurchasedInMilk)
                minRecType = (int) Upd.RecType.Dry;
            else if (CowStatus == Cow_Status.Died)
                minRecType = (int)Upd.RecType.Death;
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy)
                minRecType = (int)Upd.RecType.Sales;
            Fields.Add(new Field(7, minRecType, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, minRecType, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, minRecType, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, minRecType, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, minRecType, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, minRecType, "SubCode", 20, 1, 0, 0, "", 0, ""));
            if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer)
            {
                Fields.Add(new Field(7, (int)Upd.RecType.FreshDryOff, "SC.Date", 21, 6, 2, 10, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.FreshDryOff, "SC.Code", 27, 1, 2, 89, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.FreshDryOff, "SC.Pcar", 28, 2, 2, 0, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || 
                CowStatus == Cow_Status.PurchasedInMilk)
            {
                Fields.Add(new Field(7, (int)Upd.RecType.Dry, "SD.Date", 21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Dry, "SD.Code", 27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Dry, "SD.Pcar", 28, 2, 5, 0, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.Died)
            {
                Fields.Add(new Field(7, (int)Upd.RecType.Death, "SD.Date", 21, 6, 6, 13, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Death, "SD.Code", 27, 1, 6, 14, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Death, "SD.Pcar", 28, 2, 6, 15, "", 0, ""));
            }
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy)
            {
                Fields.Add(new Field(7, (int)Upd.RecType.Sales, "SS.Date", 21, 6, 6, 12, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Sales, "SS.Code", 27, 1, 6, 14, "", 0, ""));
                Fields.Add(new Field(7, (int)Upd.RecType.Sales, "SS.Pcar", 28, 2, 6, 15, "", 0, ""));
            }
            // The loop covers every field in the list, including any added earlier through Add.
            foreach (Field field in Fields)
            {
                // Other database types load nothing, and the method always returns 0.
                if (dbtype == Upd.DBType.TXT)
                {
                    string temp = Input.ToString();
                    // A field is loaded when the input line reaches the field's end, so a line
                    // ending exactly at the field's last column sets it too.
                    if (temp.Length >= field._Displ + field._Len)
                    {
                        string Data = temp.Substring(field._Displ, field._Len);
                        field._Data = Data;
                    }
                }
            }
            // A line that stops short of a field leaves that field's previous data in place, which
            // is empty for fields just added.
            return 0;
        }
        #endregion // "Methods".
    }
}

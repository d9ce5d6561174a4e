/*
 * Changes an animal's t-string from one fixed-width update line and writes the change to the
 * master record and to text output. LoadUpd cuts the line into fields, and Apply then checks the
 * new value against the master record, bumps its update counter and builds a second "U" history
 * copy that keeps the old t-string. Depending on the log option, Apply may look up the last
 * matching "*S" log entry in the health or user-defined database to count the days since then, and
 * writes a new entry through HealthEvent or UserDef. Apply then updates the master record and the
 * RF database and appends both lines to OutputPath. Undo writes a t-string taken from a restore
 * line back to the master record.
 */
namespace RENREVIO.Common.DpxUpd
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections;
    using System.Reflection;

    using LANNOLOR.DB4CLR;

    using RENREVIO.Common;
    using RENREVIO.Common.Dpx;
    using RENREVIO.Common.Dpx.Cow;
    using RENREVIO.Common.Dpx.Cow.DB4Recs;
    using RENREVIO.Common.Dpw;
    using RENREVIO.Common.Dpw.Cow;
    using RENREVIO.Common.Dpw.Cow.DB4Recs;
    using RENREVIO.Common.DateRoutine;
    using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;

    /// <summary>
    /// Update for one t-string change; Apply expects LoadUpd to have filled Fields first.
    /// </summary>
    public class Strings : UpdBase
    {
        int iStringLog;
        /// <summary>
        /// Holds the history copies Apply builds, one per Apply call that gets past its early
        /// returns; entries are only ever added.
        /// </summary>
        private ArrayList _relatedUpds;

        /// <summary>
        /// Output goes to the text file at sTxtOutput; Serialize writes nothing while OutputPath is
        /// empty.
        /// </summary>
        public Strings(string sTxtOutput) : base(sTxtOutput)
        {
            iStringLog = 0;
            _relatedUpds = new ArrayList();
        }

        public Strings()
        {
            iStringLog = 0;
            _relatedUpds = new ArrayList();
        }

        /// <summary>
        /// Returns S_OK without changes when the new t-string is below 1 or field 3 is blank, or
        /// when it equals the master's t-string. Any exception along the way returns E_EDIT, and
        /// nothing is serialized unless every step has run. The cow is only changed when cow holds
        /// a DpxMaster.
        /// </summary>
        public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, ref DBObj dbUdf, ref DBObj dbRef, Int16 iUdfNoRFID, Int32 iStringLogOption)
        {
            int iTStringCurrent = 0;
            int iLastUpd = 0;
            bool bApplyUpdateNoHistory = false;

            string sPreviousStringLogs = " ";
            DB4RC rc = DB4RC.S_OK;
            try
            {
                if ((newTString < 1) || (GetField(3).Trim() == "")) return DB4RC.S_OK;

                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    Master recMaster = (Master)cow._Obj;
                    iTStringCurrent = recMaster.tstrng;
                    if (newTString == recMaster.tstrng) return DB4RC.S_OK; 	// bull has same t-string
                    // The counter is a byte, so 255 wraps to 0; this value feeds field 198 when
                    // the line has none.
                    iLastUpd = recMaster.lastupd = (byte)(recMaster.lastupd + 1);
                }

                // 4/14/2014 the TDD update will not have the last update # in the update line but will update dpx, in those cases the output should not have the
                // last update #, tfs problem 34244
                if (GetField(198).Trim() == "")
                {
                    // A blank field 198 gets the new counter value and sets bApplyUpdateNoHistory,
                    // so the counter is also set again on the reread master record below.
                    Add(198, iLastUpd.ToString());
                    bApplyUpdateNoHistory = true;
                }

                string strCurStringLogEntry = "";
                // The history copy starts from this update's fields and is marked "U" with the old
                // t-string in field 3, e.g. a move from 7 to 12 stores 7 there.
                RENREVIO.Common.DpxUpd.Strings eventHistory = new Strings(this.OutputPath);
                this.Copy(eventHistory);
                eventHistory.Add(198, this.GetField(198));
                eventHistory.Add(199, "U");
                eventHistory.Add(102, this.GetField(102));
                eventHistory.Add(2, sPreviousStringLogs);
                eventHistory.Add(3, iTStringCurrent.ToString());
                _relatedUpds.Add(eventHistory);

                // The update date defaults to today; when field 102 is filled it must be exactly
                // yyMMdd or ParseExact throws and Apply returns E_EDIT.
                DateTime dt = DateTime.Now;
                if (this.GetField(102).Trim() == "")
                {
                    string sUpdateDate = dt.ToString("yyMMdd");
                    this.Add(102, sUpdateDate);
                    // The default date is also put on the history copy, so both output lines carry
                    // the same date.
                    eventHistory.Add(102, sUpdateDate);
                }
                else
                {
                    dt = DateTime.ParseExact(this.GetField(102).Trim(), "yyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                }
                
                // Option 1 uses the health database and options above 10 use the user-defined
                // database for the lookup, but only 1 and 21 write a new log entry.
                if (iStringLogOption > 0)
                {
                     string strStringLog = iTStringCurrent.ToString();
                    DateTime dtLastStringLogEntry = DateTime.Now;
                    if (iStringLogOption == 1)
                        dtLastStringLogEntry = this.GetLastHStringLogEntry(ref strStringLog, dbHealth);
                    else if (iStringLogOption > 10)
                        dtLastStringLogEntry = this.GetLastUStringLogEntry(ref strStringLog, dbUdf, iStringLogOption);

                    // A zero-tick date means the lookup found no entry; that case, or an empty
                    // match, gives "?" in place of the day count.
                    if ((strStringLog != "") && (dtLastStringLogEntry.Ticks != 0))
                    {
                        int pos = -1;
                        // Keeps the position of the last field numbered 102; when there is none,
                        // the entry stays empty.
                        for (int i = 0; i < Fields.Count; i++)
                        {
                            if (Fields[i]._FldNo == 102)
                            {
                                pos = i;
                            }
                        }
                        if (pos > -1)
                        {
                            // The text date is turned into a day count and added to the same base
                            // date the lookups use, so the two dates can be subtracted.
                            string sMMO = Fields[pos]._Data;
                            int iMMO = Dates.ConvertTextToInt(1, sMMO);
                            DateTime odt = new DateTime(1800, 12, 28);
                            odt = odt.AddDays(iMMO);

                            // ts.Days drops the fraction; with an update date 30 days after the
                            // last entry, moving from 7 to 12 gives "*S12<7 30d".
                            TimeSpan ts = odt - dtLastStringLogEntry;

                            strCurStringLogEntry = String.Format("*S{0}<{1} {2}d", newTString.ToString(),
                                    iTStringCurrent.ToString(),
                                    ts.Days.ToString());
                        }
                    }
                    else
                    {
                        strCurStringLogEntry = String.Format("*S{0}<{1} {2}d", newTString.ToString(),
                          iTStringCurrent.ToString(),
                          "?");
                    }
                    if (iStringLogOption == 1)
                        this.PutHStringLogEntry(ref cow, ref dbCow, ref strCurStringLogEntry, dt, ref dbHealth, this.OutputPath);
                    else if (iStringLogOption == 21)
                        this.PutUStringLogEntry(ref cow, ref dbCow, ref strCurStringLogEntry, dt,
                                                                                                                  ref dbUdf, this.OutputPath, iStringLogOption);
                }

                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    Master recMaster = (Master)cow._Obj;
                    // The master record is read again with the earlier counter value in memory;
                    // only tstrng, and lastupd when field 198 was blank, are set on what Read
                    // returns.
                    rc = ((DB4)dbCow._Obj).Read(recMaster, true);
                    if (rc != DB4RC.S_OK) return rc; // return if error occurred

                    recMaster.tstrng = (Int16)newTString;
                    if (bApplyUpdateNoHistory) recMaster.lastupd = (byte)iLastUpd;

                    // The master is only written when dbCow is a DpxDB, but the RF database update
                    // below runs either way.
                    if (dbCow._Type == Upd.DBObjType.DpxDB)
                    {
                        rc = ((DB4)dbCow._Obj).Update(recMaster);
                        if (rc != DB4RC.S_OK) 
                        {
                            return rc;					// return if error occurred
                        }                        
                    }
                    rc = UpdateRFDB(ref dbRef, recMaster, "~-1-~", iUdfNoRFID ,-1);

                }
                // This update's line is written before the history copy, so both appear in that
                // order in the output file.
                this.Serialize();
                eventHistory.Serialize();
            }
            catch (Exception)
            {
                // the update was skipped
                return DB4RC.E_EDIT;
            }

            return rc;
        }

        /// <summary>
        /// Each line is the base text followed by "7*", the date, and fields 2 and 3 padded left to
        /// 3 characters, e.g. "7*" + date + "  7" + " 12".
        /// </summary>
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("7*");
                SerializeData.Append(GetField(102));
                SerializeData.Append(GetField(2).PadLeft(3, ' '));
                SerializeData.Append(GetField(3).PadLeft(3, ' '));
                SerializeData.Append("\r\n");

                // The file is opened in append mode with ASCII encoding for each call, so every
                // line is added to the end.
                using (StreamWriter writer = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    writer.Write(SerializeData.ToString());
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// The t-string is read from the three characters at offset 53 of sRestore; a shorter
        /// string or non-numeric text throws, since nothing here catches it.
        /// </summary>
        public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC rc = DB4RC.S_OK;

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master recMaster = (Master)cow._Obj;
                string sTString = sRestore.Substring(53, 3);
                recMaster.tstrng = Convert.ToInt16(sTString);

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // The clone keeps the restored t-string while Read works on recMaster; the
                    // clone is what Update writes.
                    Master recMasterSave = (Master)recMaster.Clone();
                    rc = db.Read(recMaster, true);
                    if (rc == DB4RC.S_OK)
                    {
                        recMaster = recMasterSave;
                        rc = ((DB4)dbCow._Obj).Update(recMaster);
                        if (rc != DB4RC.S_OK) 
                        {
                          return rc;					
                        }                      
                    }                     
                    else return rc;
                }
            }

            return rc;
        }

        /// <summary>
        /// Returns a DateTime with zero ticks when dbHealth is not a DpwDB or no matching entry
        /// exists, and Apply treats that as "not found".
        /// </summary>
        private DateTime GetLastHStringLogEntry(ref string StringLogEntry, DBObj dbHealth)
        {
            DateTime dtLastStringLogEntry = new DateTime(0);
            int iDate = 0;
            if (dbHealth._Type == Upd.DBObjType.DpwDB)
            {
                DB4 db4Health = (DB4)dbHealth._Obj;
                iDate = GetHealth(ref StringLogEntry, db4Health);
            }
            // Day counts are added to the same base date Apply uses for the update date.
            if (iDate > 0)
            {
                dtLastStringLogEntry = new DateTime(1800, 12, 28, 0, 0, 0, 0);
                dtLastStringLogEntry = dtLastStringLogEntry.AddDays(iDate);
            }
            return dtLastStringLogEntry;
        }

        /// <summary>
        /// On entry StringLogEntry holds the current t-string as text; on return it holds the
        /// newest matching "*S" event text, or "" if none, and the result is that event's date or
        /// 0.
        /// </summary>
        private Int32 GetHealth(ref string StringLogEntry, DB4 dbHealth)
        {
            IDB4Record[] recHealth = { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(), new RENREVIO.Common.Dpw.Cow.DB4Recs.Health() };
            RENREVIO.Common.Dpw.Cow.DB4Recs.Health recH = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1];
            recH.herd = Convert.ToInt32(GetField(193));
            recH.ctl = Convert.ToInt32(GetField(195));
            string hfr = GetField(194);
            // Only a single space in field 194 gives ' ', and any other value gives 'H'.
            recH.hfr = (hfr == " ") ? (byte)' ' : (byte)'H';
            recH.date = 0;

            DB4RC rc = DB4RC.S_OK;
            RENREVIO.Common.Dpw.Db dp = new RENREVIO.Common.Dpw.Db();
            int iLastDate = 0;
            string curstringlog = StringLogEntry;
            StringLogEntry = "";
            string sRecType = "";
            try
            {
                // The first call with 1 positions the scan at this animal's key; the loop then
                // moves on with -1 until a read fails.
                rc = dp.GetRepro(ref dbHealth, ref recHealth, 1, false, ref sRecType);
                do
                {
                    rc = dp.GetRepro(ref dbHealth, ref recHealth, -1, false, ref sRecType);
                    if (rc == DB4RC.S_OK)
                    {
                        // The scan stops at the first health record of another herd, hfr or ctl,
                        // so only this animal's records are checked.
                        if (sRecType == "Health")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).hfr != GetField(194).ToCharArray()[0])
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).ctl != Convert.ToInt32(GetField(195)))
                            {
                                break;
                            }

                            string strNext = "";
                            // Among "*S" events, only later-dated ones are checked, so the newest
                            // entry wins.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).sEvent.IndexOf("*S") > -1)
                            {
                                if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).date > iLastDate)
                                {
                                    strNext = ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).sEvent;
                                    int posc = strNext.IndexOf("<");
                                    // The text between "*S" and "<" is the t-string moved into,
                                    // e.g. "12" from "*S12<7 30d", and it must equal the current
                                    // t-string.
                                    string tstring = strNext.Substring(2, posc - 2).Trim();
                                    if (tstring == curstringlog)
                                    {
                                        StringLogEntry = strNext;
                                        iLastDate = ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)recHealth[1]).date;
                                    }
                                }
                            }
                        }
                        else if (sRecType == "Breeding")
                        {
                            // A fresh Breeding record replaces the one just read before the next
                            // read.
                            recHealth[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        }
                    }
                }
                while (rc == DB4RC.S_OK);
            }
            catch (DB4Exception)
            {
            }
            return iLastDate;
        }

        /// <summary>
        /// Works like GetLastHStringLogEntry, but searches the user-defined database records of
        /// type iStringLogOption.
        /// </summary>
        private DateTime GetLastUStringLogEntry(ref string StringLogEntry, DBObj dbUdf, int iStringLogOption)
        {
            DateTime dtLastStringLogEntry = new DateTime(0);
            int iDate = 0;
            if (dbUdf._Type == Upd.DBObjType.DpwDB)
            {
                DB4 db4Udf = (DB4)dbUdf._Obj;
                iDate = GetUdf(ref StringLogEntry, db4Udf, iStringLogOption);
            }
            if (iDate > 0)
            {
                dtLastStringLogEntry = new DateTime(1800, 12, 28, 0, 0, 0, 0);
                dtLastStringLogEntry = dtLastStringLogEntry.AddDays(iDate);
            }
            return dtLastStringLogEntry;
        }

        /// <summary>
        /// Matches GetHealth in inputs and result, but only UDef11 records whose type equals
        /// iStringLogOption count, and a DB4Exception only skips the current record.
        /// </summary>
        private Int32 GetUdf(ref string StringLogEntry, DB4 dbUdef, int iStringLogOption)
        {
            IDB4Record[] recUdf = { new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1(), new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11() };
            RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 recU = (RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)recUdf[0];
            recU.herd = Convert.ToInt32(GetField(193));
            recU.ctl = Convert.ToInt32(GetField(195));
            string hfr = GetField(194);
            recU.hfr = (hfr == " ") ? (byte)' ' : (byte)'H';
            recU.date = 0;

            int iFoundDate = 0;
            DB4RC rc = DB4RC.S_OK;

            string curstringlog = StringLogEntry;
            RENREVIO.Common.Dpw.Db dp = new RENREVIO.Common.Dpw.Db();
            string sRecType = "";
            // The first call with 0 positions the scan; the loop then reads on with -1 while reads
            // succeed.
            rc = dp.GetUdef(ref dbUdef, ref recUdf, 0, false, ref sRecType, 0);
            do
            {
                rc = dp.GetUdef(ref dbUdef, ref recUdf, -1, false, ref sRecType, 0);
                if (rc == DB4RC.S_OK)
                {
                    try
                    {
                        if (sRecType == "UDef1")
                        {
                        }
                        else if (sRecType == "UDef11")
                        {
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).hfr != GetField(194).ToCharArray()[0])
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).ctl != Convert.ToInt32(GetField(195)))
                            {
                                break;
                            }
                            // In a do-while loop, continue jumps to the rc check, so records of
                            // another type are skipped without stopping the scan.
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).type != iStringLogOption) continue;

                            string strNext = "";
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).Data.IndexOf("*S") > -1)
                            {
                                if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).date > iFoundDate)
                                {
                                    strNext = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).Data;
                                    int posc = strNext.IndexOf("<");
                                    // For "*S12<7 30d" this gives "12"; the entry counts only if
                                    // it matches the t-string passed in.
                                    string tstring = strNext.Substring(2, posc - 2).Trim();
                                    if (tstring == curstringlog)
                                    {
                                        StringLogEntry = strNext;
                                        iFoundDate = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)recUdf[1]).date;
                                    }
                                }
                            }
                        }
                        else if (sRecType == "UDef22")
                        {
                            continue;
                        }
                    }
                    catch (DB4Exception)
                    {
                    }
                }
            }
            while (rc == DB4RC.S_OK);
            return iFoundDate;
        }

        /// <summary>
        /// Writes the log entry as a health event dated dt, built from a copy of this update's
        /// fields; the result is always 0.
        /// </summary>
        private Int32 PutHStringLogEntry(ref DBObj cow, ref DBObj dbCow, ref string StringLogEntry, DateTime dt, ref DBObj dbHealth, string sTxtOutputPath)
        {
            RENREVIO.Common.DpxUpd.HealthEvent healthEvent = new RENREVIO.Common.DpxUpd.HealthEvent();
            healthEvent.OutputPath = sTxtOutputPath;
            this.Copy(healthEvent);

            healthEvent.Add(199, " ");
            healthEvent.Add(2, dt.ToString("yyMMdd"));
            healthEvent.Add(4, " ");
            healthEvent.Add(3, StringLogEntry);
            healthEvent.Apply(ref cow, ref dbCow, ref dbHealth, dt, StringLogEntry);
            return 0;
        }

        /// <summary>
        /// Writes the log entry as a user-defined record of type iStringLogOption dated dt, with
        /// the entry in field 121; the result is always 0.
        /// </summary>
        private Int32 PutUStringLogEntry(ref DBObj cow, ref DBObj dbCow, ref string StringLogEntry, DateTime dt, ref DBObj dbUdf, string sTxtOutputPath, int iStringLogOption)
        {
            RENREVIO.Common.DpxUpd.UserDef userDef = new UserDef();
            userDef.OutputPath = sTxtOutputPath;
            this.Copy(userDef);

            userDef.Add(199, " ");
            userDef.Add(2, iStringLogOption.ToString());
            userDef.Add(6, dt.ToString("yyMMdd"));
            userDef.Add(8, " ");
            userDef.Add(121, StringLogEntry);
            userDef.Apply(ref cow, ref dbCow, ref dbUdf, dt, StringLogEntry);
            return 0;
        }

        /// <summary>
        /// Each read parses field 3 again, so a non-numeric field throws.
        /// </summary>
        public int newTString
        {
            get
            {
                return Convert.ToInt32(this.GetField(3));
            }
            set
            {
            }
        }
        /// <summary>
        /// Appends the layout to Fields on each call, so a second call adds the same fields again.
        /// </summary>
        public Int32 LoadUpd(Object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 20, "Herd", 0, 8, 0, 99, "", 0, "")); //UDB herd
            Fields.Add(new Field(7, 20, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 20, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 20, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 20, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 20, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 20, "SD.Date", 21, 6, 7, 102, "", 0, ""));
            Fields.Add(new Field(7, 20, "SD.PString", 27, 3, 7, 2, "", 0, ""));
            Fields.Add(new Field(7, 20, "SD.TString", 30, 3, 7, 3, "", 0, ""));

            // Only TXT input is read; for any other dbtype, the fields are added with no data.
            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string buff = Input.ToString();
                    // A field is only filled when the line reaches its last character, so a
                    // shorter line leaves that field empty.
                    if (buff.Length >= (fld._Displ + fld._Len))
                    {
                        string sField = buff.Substring(fld._Displ, fld._Len);
                        fld._Data = sField;
                    }
                }
            }

            return 0;
        }
    }
}

/*
 * Records a cow going dry. Dry collects update fields keyed by numeric IDs and writes the dry
 * status and lactation end onto the cow's master record, which it stores in the database. It then
 * appends fixed-column text lines for the update and for a companion log object that holds the
 * previous status. Apply is the main path: it skips cows whose status is 6 to 9, bumps the
 * master's lastupd counter, fills defaults for fields 198, 89 and 12, updates and serializes, and
 * may hand a string change on to Strings. LoadUpd parses a fixed-width text line into fields, and
 * Undo restores a status taken from a restore line.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;



namespace RENREVIO.Common.DpxUpd
{
    public class Dry : UpdBase
    {

        /// <summary>
        /// When above zero, Apply follows the dry update with a Strings update that passes this
        /// value as field 3.
        /// </summary>
        private int _iDryStringChange;
        /// <summary>
        /// Cast to int and passed to Strings.Apply for that string change.
        /// </summary>
        private StrLogOpt _StringLogOption;
        /// <summary>
        /// Chooses which layout fields Add and LoadUpd build; defaults to FreshCow.
        /// </summary>
        private Cow_Status _cowStatus = Cow_Status.FreshCow;

        public Dry()
        {
            _iDryStringChange = 0;
            _StringLogOption = default(StrLogOpt);
        }

        public Dry(Cow_Status status)
        {
            _cowStatus = status;
            _iDryStringChange = 0;
            _StringLogOption = default(StrLogOpt);
        }
        /// <summary>
        /// The path constructors leave the counter and log option at their field defaults of zero
        /// and default(StrLogOpt), the values the other constructors set explicitly.
        /// </summary>
        public Dry(string sTxtOutputPath) : base(sTxtOutputPath)
        {  }
        public Dry(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }

        public Cow_Status CowStatus
        {
            get { return _cowStatus; }
            set { _cowStatus = value; }
        }

        public int DryString
        {
            get { return _iDryStringChange; }
            set { _iDryStringChange = value; }
        }

        public StrLogOpt StringLogOption
        {
            get { return _StringLogOption; }
            set { _StringLogOption = value; }
        }

        /// <summary>
        /// Stores the value through the base class, then adds a layout Field whose shape depends on
        /// CowStatus. Dry states map IDs 195, 12 and 89 to SDRY fields, while fresh and
        /// purchased-in-milk states map only ID 89, to SD.Code.
        /// </summary>
        public override void Add(int ID, string Data)
        {

            base.Add(ID, Data);

            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                switch (ID)
                {
                    case 195:
                        Fields.Add(new Field(1, 16, "SDRY.Ctl", 27, 1, 5, 1, "", 0, Data));
                        break;

                    case 12:
                        Fields.Add(new Field(1, 16, "SDRY.Date", 27, 1, 5, 12, "", 0, Data));
                        break;

                    case 89:
                        Fields.Add(new Field(1, 16, "SDRY.Code", 27, 1, 5, 89, "", 0, Data));
                        break;
                }
            }
            else if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer || CowStatus == Cow_Status.PurchasedInMilk)
            {
                if (ID == 89)
                    Fields.Add(new Field(7, 20, "SD.Code", 27, 1, 2, 89, "", 0, Data));
            }
            else if (CowStatus == Cow_Status.Died || CowStatus == Cow_Status.FreshHeifer || CowStatus == Cow_Status.PurchasedInMilk)
            {
                // Only Died reaches this branch, because FreshHeifer and PurchasedInMilk are taken
                // by the branch above.
                switch (ID)
                {
                    case 14:
                        Fields.Add(new Field(7, 20, "SD.Code", 27, 1, 2, 89, "", 0, Data));
                        break;

                    case 13:
                        Fields.Add(new Field(7, 20, "SD.Date", 27, 1, 2, 13, "", 0, Data));
                        break;
                }
            }
        }


        /// <summary>
        /// Returns DB4RC.OK (0) when the cow is skipped or no database object is given. Otherwise
        /// it returns the first nonzero code from Read or Update, or the Update result. dbHealth,
        /// dbUdf, dbRef and iUdfNoRFID are used only by the Strings call.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC Apply(ref DBObj cow, ref DBObj dbCow,
                                        ref DBObj dbHealth, ref DBObj dbUdf,
                                        ref DBObj dbRef, Int16 iUdfNoRFID)
        {
            string s_PrvStatus = "";
            DB4RC db4rc = DB4RC.OK;
            int iLastUpd = 0;
            bool bRestoreLastUpd = false;

            Dry dryLog = new Dry(CowStatus);

            // Check status
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                s_PrvStatus = pMaster.status;
                // Statuses 6 to 9 end the update with 0 and leave the record untouched, so a cow
                // that is already dry (6) or has left the herd (7 to 9) is not dried again.
                if (s_PrvStatus == "6" || s_PrvStatus == "7" || s_PrvStatus == "8" || s_PrvStatus == "9")
                    return 0;
                // The byte cast wraps the counter, so 255 becomes 0. The new value is kept for
                // field 198 and for the write-back below.
                iLastUpd = pMaster.lastupd = (byte)(pMaster.lastupd + 1);
            }

            // Verify required fields
            if (GetField(198).Trim() == "")
            {
                // When no update number was supplied, the bumped counter is used, and the master's
                // lastupd is later set again to that same value.
                Add(198, iLastUpd.ToString());
                bRestoreLastUpd = true;
            }

            DateTime dtNow = DateTime.Now;

            // Update status
            CowStatus = Cow_Status.Dry;
            // CowStatus was set to Dry just above, so this stores status code 6 in field 89, and
            // the dry branches below are all taken.
            if (CowStatus == Cow_Status.Dry)
                Add(89, "6");
            else if (CowStatus == Cow_Status.PurchasedInMilk)
                Add(89, "4");


            //Update log
            dryLog.OutputPath = OutputPath;
            // The log object receives this update's fields, then 199 = U and the previous master
            // status in field 89, so its line records the status being replaced.
            Copy(dryLog);
            if ((CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry))
            {
                dryLog.Add(199, "U");
                dryLog.Add(89, s_PrvStatus);
            }

            // Default date
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                // A blank dry date defaults to today as six digits: two each for year, month and
                // day.
                if (GetField(12).Trim() == "")
                    Add(12, dtNow.ToString("yyMMdd"));
            }

            // Update cow with new status; dry or purchased dry will also have lacttrm updated
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry || CowStatus == Cow_Status.PurchasedInMilk)
                {
                    pMaster.status = "6";
                    string strCalvingDate = Dates.ConvertToText(1, pMaster.calvdte);
                    string sDryDate = GetField(12);
                    // Status 6 marks the cow dry. lacttrm takes the dry date from field 12,
                    // converted to an integer by Dates.ConvertTextToInt with mode 1.
                    pMaster.lacttrm = Dates.ConvertTextToInt(1, sDryDate);
                }
                if (bRestoreLastUpd)
                    pMaster.lastupd = (byte)iLastUpd;
                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    // Make backup and do operation to CattleDB
                    DB4 database = (DB4)dbCow._Obj;
                    // The clone keeps the edited values. Read must return 0 before the clone is
                    // passed to Update, and a nonzero code from either call is returned at once,
                    // skipping serialization.
                    RENREVIO.Common.Dpx.Cow.DB4Recs.Master BackupMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)pMaster.Clone();
                    db4rc = database.Read(pMaster, true);
                    if (db4rc == 0)
                    {
                        pMaster = BackupMaster;
                        db4rc = database.Update(pMaster);
                        if (db4rc != 0)
                            return db4rc;
                    }
                    else
                        return db4rc;
                }
            }

            // Both lines are appended only after any database write has succeeded, since a failed
            // Read or Update returns earlier.
            Serialize();
            dryLog.Serialize();

            // Item 3, string change
            if (DryString > 0)
            {
                // The string change carries the same update number, the dry date as field 102 and
                // the DryString value as field 3.
                var stringChange = new Strings();
                Copy(stringChange);
                stringChange.Add(198, GetField(198));
                stringChange.Add(102, GetField(12));
                stringChange.Add(3, DryString.ToString());
                var rc = stringChange.Apply(ref cow, ref dbCow, ref dbHealth, ref dbUdf, ref dbRef, iUdfNoRFID, (int)StringLogOption);


            }


            return db4rc;

        }

        /// <summary>
        /// Appends one ASCII line to OutputPath: the base output, then 1S, the date right-aligned
        /// in six columns, the status code, and CRLF. An empty path writes nothing.
        /// </summary>
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("1S");
                SerializeData.Append(GetField(12).PadLeft(6, ' '));
                SerializeData.Append(GetField(89));
                SerializeData.Append("\r\n");
                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();

                }
            }
        }

        /// <summary>
        /// Builds the fixed-column layout and fills it from Input's text when dbtype is TXT. The
        /// columns are herd 0 to 7, heifer 8, control 9 to 13, instance 14 to 18, record code 19,
        /// sub code 20, and for dry states also date 21 to 26, code 27 and Pcar 28 to 29. Record
        /// code is 16 for dry states, otherwise 0. Always returns 0.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            int iRecCode = 0;
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
                iRecCode = 16;
            Fields.Add(new Field(7, iRecCode, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Ctl_Instance", 14, 5 , 0, 0, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "SubCode", 20, 1 , 0, 0, "", 0, ""));
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                Fields.Add(new Field(7, 16, "SD.Date",21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Code",27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Pcar",28, 2, 5, 0, "", 0, ""));
            }

            foreach (Field F in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Line = Input.ToString();
                    // A field is filled only when the line reaches its end, so a field that ends
                    // exactly at the end of the line is filled too.
                    if (Line.Length >= (F._Displ + F._Len))
                    {
                        // For example, a 28-character line fills the code at column 27 but leaves
                        // Pcar, which needs 30, unfilled.
                        String Data = Line.Substring(F._Displ, F._Len);
                        F._Data = Data;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// sUpdate is not read. sRestore must hold at least 51 characters, because the status is
        /// taken from column 50.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            LANNOLOR.DB4CLR.DB4RC db4rc = DB4RC.OK;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster;
                pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;

                string sStatus = sRestore.Substring(50, 1);
                pMaster.status = sStatus;
                // Clearing lacttrm drops the lactation end that Apply set from the dry date.
                pMaster.lacttrm = 0;
                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {    
                    // Make backup and do operation to CattleDB
                    DB4 database = (DB4)dbCow._Obj;
                    // The same clone, Read, then Update sequence as Apply; a nonzero Read or
                    // Update code is returned immediately.
                    RENREVIO.Common.Dpx.Cow.DB4Recs.Master BackupMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)pMaster.Clone();
                    db4rc = database.Read(pMaster, true);
                    if (db4rc == 0)
                    {
                        pMaster = BackupMaster;
                        db4rc = database.Update(pMaster);
                        if (db4rc != 0)
                            return db4rc;
                    }
                    else
                        return db4rc;
                }
            }

            return db4rc;
        }
    }
}

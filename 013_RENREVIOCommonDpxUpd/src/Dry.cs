/*
 * Sets a cow master record's status to "6" and its lacttrm from a date field, writes the record
 * through a DB4 Read then Update, and appends fixed-width text lines for both the new state and a
 * history record. Fields are added by numeric ID through Add, and CowStatus decides which extra
 * field layouts Add and LoadUpd register. Apply bumps the master's lastupd counter and copies
 * itself into a second Dry that becomes the history record (action "U", old status). It can also
 * forward a string-count change to a Strings update. LoadUpd parses a fixed-width text line back
 * into fields, and Undo restores the master status from a saved line.
 */
using System;
using System.Text;
using System.IO;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;

namespace RENREVIO.Common.DpxUpd
{
    public class Dry : UpdBase
    {
        #region Private Fields

        /// <summary>
        /// Count forwarded as ID 3 to a Strings update at the end of Apply; zero or less skips that
        /// step.
        /// </summary>
        private int _iDryStringChange;
        /// <summary>
        /// Cast to int and passed as the last argument of Strings.Apply.
        /// </summary>
        private StrLogOpt _StringLogOption;
        /// <summary>
        /// Chooses which field layouts Add and LoadUpd register; defaults to FreshCow when no
        /// status is passed.
        /// </summary>
        private Cow_Status _cowStatus = Cow_Status.FreshCow;
        #endregion Private Fields

        #region Constructors

        public Dry()
        {
            _iDryStringChange = 0;
            _StringLogOption = StrLogOpt.NONE;
        }

        public Dry(Cow_Status status)
        {
            _cowStatus = status;
            _iDryStringChange = 0;
            _StringLogOption = StrLogOpt.NONE;		
        }
        public Dry(string sTxtOutputPath)
            : base(sTxtOutputPath)
        {
        }
        public Dry(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }
        #endregion Constructors

        #region Public Properties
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


        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Every ID goes to the base first, and a second field layout is added only for certain
        /// IDs, chosen by CowStatus: Dry and PurchasedDry map 12, 89 and 195; FreshCow, FreshHeifer
        /// and PurchasedInMilk map 89; Died maps 13 and 14. Any other ID and status pair adds
        /// nothing beyond the base call.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                switch (ID)
                {
                    case 12:
                        Fields.Add(new Field(1, 16, "SDRY.Date", 27, 1, 5, 12, "", 0, Data));
                        break;
                    case 89:
                        Fields.Add(new Field(1, 16, "SDRY.Code", 27, 1, 5, 89, "", 0, Data));
                        break;
                    case 195:
                        Fields.Add(new Field(1, 16, "SDRY.Ctl", 27, 1, 5, 1, "", 0, Data));
                        break;
                }
            }
            else if (CowStatus == Cow_Status.FreshCow || CowStatus == Cow_Status.FreshHeifer || CowStatus == Cow_Status.PurchasedInMilk)
            {
                switch (ID)
                {
                    case 89:
                        Fields.Add(new Field(7, 20, "SD.Code", 27, 1, 2, 89, "", 0, Data));
                        break;
                }
            }
            else if (CowStatus == Cow_Status.Died || CowStatus == Cow_Status.FreshHeifer || CowStatus == Cow_Status.PurchasedInMilk)
            {
                switch (ID)
                {
                    case 13:
                        Fields.Add(new Field(7, 20, "SD.Date", 27, 1, 2, 13, "", 0, Data));
                        break;
                    case 14:
                        Fields.Add(new Field(7, 20, "SD.Code", 27, 1, 2, 89, "", 0, Data));
                        break;
                }
            }
        }
        /// <summary>
        /// Returns RC_OKAY without touching anything when the master's status is "6", "7", "8" or
        /// "9"; otherwise returns the DB4 result of the master read and update, stopping early with
        /// that code if either fails. The db handles are passed by ref so they can be forwarded
        /// unchanged to Strings.Apply.
        /// </summary>
        public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, ref DBObj dbUdf, ref DBObj dbRef, short iUdfNoRFID)
        {
            string sCurStat = "";
            DB4RC db4rc = DB4RC.RC_OKAY;
            int iWriteLastUpDt = 0;
            bool bChangeLastupd = false;
            // Built before this update's fields change; it receives them through Copy below and
            // becomes the history record.
            Dry upDry = new Dry(CowStatus);
            DateTime myDt;

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                sCurStat = master.status;
                // Look for any status that would indicate no changes should be made
                if (sCurStat == "6" || sCurStat == "7" || sCurStat == "8" || sCurStat == "9")
                {
                    return DB4RC.RC_OKAY;
                }

                // The byte cast wraps the counter, so a lastupd of 255 becomes 0. When cow is not
                // a DpxMaster the counter stays 0 and field 198 gets "0".
                iWriteLastUpDt = (byte)(master.lastupd + 1);
                master.lastupd = (byte)iWriteLastUpDt;
            }
            // Field 198 is only filled when the caller left it blank, and only then is the counter
            // written back to the master later.
            if (GetField(198).Trim() == "")
            {
                Add(198, iWriteLastUpDt.ToString());
                bChangeLastupd = true;
            }

            myDt = DateTime.Now;
            // Status is forced to Dry here, so the branch below sets code 89 to "6" and the
            // Dry-only steps that follow all run.
            CowStatus = Cow_Status.Dry;

            if (CowStatus == Cow_Status.Dry)
            {
                Add(89, "6");
            }
            else if (CowStatus == Cow_Status.PurchasedInMilk)
            {
                Add(89, "4");
            }

            upDry.OutputPath = OutputPath;
            // Copy happens after code "6" is set and before the date default below.
            Copy(upDry);
            // The history record then gets action "U" and has its code 89 replaced by the status
            // read from the master before this update, so it reflects the state being replaced.
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                // Set Action "U" since history is wanted here
                upDry.Add(199, "U");

                // Now put current status into the history record
                upDry.Add(89, sCurStat);
            }
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                if (GetField(12).Trim() == "")
                {
                    // Defaults to today's date as yyMMdd, e.g. 5 Jan 2024 gives "240105"; a
                    // caller-supplied date is kept.
                    Add(12, myDt.ToString("yyMMdd"));
                }
            }
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                // If transaction is completed set the status to dry
                if (CowStatus == Cow_Status.Dry ||
                    CowStatus == Cow_Status.PurchasedDry ||
                    CowStatus == Cow_Status.PurchasedInMilk)
                {
                    // Status "6" is one of the values that makes a later Apply on this cow return
                    // at once.
                    master.status = "6";
                    Dates.ConvertToText(1, (long)master.calvdte);
                    string sDate = GetField(12);
                    // lacttrm comes from field 12, the date passed in or defaulted above.
                    int date = Dates.ConvertTextToInt(1, sDate);
                    master.lacttrm = date;
                }
                if (bChangeLastupd)
                {
                    master.lastupd = (byte)iWriteLastUpDt;
                }
                if (dbCow._Type == Upd.DBObjType.Db4)
                {
                    DB4 db4Cow = (DB4)dbCow._Obj;
                    // The clone keeps the values set above; whatever Read does to master, Update
                    // writes the clone, and a failed Read returns its code before anything is
                    // written.
                    Master cloneMaster = (Master)master.Clone();
                    db4rc = db4Cow.Read(master, true);

                    if (db4rc == DB4RC.RC_OKAY)
                    {
                        master = cloneMaster;
                        // record exists - update it
                        db4rc = ((DB4)dbCow._Obj).Update(master);
                        if (db4rc != DB4RC.RC_OKAY)
                        {
                            return db4rc;
                        }
                    }
                    else
                    {
                        return db4rc;
                    }
                }
            }
            if (myDt.Ticks == DateTime.Now.Ticks)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(myDt.Year.ToString().Substring(2, 2));
                sb.Append(myDt.Month.ToString());
                sb.Append(myDt.Day.ToString());
            }

            // This record is written before the history record, so in the output file the
            // new-state line comes first.
            Serialize();

            upDry.Serialize();

            // Only reached after the master write succeeded, since failures returned above.
            if (DryString > 0)
            {
                Strings upStr = new Strings();
                Copy(upStr);
                // Field 198 and the date from field 12 (passed as ID 102) tie the string change to
                // this update.
                upStr.Add(198, this.GetField(198));
                upStr.Add(102, this.GetField(12));
                upStr.Add(3, DryString.ToString());
                upStr.Apply(ref cow, ref dbCow, ref dbHealth, ref dbUdf, ref dbRef, iUdfNoRFID, (int)StringLogOption);
            }
            return db4rc;
        }

        // serialize compatible with DryUpdt
        public override void Serialize()
        {
            // Nothing is written when OutputPath is empty. Each call appends one CRLF-terminated
            // ASCII line: after the base prefix comes "1S", the date right-aligned in six
            // characters and code 89, e.g. date "240105" and code "6" give "1S2401056".
            if (OutputPath != "")
            {
                base.Serialize(); // output path specific stuff

                SerializeData.Append("1S"); // record type - production disposition
                SerializeData.Append(GetField(12).PadLeft(6, ' ')); // date
                SerializeData.Append(GetField(89)); // code
                SerializeData.Append("\r\n"); // 

                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Registers the fixed-width layout, then for text input only slices each field from
        /// Input.ToString() by its offset and length. A field whose span runs past the end of the
        /// line keeps the data it had, e.g. a 25-character line leaves SD.Date (offset 21, length
        /// 6) unfilled. Always returns 0.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            const string POURidx = "Herd";

            const int hfrpos = 8;
            const int ctlpos = 9;
            const int ctlinstpos = 14;
            const int codepos = 19;
            const int subpos = 20;

            int loadpos = 0;
            // Dry and PurchasedDry records are tagged 16 and get the three extra SD fields; other
            // statuses use 0 and only the common header fields.
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                loadpos = 16;
            }
            Fields.Add(new Field(7, loadpos, POURidx, 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Hfr", hfrpos, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Ctl", ctlpos, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Ctl_Instance", ctlinstpos, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "RecCode", codepos, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "SubCode", subpos, 1, 0, 0, "", 0, ""));

            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                Fields.Add(new Field(7, 16, "SD.Date", 21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Code", 27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Pcar", 28, 2, 5, 0, "", 0, ""));
            }
            foreach (Field f in Fields)
            {
                if (dbtype == Upd.DBType.Txt)
                {
                    string sLine = Input.ToString();
                    if (sLine.Length >= f._Displ + f._Len)
                    {
                        string sData = sLine.Substring(f._Displ, f._Len);
                        f._Data = sData;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Status is read from offset 50 of the restore line, so sRestore must be at least 51
        /// characters or Substring throws. lacttrm is cleared and sUpdate is not read. The write
        /// follows the same clone, Read, Update pattern as Apply; for a non-DB4 store only the
        /// in-memory master changes.
        /// </summary>
        public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC db4rc = DB4RC.RC_OKAY;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                string sStat = sRestore.Substring(50, 1);
                master.status = sStat;
                master.lacttrm = 0;

                if (dbCow._Type == Upd.DBObjType.Db4)
                {
                    DB4 db4Cow = (DB4)dbCow._Obj;
                    Master cloneMaster = (Master)master.Clone();
                    db4rc = db4Cow.Read(master, true);

                    if (db4rc == DB4RC.RC_OKAY)
                    {
                        master = cloneMaster;
                        // record exists - update it
                        db4rc = ((DB4)dbCow._Obj).Update(master);
                        return db4rc;
                    }
                    else
                    {
                        return db4rc;
                    }
                }
            }
            return db4rc;
        }

        #endregion Public Methods
    }
}

/*
 * Records a cow leaving the herd by sale or death. Apply sets the master's status code, reason and
 * leave dates and writes the record to the database. It then appends text lines for the update and
 * for a log object that holds the previous status and reason. Cows already at status 7, 8 or 9 are
 * skipped. LoadUpd reads the same fixed columns back from a text line, choosing record code 17 or
 * 19 by CowStatus, and Undo puts back status, reason and dates from a restore line.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;
using RENREVIO.Common;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;

namespace RENREVIO.Common.DpxUpd
{
    public class LeftHerd : UpdBase
    {
        // Begin Private Variables


        private Cow_Status _cowStatus = Cow_Status.FreshCow;
        // End Private Variables

        // Begin Public Methods
        public LeftHerd()
        {
        }

        public LeftHerd(Cow_Status status)
        {
            _cowStatus = status;
        }

        public LeftHerd(string sTxtOutputPath) : base(sTxtOutputPath)
        { }
        public LeftHerd(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }

        public Cow_Status CowStatus
        {
            get { return _cowStatus; }
            set { _cowStatus = value; }
        }


        /// <summary>
        /// Unlike Dry, the layout Field added here does not depend on CowStatus. IDs 195, 14, 13
        /// and 15 map to the SS control number, status code, leave date and reason at columns 9,
        /// 27, 21 and 28.
        /// </summary>
        public override void Add(int ID, string Data)
        {

            base.Add(ID, Data);
            switch (ID)
            {
                case 195:
                    Fields.Add(new Field(1, 17, "SS.Ctl", 9, 5, 6, 195, "CtlNo", 1, Data));
                    break;

                case 14:
                    Fields.Add(new Field(1, 17, "SS.Code", 27, 1, 6, 14, "Status", 1, Data));
                    break;

                case 13:
                    Fields.Add(new Field(1, 17, "SS.Date", 21, 6, 6, 13, "Date Left", 1, Data));
                    break;

                case 15:
                    Fields.Add(new Field(1, 17, "SS.Reason", 28, 2, 6, 15, "Reason", 1, Data));
                    break;
            }

        }

        /// <summary>
        /// Returns 0 for a skipped cow, OK when there is no database object, and otherwise the Read
        /// or Update result. A failing call returns before either text line is written.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC Apply(ref DBObj cow, ref DBObj dbCow)
        {
            string s_PrvStatus = "";
            string s_PrvReason = "";
            DB4RC db4rc = DB4RC.OK;
            int iLastUpd = 0;
            bool bRestoreLastUpd = false;

            LeftHerd leftherdLog = new LeftHerd(CowStatus);

            // Check status
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                s_PrvStatus = pMaster.status;
                s_PrvReason = pMaster.pcar;
                // Unlike Dry, status 6 (dry) is accepted here, so a dry cow can still leave the
                // herd.
                if (s_PrvStatus == "7" || s_PrvStatus == "8" || s_PrvStatus == "9")
                    return 0;
                // The byte cast wraps lastupd, so 255 becomes 0. The bumped value also supplies
                // field 198 when it is blank.
                iLastUpd = pMaster.lastupd = (byte)(pMaster.lastupd + 1);
            }

            // Verify required fields
            if (GetField(198).Trim() == "")
            {
                Add(198, iLastUpd.ToString());
                bRestoreLastUpd = true;
            }

            DateTime dtNow = DateTime.Now;

            // Default status code
            if (GetField(14) == "")
            {
                // With no code supplied, SoldDairy gives 7, SoldBeef 8 and Died 9. Other statuses
                // leave field 14 empty, and that empty code is then written to the master.
                if (CowStatus == Cow_Status.SoldDairy)
                    Add(14, "7");
                else if (CowStatus == Cow_Status.SoldBeef)
                    Add(14, "8");
                if (CowStatus == Cow_Status.Died)
                    Add(14, "9");
            }


            // Update update log
            leftherdLog.OutputPath = OutputPath;
            // The log copies this update's fields and records 199 = U with the previous status in
            // field 14.
            Copy(leftherdLog);
            leftherdLog.Add(199, "U");
            leftherdLog.Add(14, s_PrvStatus);

            // Default date
            if (GetField(13).Trim() == "")
                Add(13, dtNow.ToString("yyMMdd"));
            
            // Log previous reason
            leftherdLog.Add(15, s_PrvReason);

            // Update cow with new status and leavedue
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                // pcar still holds the previous reason at this point, because the master's reason
                // is replaced only on the lines after this.
                leftherdLog.Add(15, pMaster.pcar);
                pMaster.status = GetField(14);
                pMaster.pcar = GetField(15);
                // Both leave dates are stored as whole days since this base date, found by
                // subtracting it from the parsed leave date. ParseExact throws unless field 13 is
                // exactly six yyMMdd digits.
                var epoch = new DateTime(1800, 12, 28, 0, 0, 0, 0);
                var strLeaveDate = GetField(13);
                var leaveDate = DateTime.ParseExact(strLeaveDate,
                    "yyMMdd", CultureInfo.CurrentCulture);
                var interval = leaveDate - epoch;

                // lacttrm is filled only when no lactation end exists yet, as for a milking cow,
                // so a dry cow keeps the date set by Dry.Apply. Only in that case does the log
                // record the leave date. lfthdte is set in every case.
                if (pMaster.lacttrm == 0)
                {
                    pMaster.lacttrm = interval.Days;
                    leftherdLog.Add(13, strLeaveDate);
                }
                pMaster.lfthdte = interval.Days;

                if (bRestoreLastUpd)
                    pMaster.lastupd = (byte)iLastUpd;

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    // Make backup and do operation to CattleDB
                    DB4 database = (DB4)dbCow._Obj;
                    // The clone keeps the edited master. Read must return 0 before the clone is
                    // passed to Update.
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

            Serialize();
            leftherdLog.Serialize();

            return db4rc;
        }

        /// <summary>
        /// Writes base output, 1S, the date right-aligned in six columns, the status code and the
        /// reason right-padded to two columns, so a one-character reason keeps the line width. An
        /// empty OutputPath writes nothing.
        /// </summary>
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("1S");
                SerializeData.Append(GetField(13).PadLeft(6, ' '));
                SerializeData.Append(GetField(14));
                SerializeData.Append(GetField(15).PadRight(2, ' '));
                SerializeData.Append("\r\n");
                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }


        /// <summary>
        /// Died uses record code 19 and either sale status uses 17 for the six key fields; any
        /// other status gives 0. The SS fields always use 17.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            int iRecCode = 0;
            if (CowStatus == Cow_Status.Died)
                iRecCode = 19;
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy)
                iRecCode = 17;
            Fields.Add(new Field(7, iRecCode, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "Ctl_Instance", 14, 5,0, 0, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, iRecCode, "SubCode", 20, 1 , 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 17, "SS.Date", 21, 6, 6, 13, "", 0, ""));
            Fields.Add(new Field(7, 17, "SS.Code", 27, 1, 6, 14, "", 0, ""));
            Fields.Add(new Field(7, 17, "SS.Pcar", 28, 2, 6, 15, "", 0, ""));
                

            foreach (Field F in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Line = Input.ToString();
                    // A field is filled only when the line reaches its end, so a reason at the
                    // very end of the line is read.
                    if (Line.Length >= (F._Displ + F._Len))
                    {
                        // A field is left unfilled when the line ends before its last column. For
                        // example, a 29-character line leaves the reason at 28 to 29 empty.
                        String Data = Line.Substring(F._Displ, F._Len);
                        F._Data = Data;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// sUpdate is not read. sRestore needs at least 51 characters, because the status comes
        /// from column 50.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            LANNOLOR.DB4CLR.DB4RC db4rc = DB4RC.OK;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master pMaster;
                pMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;

                string sLeftDte = sRestore.Substring(44, 6);
                string sStatus = sRestore.Substring(50, 1);
                string sPcar = "";
                // The reason is read only when the line is longer than 52 characters. For example,
                // length 53 takes columns 51 and 52, while a 52-character line gives an empty
                // reason.
                if (sRestore.Length > 52)
                    sPcar = sRestore.Substring(51, 2);
                pMaster.status = sStatus;
                pMaster.pcar = sPcar;
                // lacttrm is reset only when the restore line carries a leave date in columns 44
                // to 49, while lfthdte is always cleared.
                if (sLeftDte.Trim() != "")
                    pMaster.lacttrm = 0;
                pMaster.lfthdte = 0;
                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {    
                    // Make backup and do operation to CattleDB
                    DB4 database = (DB4)dbCow._Obj;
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

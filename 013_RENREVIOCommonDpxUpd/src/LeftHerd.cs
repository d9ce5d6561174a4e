/*
 * Sets a cow master record's status, cause code (pcar) and lfthdte day number from update fields,
 * writes the record through a DB4 Read then Update, and appends fixed-width lines for the new
 * state and for a history record holding the old status and cause code. Numeric IDs map to fields,
 * with 13 as the date, 14 as the status code and 15 as the cause code. LoadUpd parses such a line
 * back into fields, and Undo restores status, cause code and dates from a saved line. CowStatus
 * picks the default code in Apply and the record tag in LoadUpd.
 */
using System;
using System.Text;
using System.IO;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.DpxUpd
{
    public class LeftHerd :UpdBase
    {
        /// <summary>
        /// Decides the default code 14 in Apply and the record tag in LoadUpd; defaults to
        /// FreshCow.
        /// </summary>
        private Cow_Status _cowStatus = Cow_Status.FreshCow;
        public LeftHerd()
        {
        }
        public LeftHerd(Cow_Status status)
        {
            _cowStatus =status;
        }
        public LeftHerd(string sTxtOutputPath) : base(sTxtOutputPath) 
        {
        }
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
        /// Unlike Dry.Add, the extra layout for IDs 195, 14, 13 and 15 is added whatever the
        /// CowStatus.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            switch (ID)
            {
                case 195:
                    // ctl
                    Fields.Add(new Field(1, 17, "SS.Ctl", 9, 5, 6, 195, "CtlNo", 1, Data));
                    break;
                case 14:
                    // datcode
                    Fields.Add(new Field(1, 17, "SS.Code", 27, 1, 6, 14, "Status", 1, Data));
                    break;
                case 13:
                    // datdep
                    Fields.Add(new Field(1, 17, "SS.Date", 21, 6, 6, 13, "Date Left", 1, Data));
                    break;
                case 15:
                    // pcar
                    Fields.Add(new Field(1, 17, "SS.Reason", 28, 2, 6, 15, "Reason", 1, Data));
                    break;
            }

        }
        /// <summary>
        /// Returns RC_OKAY with no changes when the master's status is "7", "8" or "9"; status "6"
        /// does not block. Otherwise returns the DB4 read and update result.
        /// </summary>
        public DB4RC Apply(ref DBObj cow, ref DBObj dbCow)
        {
            string sCurStat = "";
            string sCurPcar = "";
            DB4RC db4rc = DB4RC.RC_OKAY;
            int iWriteLastUpDt = 0;
            bool bChangeLastupd = false;
            LeftHerd upLft = new LeftHerd(CowStatus);
            DateTime myDt;
            
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                sCurStat = master.status;
                sCurPcar = master.pcar;
                // Look for any status that would indicate no changes should be made
                if ( sCurStat == "7" || sCurStat == "8"|| sCurStat == "9")
                {
                    return DB4RC.RC_OKAY;
                }
                // Wraps from 255 to 0 through the byte cast; stays 0 when cow isn't a DpxMaster.
                iWriteLastUpDt = (byte)(master.lastupd+1);
                master.lastupd = (byte)iWriteLastUpDt;

            }
            if (GetField(198).Trim() == "")
            {
                Add(198, iWriteLastUpDt.ToString());
                bChangeLastupd = true;
            }

            myDt = DateTime.Now;

            // Only an empty code is defaulted: SoldDairy gives "7", SoldBeef "8", Died "9". Any
            // other status leaves it empty, and that empty code then becomes the master's status.
            if (GetField(14) == "")
            {
                if(CowStatus == Cow_Status.SoldDairy)
                {
                    Add(14, "7");
                }
                else if (CowStatus == Cow_Status.SoldBeef)
                {
                    Add(14, "8");
                }
                if (CowStatus == Cow_Status.Died)
                {
                    Add(14, "9");
                }
            }

            upLft.OutputPath = OutputPath;
            // The history record is copied before the date default, then gets action "U", the
            // status read before this update and the old cause code.
            Copy(upLft);
            // Set Action "U" since history is wanted here
            upLft.Add(199, "U");
            
            // Now put current status into the history record
            upLft.Add(14, sCurStat);
            if (GetField(13).Trim() == "")
            {
                // Defaults to today as yyMMdd, the exact form the ParseExact below requires.
                Add(13, myDt.ToString("yyMMdd"));
            }
            upLft.Add(15, sCurPcar);
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                upLft.Add(15,master.pcar);
                master.status = GetField(14);
                master.pcar = GetField(15);
                DateTime originDate = new DateTime(1800, 12, 28, 0, 0, 0, 0);
                string sDate = GetField(13);
                // ParseExact throws FormatException unless field 13 is exactly six digits forming
                // a valid yyMMdd date. Days counts whole days from 28 Dec 1800, e.g. 1 Jan 1801
                // would give 4.
                TimeSpan tpSpan = DateTime.ParseExact(sDate,"yyMMdd",System.Globalization.CultureInfo.CurrentCulture) - originDate;

                // lacttrm is only set when still zero, and only then does the history record carry
                // the date in field 13; Undo clears lacttrm only when the restore line's date is
                // non-blank.
                if(master.lacttrm == 0)
                {
                    master.lacttrm = tpSpan.Days;
                    upLft.Add(13, sDate);
                }
                
                // lfthdte is always overwritten with the same day number.
                master.lfthdte = tpSpan.Days;
                
                if (bChangeLastupd)
                {
                    master.lastupd = (byte)iWriteLastUpDt;
                }
                if (dbCow._Type == Upd.DBObjType.Db4)
                {
                    DB4 db4Cow = (DB4)dbCow._Obj;
                    // Update writes the clone holding the changes above, whatever Read does to
                    // master; a failed Read returns its code before anything is serialized.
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

            // New-state line first, then the history line.
            Serialize();

            upLft.Serialize();
            
            return db4rc;
        }

        // serialize compatible with LeftHerd
        public override void Serialize()
        {
            // Nothing is written when OutputPath is empty. Appends one ASCII line: the base
            // prefix, "1S", the date right-aligned in six characters, code 14 and the cause code
            // padded to two, e.g. "240105", "9" and "3" give "1S24010593 ".
            if (OutputPath != "")
            {
                base.Serialize(); // output path specific stuff

                SerializeData.Append("1S"); // record type - production disposition
                SerializeData.Append(GetField(13).PadLeft(6, ' ')); // date
                SerializeData.Append(GetField(14)); // code
                SerializeData.Append(GetField(15).PadRight(2, ' ')); // cause code
                SerializeData.Append("\r\n"); // 

                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }

        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            const string POURidx = "Herd";

            const int hfrpos = 8;
            const int ctlpos = 9;
            const int ctlinstpos = 14;
            const int codepos = 19;
            const int subpos = 20;

            // Died records are tagged 19, sold records 17 and any other status 0; the three SS
            // fields always use 17.
            int loadpos = 0;
            if (CowStatus == Cow_Status.Died)
            {
                loadpos = 19;
            }
            else if (CowStatus == Cow_Status.SoldBeef || CowStatus == Cow_Status.SoldDairy)
            {
                loadpos = 17;
            }

            Fields.Add(new Field(7, loadpos, POURidx, 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Hfr", hfrpos, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Ctl", ctlpos, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "Ctl_Instance", ctlinstpos, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "RecCode", codepos, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, loadpos, "SubCode", subpos, 1, 0, 0, "", 0, ""));

            Fields.Add(new Field(7, 17, "SS.Date", 21, 6, 6, 13, "", 0, ""));
            Fields.Add(new Field(7, 17, "SS.Code", 27, 1, 6, 14, "", 0, ""));
            Fields.Add(new Field(7, 17, "SS.Pcar", 28, 2, 6, 15, "", 0, ""));
            // Only text input is parsed; a field whose offset plus length passes the end of the
            // line keeps its previous data. Always returns 0.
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
        /// Reads the restore line by fixed offsets: date 44–49, status 50 and, when the line has at
        /// least 53 characters, cause code 51–52; otherwise pcar becomes empty. A line shorter than
        /// 51 characters makes Substring throw.
        /// </summary>
        public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC db4rc = DB4RC.RC_OKAY;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master master = (Master)cow._Obj;
                string sDate = sRestore.Substring(44, 6);
                string sStat = sRestore.Substring(50, 1);
                string sPcar = "";
                if (sRestore.Length > 52)
                {
                    sPcar = sRestore.Substring(51,2);
                }
                master.status = sStat;
                master.pcar = sPcar;
                // A blank restored date leaves lacttrm as it is, while lfthdte is always cleared.
                if (sDate.Trim() != "")
                {
                    master.lacttrm = 0;
                }
                master.lfthdte = 0;
                // Same clone, Read, Update pattern as Apply; for a non-DB4 store only the
                // in-memory master changes.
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
    }
}

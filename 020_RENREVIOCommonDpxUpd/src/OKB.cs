/*
 * Records an OK-to-breed code and its date on a cow's master record and logs the change. LoadUpd
 * splits the fixed-width line into a date and a code. Apply fills a missing date with today, skips
 * an unchanged code/date pair, bumps the update counter and writes the master. It then appends the
 * update line and a "U" restore line that holds the previous code and date. Undo reads a restore
 * line back at fixed offsets and writes those values to the master.
 */
using System;
using System.Text;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using System.IO;

namespace RENREVIO.Common.DpxUpd
{
    public class OKB : UpdBase
    {

        public OKB()
        {

        }

        public void Apply(ref DBObj cow, ref DBObj dbCow)
        {
            String sRestoreOKBDt = "";
            String sRestoreOKBc = "";
            int iLastUpd = 0;
            bool bLastUpdCopy = false;
            // Dates travel as yyMMdd text and are turned into stored integers with
            // Dates.ConvertTextToInt(1, ...).
            String sOKBdt = GetField(25); //DATE
            String sOKBc = GetField(23);//OKB
            // Only an exactly empty date is replaced with today. A date made of blanks from a
            // fixed-width line passes through here and is handled after the read.
            if (sOKBdt == "")
            {
                sOKBdt = System.DateTime.Now.ToString("yyMMdd");
                Add(25, sOKBdt);
            }

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                sRestoreOKBc = cowMaster.vckokb;
                // The restore date is the stored date as yyMMdd, or a single blank when it is 0.
                // The early return for an unchanged code fires only when both compare equal as
                // text.
                if (cowMaster.vckokdt == 0) sRestoreOKBDt = " ";
                else sRestoreOKBDt = Dates.ConvertIntToText(1, cowMaster.vckokdt);

                if (sRestoreOKBDt == sOKBdt)
                    if (sRestoreOKBc == sOKBc) return;

                // The Byte cast wraps the counter from 255 to 0.
                iLastUpd = cowMaster.lastupd = (Byte)(cowMaster.lastupd + 1);
            }
            
            // Field 198 is filled only when blank, and only then is the new counter copied onto
            // the master after the read.
            if (GetField(198).Trim() == "")
            {
                Add(198, iLastUpd.ToString());
                bLastUpdCopy = true;
            }

            DateTime EventDate = System.DateTime.Now;

            //upd 7y/x
            OKB PrevUpdRec = new OKB();
            // The restore record copies this update, then swaps in the code and date held before
            // it. A single blank date stands for no date.
            PrevUpdRec.OutputPath = OutputPath;
            Copy(PrevUpdRec);
            PrevUpdRec.Add(199, "U");
            PrevUpdRec.Add(23, sRestoreOKBc);
            PrevUpdRec.Add(25, sRestoreOKBDt);

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;


                LANNOLOR.DB4CLR.DB4RC rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Read(cowMaster, true);
                if (rc != LANNOLOR.DB4CLR.DB4RC.RC_Success) return;
                // This branch is reached when the date field holds only blanks. An undo record
                // ("U" in ID 199) clears the stored date to 0, and any other record stamps today's
                // date.
                if (sOKBdt.Trim() == "")
                {
                    if (GetField(199) == "U") cowMaster.vckokdt = 0;
                    else cowMaster.vckokdt = Dates.ConvertTextToInt(1, EventDate.ToString("yyMMdd"));
                }                
                else cowMaster.vckokdt = Dates.ConvertTextToInt(1, sOKBdt);

                // The code is stored as given, including any padding from the three-wide input
                // field.
                cowMaster.vckokb = sOKBc;
                if (bLastUpdCopy) cowMaster.lastupd = (Byte)iLastUpd;
                               

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Update(cowMaster);
                    if (rc != LANNOLOR.DB4CLR.DB4RC.RC_Success)
                    {                       
                        return;
                    }
                }
            }

            // Nothing reaches the text file unless the master update succeeded or the cow was not
            // a master record.
            Serialize();
            PrevUpdRec.Serialize();
        }

        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();

                SerializeData.Append("7y");
                // The date is right-aligned in six characters, so the single-blank restore date
                // becomes six blanks, followed by the code.
                SerializeData.Append(GetField(25).PadLeft(6, ' ')); //OKB DtE   
                SerializeData.Append(GetField(23)); //OKB

                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Undo returns RC_Success when the cow is not a master record or the table is not a DB4
        /// table. Otherwise it returns the read or update result.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC Undo(String sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            LANNOLOR.DB4CLR.DB4RC rc = LANNOLOR.DB4CLR.DB4RC.RC_Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;

                // The code is taken as the single character at offset 50, right after the
                // six-character date at 44–49. sRestore must be at least 51 characters long.
                String sRestoreoKBc = sRestore.Substring(50, 1);
                cowMaster.vckokb = sRestoreoKBc;

                String sRestoreOKBDt = sRestore.Substring(44, 6); //drop century
                // A blank date restores 0, matching the blank that Apply writes into the restore
                // line when the cow had no date.
                if (sRestoreOKBDt.Trim() == "") cowMaster.vckokdt = 0;
                else cowMaster.vckokdt = Dates.ConvertTextToInt(1, sRestoreOKBDt);

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // The clone keeps the restored code and date across the Read call on
                    // cowMaster, and it is the clone that is handed to Update.
                    Master MasterRec = (Master)cowMaster.Clone();
                    rc = db.Read(cowMaster, true);
                    if (rc == LANNOLOR.DB4CLR.DB4RC.RC_Success)
                    {
                        cowMaster = MasterRec;
                        rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Update(cowMaster);
                        if (rc != LANNOLOR.DB4CLR.DB4RC.RC_Success)
                        {                         
                            return rc;
                        }
                    }
                    else return rc;
                }
            }
            return rc;
        }

        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 74, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 74, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "SubCode", 20, 1, 0, 0, "", 0, ""));
            // The date sits at offsets 21–26 under ID 25, and the code at 27–29 under ID 23. These
            // are the IDs Apply reads.
            Fields.Add(new Field(7, 74, "OKB.Date", 21, 6, 0, 25, "", 0, ""));
            Fields.Add(new Field(7, 74, "OKB.Code", 27, 3, 0, 23, "", 0, ""));

            foreach (Field FI in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Data = Input.ToString();
                    if (Data.Length >= FI._Displ + FI._Len)
                    {
                        // A line shorter than a field's end leaves that field unset. Non-TXT input
                        // loads nothing.
                        string d = Data.Substring(FI._Displ, FI._Len);
                        FI._Data = d;
                    }
                }
            }
            return 0;
        }
    }
}

/*
 * Applies a body-weight change from a fixed-width update line to a cow's master record and logs it
 * as text. LoadUpd cuts the line into fields, and it must run before Apply reads them. Apply
 * compares the new weight with the stored one, bumps the record's update counter and writes the
 * master through the DB4 table. It then appends two lines to OutputPath: the update itself, and a
 * restore line marked "U" that carries the old weight. Undo takes such a restore line, pulls the
 * weight back out at a fixed offset and rewrites the master.
 */
using System;
using System.Text;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.Common.DpxUpd
{
    public class Misc : UpdBase
    {

        public Misc()
        {

        }

        /// <summary>
        /// Apply returns without writing anything when the weight is unchanged or when the DB read
        /// or update fails, so no text lines are produced for a change that never reached the
        /// table.
        /// </summary>
        public void Apply(ref DBObj cow, ref DBObj dbCow)
        {
            String sBdyWt = "";
            int iLastUpd = 0;
            bool bLastUpdCopy = false;

            String sMisc = GetField(24);
            // Only the first four characters of the five-wide field are kept, so input "12345" is
            // compared and stored as "1234".
            if (sMisc.Length > 4) sMisc = sMisc.Substring(0, 4);

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                sBdyWt = cowMaster.bdywt;
                if (sBdyWt == sMisc) return;

                // The Byte cast wraps the counter, so a stored 255 becomes 0. iLastUpd carries the
                // new value into field 198.
                iLastUpd = cowMaster.lastupd = (Byte)(cowMaster.lastupd + 1);
            }

            // Field 198 is filled only when the input left it blank, and only then is the counter
            // copied back onto the master after the read. A cow that is not a master record yields
            // "0".
            if (GetField(198).Trim() == "")
            {
                Add(198, iLastUpd.ToString());
                bLastUpdCopy = true;
            }

            //define date footprint object
            DateTime EventDate = DateTime.Now;

            // The restore record starts as a copy of this update, then has its weight replaced by
            // the value held before the change, so replaying it puts the old weight back.
            Misc PrevUpdRec = new Misc();
            PrevUpdRec.OutputPath = OutputPath;
            Copy(PrevUpdRec);
            PrevUpdRec.Add(199, "U");
            PrevUpdRec.Add(24, sBdyWt);


            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;                


                LANNOLOR.DB4CLR.DB4RC rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Read(cowMaster, true);
                if (rc != LANNOLOR.DB4CLR.DB4RC.RC_Success) return;
                
                // The stored weight gets a leading blank, so "1234" is saved as " 1234".
                cowMaster.bdywt = " " + sMisc;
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

            // The update line is written before its restore line, and both go to the same file.
            Serialize();
            PrevUpdRec.Serialize();
        }

       
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("7m");
                // The weight is right-aligned in five characters, so "850" becomes "  850". An
                // empty OutputPath writes nothing.
                SerializeData.Append(GetField(24).PadLeft(5, ' ')); //BDY WT
                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }
        
        public LANNOLOR.DB4CLR.DB4RC Undo(String sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            LANNOLOR.DB4CLR.DB4RC rc = LANNOLOR.DB4CLR.DB4RC.RC_Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                // sRestore must be at least 49 characters long. The five characters starting at 44
                // are the padded weight, and Trim drops the padding.
                String sBdyWtRestore = sRestore.Substring(44, 5);
                cowMaster.bdywt = sBdyWtRestore.Trim();
                

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // The clone keeps the restored weight across the Read call on cowMaster, and
                    // the clone is what Update receives.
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
            // The weight occupies offsets 21–25 under ID 24, which is the ID Apply reads with
            // GetField.
            Fields.Add(new Field(7, 74, "Misc", 21, 5, 4, 24, "", 0, ""));

            foreach (Field FI in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Data = Input.ToString();
                    // A line too short for a field leaves that field unset instead of throwing.
                    // Non-TXT input loads no data.
                    if (Data.Length >= FI._Displ + FI._Len)
                    {
                        string d = Data.Substring(FI._Displ, FI._Len);
                        FI._Data = d;
                    }
                }
            }
            return 0;
        }
    }
}

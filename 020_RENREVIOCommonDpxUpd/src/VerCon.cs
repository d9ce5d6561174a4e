/*
 * Applies a verified breeding to a cow. It marks the master record pregnant with the verified
 * breeding date, sire and check date, adds a matching event row to a Dpw breeding table and
 * appends a "7h" line to a text file. Apply parses the date in ID 17, captures the prior breeding
 * and check values, bumps the update counter and writes the master fields. PutBreedingEvent then
 * scans the cow's existing rows to find the same event or the next free sequence number. The check
 * date lives in ID 21, and Add and GetField are overridden so the most recently added value for it
 * wins.
 */
using System;
using System.Text;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw;
using System.IO;

namespace RENREVIO.Common.DpxUpd
{
    public class VerCon : UpdBase
    {

        public VerCon()
        {

        }

        /// <summary>
        /// The event date goes into ID 21 through DateTime.ToString, which uses the current
        /// culture's format, before the main overload runs.
        /// </summary>
        public int Apply(ref DBObj cow, ref DBObj dbBreeding, DateTime EventDate, String sEvent, ref String sTxtOutputPath)
        {
            Add(21, EventDate.ToString()); //eff date  
            return Apply(ref cow, ref dbBreeding, ref sTxtOutputPath);
        }

        /// <summary>
        /// Apply returns -1 for a cow with no breeding date unless her sire is "  HEAT", and 0 once
        /// the text line is written.
        /// </summary>
        public int Apply(ref DBObj cow, ref DBObj dbBreeding, ref String sTxtOutputPath)
        {
            // ID 17 must be exactly yyMMdd, or ParseExact throws FormatException.
            DateTime dtVerConDate = DateTime.ParseExact(GetField(17), "yyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            String sBrdDt = "";
            String sSir = "";
            String sTec = "";
            String sPgDt = "";
            String sPG = "";
            int iLastUpd = 0;
            bool bLastUpdCopy = false;
            int iZeroDB = 0;

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                //if breeding date has been set, insufficient priviliges - demo,frmUpd
                if (cowMaster.lbrddte == iZeroDB && cowMaster.lbrdsre != "  HEAT") return -1;
                // The prior breeding date, sire, tec, check date and code are captured as text
                // before the master is overwritten.
                sBrdDt = Dates.ConvertToText(1, cowMaster.lbrddte);
                sSir = cowMaster.lbrdsre;
                sTec = cowMaster.lbrdtec;
                sPgDt = Dates.ConvertToText(1, cowMaster.vckpgdt);
                sPG = cowMaster.vckcde;                          

                // The Byte cast wraps the counter from 255 to 0. ID 198 takes the new value only
                // when it is blank.
                iLastUpd = cowMaster.lastupd = (Byte)(cowMaster.lastupd + 1);
            }

            if (GetField(198).Trim() == "")
            {
                Add(198, iLastUpd.ToString());
                bLastUpdCopy = true;
            }

            //add in each datapoint with additional needed field to allow for re-creation of the event
            Breeding PrevUpdRec = new Breeding();
            Copy(PrevUpdRec);
            PrevUpdRec.Add(199, "U");
            PrevUpdRec.Add(18, sSir);
            PrevUpdRec.Add(19, sTec); 

            PregOpen PregRec = new PregOpen();
            PregRec.Add(199, "U");
            PregRec.Add(22, sPG);
            PregRec.Add(21, sPgDt);
            Copy(PregRec);

            DateTime EventDate = DateTime.Now;

            //update norm master file with FD												
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                // The result is forced to pregnant. The breeding date comes from ID 17, the sire
                // from ID 18 and the check date from ID 21, so those fields must already be
                // filled.
                cowMaster.vckcde = "P"; //PG CHECK CODE    

                cowMaster.lbrddte = Dates.ConvertTextToInt(1, GetField(17));
                cowMaster.lbrdsre = GetField(18);
                cowMaster.vckpgdt = Dates.ConvertTextToInt(1, GetField(21)); //PG DATE

                if (bLastUpdCopy) cowMaster.lastupd = (Byte)iLastUpd;

                if (cow._Type == Upd.DBObjType.DpxDB)
                {
                    DB4RC rc = ((LANNOLOR.DB4CLR.DB4)cow._Obj).Update(cowMaster);

                    if (rc != DB4RC.RC_Success)
                    {                      
                        return -1;
                    }
                }
            }
            
            // The caller's output path replaces any OutputPath set earlier, and it applies to the
            // Serialize call at the end.
            OutputPath = sTxtOutputPath;
            // IDs 193 and 195 must parse as integers and ID 194 must be non-empty, or these lines
            // throw.
            int iHerd = Convert.ToInt32(GetField(193));
            char cHfr = GetField(194)[0];
            int iCtl = Convert.ToInt32(GetField(195));

            // The event row is written only for a Dpw table. For any other table only the text
            // line follows.
            if (dbBreeding._Type == Upd.DBObjType.DpwDB)
            {
                RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BRec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                BRec.herd = iHerd;
                BRec.hfr = Convert.ToByte(cHfr);
                BRec.ctl = iCtl;
                DB4 db = (DB4)dbBreeding._Obj;
                PutBreedingEvent(ref BRec, ref db, ref dtVerConDate);
            }

            Serialize();
            return 0;
        }
        //PUT BREEDING EVENT
        private int PutBreedingEvent(ref RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BRec, ref DB4 dbBreeding, ref DateTime EventDate)
        {
            // Event dates are stored as whole days counted from this fixed base, so an event one
            // day after it stores 1.
            DateTime dtDate = new DateTime(1800, 12, 28);
            TimeSpan diffResult = EventDate - dtDate;

            // Check to see if it's same event based on event code, tcn,herd,hfr,ctl,date
            bool bTransferToSameEventInList = false;

            // The date is set before the scan, which compares each row's date against
            // diffResult.Days.
            BRec.date = diffResult.Days;

            // Rows read back are examined through slot 0. Slot 1 starts as BRec and is replaced
            // with a Health record when a health row comes back.
            IDB4Record[] RecAry = {  new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(),
                                      BRec,
                                      }; // RecAry

            //
            //check for existing events and seqs
            //
            DB4RC ReproRC = DB4RC.RC_Success;
            RENREVIO.Common.Dpw.Db Dpw = new RENREVIO.Common.Dpw.Db();

            // A value of -1 means no earlier row was seen, so the first add uses sequence 0.
            int eventseq = -1;
            string dpxStr = "";
            try
            {
                //get the last rec to find the sequence number
                ReproRC = Dpw.GetRepro(ref dbBreeding, ref RecAry, 1, false, ref dpxStr);
                // The scan ends at the first non-success code, at a row for another herd, hfr or
                // ctl, or at a row dated after the event.
                do
                {
                    //now get rest of the records
                    ReproRC = Dpw.GetRepro(ref dbBreeding, ref RecAry, -1, false, ref dpxStr);

                    if (ReproRC == DB4RC.RC_Success)
                    {
                        if (dpxStr == "Health")
                        {
                            RecAry[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                        }
                        else if (dpxStr == "Breeding")
                        {
                            // Each earlier row for the same cow updates eventseq, so it ends at
                            // the last sequence seen.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).herd != Convert.ToInt32(GetField(193))) break; //herd differs by table
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).hfr != GetField(194)[0]) break;
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).ctl != Convert.ToInt32(GetField(195))) break;
                            //is same control number, compare dates, check for same 
                            //event code to re-transfer same event, break, same ole

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).date > diffResult.Days) break;
                            //eventseq can be -1 because -1 indicates an invalid event seq
                            eventseq = ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).seq;

                            // A row with the same event code as ID 3 means the event already
                            // exists, and no row is added.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)RecAry[0]).sEvent == GetField(3))
                            {
                                bTransferToSameEventInList = true;
                                break;
                            }
                        }
                    }
                } while (ReproRC == DB4RC.RC_Success);

            }
            catch (DB4Exception db4Ex)
            {
                dpxStr = db4Ex.Message;
                dpxStr = db4Ex.Message;
            }




            //
            // add record to breeding table 
            //

            try
            {
                // Sequence numbers count up from the last one seen, and a duplicate key moves on
                // to the next: with a last seq of 4 it tries 5, then 6. Sequences must fit in a
                // byte, or Convert.ToByte throws.
                if (!bTransferToSameEventInList) //don't do this if an matching event record already exists
                {
                    //set the last used event sequence number
                    BRec.date = diffResult.Days;
                    BRec.sEvent = GetField(3);
                    BRec.tcn = GetField(4);

                    DB4RC rc1 = DB4RC.RC_Success;
                    do
                    {
                        BRec.seq = Convert.ToByte(++eventseq);
                        rc1 = dbBreeding.Add(BRec);

                        // Any result other than success or a duplicate key ends the add and
                        // returns 1.
                        if (rc1 != DB4RC.RC_Success && rc1 != DB4RC.RC_DuplicateKey)
                        {                           
                            return 1;
                        }
                    } while (rc1 == DB4RC.RC_DuplicateKey); //duplicate key error because health seq number isn't greater

                }
            }
            catch (Exception Ex)
            {
                string ExSt = Ex.Message;
            }


            return 0;
        }

        //END PUT EVENT

        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();

                // The line is "7h", then the date from ID 17, the tec right-aligned in three
                // characters, and the sire. An empty OutputPath writes nothing.
                SerializeData.Append("7h");
                SerializeData.Append(GetField(17)); //Vercon DATE   
                SerializeData.Append(GetField(19).PadLeft(3, ' ')); //TEC
                SerializeData.Append(GetField(18)); //Sire

                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }

        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 73, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 73, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 73, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 73, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            // The date at offsets 21–28 has ID 0, so only the check date at 29–34 (ID 21) can be
            // looked up by ID.
            Fields.Add(new Field(7, 73, "VER.Date", 21, 8, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 73, "VER.PregDte", 29, 6, 4, 21, "", 0, ""));

            foreach (Field FI in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Data = Input.ToString();
                    if (Data.Length >= FI._Displ + FI._Len)
                    {
                        string d = Data.Substring(FI._Displ, FI._Len);
                        FI._Data = d;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// For ID 21, Add also appends a Field at offset 29, six characters wide, that carries the
        /// value.
        /// </summary>
        public override void Add(int ID, String Data)
        {
            base.Add(ID, Data);

            switch (ID)
            {
                case 21: //pgckdte
                    Fields.Add(new Field(7, 20, "VCK.Date", 29, 6, 4, 21, "", 0, Data));
                    break;
            }
        }

        public override String GetField(int ID)
        {
            // Declare remaining variables
            String Data = base.GetField(ID);

            // Every field is scanned without stopping, so for ID 21 the last matching entry wins:
            // Add(21, "A") followed by Add(21, "B") returns "B". All other IDs return the base
            // value.
            for (int i = 0; i < Fields.Count; i++)
            {
                Field field = Fields[i];
                if (field._FldNo == ID)
                {
                    switch (ID)
                    {
                        case 21:
                            Data = field._Data;
                            break;

                    } // switch
                } // if
            }

            return Data;
        }
    }

}

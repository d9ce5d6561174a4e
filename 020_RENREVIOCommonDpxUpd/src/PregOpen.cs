/*
 * Applies a pregnancy-check result (pregnant, open, or checked without a result) to a cow's master
 * record, optionally folding in a verified breeding date and raising a health event. Apply
 * validates the status, skips a repeated result and bumps the update counter. When VerCon is true
 * it first runs Breeding records for a new breeding and for the verification. It then computes
 * days pregnant from the effective breeding date, writes the master and picks a health-event text
 * from the old and new status. It finishes by appending the update line and a "U" restore line.
 * The breeding date, sire, tec and OKB properties feed Apply and should be set before calling it
 * with VerCon true.
 */
using System;
using System.Text;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.DateRoutine;

namespace RENREVIO.Common.DpxUpd
{
    public class PregOpen : UpdBase
    {



        #region var
        /// <summary>
        /// When set, an open result on a cow that was pregnant produces a "PG OPEN@days" health
        /// event with a category.
        /// </summary>
        private bool _AutoHealthLostPreg ;
        /// <summary>
        /// When set, most status changes on a bred cow produce a health event, and that text can
        /// replace the lost-pregnancy text chosen first.
        /// </summary>
        private bool _AutoHealthPregOpen ;
        /// <summary>
        /// This is the effective breeding date, used only when Apply gets VerCon true. Until set it
        /// holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime _dtEffBrdDte ;
        private string _sNewSire = ""; //SIRE
        private string _sTec = ""; //TEC
        /// <summary>
        /// Only the value "R" is tested, and it turns pregnant events into their "PREGR@" form.
        /// </summary>
        private string _sOKB = ""; //OK BRD CODE
        #endregion

        public PregOpen()
        {
            _AutoHealthLostPreg = false;
            _AutoHealthPregOpen = false;
        }

        /// <summary>
        /// The flags start false and are only ever switched on here.
        /// </summary>
        public PregOpen(bool autoHealthLostPreg, bool autoHealthPregOpen)
        {
            if(autoHealthLostPreg) _AutoHealthLostPreg = true;
            if(autoHealthPregOpen) _AutoHealthPregOpen = true;
        }

        /// <summary>
        /// bNewBrd and VerCon steer the breeding side effects. dbHealth is only passed on to the
        /// Breeding and HealthEvent records applied from here.
        /// </summary>
        public void Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, Boolean bNewBrd, Boolean VerCon)
        {
            String sPgDt = "";
            String sPG = "";
            String sStatus = "";
            int iLastUpd = 0;
            bool bLastUpdCopy = false;
            Master MRec;

            // Anything other than "P", "p" or "O" leaves the record unchanged and writes no
            // output. sPgDt holds the cow's current check date, when she has one, for the early
            // return for a repeated result and for the restore record.
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                MRec = (Master)cow._Obj;
                sStatus = GetField(22); //PG CHECK CODE
                if (sStatus != "P" && sStatus != "p" && sStatus != "O") return;
                sPG = MRec.vckcde;
                if (MRec.vckpgdt > 0) sPgDt = Dates.ConvertIntToText(1, MRec.vckpgdt);
                // A repeat is recognised only when the cow already has a non-blank code and a
                // nonzero date, and both match the incoming code and date fields exactly.
                if (sPG != " " && MRec.vckpgdt > 0)
                {
                    if (sPG == GetField(22))
                        if (sPgDt == GetField(21)) return;
                }

                // The Byte cast wraps the counter from 255 to 0.
                iLastUpd = MRec.lastupd = (Byte)(MRec.lastupd + 1);
            }


            // Field 198 is filled only when blank, and only then is the counter copied back onto
            // the master after the read.
            if (GetField(198).Trim() == "")
            {
                Add(198, iLastUpd.ToString());
                bLastUpdCopy = true;
            }

            DateTime EventDate = DateTime.Now;
            // A supplied check date becomes the event date. Otherwise the check is dated now, and
            // that date also drives days pregnant.
            String podt = GetField(21);
            if (podt != null && podt.Trim() != "")
            {
                int itm = Dates.ConvertTextToInt(1, podt);
                DateTime dtPo = Dates.ConvertToDateTime(itm);
                EventDate = dtPo;
            }
            // A cow with no prior check gets the event date as her restore date, so the restore
            // line always carries a date.
            if (sPgDt == "")
            {
                sPgDt = EventDate.ToString("yyMMdd");
            }

            // Fills ID 21 with the event date when it is blank, so both the update line and the
            // stored check date carry a date.
            if ((GetField(21)).Trim() == "") Add(21, EventDate.ToString("yyMMdd"));

            // The restore record copies this update and swaps in the previous code and date.
            PregOpen PrevUpdRec = new PregOpen();
            PrevUpdRec.OutputPath = OutputPath;
            Copy(PrevUpdRec);
            PrevUpdRec.Add(199, "U");
            PrevUpdRec.Add(21, sPgDt);
            PrevUpdRec.Add(22, sPG);


            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;
                // The breeding date and its DateTime form are taken before any Breeding record
                // runs. dtEffective is the base for days pregnant.
                int iLbrdte = cowMaster.lbrddte;
                DateTime dtEffective = Dates.ConvertToDateTime(cowMaster.lbrddte);

                Boolean bVerConecting = false;
                Boolean bBackVerConing = false;
                if (VerCon)
                {
                    // A new breeding is applied first, with the supplied date, sire and tec,
                    // before the verification record.
                    if (bNewBrd)
                    {
                        Breeding BRec = new Breeding();
                        Copy(BRec);
                        BRec.Add(17, _dtEffBrdDte.ToString("yyMMdd")); //BRDAT
                        BRec.Add(18, _sNewSire); //SIRE
                        BRec.Add(19, _sTec); //TEC
                        BRec.Apply(ref cow, ref dbCow, ref dbHealth, _dtEffBrdDte, _sNewSire);
                    }

                    // update brdate,sire,tec
                    if (_dtEffBrdDte < dtEffective)
                    {
                        // An earlier verified date moves the breeding back. The master later
                        // receives the verified date, sire and tec, and health events use
                        // "PREGVC@".
                        bVerConecting = true;
                        dtEffective = _dtEffBrdDte;
                    }
                    else if (_dtEffBrdDte > dtEffective)
                    {
                        // A later verified date only changes the day count and selects the
                        // "PREG+@" event text. The master's breeding fields are not rewritten for
                        // it.
                        bBackVerConing = true;
                        dtEffective = _dtEffBrdDte;
                    }

                    //NEW, write out and apply TEC REC,
                    Breeding VerRec = new Breeding();
                    // The verification record always goes in, with sire text "VER CON" and a blank
                    // tec, whatever sire was sent.
                    Copy(VerRec);
                    VerRec.Add(17, _dtEffBrdDte.ToString("yyMMdd"));
                    VerRec.Add(18, "VER CON"); //throw out any siure id sent with verification
                    VerRec.Add(19, " ");

                    VerRec.Apply(ref cow, ref dbCow, ref dbHealth, _dtEffBrdDte, "VER CON");
                    // iLbrdte is re-read from the master after the Breeding records ran, and it
                    // feeds the bred/unbred test below.
                    iLbrdte = cowMaster.lbrddte;
                }

                // Days pregnant is the number of whole days between the event date and the
                // effective breeding date. A check 100 days after breeding gives 100, and a check
                // on or before it gives 0 or less.
                TimeSpan diff = EventDate.Date - dtEffective.Date;
                int iDaysPreg = diff.Days;

                DB4RC rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Read(cowMaster, true);
                // A failed read ends Apply with no master change, no health event and no text
                // output.
                if (rc != DB4RC.RC_Success) return;
                if ((GetField(21)).Trim() == "")
                {
                    if (GetField(199) == "U") cowMaster.vckpgdt = 0;
                    else cowMaster.vckpgdt = Dates.ConvertTextToInt(1, EventDate.ToString("yyMMdd"));
                }
                else cowMaster.vckpgdt = Dates.ConvertTextToInt(1, GetField(21));

                if (bVerConecting)
                {
                    cowMaster.lbrddte = Dates.ConvertTextToInt(1, _dtEffBrdDte.ToString("yyMMdd"));
                    cowMaster.lbrdsre = _sNewSire;
                    cowMaster.lbrdtec = _sTec;
                }

                // A lower-case "p" is stored as a blank code.
                if (sStatus == "p") sStatus = " "; //Pregcheck with no result (blank)
                cowMaster.vckcde = sStatus;
                if (bLastUpdCopy) cowMaster.lastupd = (Byte)iLastUpd;

                
                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Update(cowMaster);
                    if (rc != DB4RC.RC_Success)
                    {                                         
                        return;
                    }
                }

                //appropriate "lost pregnancy" event into the health table
                if (_AutoHealthLostPreg || _AutoHealthPregOpen)
                {
                    String sEvent = "";
                    String sCat = "";

                    // A lost pregnancy needs old code "P" and new code "O". The category follows
                    // the days: 1–93 is "1", 94–186 is "2", over 186 is "3", and 0 or less leaves
                    // it blank. For 100 days the event is "PG OPEN@100" in category "2".
                    if (cowMaster.vckcde == "O" && sPG == "P" && _AutoHealthLostPreg)
                    {
                        sEvent = "PG OPEN@" + iDaysPreg.ToString();

                        if (iDaysPreg > 0 && iDaysPreg <= 93) sCat = "1";
                        else if (iDaysPreg > 93 && iDaysPreg <= 186) sCat = "2";
                        else if (iDaysPreg > 186) sCat = "3";

                    }

                    if (_AutoHealthPregOpen)
                    {

                        // A bred cow gets a text chosen from her old and new status, and an unbred
                        // cow (date 0) gets "OPEN NB". A negative breeding date leaves any earlier
                        // text as it is.
                        if (iLbrdte > 0 )
                        {
                            // This text can still be overwritten by the old-status branches below,
                            // for example when the prior code was blank.
                            if (cowMaster.vckcde == "P" && bNewBrd) //PREGCHECK: PREG
                            {
                                sEvent = "PREG@";
                                sEvent += iDaysPreg.ToString(); //DAYS PRG - track this in health event             
                            }

                            // A moved-back breeding with a pregnant result takes "PREGVC@days" and
                            // skips the old-status branches entirely.
                            if (cowMaster.vckcde == "P" && bVerConecting) //moved breeding date, still preg 
                            {
                                sEvent = "PREGVC@";
                                sEvent += iDaysPreg.ToString();
                            }
                            else if (sPG.Trim() == "")
                            {
                                // On a cow's first check, pregnant gives "PREG@", or "PREGR@" when
                                // NewOKB is "R", and open gives "OPEN@". The day count is then
                                // appended.
                                if (cowMaster.vckcde == "P")
                                {
                                    if (_sOKB == "R") sEvent = "PREGR@";
                                    else sEvent = "PREG@";
                                }
                                else if (cowMaster.vckcde == "O") sEvent = "OPEN@";

                                sEvent += iDaysPreg.ToString(); //DAYS PRG - track this in health event
                            }
                            else if (sPG == "O")
                            {
                                if (cowMaster.vckcde == "P")
                                {
                                    if (_sOKB == "R") sEvent = "PREGR@";
                                    else sEvent = "PREG@";
                                }
                                // Open after open gives "OPENNRB@days". Pregnant after open
                                // follows the same PREG/PREGR rule as a first check.
                                if (cowMaster.vckcde == "O") sEvent = "OPENNRB@";

                                sEvent += iDaysPreg.ToString();
                            }
                            else if (sPG == "P")
                            {
                                // Pregnant after pregnant gives "PREG+@days" when the verified
                                // date is later, and "PREGC@days" otherwise. Open after pregnant
                                // adds nothing here and keeps any "PG OPEN@" text.
                                if (cowMaster.vckcde == "P")
                                {
                                    if (bBackVerConing) sEvent = "PREG+@";
                                    else sEvent = "PREGC@";                                  
                                    sEvent += iDaysPreg.ToString();
                                }
                                else if (cowMaster.vckcde == "O")
                                {
                                }
                            }
                        }
                        else if (iLbrdte == 0)
                        {
                            // An unbred cow's event has no day count.
                            sEvent = "OPEN NB";
                        }
                    }

                    // An empty text means no health event is written. sCat is only set by the
                    // lost-pregnancy branch, so other events carry a blank category.
                    if (sEvent != "")
                    {
                        HealthEvent HERec = new HealthEvent();
                        HERec.OutputPath = OutputPath;

                        // The health record takes its identity fields from this update, five
                        // blanks in ID 199, and the event date as yyMMdd in ID 2.
                        HERec.Add(193, GetField(193)); //add herd
                        HERec.Add(194, GetField(194)); //add hfr
                        HERec.Add(195, GetField(195)); //add ctl
                        HERec.Add(-1, GetField(-1)); //add ctl instance
                        HERec.Add(199, "     "); //add recode
                        HERec.Add(198, GetField(198)); //add last update
                        HERec.Add(2, EventDate.ToString("yyMMdd")); //UPD seq
                        HERec.Add(3, sEvent); // event
                        HERec.Add(4, sCat); //category

                        HERec.Apply(ref cow, ref dbCow, ref dbHealth, EventDate, sEvent);
                    }
                }
            }

            // The update line is written first, then the restore line. Every earlier return skips
            // both.
            Serialize();
            PrevUpdRec.Serialize();
        }

        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // The layout puts the code at offset 20 (ID 22), the date at 21–28 (ID 21) and months
            // pregnant at 29–31 (ID 5).
            Fields.Add(new Field(7, 72, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 72, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 72, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 72, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 72, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.Code", 20, 1, 4, 22, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.Date", 21, 8, 4, 21, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.MthsPG", 29, 3, 4, 5, "", 0, ""));

            foreach (Field FI in Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    string Data = Input.ToString();
                    // A line too short for a field leaves it unset, and non-TXT input loads
                    // nothing.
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
        /// After base.Add, IDs 21, 22 and 5 also append a Field that carries the data at the
        /// offsets used for output. Other IDs go only to base.Add.
        /// </summary>
        public override void Add(int ID, String Data)
        {
            base.Add(ID, Data);

            switch (ID)
            {
                case 21: //ckdte
                    Fields.Add(new Field(7, 20, "VCK.Date", 21, 8, 4, 21, "", 0, Data));
                    break;
                case 22: //ckcde
                    Fields.Add(new Field(7, 20, "VCK.Date", 29, 1, 4, 22, "", 0, Data));
                    break;
                case 5:
                    Fields.Add(new Field(7, 20, "VCK.Date", 30, 3, 4, 5, "", 0, Data));
                    break;
            }
        }

        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();

                // The line is "7", then the one-character code, the date as given, and ID 5
                // right-aligned in three characters.
                SerializeData.Append("7");
                SerializeData.Append(GetField(22)); //PC RESULT
                SerializeData.Append(GetField(21)); //PC DATE
                SerializeData.Append(GetField(5).PadLeft(3, ' '));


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
        public DB4RC Undo(String sUpdate, String sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC rc = DB4RC.RC_Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master cowMaster = (Master)cow._Obj;

                //                             1         2         3         4         5         6         7         8         
                //                   1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234
                //PREG/OPEN UPDATE:  7h180725160                                                                                    P174580222 
                //PREG/OPEN RESTORE: 7_P    000000                                                                                  P174580222 
                //                        8  179  180  181  182  183  184  185  186  187  188  189  190  191  192   13   14   15   16

                //OKB UPDATE:        7y174580222                                                                                  O
                //OKB RESTORE:       7_O     000000                                                                               O


                //Incorrect screen entries may not be trapped in advance such as invalid breeding dates. These irregularities  
                //cannot be backed out by reentering the correct data and must be corrected following current protocol 
                //                         1         2         3         4         5         6         7         8         
                //               1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234
                //VERIFY UPDATE: 7h1802125003WOB172M214580223                                        S                          N 
                //VERIFY RESTORE:7h1802125003WOB172M21                                                                          O 
                //                          10        20        30        40        50        60        70        80 
                //                          44  45  46  47  48  49  50  51  52  53  54  55  56  57  58  59  60  61  62  

                String sRestoreDate = sRestore.Substring(43, 1);
                // The character at offset 43 of the restore line is the check code, so sRestore
                // must be at least 50 characters long.
                cowMaster.vckcde = sRestoreDate;

                String sRestorePgDate = sRestore.Substring(44, 6); //drop century
                // A blank code restores the date as 0, whatever sits at 44–49. Otherwise those six
                // characters are read as a yyMMdd date.
                if (sRestoreDate.Trim() == "") cowMaster.vckpgdt = 0;
                else cowMaster.vckpgdt = Dates.ConvertTextToInt(1, sRestorePgDate);

                if (dbCow._Type == Upd.DBObjType.DpxDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // The clone holds the restored code and date across the Read call, and it is
                    // the clone that Update receives.
                    Master MasterRec = (Master)cowMaster.Clone();
                    rc = db.Read(cowMaster, true);
                    if (rc == DB4RC.RC_Success)
                    {
                        cowMaster = MasterRec;
                        rc = ((LANNOLOR.DB4CLR.DB4)dbCow._Obj).Update(cowMaster);
                        if (rc != DB4RC.RC_Success) 
                        {                            
                            return rc;
                        }
                    }
                    else return rc;
                }
            }
            return rc;
        }

        public DateTime dtEffBreedingDate { get { return _dtEffBrdDte; } set { _dtEffBrdDte = value; } }
        /// <summary>
        /// Assigning null stores "", so Apply and the Breeding records it builds never see a null
        /// sire, tec or OKB code.
        /// </summary>
        public String NewSire { get { return _sNewSire; } set { if (value == null) value = ""; _sNewSire = value; } }
        public String NewTec { get { return _sTec; } set { if (value == null) value = ""; _sTec = value; } }
        public String NewOKB { get { return _sOKB; } set { if (value == null) value = ""; _sOKB = value; } }
    }
}

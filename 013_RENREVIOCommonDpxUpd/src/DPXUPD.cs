/*
 * Applies pregnancy-check, verification-breeding, OKB and misc updates to a cow's master record,
 * held in cow and written through dbCow. PregOpen, OKB and Misc work the same way. LoadUpd cuts
 * fixed-position fields from an input line. Apply compares the incoming values with the master and
 * returns early when nothing changes. Otherwise it bumps the master's lastupd counter, builds a
 * second record of the same class with mode U and the prior values, and writes the master.
 * Serialize then appends both records as text lines to OutputPath, and Undo puts prior values back
 * from fixed columns of a restore line. VerCon instead marks the master pregnant and adds a
 * breeding event to a separate Dpw breeding database.
 */
using System;
using System.Text;
using System.IO;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.DateRoutine;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Records a pregnancy check on the master: a code of P, p or O plus a check date. The
    /// constructor flags and the properties below must be set before Apply, which reads them for
    /// verification breedings and health events.
    /// </summary>
    public class PregOpen : UpdBase
    {
        /// <summary>
        /// When true, Apply raises a PG OPEN health event if a cow stored as pregnant is now
        /// checked open.
        /// </summary>
        bool _AutoHealthLostPreg;
        /// <summary>
        /// When true, Apply picks one of the PREG, PREGVC, PREGR, PREGC, PREG+, OPEN, OPENNRB or
        /// OPEN NB events from the old status, the new code and the breeding flags.
        /// </summary>
        bool _AutoHealthPregOpen;
        /// <summary>
        /// Effective breeding date, used by Apply only when VerCon is true. It is compared with the
        /// master's last breeding date to decide whether the verification breeding is older or
        /// newer.
        /// </summary>
        DateTime _dtEffBrdDte;
        string _sNewSire = "";
        string _sTec = "";
        /// <summary>
        /// Compared with R when Apply chooses between PREGR@ and PREG@.
        /// </summary>
        string _sOKB = "";

        public PregOpen()
        {
            _AutoHealthLostPreg = false;
            _AutoHealthPregOpen = false;
        }
        /// <summary>
        /// The flags only switch on; false arguments leave the fields at their default false.
        /// </summary>
        public PregOpen( bool autoHealthLostPreg, bool autoHealthPregOpen )
        {
            if ( autoHealthLostPreg ) _AutoHealthLostPreg = true;
            if( autoHealthPregOpen ) _AutoHealthPregOpen = true;
        }

        //*************************************************************************
        //  Apply()
        //*************************************************************************
        public void Apply(
            ref DBObj cow,
            ref DBObj dbCow,
            ref DBObj dbHealth,
            bool bNewBrd,
            bool VerCon
        )
        {
            // sPgDate holds the master's current check date, when it has one, for the early-return
            // test and the restore record.
            string sPgDate = "";
            // Apply runs in a fixed order: reject bad codes and no-ops, bump the counter, build
            // the restore record, apply any verification breedings, re-read and write the master,
            // raise an optional health event, then serialize. sStatus keeps the master's code as
            // it was before this check. It is both the value in the restore record and the
            // previous status that selects the health event.
            string sStatus = "";
            string sOldCode = "";
            // VCKUPD holds the incremented master counter and stays 0 when cow is not a master.
            int VCKUPD = 0;
            // Set only when this record brought no counter of its own in field 198, so the
            // master's counter is written back only in that case.
            bool lastupdChgNeeded = false;
            DateTime dtPgDte;

            //  Get new Preg/Open code and current status
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;
                sOldCode = GetField(22);
                // Only P, lowercase p and O are accepted. Any other code returns before the
                // master, the counter or the output file is touched.
                if ((sOldCode != "P") && (sOldCode != "p") && (sOldCode != "O")) return;
                sStatus = mast.vckcde; //  Current Status
                // The stored check date is turned into the same text form as field 21 so the two
                // can be compared as strings.
                if (mast.vckpgdt > 0) sPgDate = Dates.ConvertToText(Dates.jDate, (long)mast.vckpgdt);
                // A check that repeats the stored status and date is a no-op: a stored P with the
                // same date as field 21 and an incoming P returns here. A blank stored status or a
                // zero stored date always goes on.
                if ((sStatus != " ")
                    && (mast.vckpgdt > 0) 
                    && (sStatus == GetField(22))
                    && (sPgDate == GetField(21))) return;

                // The increment is made on the in-memory master, and VCKUPD keeps the value so it
                // can be written back after the master is re-read below.
                VCKUPD = ++mast.lastupd; 
            }

            //  Set preg/open LastUpd
            if (GetField(198).Trim() == "")
            {
                // From here field 198 carries the counter into the restore record, the health
                // event and the serialized line.
                Add( 198, VCKUPD.ToString() );
                lastupdChgNeeded = true;
            }

            //  Set PG Test Date
            dtPgDte = DateTime.Now;
            // The check date defaults to now and is replaced by the date parsed from field 21.
            // An empty or blank field 21 keeps the default.
            string sPgtestDate = GetField(21);
            if (sPgtestDate != null && sPgtestDate.Trim() != ""){
                // Field 21 text is parsed through Dates.jDate into its integer form and then into
                // a DateTime.
                dtPgDte = Dates.ConvertToDateTime((long)Dates.ConvertTextToInt(Dates.jDate, sPgtestDate));
            }
            // When the master had no check date, the restore record gets the new check date in
            // yyMMdd form instead of a blank.
            if( sPgDate == "") sPgDate = dtPgDte.ToString("yyMMdd");
            // A blank field 21 is filled with the resolved date so the serialized line always
            // carries one.
            if (GetField(21).Trim() == "") Add(21, dtPgDte.ToString("yyMMdd"));

            // po is the restore record. It starts from this record's fields through Copy, then
            // takes mode U with the prior date and status, so its line holds what the master had
            // before this check.
            PregOpen po = new PregOpen();
            // OutputPath is given explicitly so po appends to the same file as this record.
            po.OutputPath = OutputPath;
            this.Copy( po );
            po.Add(199, "U");
            po.Add(21, sPgDate);
            po.Add(22, sStatus);

            
            // The breeding, days-open, write and health-event steps run only for a master; any
            // other cow type goes straight to serializing.
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;
                // CurrBrdDte decides between the breeding-based events and OPEN NB further down;
                // zero means the master has no breeding date.
                int CurrBrdDte = mast.lbrddte;
                // lastBrdDte starts as the master's last breeding date and becomes the baseline
                // for days open.
                DateTime lastBrdDte = Dates.ConvertToDateTime( (long)mast.lbrddte );
                bool bNewerVCBreeding = false;
                bool bOlderVCBreeding = false;

                //
                //  Determine which breeding record is newer, current or vc.
                //
                if ( VerCon )
                {
                    //  Apply the new breeding first, if any.
                    if (bNewBrd)
                    {
                        // An optional new breeding is applied before the VER CON breeding. It uses
                        // the effective date, new sire and tec from the properties.
                        Breeding newBrd = new Breeding();
                        this.Copy(newBrd);
                        newBrd.Add(17, _dtEffBrdDte.ToString("yyMMdd"));
                        newBrd.Add(18, _sNewSire);
                        newBrd.Add(19, _sTec);

                        newBrd.Apply(ref cow, ref dbCow, ref dbHealth, _dtEffBrdDte, _sNewSire);
                    }

                    // Equal dates set neither flag. An older effective date is later copied into
                    // the master as its last breeding; a newer one only affects the PREG+ event
                    // choice. In both cases days open are measured from the effective date.
                    if ( _dtEffBrdDte < lastBrdDte )
                    {
                        bOlderVCBreeding = true;
                        lastBrdDte = _dtEffBrdDte;
                    }
                    else if ( _dtEffBrdDte > lastBrdDte )
                    {
                        bNewerVCBreeding = true;
                        lastBrdDte = _dtEffBrdDte;
                    }

                    // In verification mode the VER CON breeding, with a blank tec, is applied
                    // every time, even when bNewBrd already applied a breeding.
                    Breeding vcBreeding = new Breeding();
                    this.Copy(vcBreeding);
                    vcBreeding.Add(17, _dtEffBrdDte.ToString("yyMMdd") );
                    vcBreeding.Add(18, "VER CON" );
                    vcBreeding.Add(19, " " );
                    vcBreeding.Apply(ref cow, ref dbCow, ref dbHealth, _dtEffBrdDte, "VER CON");

                    // Read again after the breeding applies so the event choice sees the breeding
                    // date the master holds after them.
                    CurrBrdDte = mast.lbrddte;
                }

                //  Calculate Days Open
                TimeSpan span = dtPgDte.Date - lastBrdDte.Date;
                // Whole days from the last breeding to the check date, ignoring time of day. A
                // check 120 days after breeding gives 120; a check dated before the breeding gives
                // a negative count.
                int numDays = span.Days;

                //  Re-read Master before update
                if (((DB4)dbCow._Obj).Read(mast, true) != DB4RC.Success) return;

                //  If no date and update mode 'U' clear date
                if (GetField(21).Trim() == "")
                {
                    // With field 21 blank, mode U clears the stored check date and any other mode
                    // stores the resolved date; a non-blank field 21 is stored as given.
                    if (GetField(199) == "U") mast.vckpgdt = 0;
                    else mast.vckpgdt = Dates.ConvertTextToInt(Dates.jDate, dtPgDte.ToString("yyMMdd"));
                }
                else mast.vckpgdt = Dates.ConvertTextToInt(Dates.jDate, GetField(21));

                //  if vercon update breeding
                if ( bOlderVCBreeding )
                {
                    // Only an older verification breeding overwrites the master's last breeding
                    // date, sire and tec. A newer or equal one leaves them as the breeding applies
                    // left them.
                    mast.lbrddte = Dates.ConvertTextToInt(Dates.jDate, _dtEffBrdDte.ToString("yyMMdd"));
                    mast.lbrdsre = _sNewSire;
                    mast.lbrdtec = _sTec;
                }

                //  Put Preg/Open in Master
                if (sOldCode == "p") sOldCode = " ";
                // sOldCode holds the incoming code from field 22 here. A lowercase p has just been
                // turned into a blank, so it clears the pregnancy code in the master.
                mast.vckcde = sOldCode;
                if (lastupdChgNeeded) mast.lastupd = (byte)VCKUPD;
                // The master is written only for an eDB handle. A failed update returns before any
                // health event or output line.
                if (dbCow._Type == Upd.DBObjType.eDB && ((DB4)dbCow._Obj).Update(mast) != DB4RC.Success) return;

               
                // Health events are considered only once the master has been written, or only
                // changed in memory for a handle that is not eDB. OPEN NB, with no day count, is
                // chosen when the master has no breeding date at all.
                if ( _AutoHealthLostPreg || _AutoHealthPregOpen )
                {
                    //  Auto-create health events in terms of days open.
                    string sHealthEvent = "";
                    string sHealthTreat = "";

                    //  Pregnancy fails check (auto generate an event)
                    if (mast.vckcde == "O" && sStatus == "P" && _AutoHealthLostPreg)
                    {
                        // Days open are appended to the event text and also pick the treatment
                        // band. With 120 days the event is PG OPEN@120 and 120 falls in 94-186,
                        // giving treatment 2. Zero or negative days leave the treatment blank.
                        sHealthEvent = "PG OPEN@" + numDays.ToString();

                        //  Treatment 1: days 1-93
                        if (numDays > 0 && numDays <= 93) sHealthTreat = "1";

                        //  Treatment 2: days 94-186
                        else if (numDays > 93 && numDays <= 186) sHealthTreat = "2";

                        //  Treatment 3: days 187+
                        else if (numDays > 186) sHealthTreat = "3";
                    }

                    //  Confirm a New Breeding, Status Change, Verification Check (Auto Generate this)
                    if (_AutoHealthPregOpen)
                    {
                        //  Cow has a breeding date
                        if (CurrBrdDte > 0)
                        {
                            //  Pregnant after a new breeding
                            if (sOldCode == "P" & bNewBrd)
                            {
                                // A P result after a new breeding gives PREG@ plus days open, such
                                // as PREG@45. Any of the matching branches below still replace it.
                                sHealthEvent = "PREG@";
                                sHealthEvent += numDays.ToString();
                            }

                            //  Pregnant on an older VC breeding
                            if (sOldCode == "P" & bOlderVCBreeding)
                            {
                                // An older verification breeding with a P result gives PREGVC@ and
                                // skips the status-based branches that follow.
                                sHealthEvent = "PREGVC@";
                                sHealthEvent += numDays.ToString();
                            }

                            //  If no previous status
                            else if (sStatus.Trim() == "")
                            {
                                //  If new status is pregnant
                                if (sOldCode == "P")
                                {
                                    // With no previous status, a P result gives PREGR@ when the
                                    // OKB value is R and PREG@ otherwise; an O result gives OPEN@.
                                    if( _sOKB == "R" )
                                        sHealthEvent = "PREGR@";
                                    else
                                        sHealthEvent = "PREG@";
                                }
                                //  If new status is open
                                else if( sOldCode == "O") sHealthEvent = "OPEN@";

                                //  both cases - append daysopen
                                sHealthEvent += numDays.ToString();
                            }

                            //  If previous status is open
                            else if (sStatus == "O")
                            {
                                //  If new status is pregnant
                                if (sOldCode == "P")
                                {
                                    if( _sOKB == "R" )
                                        sHealthEvent = "PREGR@";
                                    else
                                        sHealthEvent = "PREG@";
                                }
                                // A cow open before and still open gives OPENNRB@. Open before and
                                // now P with 60 days open gives PREG@60, or PREGR@60 when the OKB
                                // value is R.
                                if (sOldCode == "O") sHealthEvent = "OPENNRB@";
                                sHealthEvent += numDays.ToString();
                            }

                            //  If previous status is pregnant
                            else if (sStatus == "P")
                            {
                                //  If new status is pregnant verification check  
                                if (sOldCode == "P")
                                {
                                    // A cow rechecked as pregnant gives PREG+@ when the
                                    // verification breeding was newer than the stored breeding,
                                    // and PREGC@ otherwise.
                                    if (bNewerVCBreeding) sHealthEvent = "PREG+@";
                                    else sHealthEvent = "PREGC@";
                                    sHealthEvent += numDays.ToString();
                                }
                            }

                        }

                        //  No breeding date
                        else if (CurrBrdDte == 0) sHealthEvent = "OPEN NB";
                    }

                    //  Apply events
                    if( sHealthEvent != "" )
                    {
                        // The health event takes the key fields 193-195, field -1 and the counter
                        // from this record. Its date is the check date, and its treatment stays
                        // blank unless the lost-pregnancy band set one.
                        HealthEvent he = new HealthEvent();
                        he.OutputPath = OutputPath;

                        he.Add(193, GetField(193) );
                        he.Add(194, GetField(194) );
                        he.Add(195, GetField(195) );
                        he.Add(-1, GetField(-1) );
                        // Field 199 gets five blanks rather than the U used by restore records.
                        he.Add(199, "     ");
                        he.Add(198, GetField(198));
                        he.Add(2, dtPgDte.ToString("yyMMdd") );
                        he.Add(3, sHealthEvent );
                        he.Add(4, sHealthTreat );
                        // The event is applied against the same cow and handles before either
                        // PregOpen line is serialized.
                        he.Apply(ref cow, ref dbCow, ref dbHealth, dtPgDte, sHealthEvent);

                    }
                }
            }
            // This record's line is written first and the restore line after it, both to
            // OutputPath. The early returns above leave the file untouched.
            Serialize();
            po.Serialize();
        }

        //*************************************************************************
        //  LoadUpd()
        //*************************************************************************
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // Builds the fixed layout of an incoming check line, then copies each field's slice
            // from Input when the line is long enough. A 30-character line fills every field but
            // VCK.MthsPG, which needs 32. Inputs that are not DB4 copy nothing, and the method
            // returns 0 in every case.
            Fields.Add(new Field(7, 72, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 72, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 72, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 72, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 72, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.Code", 20, 1, 4, 22, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.Date", 21, 8, 4, 21, "", 0, ""));
            Fields.Add(new Field(7, 72, "VCK.MthsPG", 29, 3, 4, 5, "", 0, ""));
            foreach (Field fld in Fields)
            {
                if (dbtype == Upd.DBType.DB4)
                {
                    string msg = Input.ToString();
                    if (msg.Length >= (fld._Displ + fld._Len))
                    {
                        string a = msg.Substring(fld._Displ, fld._Len);
                        fld._Data = a;
                    }
                }
            }
            return 0;
        }

        //********************************************
        //  Add()
        //********************************************
        public override void Add(int ID, string Data)
        {
            // After base storage, IDs 21, 22 and 5 also append a new Field entry holding Data.
            // Repeated calls therefore add further entries.
            base.Add(ID, Data);
            switch (ID)
            {
                case 21: Fields.Add(new Field(7, 20, "VCK.Date", 21, 8, 4, 21, "", 0, Data)); break;
                case 22: Fields.Add(new Field(7, 20, "VCK.Date", 29, 1, 4, 22, "", 0, Data)); break;
                case 5: Fields.Add(new Field(7, 20, "VCK.Date", 30, 3, 4, 5, "", 0, Data)); break;
            }

        }
        //********************************************
        //  Serialize()
        //********************************************
        public override void Serialize()
        {
            // Nothing is written when OutputPath is empty. The text is the base prefix, then 7,
            // the code, the check date and the months field right-aligned to 3 characters, ended
            // by CRLF. It is appended to the file in ASCII.
            if (OutputPath != "")
            {
                base.Serialize();
                SerializeData.Append("7");
                SerializeData.Append(GetField(22));            // Preg or Open code
                SerializeData.Append(GetField(21));            // Preg Check Date
                SerializeData.Append(GetField(5).PadLeft(3));  // Month Preg
                SerializeData.Append("\r\n");

                using (TextWriter tw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    tw.Write(SerializeData.ToString());
                    tw.Close();
                }
            }
        }
        /// <summary>
        /// Restores the preg/open code and check date from a fixed-position restore line, using column 43 for
        /// the code and columns 44–49 for the date. The line must be at least 50 characters long,
        /// or Substring throws.
        /// </summary>
        public DB4RC Undo( string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow )
        {
            DB4RC dbrc = DB4RC.Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                string sUndoCurrent = sRestore.Substring(43,1);
                mast.vckcde = sUndoCurrent;

                string sUndoDate = sRestore.Substring(44, 6);
                // The date follows the code: a blank restored code clears the date even when
                // columns 44-49 hold one.
                if (sUndoCurrent.Trim() == "")
                    mast.vckpgdt = 0;
                else
                    mast.vckpgdt = Dates.ConvertTextToInt(Dates.jDate, sUndoDate);

                if (dbCow._Type == Upd.DBObjType.eDB )
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // Read reloads mast from the database, so the clone keeps the restored code
                    // and date and is what gets written back. A failed read returns its code
                    // without any update.
                    Master mastOrig = (Master)mast.Clone();
                    dbrc = db.Read(mast, true);

                    if (dbrc == DB4RC.Success)
                    {
                        mast = mastOrig;
                        dbrc = ((DB4)dbCow._Obj).Update(mast);
                        return dbrc;

                    }
                    return dbrc;
                }
            }
            // For a handle that is not eDB, only the in-memory master changes; a cow that is not a
            // master is left alone. Both return Success.
            return dbrc;
        }

        //********************************************
        //  Property
        //********************************************
        public DateTime dtEffBreedingDate
        {
            // No null guard is needed here; Apply formats this as yyMMdd for the breeding records
            // and compares it with the master's last breeding date.
            get { return _dtEffBrdDte; }
            set { _dtEffBrdDte = value; }
        }

        public String NewSire
        {
            get { return _sNewSire; }
            set {
                // Null becomes an empty string before Apply passes the sire to Breeding and the
                // master.
                if (value == null) value = "";
                _sNewSire = value; 
            }
        }
        public String NewTec
        {
            get { return _sTec; }
            set {
                if (value == null) value = "";
                _sTec = value; 
            }
        }
        public String NewOKB
        {
            get { return _sOKB; }
            set
            {
                if (value == null) value = "";
                _sOKB = value;
            }
        }
    }

    //*******************************************************************
    //  VerCon
    //*******************************************************************
    public class VerCon : UpdBase 
    {
        /// <summary>
        /// Applies a verification-confirmed breeding. The master becomes pregnant on the breeding
        /// date in field 17, and for a DpwDB breeding handle an event record is added there. The
        /// overload with the event date works through the three-argument one.
        /// </summary>
        public VerCon() { }

        //*************************************************************************
        //  Apply()
        //*************************************************************************
        public int Apply(
            ref DBObj cow,
            ref DBObj dbBreeding,
            DateTime EventDate,
            string sEvent,
            ref string sTxtOutputPath
        )
        {
            // The date is passed on only as field 21 text, formatted by DateTime.ToString in the
            // current culture.
            Add(21, EventDate.ToString());
            return Apply(ref cow, 
                ref dbBreeding, 
                ref sTxtOutputPath
            );
        }

        //*************************************************************************
        //  Apply()
        //*************************************************************************
        public int Apply(
            ref DBObj cow,
            ref DBObj dbBreeding,
            ref string sTxtOutputPath
        )
        {
            // Field 17 must parse with Convert.ToDateTime, which throws on text it cannot read.
            // The same field is stored in the master below through Dates.jDate.
            DateTime EventDate = Convert.ToDateTime(GetField(17));

            string sDate = "";
            string sSire = "";
            string sTec = "";
            string sPregDate = "";
            string sOldPreg = "";
            int VCKUPD = 0;
            bool lastupdChgNeeded = false;

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                int nBrdDate = mast.lbrddte;
                // A zero breeding date is refused with -1 unless the stored sire text equals "
                // HEAT".
                if (nBrdDate == 0 && mast.lbrdsre != "  HEAT")
                    return -1;

                // The previous breeding and check values are captured before the master is
                // changed.
                sDate = Dates.ConvertToText(Dates.jDate, (long)mast.lbrddte);
                sSire = mast.lbrdsre;
                sTec = mast.lbrdtec;

                sPregDate = Dates.ConvertToText(Dates.jDate, (long)mast.vckpgdt);
                sOldPreg = mast.vckcde;

               
                // The counter is bumped once per applied verification; VCKUPD carries it to field
                // 198 and back into the master.
                VCKUPD = (int)++mast.lastupd;
            }

            //  Set verCon LastUpd
            if (GetField(198).Trim() == "")
            {
                this.Add(198, VCKUPD.ToString());
                lastupdChgNeeded = true;
            }

            //  Create verCon breeding
            Breeding newBreed = new Breeding();
            this.Copy(newBreed);

            // newBreed carries mode U with the previous sire and tec.
            newBreed.Add(199, "U");
            newBreed.Add(18, sSire);
            newBreed.Add(19, sTec);

            //  Create preg check
            PregOpen newPreg = new PregOpen();
            // newPreg takes its U, status and check-date fields before Copy, the reverse of
            // newBreed's order.
            newPreg.Add(199, "U");
            newPreg.Add(22, sOldPreg);
            newPreg.Add(21, sPregDate);
            this.Copy(newPreg);

           
            DateTime now = DateTime.Now;

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                // The master is set to pregnant, with its breeding date and sire from fields 17
                // and 18 and its check date from field 21. The tec is left as it was.
                mast.vckcde = "P";
                mast.lbrddte = Dates.ConvertTextToInt(Dates.jDate, GetField(17));
                mast.lbrdsre = GetField(18);
                mast.vckpgdt = Dates.ConvertTextToInt(Dates.jDate, GetField(21));

                if ( lastupdChgNeeded ) mast.lastupd = (byte)VCKUPD;

                if (cow._Type == Upd.DBObjType.eDB && ((DB4)cow._Obj).Update(mast) != DB4RC.Success)
                    return -1;
            }

            // The caller's path replaces this record's output path. An empty field 194 or a
            // non-numeric field 193 or 195 throws while the key is parsed here.
            OutputPath = sTxtOutputPath;
            int num = Convert.ToInt32(GetField(193));
            char hfr = GetField(194)[0];
            int ctl = Convert.ToInt32(GetField(195));

            if (dbBreeding._Type == Upd.DBObjType.DpwDB)
            {
                // The Dpw breeding record is keyed by herd, hfr byte and ctl from fields 193-195.
                // Other handle types get no breeding event.
                RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding brec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                brec.herd = num;
                brec.hfr = Convert.ToByte(hfr);
                brec.ctl = ctl;

                DB4 dbBred = (DB4)dbBreeding._Obj;
                PutBreedingEvent(ref brec, ref dbBred, ref EventDate);
            }
            // The verification line is serialized whatever the handle type, and 0 is returned.
            Serialize();
            return 0;
        }

        /// <summary>
        /// Adds a breeding event for the animal in BRec unless a breeding with the same event text
        /// already exists at or before the event date. Returns 1 when the add fails with anything
        /// other than NoIndexElm, otherwise 0.
        /// </summary>
        private int PutBreedingEvent(ref RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BRec, ref DB4 dbBreeding, ref DateTime EventDate)
        {
            // Dates are stored as whole days counted from this fixed start. The event date's day
            // count is both the scan limit and the stored date.
            DateTime start = new DateTime(1800, 12, 0x1c, 0, 0, 0, 0);
            TimeSpan span = (TimeSpan)(EventDate - start);
            bool IsDateInDB = false;

            BRec.date = span.Days;

            DB4RC rc = DB4RC.Success;

            // Index 0 is read back below as the returned record, and index 1 starts as BRec.
            IDB4Record[] objArray = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(), BRec };
            // Starts at -1 so the first sequence added is 0 when no earlier breeding is found.
            int iNewSeqno = -1;
            string sRecType = "";

            Db db = new Db();
            try
            {
                // One call with 1 before the loop, then repeated calls with -1 until one stops
                // returning Success. Each returned record is handled by its sRecType.
                rc = db.GetRepro(ref dbBreeding, ref objArray, 1, false, ref sRecType);

                do
                {
                    rc = db.GetRepro(ref dbBreeding, ref objArray, -1, false, ref sRecType);
                    if (rc == DB4RC.Success)
                    {
                        if (sRecType == "Health")
                        {
                            // A Health return replaces slot 1 with an empty Health record, and the
                            // scan goes on.
                            objArray[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                        }
                        else if (sRecType == "Breeding")
                        {
                            // The scan stops at the first breeding of a different herd, hfr or
                            // ctl, or at one dated after the event.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).herd != Convert.ToInt32(GetField(193)) ||
                                ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).hfr != GetField(194)[0] ||
                                ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).ctl != Convert.ToInt32(GetField(195)))
                            {
                                break;
                            }


                            if( ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).date > span.Days )
                                break;

                            // The sequence of the latest matching breeding at or before the event
                            // date becomes the base for the new sequence.
                            iNewSeqno = (int)((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).seq;

                            // The same event text on such a breeding means the event is already
                            // recorded, so nothing is added.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)objArray[0]).sEvent == GetField(3))
                            {
                                IsDateInDB = true;
                                break;
                            }
                        }
                    }
                } while (rc == DB4RC.Success);
            }
            catch (DB4Exception e)
            {
                // A DB4Exception ends the scan; the add below still runs with the sequence found
                // so far.
                string sErr = e.Message;
                sErr = e.Message ;
            }
            try
            {
                if (!IsDateInDB)
                {

                    BRec.date = span.Days;
                    BRec.sEvent = GetField(3);
                    BRec.tcn = GetField(4);

                    rc = DB4RC.Success;
                    do
                    {
                        // Each attempt takes the next sequence: with 3 last seen it tries 4, then
                        // 5 while Add reports NoIndexElm. Past 255, Convert.ToByte throws
                        // OverflowException, which the catch below absorbs, and 0 is returned.
                        BRec.seq = Convert.ToByte(((int)++iNewSeqno));
                        rc = dbBreeding.Add(BRec);
                    } while (rc == DB4RC.NoIndexElm);

                    if (rc != DB4RC.Success)
                    {
                        return 1;
                    }
                }
            }
            catch ( Exception ex)
            {
                string sErr = ex.Message;
            }
            
            return 0;
        }

        //********************************************
        //  Serialize()
        //********************************************
        public override void Serialize()
        {
            // Only when OutputPath is non-empty, appends the base prefix, 7h, the event date from
            // field 17, the tec right-aligned to 3 and the sire, ended by CRLF, in ASCII.
            if (OutputPath != "")
            {
                base.Serialize();

                SerializeData.Append("7h");
                SerializeData.Append(GetField(17));						// EventDate [8]
                SerializeData.Append((GetField(19).PadLeft(3)));	    // Tec[3]
                SerializeData.Append(GetField(18));						// Sire
                SerializeData.Append("\r\n");

                using (TextWriter tw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    tw.Write(SerializeData.ToString());
                    tw.Close();
                }
            }
        }

        //*************************************************************************
        //  LoadUpd()
        //*************************************************************************
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // VER.PregDte at 29 for 6 needs a line of at least 35 characters; shorter lines leave
            // it empty.
            Fields.Add(new Field(7, 73, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 73, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 73, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 73, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 73, "VER.Date", 21, 8, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 73, "VER.PregDte", 29, 6, 4, 21, "", 0, ""));

            foreach (Field fld in Fields)
            {
                if (dbtype == Upd.DBType.DB4)
                {
                    string msg = Input.ToString();
                    if (msg.Length >= (fld._Displ + fld._Len))
                    {
                        string a = msg.Substring(fld._Displ, fld._Len);
                        fld._Data = a;
                    }
                }
            }
            return 0;
        }
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            // Each Add of ID 21 appends another Field entry, with empty data.
            if (ID == 21)
                Fields.Add(new Field(7, 20, "VCK.Date", 29, 6, 4, 21, "", 0, ""));
        }
        public override string GetField(int ID)
        {
            // For ID 21 the value comes from the last Fields entry whose _FldNo is 21, overriding
            // the base result. Other IDs return the base value unchanged.
            string returnVal = base.GetField(ID);
            for (int i = 0; i < Fields.Count; i++)
            {
                Field fld = (Field)Fields[i];
                if (fld._FldNo == ID && ID == 21)
                    returnVal = fld._Data;
            }
            return returnVal;
        }
    }

    #region  OKB
    //*******************************************************************
    //  OKB
    //*******************************************************************
    public class OKB : UpdBase
    {
        /// <summary>
        /// Records an OKB code and date, from fields 23 and 25, on the master. It follows the same
        /// no-op check, counter, restore record and serialization steps as PregOpen.
        /// </summary>
        public OKB() { }

        //*************************************************************************
        //  Apply()
        //*************************************************************************
        public void Apply(
            ref DBObj cow,
            ref DBObj dbCow
        )
        {
            string sOKB = "";
            string sDate = "";

            int VCKUPD = 0;
            bool lastupdChgNeeded = false;

            string sStatus = GetField(25);
            string sOKBCode = GetField(23);

            // Only an exactly empty date is defaulted to today in yyMMdd. A date made of spaces
            // passes on to the blank-date rule below.
            if (sStatus == "")
            {
                sStatus = DateTime.Now.ToString("yyMMdd");
                this.Add(25, sStatus);
            }

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                // A zero stored date is shown as a single space for the comparison and the restore
                // record.
                sOKB = mast.vckokb;

                //  determine whether we have a previous date
                if (mast.vckokdt == 0) sDate = " ";
                else sDate = Dates.ConvertToText(Dates.jDate, (long)mast.vckokdt);

                // Returns without any change or output when both the date and the code equal what
                // the master holds.
                if ((sDate == sStatus)
                    && (sOKB == sOKBCode)) return;

                // VCKUPD keeps the incremented counter so it can be written back after the re-read
                // below.
                VCKUPD = (int)++mast.lastupd;
            }

            //  Set OKB LastUpd
            if (GetField(198).Trim() == "")
            {
                this.Add(198, VCKUPD.ToString());
                lastupdChgNeeded = true;
            }

            DateTime now = DateTime.Now;

            // okb is the restore record, with mode U and the master's previous code and date.
            OKB okb = new OKB();
            okb.OutputPath = OutputPath;
            this.Copy(okb);
            okb.Add(199, "U");
            okb.Add(23, sOKB);
            okb.Add(25, sDate);

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                // A failed re-read returns without writing or serializing.
                if (((DB4)dbCow._Obj).Read(mast, true) != DB4RC.Success) return;

                //  If no date and update mode 'U' clear date
                if (sStatus.Trim() == "")
                {
                    // A whitespace-only date clears the stored date in mode U and stores today's
                    // date otherwise; any other date is stored as given.
                    if (GetField(199) == "U") mast.vckokdt = 0;
                    else mast.vckokdt = Dates.ConvertTextToInt(Dates.jDate, now.ToString("yyMMdd"));
                }
                else mast.vckokdt = Dates.ConvertTextToInt(Dates.jDate, sStatus);

                mast.vckokb = sOKBCode;

                if (lastupdChgNeeded)
                    mast.lastupd = (byte)VCKUPD;

                // Written only for an eDB handle; a failed update skips both output lines.
                if (dbCow._Type == Upd.DBObjType.eDB && ((DB4)dbCow._Obj).Update(mast) != DB4RC.Success) return;
            }
            // This record's line is written before its restore line.
            Serialize();
            okb.Serialize();
        }

        //********************************************
        //  Serialize()
        //********************************************
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                // Layout: base prefix, 7y, the date right-aligned to 6, the OKB code, then CRLF.
                SerializeData.Append("7y");
                SerializeData.Append(GetField(25).PadLeft(6));            // Okb Date
                SerializeData.Append(GetField(23));                       // Okb
                SerializeData.Append("\r\n");

                using (TextWriter tw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    tw.Write(SerializeData.ToString());
                    tw.Close();
                }
            }
        }
        public DB4RC Undo(string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC dbrc = DB4RC.Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                // The code is at index 50 and the date at 44-49, so the restore line needs at
                // least 51 characters. A blank date clears the stored date whatever the code is.
                string sUndoCurrent = sRestore.Substring(50, 1);
                mast.vckokb = sUndoCurrent;

                string sUndoDate = sRestore.Substring(44, 6);
                if (sUndoDate.Trim() == "")
                    mast.vckokdt = 0;
                else
                    mast.vckokdt = Dates.ConvertTextToInt(Dates.jDate, sUndoDate);

                if (dbCow._Type == Upd.DBObjType.eDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    // Read reloads mast, so the clone keeps the restored values and is what gets
                    // written. A failed read returns its code.
                    Master mastOrig = (Master)mast.Clone();
                    dbrc = db.Read(mast, true);

                    if (dbrc == DB4RC.Success)
                    {
                        mast = mastOrig;
                        dbrc = ((DB4)dbCow._Obj).Update(mast);
                        return dbrc;

                    }
                    return dbrc;
                }
            }
            return dbrc;
        }
        //*************************************************************************
        //  LoadUpd()
        //*************************************************************************
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // OKB.Date sits at 21 for 6 and OKB.Code at 27 for 3, so a full line is 30 characters.
            Fields.Add(new Field(7, 74, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 74, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "OKB.Date", 21, 6, 0, 25, "", 0, ""));
            Fields.Add(new Field(7, 74, "OKB.Code", 27, 3, 0, 23, "", 0, ""));

            foreach (Field fld in Fields)
            {
                if (dbtype == Upd.DBType.DB4)
                {
                    string msg = Input.ToString();
                    if (msg.Length >= (fld._Displ + fld._Len))
                    {
                        string a = msg.Substring(fld._Displ, fld._Len);
                        fld._Data = a;
                    }
                }
            }
            return 0;
        }
    }

    #endregion

    //*******************************************************************
    //  Misc
    //*******************************************************************
    public class Misc : UpdBase
    {
        /// <summary>
        /// Stores a short misc code from field 24 in the master's bdywt slot, following the same
        /// steps as OKB.
        /// </summary>
        public Misc() { }

        //*************************************************************************
        //  Apply()
        //*************************************************************************
        public void Apply(
            ref DBObj cow,
            ref DBObj dbCow
        )
        {
            string sMisc = "";

            int VCKUPD = 0;
            bool lastupdChgNeeded = false;

            string sMiscCode = GetField(24);
            // Codes longer than four characters are cut to the first four, so ABCDE becomes ABCD.
            if (sMiscCode.Length > 4)
                sMiscCode = sMiscCode.Substring(0, 4);

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                sMisc = mast.bdywt;
                // No change, counter or output when the stored value equals the cut code.
                if (sMisc == sMiscCode) return;

                VCKUPD = (int)++mast.lastupd;
            }

            //  Set Misc LastUpd
            if (GetField(198).Trim() == "")
            {
                this.Add(198, VCKUPD.ToString());
                lastupdChgNeeded = true;
            }

            DateTime now = DateTime.Now;

            // miscRec is the restore record, with mode U and the previously stored value.
            Misc miscRec = new Misc();
            miscRec.OutputPath = OutputPath;
            this.Copy(miscRec);
            miscRec.Add(199, "U");
            miscRec.Add(24, sMisc);

            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                if (((DB4)dbCow._Obj).Read(mast, true) != DB4RC.Success) return;

                 String skipCol = " ";
                 // The stored value is the code with one leading space, so 1234 is stored as "
                 // 1234", five characters.
                 mast.bdywt = skipCol + sMiscCode;

                if (lastupdChgNeeded)
                    mast.lastupd = (byte)VCKUPD;

                if (dbCow._Type == Upd.DBObjType.eDB && ((DB4)dbCow._Obj).Update(mast) != DB4RC.Success) return;
            }
            Serialize();
            miscRec.Serialize();
        }

        //********************************************
        //  Serialize()
        //********************************************
        public override void Serialize()
        {
            if (OutputPath != "")
            {
                base.Serialize();
                // 7m, then field 24 right-aligned to 5 characters.
                SerializeData.Append("7m");
                SerializeData.Append(GetField(24).PadLeft(5));            // Misc Data
                SerializeData.Append("\r\n");

                using (TextWriter tw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    tw.Write(SerializeData.ToString());
                    tw.Close();
                }
            }
        }
        public DB4RC Undo(string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC dbrc = DB4RC.Success;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                Master mast = (Master)cow._Obj;

                // Columns 44-48 hold the prior value, which is trimmed before storing; the restore
                // line needs at least 49 characters.
                string priorMisc = sRestore.Substring(44, 5);
                mast.bdywt = priorMisc.Trim();
                    
                if (dbCow._Type == Upd.DBObjType.eDB)
                {
                    DB4 db = (DB4)dbCow._Obj;
                    Master mastOrig = (Master)mast.Clone();
                    dbrc = db.Read(mast, true);

                    if (dbrc == DB4RC.Success)
                    {
                        mast = mastOrig;
                        dbrc = ((DB4)dbCow._Obj).Update(mast);
                        return dbrc;

                    }
                    return dbrc;
                }
            }
            return dbrc;
        }
        //*************************************************************************
        //  LoadUpd()
        //*************************************************************************
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // The Misc field at 21 for 5 needs a line of at least 26 characters; shorter lines
            // leave it empty.
            Fields.Add(new Field(7, 74, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 74, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 74, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 74, "Misc", 21, 5, 4, 24, "", 0, ""));

            foreach (Field fld in Fields)
            {
                if (dbtype == Upd.DBType.DB4)
                {
                    string msg = Input.ToString();
                    if (msg.Length >= (fld._Displ + fld._Len))
                    {
                        string a = msg.Substring(fld._Displ, fld._Len);
                        fld._Data = a;
                    }
                }
            }
            return 0;
        }
    }
}

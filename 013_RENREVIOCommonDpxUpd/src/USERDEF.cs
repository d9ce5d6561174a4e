/*
 * Turns a user-defined event into writes on a herd database and a line in an update text file, and
 * can later remove such a record again. Apply reads the category, data, date and target animal
 * through GetField, which looks first in the base class and then in the Field list that LoadUpd
 * and Add build up. It may raise the last-update counter on the master record, then calls
 * PutUdfEvent to scan the user-defined table and add, update or skip a record, and on success
 * calls Serialize to append the event line. The category number kept in iField steers all three:
 * below 11 uses numeric UDef1 records, 11 to 21 text UDef11 records, and 21 adds dated records
 * with a sequence number. Undo parses a stored update line and deletes the first matching UDef11
 * record.
 */
using System;
using System.Linq;
using System.Text;
using LANNOLOR.DB4CLR;
using System.Globalization;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpx.Cow.DB4Recs;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Holds one user-defined event as a list of named fields plus the parsed category number;
    /// Apply must run before Serialize or PutUdfEvent read that number.
    /// </summary>
    public class UserDef : UpdBase
    {

        /// <summary>
        /// Category number parsed from the NFLD_EVENT field in Apply; it stays 0 until then, and 0
        /// falls in the below-11 numeric range.
        /// </summary>
        private int _iField = 0;
        public int iField
        {
            get { return _iField; }
            set { _iField = value; }
        }
        /// <summary>
        /// Keeps the kind given to the typed constructor; the parameterless constructor leaves this
        /// default in place.
        /// </summary>
        private Upd.userDefined _udfType = Upd.userDefined.DATA21;

        /// <summary>
        /// The output text path goes to the base class, and Serialize writes there only when it is
        /// not empty.
        /// </summary>
        public UserDef(Upd.userDefined udfType, string sTxtOutput)
            : base(sTxtOutput)
        {
            _udfType = udfType;
            _iField = 0;
        }

        /// <summary>
        /// Leaves the base class on its own default constructor, so any output path depends on what
        /// that constructor sets.
        /// </summary>
        public UserDef()
        {

        }

        /// <summary>
        /// Each call appends the eleven layout fields again, so a second call adds duplicates, and
        /// GetField then reports the data of the later copy.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            //0        1         2         3         4         5         6         7         8
            //12345678901234567890123456789012345678901234567890123456789012345678901234567890
            //5703     8 07112044 U212300ABCDEF FR               991230

            //Herd      Hfr  Ctl    Ctl_Instance  RecCode  SubCode     Event
            //Date      RecSeq Stat Tech  Data - 1st 50 chars
            Fields.Add(new Field(7, 80, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, 80, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 80, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 80, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 80, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 80, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 80, "UD.Date", 21, 6, 11, 6, "", 0, ""));
            Fields.Add(new Field(7, 80, "UD.RecSeqNo", 27, 1, 11, 7, "", 0, ""));
            Fields.Add(new Field(7, 80, "UD.Categ", 28, 4, 11, 0, "", 0, ""));
            Fields.Add(new Field(7, 80, "UD.Tech", 32, 3, 11, 0, "", 0, ""));
            Fields.Add(new Field(7, 80, "UD.Data", 35, 50, 11, 4, "", 0, ""));

            // Only FromDB fills the fields from the input; for any other dbtype the fields stay as
            // constructed, and the method returns 0 either way.
            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.FromDB)
                {
                    string tmpInput = Input.ToString();
                    // A field is filled only when the input reaches the field's end. For example,
                    // UD.Data ends at 85, so an input of exactly 85 characters fills it.
                    if (tmpInput.Length >= fld._Displ + fld._Len)
                    {
                        // Substring takes the field's length from its displacement, so Herd gets
                        // characters 0 to 7 and Hfr the single character at 8.
                        string tmpFld = tmpInput.Substring(fld._Displ, fld._Len);
                        fld._Data = tmpFld;

                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// The base class handles the ID first, then one new Field is appended for each known
        /// user-defined ID. Nothing is replaced, so adding the same ID twice leaves two fields and
        /// GetField returns the later one.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            switch (ID)
            {

                case (int)Upd.numberedFields.NFLD_UDATE:
                    Fields.Add(new Field(7, 80, "UD.Date", 21, 6, 7, 6, "", 0, Data));
                    break;
                case (int)Upd.numberedFields.NFLD_USEQ:
                    Fields.Add(new Field(7, 80, "UD.RecSeqNo", 27, 1, 7, 4, "", 0, Data));
                    break;
                case (int)Upd.numberedFields.NFLD_EVENT:
                    Fields.Add(new Field(7, 80, "UD.Categ", 28, 4, 7, 4, "", 0, Data));
                    break;
                case (int)Upd.numberedFields.NFLD_TECH:
                    Fields.Add(new Field(7, 80, "UD.Tech", 29, 3, 7, 0, "", 0, Data));
                    break;
                case (int)Upd.numberedFields.NFLD_UDATA:
                    Fields.Add(new Field(7, 80, "UD.Data", 32, 50, 7, 4, "", 0, Data));
                    break;
                case (int)Upd.numberedFields.NFLD_UDATA2:
                    Fields.Add(new Field(7, 80, "UD.Data2", 82, 50, 7, 4, "", 0, Data));
                    break;
                // NumData and Data are given the same position but different mnemonics, so
                // GetField keeps them apart by name.
                case (int)Upd.numberedFields.NFLD_NUMDATA:
                    Fields.Add(new Field(7, 80, "UD.NumData", 32, 50, 7, 4, "", 0, Data));
                    break;
            }
        }
        /// <summary>
        /// Starts from the base class's value and replaces it with the data of each field whose
        /// mnemonic fits the ID. Because the loop never stops early, the last matching field wins:
        /// adding UD.Tech as "A" and then "B" returns "B". IDs outside this switch return the base
        /// value unchanged.
        /// </summary>
        public override string GetField(int ID)
        {
            string fld_result = base.GetField(ID);
            foreach (Field fld in this.Fields)
            {
                switch (ID)
                {
                    case (int)Upd.numberedFields.NFLD_UDATE:
                        if (fld._Mne == "UD.Date") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_USEQ:
                        if (fld._Mne == "UD.RecSeqNo") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_EVENT:
                        if (fld._Mne == "UD.Categ") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_TECH:
                        if (fld._Mne == "UD.Tech") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_UDATA:
                        if (fld._Mne == "UD.Data") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_UDATA2:
                        if (fld._Mne == "UD.Data2") { fld_result = fld._Data; }
                        break;
                    case (int)Upd.numberedFields.NFLD_NUMDATA:
                        if (fld._Mne == "UD.NumData") { fld_result = fld._Data; }
                        break;
                }
            }
            return fld_result;
        }
        /// <summary>
        /// Process a User Defined event - apply the data to the herd database
        /// </summary>
        /// <param name="cow">Database object to update (DB - master)</param>
        /// <param name="dbCow">Dpw database containt the cow</param>
        /// <param name="dbUdf">Dpw database containt UDEF1 or UDEF11</param>
        /// <param name="EventDate">Date of event</param>
        /// <param name="sEvent">Event description</param>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf, DateTime EventDate, string sEvent)
        {
            // Fills the date only when no date field is set yet, in the same yyMMdd form the other
            // Apply parses back with ParseExact.
            if (this.GetField((int)Upd.numberedFields.NFLD_UDATE) == "")
            { this.Add((int)Upd.numberedFields.NFLD_UDATE, EventDate.ToString("yyMMdd")); }
            return Apply(ref cow, ref dbCow, ref dbUdf);

        }

        /// <summary>
        /// Process a User Defined event - apply the data to the herd database
        /// </summary>
        /// <param name="cow">Database object to update (DB - master)</param>
        /// <param name="dbCow">Dpw database containt the cow</param>
        /// <param name="dbUdf">Dpw database containt UDEF1 or UDEF11</param>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf)
        {
            // A blank category returns -1. A category that is not a number makes Convert.ToInt32
            // throw FormatException, and surrounding spaces are accepted.
            string catg = this.GetField((int)Upd.numberedFields.NFLD_EVENT);
            if (catg.Trim() != "")
            {
                this._iField = Convert.ToInt32(catg);
            }
            else { return -1; }
            // Categories below 11 need numeric data and 11 to 21 need text data; 22 and above pass
            // without a data check.
            if (this._iField < 11)
            {
                if (this.GetField((int)Upd.numberedFields.NFLD_NUMDATA).Trim() == "")
                {
                    return -1;
                }
            }
            else if (this._iField > 10 && this._iField < 22)
            {
                if (this.GetField((int)Upd.numberedFields.NFLD_UDATA).Trim() == "")
                {
                    return -1;
                }
            }
            // The target animal comes from the base class's update fields. An empty Hfr value
            // makes the [0] index throw, and a non-numeric herd or control makes the conversion
            // throw.
            int iUpdHerd = Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDHERD));
            char iUpdHfr = this.GetField((int)Upd.numberedFields.NFLD_UPDHFR)[0];
            int iUpdCtl = Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDCTL));
            int iMaxSeq = 0;
            bool blnCalcSeq = false;
            //Unless we have an update sequence number, we will need to
            // query the last updated sequence number from the master file.
            // * only if Master database object is Dpx
            if (this.GetField((int)Upd.numberedFields.NFLD_UDSEQ).Trim() == "")
            {
                blnCalcSeq = true;
                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    Master udCow = (Master)cow._Obj;
                    // The pre-increment keeps the new count in iMaxSeq, which is written back into
                    // lastupd after the Read, so the Update stores the raised count whatever the
                    // Read loaded.
                    iMaxSeq = ++udCow.lastupd;
                    udCow = (Master)cow._Obj;
                    if (((DB4)dbCow._Obj).Read(udCow, true) != DB4RC.SUCCESS)
                    {
                        return 1;
                    }
                    if (blnCalcSeq) { udCow.lastupd = (Byte)iMaxSeq; }
                    // The write-back happens only when dbCow is also a Dpx master; a failed Read
                    // or Update returns 1 before any user-defined record is touched.
                    if (dbCow._Type == Upd.DBObjType.DpxMaster && ((DB4)dbCow._Obj).Update(udCow) != DB4RC.SUCCESS)
                    {
                        return 1;
                    }
                }
                this.Add((int)Upd.numberedFields.NFLD_UDSEQ, iMaxSeq.ToString());

            }
            // Only a Dpw user-defined database gets a record written; otherwise the event goes
            // straight to Serialize.
            if (dbUdf._Type == Upd.DBObjType.DpwDB)
            {
                // Both record types are built and handed on, but only the one for the category's
                // range gets the animal's identity; PutUdfEvent chooses by iField which one it
                // uses.
                UDef11 udRec11 = new UDef11();
                UDef1 udRec = new UDef1();
                if (this._iField > 10 && this._iField < 22)
                {
                    udRec11.herd = iUpdHerd;
                    udRec11.hfr = Convert.ToByte(iUpdHfr);
                    udRec11.ctl = iUpdCtl;
                }
                else if (this._iField < 11)
                {
                    udRec.herd = iUpdHerd;
                    udRec.hfr = Convert.ToByte(iUpdHfr);
                    udRec.ctl = iUpdCtl;
                }

                DB4 UdfRecs = (DB4)dbUdf._Obj;
                // Throws FormatException if the date field is not six digits in yyMMdd form.
                DateTime dtEvent = DateTime.ParseExact(this.GetField((int)Upd.numberedFields.NFLD_UDATE), "yyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                int iUdfRc = this.PutUdfEvent(ref udRec11, ref udRec, ref UdfRecs, ref dtEvent);
                // Any non-zero code, including 4 for unchanged data, returns here and skips
                // Serialize.
                if (iUdfRc != 0) { return iUdfRc; }
            }
            this.Serialize();
            return 0;
        }
        /// <summary>
        ///Read the file for an existing user defined record that matches the incoming udf file - then  either update or add it. 
        /// </summary>
        private int PutUdfEvent(ref UDef11 UdfRec, ref UDef1 UdfRec1, ref DB4 dbUdf, ref DateTime EventDate)
        {
            // Dates are stored as whole days since a fixed epoch, so an event ten days after it is
            // stored as 10.
            DateTime dtDBEpoch = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            TimeSpan tsEventDays = EventDate - dtDBEpoch;
            bool blnUpd = false;
            bool bNoUpdate = false;
            // Only category 21 carries the event date in the search key; every other category
            // searches with date 0.
            if (this._iField == 21) { UdfRec.date = tsEventDays.Days; }
            else { UdfRec.date = 0; }
            UdfRec.seq = 0;
            // Slot 0 holds the numeric record and slot 1 the text record; GetUdef reports in
            // sTableName which of the two it filled.
            IDB4Record[] recs = new IDB4Record[2] { UdfRec1, UdfRec };
            DB4RC rc = DB4RC.SUCCESS;
            Db udfDb = new Db();
            // Starts at -1 so that, when no matching category-21 record is seen, the first
            // sequence tried in the add loop is 0.
            int iCounter = -1;
            int iHerd = UdfRec.herd;
            int iCtl = UdfRec.ctl;
            byte iHfr = UdfRec.hfr;
            string sTableName = "";
            int isView = 1;
            // Numeric categories search with isView 0 and take the identity from the UDef1 record;
            // the others keep the UDef11 identity and isView 1.
            if (this._iField < 11) { isView = 0; iHerd = UdfRec1.herd; iCtl = UdfRec1.ctl; iHfr = UdfRec1.hfr; }
            try
            {
                // The first call passes 1 and its return code is overwritten; the loop then keeps
                // calling with -1 while GetUdef reports SUCCESS.
                rc = udfDb.GetUdef(ref dbUdf, ref recs, 1, true, ref sTableName, isView);
                do
                {
                    rc = udfDb.GetUdef(ref dbUdf, ref recs, -1, true, ref sTableName, isView);
                    if (rc == DB4RC.SUCCESS)
                    {
                        // The scan stops at the first text record that belongs to another animal
                        // or is dated after the event.
                        if (sTableName == "UDef11")
                        {
                            // * find the matching one, herd/cow and event num, same date
                            if (!(((UDef11)recs[1]).herd == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDHERD)) &&
                                ((UDef11)recs[1]).hfr == this.GetField((int)Upd.numberedFields.NFLD_UPDHFR)[0] &&
                                ((UDef11)recs[1]).ctl == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDCTL)) &&
                                ((UDef11)recs[1]).date <= tsEventDays.Days))
                            {
                                break;
                            }
                            // * check events
                            if (((UDef11)recs[1]).type == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_EVENT)))
                            {
                                // * see if the data matches
                                if (Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_EVENT)) < 21)
                                {
                                    blnUpd = true;

                                    if (((UDef11)recs[1]).Data == this.GetField((int)Upd.numberedFields.NFLD_UDATA))
                                    {
                                        bNoUpdate = true;
                                    }
                                    break;
                                }
                                else
                                {
                                    iCounter = ((UDef11)recs[1]).seq;
                                    // * and then data..
                                    if (((UDef11)recs[1]).Data == this.GetField((int)Upd.numberedFields.NFLD_UDATA))
                                    {
                                        blnUpd = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (sTableName == "UDef1")
                        {
                            // * find the matching one, herd/cow and event num, same date
                            if (!(((UDef1)recs[0]).herd == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDHERD)) &&
                                ((UDef1)recs[0]).hfr == this.GetField((int)Upd.numberedFields.NFLD_UPDHFR)[0] &&
                                ((UDef1)recs[0]).ctl == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_UPDCTL))))
                            {
                                break;
                            }
                            // * check events
                            if (((UDef1)recs[0]).type == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_EVENT)))
                            {
                                blnUpd = true;
                                // * see if the data matches
                                if (((UDef1)recs[0]).Data == Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_NUMDATA)))
                                {
                                    bNoUpdate = true;
                                    break;
                                }
                                if (blnUpd)
                                {
                                    break;
                                }
                            }
                        }

                    }
                } while (rc == DB4RC.SUCCESS);
            }
            catch (DB4Exception dbe)
            {
                string sStatus = dbe.Message;
                string sFilter = dbe.Message;
                // * if it got internal/end of table.. that's fine
            }
            try
            {
                //If no change is made to the data, return a code without updating.
                if (bNoUpdate) { return 4; }

                // The record is rebuilt from the identity captured before the scan, so whatever
                // the scan left in the record objects is not written.
                if (iField > 10 && iField < 22)
                {
                    UdfRec = new UDef11();
                    UdfRec.herd = iHerd;
                    UdfRec.hfr = iHfr;
                    UdfRec.ctl = iCtl;
                    UdfRec.date = tsEventDays.Days;
                    UdfRec.Data = this.GetField((int)Upd.numberedFields.NFLD_UDATA);
                    UdfRec.Data2 = this.GetField((int)Upd.numberedFields.NFLD_UDATA2);
                    UdfRec.type = Convert.ToInt16(this.GetField((int)Upd.numberedFields.NFLD_EVENT));
                }
                else if (iField < 11)
                {
                    UdfRec1 = new UDef1();
                    UdfRec1.herd = iHerd;
                    UdfRec1.hfr = iHfr;
                    UdfRec1.ctl = iCtl;
                    UdfRec1.date = tsEventDays.Days;
                    UdfRec1.Data = Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_NUMDATA));
                    UdfRec1.type = Convert.ToInt16(this.GetField((int)Upd.numberedFields.NFLD_EVENT));
                }
                // With no matching record found the record is added; otherwise it is updated in
                // place.
                if (!blnUpd)
                {
                    DB4RC Drc = DB4RC.SUCCESS;
                    if (iField < 11)
                    {
                        // Numeric records are keyed without a date. When the key already exists,
                        // the add becomes an update carrying the new value, and any other return
                        // code gives 1.
                        UdfRec1.date = 0;
                        Drc = dbUdf.Add(UdfRec1);
                        switch (Drc)
                        {
                            case (DB4RC.SUCCESS):
                            case (DB4RC.RECORD_EXISTS):
                                if (Drc == DB4RC.RECORD_EXISTS)
                                {
                                    UdfRec1.Data = Convert.ToInt32(this.GetField((int)Upd.numberedFields.NFLD_NUMDATA));
                                    Drc = dbUdf.Update(UdfRec1);
                                    switch (Drc)
                                    {
                                        case (DB4RC.SUCCESS):
                                        case (DB4RC.RECORD_EXISTS):
                                            break;
                                        default:
                                            return 1;
                                    }
                                }
                                break;
                            default:
                                return 1;
                        }
                    }
                    else
                    {
                        // Categories 11 to 20 follow the same add-then-update pattern as numeric
                        // records, with the date cleared from the key.
                        if (iField != 21 && iField > 10)
                        {
                            UdfRec.date = 0;
                            Drc = dbUdf.Add(UdfRec);
                            switch (Drc)
                            {
                                case (DB4RC.SUCCESS):
                                case (DB4RC.RECORD_EXISTS):
                                    if (Drc == DB4RC.RECORD_EXISTS)
                                    {
                                        UdfRec.Data = this.GetField((int)Upd.numberedFields.NFLD_UDATA);
                                        Drc = dbUdf.Update(UdfRec);
                                        switch (Drc)
                                        {
                                            case (DB4RC.SUCCESS):
                                            case (DB4RC.RECORD_EXISTS):
                                                break;
                                            default:
                                                return 1;
                                        }
                                    }
                                    break;
                                default:
                                    return 1;
                            }

                        }
                        else
                        {
                            if (iField == 21)
                            {
                                // Category 21 records are never updated. The add is retried with
                                // the next sequence number until the key is free, so seen
                                // sequences 0 and 1 lead to a first try at 2. A sequence past 255
                                // makes Convert.ToByte throw, and the catch below returns 1.
                                while (true)
                                {
                                    UdfRec.seq = Convert.ToByte(++iCounter);
                                    Drc = dbUdf.Add(UdfRec);
                                    switch (Drc)
                                    {
                                        case (DB4RC.SUCCESS):
                                            break;
                                        case (DB4RC.RECORD_EXISTS):
                                            {
                                                continue;
                                            }
                                        default:
                                            return 1;
                                    }
                                    break;
                                }
                            }

                        }
                    }
                }
                else
                {
                    // The update path writes numeric and category 11 to 20 records with date 0;
                    // category 21 has no case here and returns 0 without writing.
                    DB4RC Drc = DB4RC.SUCCESS;
                    if (iField < 11)
                    {
                        UdfRec1.date = 0;
                        Drc = dbUdf.Update(UdfRec1);
                        switch (Drc)
                        {
                            case (DB4RC.SUCCESS):
                            case (DB4RC.RECORD_EXISTS):
                                break;
                            default:
                                return 1;
                        }
                    }
                    else
                    {
                        if (iField != 21 && iField > 10)
                        {
                            UdfRec.date = 0;
                            Drc = dbUdf.Update(UdfRec);
                            switch (Drc)
                            {
                                case (DB4RC.SUCCESS):
                                case (DB4RC.RECORD_EXISTS):
                                    break;
                                default:
                                    return 1;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any other exception while writing is a failed write.
                string sStatus = "";
                // Conversion errors on the field values, such as non-numeric data or a sequence
                // overflow, also end here as 1.
                return 1;
            }

            return 0;
        }
        public override void Serialize()
        {
            // Appends after whatever base.Serialize leaves in SerializeData: "7U", the date, a
            // space, then the category and technician right-aligned by PadLeft. PadLeft never
            // shortens, so longer values widen the line.
            if (this.OutputPath != "")
            {
                //Do nothing if an outputpath is not set.
                base.Serialize();

                //Event 
                SerializeData.Append("7U");
                SerializeData.Append(GetField((int)Upd.numberedFields.NFLD_UDATE));
                SerializeData.Append(" ");
                SerializeData.Append(GetField((int)Upd.numberedFields.NFLD_EVENT).PadLeft((int)UpdMsg.Fields.LEN_COD, ' '));
                SerializeData.Append(GetField((int)Upd.numberedFields.NFLD_TECH).PadLeft((int)UpdMsg.Fields.LEN_TECH, ' '));
                //User data.
                if (this.iField < 11) { SerializeData.Append(this.GetField((int)Upd.numberedFields.NFLD_NUMDATA).Trim()); }
                else
                {
                    if (this.iField > 10 && this.iField < 22)
                    {
                        string tmpStr = "";
                        tmpStr = this.GetField((int)Upd.numberedFields.NFLD_UDATA).PadRight((int)UpdMsg.Fields.LEN_UDFDATATRUE, ' ');
                        SerializeData.Append(tmpStr);
                        tmpStr = this.GetField((int)Upd.numberedFields.NFLD_UDATA2).PadRight((int)UpdMsg.Fields.LEN_UDFDATATRUE, ' ');
                        SerializeData.Append(tmpStr);
                    }
                }
                SerializeData.Append("\r\n");
                // The file is opened for appending, so each call adds one line. Encoding.ASCII
                // turns any non-ASCII character into '?'.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(this.OutputPath, true, Encoding.ASCII))
                {
                    writer.Write(SerializeData.ToString());
                    writer.Close();
                }

            }
        }
        /// <summary>
        /// Undo update from UD message.
        /// </summary>
        public DB4RC Undo(string sUpdateTxt, ref DBObj dbUdf)
        {
            // Reads herd, Hfr and control at fixed offsets from the start of the update line, each
            // starting after the previous one's length. A line too short for any offset makes
            // Substring throw.
            UDef11 UdfRec = new UDef11();
            string sHerd = sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE, (int)UpdMsg.Fields.LEN_UDHRD);
            string sHfr = sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE + (int)UpdMsg.Fields.LEN_UDHRD, (int)UpdMsg.Fields.LEN_UDHFR);
            string iCtl = sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE + (int)UpdMsg.Fields.LEN_UDHRD + (int)UpdMsg.Fields.LEN_UDHFR, (int)UpdMsg.Fields.LEN_UDCTL);
            UdfRec.herd = Convert.ToInt32(sHerd);
            // A blank Hfr becomes the code of a space, so it can be compared with stored hfr
            // bytes.
            if (sHfr.Trim() != "") { UdfRec.hfr = Convert.ToByte(sHfr[0]); }
            else { UdfRec.hfr = Convert.ToByte(' '); }

            UdfRec.ctl = Convert.ToInt32(iCtl);
            //This is the data base with the UDEF - get it 
            DB4 UdfRecs = (DB4)dbUdf._Obj;
            // The event date is read after the identity block and converted to days from the same
            // epoch PutUdfEvent uses.
            DateTime dtEvent = DateTime.ParseExact(sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE + (int)UpdMsg.Fields.LEN_UDIDS, (int)UpdMsg.Fields.LEN_DATE), "yyMMdd", CultureInfo.CurrentCulture);
            DateTime dtDBEpoch = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            TimeSpan tsEventDays = dtEvent - dtDBEpoch;

            // The category code follows the date and sequence; the user data starts after the
            // category and technician.
            string sType = sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE + (int)UpdMsg.Fields.LEN_UDIDS + (int)UpdMsg.Fields.LEN_DATE + (int)UpdMsg.Fields.LEN_SEQ, (int)UpdMsg.Fields.LEN_COD).Trim();
            string sUpdateData = sUpdateTxt.Substring(21 + (int)Upd.eventFields.EV_DATE + (int)UpdMsg.Fields.LEN_UDIDS + (int)UpdMsg.Fields.LEN_DATE + (int)UpdMsg.Fields.LEN_SEQ + (int)UpdMsg.Fields.LEN_COD + (int)UpdMsg.Fields.LEN_TECH, sUpdateTxt.Length - 58);
            // As in PutUdfEvent, only category 21 searches with the event date in its key.
            if (sType == "21")
            {
                UdfRec.date = tsEventDays.Days;
            }
            else { UdfRec.date = 0; }
            UdfRec.seq = 0;
            // The search always uses isView 1 and only the UDef11 branch is handled, so numeric
            // UDef1 records are never deleted here.
            IDB4Record[] recs = new IDB4Record[2] { new UDef1(), UdfRec };
            DB4RC rc = DB4RC.SUCCESS;
            Db udfDb = new Db();
            int iHerd = UdfRec.herd;
            int iCtl = UdfRec.ctl;
            byte iHfr = UdfRec.hfr;
            string sTableName = "";
            try
            {
                rc = udfDb.GetUdef(ref UdfRecs, ref recs, 1, true, ref sTableName, 1);
                do
                {
                    rc = udfDb.GetUdef(ref UdfRecs, ref recs, -1, true, ref sTableName, 1);
                    if (rc == DB4RC.SUCCESS)
                    {
                        // A record for another animal, or one dated after the event, is skipped
                        // and the scan goes on.
                        if (sTableName == "UDef11")
                        {
                            // * find the matching one, herd/cow and event num, same date
                            if (((UDef11)recs[1]).herd == iHerd &&
                                ((UDef11)recs[1]).hfr == iHfr &&
                                ((UDef11)recs[1]).ctl == iCtl &&
                                ((UDef11)recs[1]).date <= tsEventDays.Days)
                            {
                                // * check events
                                if (((UDef11)recs[1]).type == Convert.ToInt32(sType))
                                {
                                    // * see if the data matches
                                    if (Convert.ToInt32(sType) < 21)
                                    {
                                        // For categories below 21 the first record of that type is
                                        // deleted without any data check.
                                        rc = UdfRecs.Delete(recs[1]);
                                        break;
                                    }
                                    else
                                    {
                                        // * How many chars will there be sUpdateData?
                                        string tmpData1 = sUpdateData.Trim();
                                        string tmpData2 = string.Empty;
                                        // The data is split at the text width: with width L and
                                        // L+7 characters, the first L go to the first text field
                                        // and the last 7 to the second. The second part is capped
                                        // at L characters.
                                        tmpData1 = sUpdateData.Substring(0, sUpdateData.Length > (int)UpdMsg.Fields.LEN_UDFDATATRUE ? (int)UpdMsg.Fields.LEN_UDFDATATRUE : sUpdateData.Length);
                                        if (sUpdateData.Length > (int)UpdMsg.Fields.LEN_UDFDATATRUE) { tmpData2 = sUpdateData.Substring((int)UpdMsg.Fields.LEN_UDFDATATRUE, sUpdateData.Length > ((int)UpdMsg.Fields.LEN_UDFDATATRUE * 2) ? (int)UpdMsg.Fields.LEN_UDFDATATRUE : sUpdateData.Length - (int)UpdMsg.Fields.LEN_UDFDATATRUE).Trim(); }
                                        // * and then data..
                                        if (((UDef11)recs[1]).Data.Trim() == tmpData1.Trim() &&
                                            ((UDef11)recs[1]).Data2.Trim() == tmpData2.Trim())
                                        {
                                            rc = UdfRecs.Delete(recs[1]);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }
                } while (rc == DB4RC.SUCCESS);
            }
            catch (DB4Exception dbe)
            {
                string sStatus = dbe.Message;
                string sFilter = dbe.Message;
                // * if it got internal/end of table.. that's fine

            }
            // Returns the Delete result when a match was deleted; otherwise it returns the code
            // that ended the scan, or the last code set before a DB4Exception.
            return rc;
        }
    }

}

/*
 * Applies, logs and rolls back user-defined animal events. Types below 11 are stored as UDef1
 * records with integer data, and types 11 to 21 as UDef11 records with two 50-character text
 * values; only type 21 keeps its real date and a sequence number. Field values are kept as Field
 * entries keyed by mnemonic, filled by LoadUpd from a fixed-width flat record or by Add, and read
 * back through GetField, whose numeric IDs map onto those mnemonics. Apply validates the event,
 * may bump the master record's lastupd counter, and then PutUdfEvent scans the animal's stored
 * records and adds or updates one, remembering the values it replaces. Apply then appends two
 * lines to OutputPath: the new state, and a second UserDef2 holding the replaced values, which
 * Undo can later use to restore or delete the UDef11 record.
 */
using System;
using System.IO;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// User defined events
    /// </summary>
    public class UserDef2 : UpdBase
    {
        /// <summary>
        /// Event type parsed from field 2 by Apply. Below 11 selects UDef1, 11 to 21 selects
        /// UDef11, and only 21 gets dated, sequenced records. Serialize uses it to choose which
        /// data columns to write.
        /// </summary>
        private int _iField;
        /// <summary>
        /// Sequence number written by Serialize. For type 21, PutUdfEvent sets it to the seq
        /// actually stored; other types keep whatever the caller set.
        /// </summary>
        private int _Seq;
        /// <summary>
        /// These three hold the values PutUdfEvent found before overwriting a record. Apply copies
        /// them into the undo UserDef2, and an empty string means no earlier record was found.
        /// </summary>
        private string _oldEvent = String.Empty;
        private string _oldEvent2 = String.Empty;
        private string _oldEventDate = String.Empty;
        private Upd.userDefined _udfType = Upd.userDefined.DATA21;

        public int Seq { get { return _Seq; } set { _Seq = value; } }
        public int iField { get { return _iField; } set { _iField = value; } }

        /// <summary>
        /// Only this constructor passes sTxtOutput to the base. The parameterless one is used by
        /// Apply for the undo record, whose OutputPath is then copied from this instance.
        /// </summary>
        public UserDef2(Upd.userDefined udfType, string sTxtOutput)
            : base(sTxtOutput)
        {
            _udfType = udfType;
            _iField = 0;
        }

        public UserDef2()
        { }

        /// <summary>
        /// Defines the twelve fields of the flat layout and, for FlatFileCOW input, copies each
        /// field's slice of Input.ToString(). Other DB types get only the definitions. Always
        /// returns 0.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // Read as offset and width, the paired numbers run contiguously: Herd 0 for 8, Hfr 8
            // for 1, Ctl 9 for 5, and so on up to UU.Data2 at 87 for 50. A record must therefore
            // reach 137 characters for UU.Data2 to be read.
            this.Fields.Add(new Field(7, 80, "Herd", 0, 8, 0, 99, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "Hfr", 8, 1, 0, 98, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "Ctl", 9, 5, 0, 1, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "RecCode", 19, 1, 0, 0, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "SubCode", 20, 1, 0, 0, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "UU.Date", 21, 6, 11, 6, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "UU.RecSeqNo", 27, 3, 11, 7, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "UU.Categ", 30, 4, 11, 0, "", 0, ""));
            // no validation
            this.Fields.Add(new Field(7, 80, "UU.Tech", 34, 3, 11, 0, "", 0, ""));
            // UU.Data and UU.Data2 take 50 characters each, the same widths Serialize pads them
            // to.
            this.Fields.Add(new Field(7, 80, "UU.Data", 37, 50, 11, 4, "", 0, ""));
            this.Fields.Add(new Field(7, 80, "UU.Data2", 87, 50, 11, 4, "", 0, ""));
            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.FlatFileCOW)
                {
                    string rec = Input.ToString();
                    // A field is read only when the record reaches its end, so short records
                    // leave the field's data unset.
                    if (rec.Length >= fld._Displ + fld._Len)
                    {
                        string val = rec.Substring(fld._Displ, fld._Len);
                        fld._Data = val;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Passes every ID to the base first, then for the IDs in the switch also appends a Field
        /// under a UU. mnemonic; other IDs go only to the base. A repeated ID appends another entry
        /// rather than replacing the earlier one.
        /// </summary>
        override public void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            switch (ID)
            {
                case 6: // Event Date (count from 1800/12/28)
                    Fields.Add(new Field(7, 80, "UU.Date", 21, 6, 7, 6, "", 0, Data));
                    break;
                case 7: // Seq No.
                    this.Fields.Add(new Field(7, 80, "UU.RecSeqNo", 27, 3, 7, 4, "", 0, Data));
                    break;
                case 2: // Transaction Codes
                    Fields.Add(new Field(7, 80, "UU.Categ", 30, 4, 7, 4, "", 0, Data));
                    break;
                case 8: // Seq key
                    this.Fields.Add(new Field(7, 80, "UU.Tech", 34, 3, 7, 0, "", 0, Data));
                    break;
                // IDs 121 and 3 share offset 37 and width 50. Elsewhere 121 is used as text data
                // for types 11 to 21, and 3 is converted to an integer for types below 11.
                case 121:
                    this.Fields.Add(new Field(7, 80, "UU.Data", 37, 50, 7, 4, "", 0, Data));
                    break;
                case 3:
                    this.Fields.Add(new Field(7, 80, "UU.NumData", 37, 50, 7, 4, "", 0, Data));
                    break;
                case 221:
                    this.Fields.Add(new Field(7, 80, "UU.Data2", 87, 50, 7, 4, "", 0, Data));
                    break;
            }
        }

        /// <summary>
        /// Starts from the base value, then walks every Field and overwrites the result with each
        /// entry whose mnemonic matches the ID, so the last entry added wins. IDs outside the
        /// switch return the base value unchanged. Example: Add(7, "1") then Add(7, "2") makes
        /// GetField(7) return "2".
        /// </summary>
        override public string GetField(int ID)
        {
            string s = base.GetField(ID);
            foreach (Field fld in this.Fields)
                switch (ID)
                {
                    case 6: // Event Date (count from 1800/12/28)
                        if (fld._Mne == "UU.Date")
                            s = fld._Data;
                        break;
                    case 7: // Seq No.
                        if (fld._Mne == "UU.RecSeqNo")
                            s = fld._Data;
                        break;
                    case 2: // Transaction Codes
                        if (fld._Mne == "UU.Categ")
                            s = fld._Data;
                        break;
                    case 8: // Seq key
                        if (fld._Mne == "UU.Tech")
                            s = fld._Data;
                        break;
                    case 121:
                        if (fld._Mne == "UU.Data")
                            s = fld._Data;
                        break;
                    case 3:
                        if (fld._Mne == "UU.NumData")
                            s = fld._Data;
                        break;
                    case 221:
                        if (fld._Mne == "UU.Data2")
                            s = fld._Data;
                        break;
                }
            return s;
        }


        /// <summary>
        /// Fills the event date from EventDate in yyMMdd form only when field 6 is empty, so a date
        /// already set takes precedence, then runs the main Apply.
        /// </summary>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf,
            DateTime EventDate, string sEvent)
        {
            if (GetField(6) == "")
                Add(6, EventDate.ToString("yyMMdd"));
            return Apply(ref cow, ref dbCow, ref dbUdf);
        }

        /// <summary>
        /// Returns -1 for missing event input, 1 for a database failure or whenever PutUdfEvent
        /// reports anything above 0, and 0 after both output lines are written.
        /// </summary>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf)
        {
            // Field 2 must hold an integer. Non-numeric text throws from Convert.ToInt32 instead
            // of returning -1.
            string s = GetField(2);
            if (s.Trim() != "")
                iField = Convert.ToInt32(s);
            else
                return -1;
            // Types below 11 need numeric data in field 3, and types 11 to 21 need text in field
            // 121. Types 22 and above pass with no data check.
            if (iField < 11)
            {
                if (GetField(3).Trim() == "")
                    return -1;
            }
            else if ((iField > 10 && iField < 22) &&
                GetField(121).Trim() == "")
                return -1;

            // Fields 193 to 195 identify the animal, and PutUdfEvent compares stored records
            // against these same fields. Field 194 must be non-empty because its first character
            // is taken.
            int dHerd = Convert.ToInt32(GetField(193));
            char dHfr = GetField(194)[0];
            int dAnimal = Convert.ToInt32(GetField(195));
            int LastUpd_Id = 0;
            bool bGetLastUpd = false;

            // get databases from the update class and
            // then get next row id from master to use as row for the new udef record
            if (GetField(198).Trim() == "")
            {
                // Reached only when field 198 is blank. Storing the id in field 198 afterward
                // makes GetField(198) non-blank, so a later Apply on this object does not bump
                // lastupd again.
                bGetLastUpd = true;
                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    // cowRec1 and CowRec are the same object. The incremented counter is saved in
                    // LastUpd_Id and written back after the Read, whatever the Read leaves in
                    // lastupd.
                    Master cowRec1 = (Master)cow._Obj;
                    cowRec1.lastupd = ++cowRec1.lastupd;
                    LastUpd_Id = cowRec1.lastupd;

                    Master CowRec = (Master)cow._Obj;
                    if (((DB4)dbCow._Obj).Read(CowRec, true) != DB4RC.SUCCESS)
                        return 1;

                    if (bGetLastUpd)
                        CowRec.lastupd = Convert.ToByte(LastUpd_Id);
                    if (dbCow._Type == Upd.DBObjType.DpxDB)
                        if (((DB4)dbCow._Obj).Update(CowRec) != DB4RC.SUCCESS)
                            return 1;
                }
                // When cow is not a DpxMaster, LastUpd_Id stays 0 and "0" is stored.
                Add(198, LastUpd_Id.ToString());
            }

            // Write event - UDef11 = user defined > 10 and < 22

            UDef11 UdfRec = new UDef11();
            UDef1 UdfRec1 = new UDef1();

            // UDef records are written only for a DpwDB. Otherwise Apply goes straight to
            // producing the output lines.
            if (dbUdf._Type == Upd.DBObjType.DpwDB)
            {
                // Only the record object matching the type range gets the animal identity, and
                // PutUdfEvent reads identity from that same object. For types 22 and above neither
                // object is filled.
                if (iField > 10 && iField < 22)
                {
                    UdfRec.herd = dHerd;
                    UdfRec.hfr = Convert.ToByte(dHfr);
                    UdfRec.ctl = dAnimal;
                }
                // UDef1 = user defined < 11
                else if (iField < 11)
                {
                    UdfRec1.herd = dHerd;
                    UdfRec1.hfr = Convert.ToByte(dHfr);
                    UdfRec1.ctl = dAnimal;

                }

                DB4 UdfDB = ((DB4)dbUdf._Obj);
                // Field 6 is parsed as yyMMdd in the current culture; a malformed date throws
                // here.
                DateTime EventDate = DateTime.ParseExact(
                    GetField(6), "yyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                // A return of 4 (a record of this type already holds the same value) is also above
                // 0. In that case Apply returns 1 and writes no output lines.
                if (PutUdfEvent(ref UdfRec, ref UdfRec1, ref UdfDB, ref EventDate) > 0)
                    return 1;
            }

            // Builds the undo counterpart: a second UserDef2, marked "U" in field 199, that
            // carries the values PutUdfEvent replaced and writes to the same output file.
            UserDef2 udf = new UserDef2();
            Copy(udf);
            udf.OutputPath = this.OutputPath;
            udf.iField = this.iField;
            udf.Seq = 0;
            udf.Add(199, "U");
            string sSeq = GetField(7);
            try
            {
                // Type 21 takes the seq it was stored under; for others an empty or non-numeric
                // sequence leaves Seq at 0.
                udf.Seq = (this.iField == 21) ? this.Seq : int.Parse(sSeq);
            }
            catch (Exception)
            { }
            // Because GetField keeps the last matching entry, these Adds take precedence over any
            // earlier entries in udf with the same IDs.
            udf.Add(7, GetField(7));
            udf.Add(2, GetField(2));
            udf.Add(8, GetField(8));
            // When the record was newly added, _oldEvent and _oldEvent2 are empty, so the undo
            // line carries blank data, which Undo treats as a delete.
            udf.Add(121, _oldEvent);
            udf.Add(221, _oldEvent2);
            // Types below 11 also get the old value in field 3, since Serialize writes field 3 for
            // them.
            if (this.iField < 11)
                udf.Add(3, this._oldEvent);

            // Only a found UDef11 record sets _oldEventDate; otherwise no date is added to udf
            // here.
            if (this._oldEventDate != "")
                udf.Add(6, _oldEventDate);

            // The new state is appended first and the undo line second, both to the same
            // OutputPath.
            this.Serialize();
            udf.Serialize();
            return 0;
        }

        /// <summary>
        /// Scans stored records of the animal given by fields 193 to 195, then inserts or updates
        /// the record for this event. Returns 0 on success, 4 when a record of the same type
        /// already holds the same data, and 1 on any write failure or exception in the write phase.
        /// UdfRec or UDef1 is replaced by a new object before writing.
        /// </summary>
        private int PutUdfEvent(ref UDef11 UdfRec, ref UDef1 UDef1, ref DB4 dbUdf,
                                ref DateTime EventDate)
        {
            // Dates are counted as days since 1800-12-28; for example, 1801-01-01 gives diff.Days
            // = 4.
            DateTime d1 = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            DateTime d2 = EventDate;
            TimeSpan diff = d2 - d1;
            Boolean bFound = false;
            Boolean bFoundFull = false;

            // Cleared first so that a call which finds nothing leaves no undo values from a
            // previous call.
            _oldEvent = String.Empty;
            _oldEvent2 = String.Empty;
            _oldEventDate = String.Empty;

            // Only type 21 searches on the real date; all other types search with date 0.
            if (this.iField == 21)
                UdfRec.date = diff.Days;
            else
                UdfRec.date = 0;

            UdfRec.seq = 0;
            // After each read, the loop treats defs[0] as UDef1 when sTable is "UDef1" and defs[1]
            // as UDef11 when it is "UDef11".
            IDB4Record[] defs = new IDB4Record[2] { UDef1, UdfRec };

            DB4RC Ret = DB4RC.SUCCESS;
            Db d = new Db();
            // Ends up as the seq of the last type-21 record seen. When a match is found, this is
            // that record's seq. When none is found, the insert loop starts one above it, at 0 if
            // no record was seen.
            int iMaxSeq = -1; // used for seq key
            int theHerdID = UdfRec.herd;
            int theTechID = UdfRec.ctl;
            Byte theHfrID = UdfRec.hfr;
            string sTable = "";
            int cnt = 1;

            // For types below 11, identity comes from UDef1 and cnt is 0. Every other type uses
            // UdfRec and cnt 1.
            if (iField < 11)
            {
                cnt = 0;
                theHerdID = UDef1.herd;
                theTechID = UDef1.ctl;
                theHfrID = UDef1.hfr;
            }

            try
            {
                Ret = d.GetUdef(ref dbUdf, ref defs, 1, true, ref sTable, cnt);
                // bFirstRead lets the first pass examine the record from the initial read before
                // reading again. An initial EOF still gets a further read with -1.
                bool bFirstRead = (Ret == DB4RC.SUCCESS);
                while (true)
                {
                    // jump to next record, if found then get sequence
                    if (!bFirstRead && (Ret == DB4RC.SUCCESS || Ret == DB4RC.EOF))
                        Ret = d.GetUdef(ref dbUdf, ref defs, -1, true, ref sTable, cnt);
                    bFirstRead = false;
                    if (Ret == DB4RC.SUCCESS)
                    {
                        if (sTable == "UDef11")
                        {
                            // The scan stops at the first record that belongs to another animal or
                            // is dated after the event date.
                            if (((UDef11)defs[1]).herd != Convert.ToInt32(GetField(193)) ||
                                ((UDef11)defs[1]).hfr != Convert.ToByte(GetField(194)[0]) ||
                                ((UDef11)defs[1]).ctl != Convert.ToInt32(GetField(195)) ||
                                ((UDef11)defs[1]).date > diff.Days)
                                break; // exit while loop

                            if (((UDef11)defs[1]).type == Convert.ToInt32(GetField(2))) // event type
                            {
                                // Types below 21 stop at the first record of their type. It counts
                                // as full only when its Data equals field 121.
                                if (Convert.ToInt32(GetField(2)) < 21)
                                {
                                    bFound = true;
                                    if (((UDef11)defs[1]).Data == GetField(121))
                                    {
                                        bFoundFull = true;
                                        break;
                                    }
                                    break;
                                }
                                else
                                {
                                    // Type 21 matches by seq text or by Data. Example: a stored
                                    // seq of 3 matches field 7 only if that field is exactly "3",
                                    // not "003" or " 3".
                                    iMaxSeq = ((UDef11)defs[1]).seq;
                                    if (((UDef11)defs[1]).seq.ToString() == GetField(7))
                                    {
                                        bFound = true;
                                        break;
                                    }
                                    else if (((UDef11)defs[1]).Data == GetField(121))
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (sTable == "UDef1")
                        {
                            // UDef1 rows are checked for identity but not date, and the first row
                            // of the type ends the scan. It is full when its Data equals field 3
                            // read as an integer.
                            if (((UDef1)defs[0]).herd != Convert.ToInt32(GetField(193)) ||
                                ((UDef1)defs[0]).hfr != Convert.ToByte(GetField(194)[0]) ||
                                ((UDef1)defs[0]).ctl != Convert.ToInt32(GetField(195)))
                                break;
                            if (((UDef1)defs[0]).type == Convert.ToInt32(GetField(2))) // event type
                            {
                                bFound = true;
                                if (((UDef1)defs[0]).Data == Convert.ToInt32(GetField(3)))
                                {
                                    bFoundFull = true;
                                    break;
                                }
                                if (bFound)
                                    break;
                            }
                        }
                    }
                    else
                        break;
                }
            }
            catch (DB4Exception)
            { }

            try
            {
                // Nothing is written when the stored value already matches.
                if (bFoundFull) // existing record as is
                    return 4;
                else if (iField > 10 && iField < 22)
                {
                    // Old values are captured before the record object is rebuilt from the update
                    // fields.
                    if (bFound) // make a copy of old values for undo
                    {
                        _oldEvent = ((UDef11)defs[1]).Data;
                        _oldEvent2 = ((UDef11)defs[1]).Data2;
                        _oldEventDate = Dates.ConvertIntToText(1, ((UDef11)defs[1]).date);
                    }
                    UdfRec = new UDef11();
                    UdfRec.herd = theHerdID;
                    UdfRec.hfr = theHfrID;
                    UdfRec.ctl = theTechID;
                    UdfRec.date = diff.Days;
                    UdfRec.Data = GetField(121);
                    UdfRec.Data2 = GetField(221);
                    UdfRec.type = Convert.ToInt16(GetField(2));
                }
                else if (iField < 11)
                {
                    if (bFound)
                        _oldEvent = ((UDef1)defs[0]).Data.ToString();
                    UDef1 = new UDef1();
                    UDef1.herd = theHerdID;
                    UDef1.hfr = theHfrID;
                    UDef1.ctl = theTechID;
                    // This event date is replaced by 0 before either write below.
                    UDef1.date = diff.Days;
                    UDef1.Data = Convert.ToInt32(GetField(3));
                    UDef1.type = Convert.ToInt16(GetField(2));
                }

                // No matching record was found, so insert. EXISTS from Add is followed by an
                // Update with the new data, and NOCHG counts as success.
                if (!bFound)
                {
                    DB4RC ret = DB4RC.SUCCESS;
                    if (this.iField < 11)
                    {
                        UDef1.date = 0;
                        ret = dbUdf.Add(UDef1);
                        if (ret == DB4RC.SUCCESS || ret == DB4RC.EXISTS)
                        {
                            if (ret == DB4RC.EXISTS)
                            {
                                UDef1.Data = Convert.ToInt32(GetField(3));
                                ret = dbUdf.Update(UDef1);
                                if (ret != DB4RC.SUCCESS &&
                                    ret != DB4RC.NOCHG)
                                    return 1;
                            }
                        }
                        else
                            return 1;
                    }
                    else
                    {
                        if (this.iField == 21)
                        {
                            while (true)
                            {
                                // Tries one seq above the last one seen and keeps stepping while
                                // Add reports EXISTS. Example: with iMaxSeq at 2 it tries seq 3;
                                // if 3 exists it tries 4, and Seq records the value written.
                                iMaxSeq = iMaxSeq + 1;
                                // Convert.ToByte throws once the sequence passes 255. That
                                // exception is caught below, and the method returns 1.
                                UdfRec.seq = Convert.ToByte(iMaxSeq);
                                ret = dbUdf.Add(UdfRec);
                                if (ret == DB4RC.SUCCESS || ret == DB4RC.EXISTS)
                                {
                                    this.Seq = iMaxSeq;
                                    if (ret == DB4RC.EXISTS)
                                        continue;
                                    else
                                        break;
                                }
                                else
                                    return 1;
                            }
                        }
                        else
                        {
                            // Types 11 to 20 are stored with date 0, even though the rebuilt
                            // record was given the event date.
                            UdfRec.date = 0;
                            ret = dbUdf.Add(UdfRec);
                            if (ret == DB4RC.SUCCESS || ret == DB4RC.EXISTS)
                            {
                                if (ret == DB4RC.EXISTS)
                                {
                                    UdfRec.Data = GetField(121);
                                    ret = dbUdf.Update(UdfRec);
                                    if (ret != DB4RC.SUCCESS &&
                                        ret != DB4RC.NOCHG)
                                        return 1;
                                }
                            }
                            else
                                return 1;
                        }
                    }
                }
                else
                {
                    // A matching record was found, so it is updated in place.
                    DB4RC ret = DB4RC.SUCCESS;
                    if (this.iField < 11)
                    {
                        UDef1.date = 0;
                        ret = dbUdf.Update(UDef1);
                        if (ret != DB4RC.SUCCESS &&
                            ret != DB4RC.NOCHG)
                            return 1;
                    }
                    else
                    {
                        if (this.iField == 21)
                        {
                            // The found record's seq is reused. Only SUCCESS is accepted here;
                            // NOCHG returns 1.
                            UdfRec.seq = Convert.ToByte(iMaxSeq);
                            ret = dbUdf.Update(UdfRec);
                            if (ret != DB4RC.SUCCESS)
                                return 1;
                            this.Seq = iMaxSeq;
                        }
                        else
                        {
                            UdfRec.date = 0;
                            ret = dbUdf.Update(UdfRec);
                            if (ret != DB4RC.SUCCESS &&
                                ret != DB4RC.NOCHG)
                                return 1;
                        }
                    }
                }
            }
            catch (Exception)
            { return 1; }
            return 0;
        }

        /// <summary>
        /// Does nothing when OutputPath is empty. Otherwise, after the base content, it appends a
        /// "7^" tag, the yyMMdd date, seq padded to 3, event type padded to 4 and field 8 padded to
        /// 3, then the data. Types below 11 get field 3 trimmed, types 11 to 21 get fields 121 and
        /// 221 each padded to 50, and other types get no data. Example: seq 5, type "21" and field
        /// 8 "1" give "  5  21  1" before the data.
        /// </summary>
        override public void Serialize()
        {
            if (this.OutputPath != "")
            {
                base.Serialize();
                //AFTER super call
                SerializeData.Append("7^");
                SerializeData.Append(GetField(6) /* date */);

                SerializeData.Append(this.Seq.ToString().PadLeft(3, ' '));
                SerializeData.Append(GetField(2 /* event */).PadLeft(4, ' '));
                SerializeData.Append(GetField(8).PadLeft(3, ' '));

                if (this.iField < 11)
                    SerializeData.Append(GetField(3).Trim());
                else if (this.iField > 10 && this.iField < 22)
                {
                    // PadRight never truncates, so a value longer than 50 shifts the Data2 column.
                    string s = GetField(121).PadRight(50, ' ');
                    SerializeData.Append(s);
                    s = GetField(221).PadRight(50, ' ');
                    SerializeData.Append(s);
                }
                SerializeData.Append("\r\n");
                // Opens in append mode with ASCII encoding, so each call adds one line.
                using (StreamWriter outfile = new StreamWriter(this.OutputPath, true, Encoding.ASCII))
                {
                    outfile.Write(SerializeData.ToString());
                    outfile.Close();
                }
            }
        }

        /// <summary>
        /// Rolls back one line written by Serialize. It reads the animal, date, seq, type and old
        /// data from fixed columns, finds the matching UDef11 record, and either deletes it (blank
        /// data) or writes the old data back. Returns the result of that Delete or Update, or the
        /// last read code when nothing matched.
        /// </summary>
        public DB4RC Undo(string sUpdateTxt, ref DBObj dbUdf)
        {
            // get id & old date to check with new

            UDef11 UdfRec = new UDef11();

            /* parse the data and position */
            string sherd, shfr, sctl, srec11seq, sType, sData;
            sherd = sUpdateTxt.Substring(23, 8); // Miss match from Update
            shfr = sUpdateTxt.Substring(31, 1);
            sctl = sUpdateTxt.Substring(32, 5);
            // The columns follow the Serialize layout. The date sits at 44 after the two-character
            // tag, seq at 50 (3 wide), type at 53 (4 wide), field 8 at 57 (3 wide) and data from
            // 60; herd, hfr and ctl sit at 23, 31 and 32 in the base part.
            srec11seq = sUpdateTxt.Substring(50, 3);
            UdfRec.herd = Convert.ToInt32(sherd);

            // A blank hfr column is stored as the space character rather than left at 0.
            if (shfr.Trim() != "")
                UdfRec.hfr = Convert.ToByte(shfr[0]);
            else
                UdfRec.hfr = Convert.ToByte(' ');

            UdfRec.ctl = Convert.ToInt32(sctl);
            DB4 udfDB = (DB4)dbUdf._Obj;
            // ParseExact is outside the try, so a bad date column throws to the caller.
            DateTime EventDate = DateTime.ParseExact(
                sUpdateTxt.Substring(44, 6),
                "yyMMdd", System.Globalization.CultureInfo.CurrentCulture); // string data
            DateTime d1 = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            DateTime d2 = EventDate;
            TimeSpan diff = d2 - d1;
            sType = sUpdateTxt.Substring(53, 4).Trim(); // string data
            sData = sUpdateTxt.Substring(60, (sUpdateTxt.Length - 60));

            // As in PutUdfEvent, only type 21 searches with the real date; other types use 0.
            if (sType == "21")
                UdfRec.date = diff.Days;
            else
                UdfRec.date = 0;

            Byte bSeq = 0;

            byte tparseB;
            // A blank or non-numeric seq column becomes 0.
            if (byte.TryParse(srec11seq.Trim(), out tparseB))
                bSeq = (byte)tparseB;
            else
                bSeq = 0;

            UdfRec.seq = bSeq;
            IDB4Record[] defs = new IDB4Record[2] { new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1(), UdfRec };

            DB4RC Ret = DB4RC.SUCCESS;
            Db d = new Db();
            int theHerdID = UdfRec.herd;
            int theTechID = UdfRec.ctl;
            Byte theHfrID = UdfRec.hfr;
            string sTable = "";
            int cnt = 0;

            try
            {
                // The last argument is 1 here for every type, the same value PutUdfEvent uses for
                // types 11 and above.
                Ret = d.GetUdef(ref udfDB, ref defs, 1, true, ref sTable, 1);
                // cnt counts successful reads. The record from the initial read is examined first,
                // and once cnt is above 0 each pass reads again.
                while (true)
                {
                    // jump to next record, if found then get sequence
                    if (cnt > 0 || Ret == DB4RC.EOF)
                        Ret = d.GetUdef(ref udfDB, ref defs, -1, true, ref sTable, 1);
                    if (Ret == DB4RC.SUCCESS)
                    {
                        cnt++;
                        // Rows from any other table are skipped, and the scan moves on.
                        if (sTable == "UDef11")
                        {
                            // Stopping here on another animal or a later date returns the SUCCESS
                            // of that read, with nothing changed.
                            if (((UDef11)defs[1]).herd != theHerdID ||
                                ((UDef11)defs[1]).hfr != theHfrID ||
                                ((UDef11)defs[1]).ctl != theTechID ||
                                ((UDef11)defs[1]).date > diff.Days)
                                break; // exit while loop

                            if (((UDef11)defs[1]).type == Convert.ToInt32(sType)) // event type
                            {
                                // A record with no old data logged was new, so it is deleted;
                                // otherwise types below 21 restore their single record.
                                if (sData.Trim() == "" && (Convert.ToInt32(sType) < 21 || ((UDef11)defs[1]).seq == bSeq))
                                {
                                    Ret = udfDB.Delete((UDef11)defs[1]);
                                    break;
                                }
                                else
                                {
                                    if (((UDef11)defs[1]).seq == bSeq || Convert.ToInt32(sType) < 21)
                                    {
                                        // If I got this far we have some more than
                                        // 50 char Data field serialized in the update file we
                                        // read and wanna roll back
                                        string s1 = sData; string s2 = string.Empty;
                                        // The first 50 characters go to Data and the next 50 at
                                        // most to Data2; anything past 100 is dropped. Example:
                                        // 120 characters give 50 and 50, while 70 give 50 and 20.
                                        s1 = sData.Substring(0, (sData.Length > 50 ? 50 : sData.Length));
                                        if (sData.Length > 50)
                                            s2 = sData.Substring(50, (sData.Length > 100 ? 50 : sData.Length - 50));
                                        ((UDef11)defs[1]).Data = s1;
                                        ((UDef11)defs[1]).Data2 = s2;
                                        Ret = udfDB.Update((UDef11)defs[1]);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                        break;
                }
            }
            catch (DB4Exception)
            { }

            return Ret;
        }
    }
}

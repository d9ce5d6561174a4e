/*
 * Builds, applies, writes out and reverses enroll updates for a cow master record. Add turns a
 * field ID and its text into a Field with a fixed offset and width, LoadUpd cuts such fields out
 * of a fixed-width input line, and GetField reads a value back by mnemonic, with the last matching
 * field winning. Apply reads the event code and takes one of three paths: N creates a new master,
 * C merges fields into the stored one, and X or T copy the stored master to a new herd, heifer
 * flag and control and move its repro, user-defined, lactation and production records before
 * deleting the old key. Along the way Apply fills a second Enroll with the values from before the
 * change and serializes both objects at the end. Undo takes a fixed-position restore string and
 * writes back, edits or deletes the master.
 */
using System;

using RENREVIO.Common;
using RENREVIO.Common.VirtualchuteRoutines;
using RENREVIO.Common.GlobalVariables;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.DataElementRoutine;
using RENREVIO.Common.Dpx;

using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;

using System.IO;
using System.Collections;

using System.Collections.Generic;

using LANNOLOR.DB4CLR;
using System.Text;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Every value lives in the Fields list that this class inherits from UpdBase. Add and LoadUpd
    /// append to that list, and GetField and ApplyFields read from it in list order.
    /// </summary>
    public class Enroll : UpdBase
    {
        /// <summary>
        /// Chooses whether each line Serialize writes is started with base.Serialize("X") or with
        /// plain base.Serialize(). It is false unless set through AutoEnroll, because a bool field
        /// defaults to false in constructors that do not assign it.
        /// </summary>
        bool bAutoEnroll;
        /// <summary>
        /// Starts as FreshCow unless a constructor sets it. LoadUpd reads it to decide whether the
        /// three dry-transfer fields are added. Apply's new-enrollment path overwrites it with the
        /// number in SC.Code.
        /// </summary>
        Cow_Status _cowStatus = Cow_Status.FreshCow;
        public Enroll()
        {
            bAutoEnroll = false;
        }

        /// <summary>
        /// Leaves bAutoEnroll at its default of false and sets only the status that LoadUpd checks.
        /// </summary>
        public Enroll(Cow_Status status)
        {
            _cowStatus = status;
        }

        public Enroll(string sTxtOutputPath)
            : base(sTxtOutputPath)
        {
        }

        public Enroll(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }
        /// <summary>
        /// Declared with new, so code that holds this object as an UpdBase reaches the base member,
        /// not this field. The same applies to CowStatus below.
        /// </summary>
        public new bool AutoEnroll
        {
            get { return bAutoEnroll; }
            set { bAutoEnroll = value; }
        }
        public new Cow_Status CowStatus
        {
            get { return _cowStatus; }
            set { _cowStatus = value; }
        }

        /// <summary>
        /// Each recognised ID appends one Field carrying the record type Enroll, a transaction
        /// group, a mnemonic, an offset and width in the fixed-width line, a level, the field
        /// number and Data. An unknown ID adds nothing. Adding the same ID twice appends a second
        /// Field, and GetField then returns the later one.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            EnrMne enrollMneObject = new EnrMne();
            switch (ID)
            {
                // Header fields are level 0 and fill offsets 0 to 19: herd at 0 (8 wide), heifer
                // flag at 8 (1), control at 9 (5), instance at 14 (5) and update number at 19 (1).
                case ((int)Upd.Fld.Herd):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "Herd", 0, 8, 0, (int)Upd.Fld.Herd, "", 0, Data));
                    break;
                case ((int)Upd.Fld.Hfr):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "Hfr", 8, 1, 0, (int)Upd.Fld.Hfr, "", 0, Data));
                    break;
                case ((int)Upd.Fld.Ctl):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "Ctl", 9, 5, 0, (int)Upd.Fld.Ctl, "", 0, Data));
                    break;
                // FmtCtl has offset -1, so no column of the fixed-width line belongs to it. It
                // carries the combined heifer flag and control text that AddUndoFields builds.
                case ((int)Upd.Fld.FmtCtl):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "FmtCtl", -1, 5, 0, (int)Upd.Fld.FmtCtl, "", 0, Data));
                    break;
                case ((int)Upd.Fld.Ctl_Instance):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "Ctl_Instance", 14, 5, 0, (int)Upd.Fld.Ctl_Instance, "", 0, Data));
                    break;
                case ((int)Upd.Fld.Upd):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.CowUpdate, "Upd#", 19, 1, 0, (int)Upd.Fld.Upd, "", 0, Data));
                    break;
                // Cow (EA) fields belong to the EnrollAlpha group at level 1. After the event code
                // at 21 come breed 22, id 24 (15 wide), reg status 39, barn name 41 (9), birth
                // date 50 (6), lactation 56, id code 58, sex 59, P and T strings 60 and 63, and
                // new control 66 (5). These match the columns Serialize writes on the 2A line.
                case ((int)Upd.Fld.EA_OldCtl):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.OldCtl", 8, 8, 1, (int)Upd.Fld.EA_OldCtl, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_EventCode):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.EventCode", 21, 1, 1, (int)Upd.Fld.EA_EventCode, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_Breed):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.Breed", 22, 2, 1, (int)Upd.Fld.EA_Breed, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_ID):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.Id", 24, 15, 1, (int)Upd.Fld.EA_ID, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_RegStatus):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.RegStatus", 39, 2, 1, (int)Upd.Fld.EA_RegStatus, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_BarnName):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.BarnName", 41, 9, 1, (int)Upd.Fld.EA_BarnName, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_BirthD):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.BirthD", 50, 6, 1, (int)Upd.Fld.EA_BirthD, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_Lactno):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.Lactno", 56, 2, 1, (int)Upd.Fld.EA_Lactno, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_IDCode):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.IDCode", 58, 1, 1, (int)Upd.Fld.EA_IDCode, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_Sex):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.Sex", 59, 1, 1, (int)Upd.Fld.EA_Sex, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_PString):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.PString", 60, 3, 1, (int)Upd.Fld.EA_PString, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_TString):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.TString", 63, 3, 1, (int)Upd.Fld.EA_TString, "", 0, Data));
                    break;
                case ((int)Upd.Fld.EA_NewCtl):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollAlpha, "EA.NewCtl", 66, 5, 1, (int)Upd.Fld.EA_NewCtl, "", 0, Data));
                    break;
                // Sire (ES) fields share breed, id and reg status offsets with the cow, then put
                // NAAB at 41 (10 wide) and barn name at 51 (10 wide), as on the 2S line.
                case ((int)Upd.Fld.ES_Breed):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollSireInfo, "ES.Breed", 22, 2, 1, (int)Upd.Fld.ES_Breed, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ES_ID):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollSireInfo, "ES.Id", 24, 15, 1, (int)Upd.Fld.ES_ID, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ES_RegStatus):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollSireInfo, "ES.RegStatus", 39, 2, 1, (int)Upd.Fld.ES_RegStatus, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ES_NAAB):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollSireInfo, "ES.NAAB", 41, 10, 1, (int)Upd.Fld.ES_NAAB, "", 0, Data));
                    break;                
                case ((int)Upd.Fld.ES_BarnName):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollSireInfo, "ES.BarnName", 51, 10, 1, (int)Upd.Fld.ES_BarnName, "", 0, Data));
                    break;
                // Dam (ED) fields put the barn name at 41 (9 wide) and the dam control at 50 (5
                // wide), as on the 2D line.
                case ((int)Upd.Fld.ED_Breed):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollDamInfo, "ED.Breed", 22, 2, 1, (int)Upd.Fld.ED_Breed, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ED_ID):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollDamInfo, "ED.Id", 24, 15, 1, (int)Upd.Fld.ED_ID, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ED_RegStatus):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollDamInfo, "ED.RegStatus", 39, 2, 1, (int)Upd.Fld.ED_RegStatus, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ED_BarnName):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollDamInfo, "ED.BarnName", 41, 9, 1, (int)Upd.Fld.ED_BarnName, "", 0, Data));
                    break;
                case ((int)Upd.Fld.ED_DamCtl):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.EnrollDamInfo, "ED.DamCtl", 50, 5, 1, (int)Upd.Fld.ED_DamCtl, "", 0, Data));
                    break;
                // Status-calving fields form their own StatusCalving transaction group, separate
                // from the cow, sire and dam groups.
                case ((int)Upd.Fld.SC_Code):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.StatusCalving, "SC.Code", 21, 6, 1, (int)Upd.Fld.SC_Code, "", 0, Data));
                    break;
                case ((int)Upd.Fld.SC_Date):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.StatusCalving, "SC.Date", 27, 1, 1, (int)Upd.Fld.SC_Date, "", 0, Data));

                    break;
                case ((int)Upd.Fld.SC_Pcar):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.StatusCalving, "SC.Pcar", 28, 1, 1, (int)Upd.Fld.SC_Pcar, "", 0, Data));
                    break;
                case ((int)Upd.Fld.SC_Tcar):
                    Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.StatusCalving, "SC.Tcar", 28, 1, 1, (int)Upd.Fld.SC_Tcar, "", 0, Data));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Take the fields from an Enroll update record, and load values into 
        /// a Master record.
        /// </summary>
        int ApplyFields(RENREVIO.Common.Dpx.Cow.DB4Recs.Master master)
        {
            //Set upd fields that need to be set on any event.
            for (int i = 0; i < Fields.Count; i++)
            {
                // Fields are applied in list order. When the same field appears twice, the later
                // value is the one left in master.
                Field afield = Fields[i];
                string s = afield._Data;
                // Only the exact empty string is skipped. A run of spaces, such as LoadUpd cuts
                // from a blank column, still goes through, and the numeric conversions below throw
                // on it.
                if (s == "")
                    continue;
                int datevalue = 0;
                switch (afield._FldNo)
                {
                    case ((int)Upd.Fld.EA_NewCtl):
                        // A leading H on the new control is dropped before conversion, so "H01234"
                        // becomes 1234. The remaining text must be an integer or Convert throws,
                        // and Apply's catch turns that into DB4_CFGERROR.
                        if (s.Substring(0, 1) == "H")
                            s = s.Substring(1);
                        master.Ctl = Convert.ToInt32(s);
                        break;
                    case ((int)Upd.Fld.SC_Code):
                        master.status = s;
                        break;
                    case ((int)Upd.Fld.SC_Date):
                        // Text dates go through Dates.ConvertTextToInt before they are stored as
                        // integers. AddUndoFields uses Dates.ConvertToText with the same first
                        // argument to turn them back into text.
                        datevalue = Common.DateRoutine.Dates.ConvertTextToInt(1, s);
                        master.calvdte = datevalue;
                        break;
                    case ((int)Upd.Fld.EA_PString):
                        // Convert.ToInt16 accepts only -32768 to 32767. A value such as "40000"
                        // throws OverflowException.
                        master.pstrng = Convert.ToInt16(s);
                        break;
                    case ((int)Upd.Fld.EA_TString):
                        master.tstrng = Convert.ToInt16(s);
                        break;
                    case ((int)Upd.Fld.EA_IDCode):
                        master.IdCode = s;
                        break;
                    case ((int)Upd.Fld.EA_BirthD):
                        datevalue = Common.DateRoutine.Dates.ConvertTextToInt(1, s);
                        master.birthd = datevalue;
                        break;
                    case ((int)Upd.Fld.EA_Lactno):
                        // Convert.ToByte accepts only 0 to 255. A lactation of "300" throws
                        // OverflowException, which Apply reports as DB4_CFGERROR.
                        master.lactno = Convert.ToByte(s);
                        break;
                    case ((int)Upd.Fld.SC_Pcar):
                        master.pcar = s;
                        break;
                    case ((int)Upd.Fld.SC_Tcar):
                        master.tcar = s;
                        break;
                    case ((int)Upd.Fld.EA_Sex):
                        master.sex = s;
                        break;

                    case ((int)Upd.Fld.EA_BarnName):
                        // Text at or over the member's length is cut to that length and then
                        // trimmed. For example, with a limit of 9, "DAISY MAE X" becomes "DAISY
                        // MAE". Shorter text is only trimmed.
                        if (s.Length >= master.cowbn__Length)
                            s = s.Substring(0, master.cowbn__Length);
                        master.cowbn = s.Trim();
                        break;

                    case ((int)Upd.Fld.EA_CowId):
                        // The cow id is cut to its member length but, unlike the barn names, it is
                        // not trimmed, so trailing spaces are kept.
                        if (s.Length >= master.cowid__Length)
                            s = s.Substring(0, master.cowid__Length);
                        master.cowid = s;
                        break;
                    case ((int)Upd.Fld.EA_ID):
                        // EA.Id goes through UpdBase.SetExpandedField with the CowId type rather
                        // than a direct member write. AddUndoFields reads it back as CowCntry
                        // followed by cowid.
                        UpdBase.SetExpandedField(master, Upd.ExpandedFieldType.CowId, s);

                        break;
                   case ((int)Upd.Fld.EA_Breed):
                        master.cowbrd = s;
                        break;
                    case ((int)Upd.Fld.ES_BarnName):
                        if (s.Length >= master.sire__Length)
                            s = s.Substring(0, master.sire__Length);
                        master.sire = s.Trim();
                        break;
                    // ES.BarnName and ES.NAAB both write master.sire. Whichever of the two Fields
                    // comes later in the list is the value kept.
                    case ((int)Upd.Fld.ES_NAAB):
                        master.sire = s;
                        break;
                    case ((int)Upd.Fld.ES_ID):
                        UpdBase.SetExpandedField(master, Upd.ExpandedFieldType.SireId, s);
                        break;

                    case ((int)Upd.Fld.ES_Breed):
                        master.sirebrd = s;
                        break;
                    case ((int)Upd.Fld.ED_DamCtl):
                        // The dam control must be an integer. Non-numeric text throws, which ends
                        // Apply with DB4_CFGERROR.
                        master.damctl = Convert.ToInt32(s);
                        break;
                    case ((int)Upd.Fld.ED_BarnName):
                        if (s.Length >= master.dambn__Length)
                            s = s.Substring(0, master.dambn__Length);
                        master.dambn = s.Trim();
                        break;
                    case ((int)Upd.Fld.ED_ID):
                        UpdBase.SetExpandedField(master, Upd.ExpandedFieldType.DamId, s);
                        break;
                    case ((int)Upd.Fld.ED_Breed):
                        master.dambrd = s;
                        break;
                    default:
                        break;
                }

            }
            // Always returns 0, and no caller in this class reads the result.
            return 0;
        }
        /// <summary>
        /// Apply Enroll Update
        /// </summary>
        /// <param name="DBObject, The Original cow object"></param>
        /// <param name="Reference to dbCow object"></param> 
        /// <param name="Reference to the dbHealth object"></param> 
        /// <param name="Reference to the dbUdef object"></param> 
        /// <param name="Reference to the dbProd object"></param> 
        /// <param name="Reference to the dbLact object"></param> 
        /// <param name="Reference to the dbRef object"></param> 
        /// <param name="iUdfNoRFID object"></param> 
        public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, ref DBObj dbUdef, ref DBObj dbProd, ref DBObj dbLact, ref DBObj dbRef, short iUdfNoRFID)
        {

            DB4RC rc = DB4RC.SUCCESS;

            try
            {

                // The event code picks the path. A blank code is treated as N, a new enrollment. C
                // changes the stored record in place, while X and T copy it to a new key and move
                // its child records.
                string sType = GetField((int)Upd.Fld.EA_EventCode);
                if (sType.Trim() == "")
                    sType = "N";

                sType = sType.ToUpper();
                char[] ch = { 'N', 'T', 'C', 'X' };
                // IndexOfAny must return 0, so only the first character is checked. "n" passes
                // after ToUpper, but "Q" or " C" return DB4_CFGERROR. A longer code such as "CX"
                // passes this test but matches none of the later whole-string tests, so it takes
                // the N path.
                if (sType.IndexOfAny(ch) != 0)
                    return DB4RC.DB4_CFGERROR;	//has to be N, T, C or X...                

                //Some defaults
                int ctl = 0;
                DateTime lactTerm = DateTime.Now;

                //Create this for undo function
                Enroll Undo = new Enroll();
                Copy(Undo);
                // These two fields are added to the undo object after Copy runs. Because GetField
                // keeps the last match, they win over any earlier field with the same mnemonic.
                Undo.Add((int)Upd.Fld.Ctl_Instance, "U");

                

                Undo.Add((int)Upd.Fld.EA_EventCode, sType);

                //Default to normal enroll
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master master = new RENREVIO.Common.Dpx.Cow.DB4Recs.Master();
                // Only a DpxMaster cow object is handled. Any other type returns DB4_CFGERROR
                // before the database is touched.
                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    // master is the caller's cow object cast to Master, and _db is the cow table
                    // handle. Herd, heifer flag and control are set on master first, so the later
                    // Read works with the values from this update.
                    DB4 _db = (DB4)dbCow._Obj;
                    master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;


                    // Herd must be numeric. Blank or non-numeric text makes Convert throw, and
                    // Apply then returns DB4_CFGERROR.
                    int iNewHerd = Convert.ToInt32(GetField((int)Upd.Fld.Herd));
                    master.Herd = iNewHerd;

                    // A blank Ctl leaves ctl at 0. C, X and T can still take the control from
                    // EA.OldCtl below.
                    string sCtl = GetField((int)Upd.Fld.Ctl);
                    if (sCtl.Length > 0)
                        ctl = Convert.ToInt32(sCtl);


                    string sHfr = GetField((int)Upd.Fld.Hfr);
                    sHfr = sHfr.Trim();
                    // A T event always sets the heifer flag H, whatever the Hfr field holds. The
                    // flag is four characters with the H in the first slot.
                    if (sType == "T" || sHfr == "H")
                        master.Hfr = new char[4] { 'H', ' ', ' ', ' ' };
                    else
                        master.Hfr = new char[4] { ' ', ' ', ' ', ' ' };

                    //retrieve from database
                    if (sType == "C" || sType == "X" || sType == "T")
                    {
                        // C, X and T all act on a record that already exists, so it is read first.
                        // Any other code falls to the new-enrollment branch.
                        string sOldCtl = GetField((int)Upd.Fld.EA_OldCtl);
                        // EA.OldCtl, when given, overrides Ctl as the control of the record to
                        // read. For example, Ctl 120 with OldCtl 45 reads control 45.
                        if (sOldCtl.Length > 0)
                            ctl = Convert.ToInt32(sOldCtl);
                        master.Ctl = ctl;


                        // Any failed read, including a missing record, is reported as
                        // DB4_KEYLOCKED. At that point nothing has been written yet.
                        rc = _db.Read(master, true);

                        //Handle a key lock
                        if (rc != DB4RC.SUCCESS)
                            return DB4RC.DB4_KEYLOCKED;

                        // The stored lastupd becomes the Upd# field of both this update and the
                        // undo. This happens before any fields are merged into master.
                        Add((int)Upd.Fld.Upd, Convert.ToString(master.lastupd));
                        Undo.Add((int)Upd.Fld.Upd, Convert.ToString(master.lastupd));

                        //Add Undo info before merging
                        AddUndoFields(Undo, master);

                        if (sType == "X" || sType == "T")
                        {
                            // For X and T the old record stays in place until the copy and every
                            // move have succeeded. The copy gets this update's fields, including
                            // any new control from EA.NewCtl, then instance 0 and Created status.
                            RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)master.Clone();
                            ApplyFields(newMaster);
                            newMaster.Ctl_Instance = 0;
                            newMaster.lastupd = (byte)Upd.UpdStatus.Created;
                            // T also clears the heifer flag on the copy, so the record that was
                            // read under H is written back without it.
                            if (sType == "T")
                                newMaster.Hfr = new char[4] { ' ', ' ', ' ', ' ' };

                            // The new master is added before the child records are re-keyed. A
                            // failure at any later step returns at once, and nothing already
                            // written in this call is reverted.
                            rc = _db.Add(newMaster);

                            if (rc != DB4RC.SUCCESS)
                                return rc;

                            // Child records are moved in a fixed order: repro, then user-defined,
                            // then lactation, and production last for X only. Each move gets both
                            // the old and the new master.
                            rc = MoveRepro(dbHealth, ref master, ref newMaster, sType);
                            if (rc != DB4RC.SUCCESS)
                                return rc;

                            rc = MoveUdf(dbUdef, ref master, ref newMaster, sType);
                            if (rc != DB4RC.SUCCESS)
                                return rc;

                            rc = MoveLact(dbLact, ref master, ref newMaster, sType);
                            if (rc != DB4RC.SUCCESS)
                                return rc;

                            // Production records move only on an X event whose old record was not
                            // a heifer record. T never moves them.
                            if (sType == "X" && master.Hfr[0] != 'H')
                            {
                                rc = MoveProd(dbProd, ref master, ref newMaster, sType);

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }

                            //Now delete old stuff...
                            rc = _db.Read(master, true);
                            // The old record is read again before it is deleted. A failed read
                            // returns DB4_KEYLOCKED and leaves the new master and the moved child
                            // records in place.
                            if (rc == DB4RC.SUCCESS)
                            {
                                rc = _db.Delete(master);

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }
                            else
                                return DB4RC.DB4_KEYLOCKED;


                            // The old key's RFDB entry is removed. This code is overwritten by
                            // UpdateRFDB's result below and is never checked.
                            rc = DeleteRFDB(ref dbRef, master, iUdfNoRFID);

                            //switch master to the new one for use with RFDB update below
                            master = newMaster;

                        }
                        else
                        {
                            // C merges the fields straight into the record just read and updates
                            // it under the same key. The child tables are not touched.
                            ApplyFields(master);
                            rc = _db.Update(master);
                            if (rc != DB4RC.SUCCESS)
                                return rc;
                        }


                    }
                    else	//handle freshening that's entered as a Enroll
                    {
                        // On the N path Upd# is fixed at "1" for both this update and the undo.
                        Add((int)Upd.Fld.Upd, "1");
                        Undo.Add((int)Upd.Fld.Upd, "1");

                        sHfr = GetField((int)Upd.Fld.Hfr);
                        sHfr = sHfr.Trim();

                        // A heifer enrollment appends SC.Code "0". GetField and ApplyFields both
                        // take the last matching field, so this value overrides any code sent with
                        // the update.
                        if (sHfr == "H")
                        {
                            master.Hfr = new char[4] { 'H', ' ', ' ', ' ' };
                            Add((int)Upd.Fld.SC_Code, "0");
                        }
                        else
                            master.Hfr = new char[4] { ' ', ' ', ' ', ' ' };

                        // Unlike the C, X and T path, Ctl must be present and numeric here, and
                        // EA.OldCtl is ignored.
                        ctl = Convert.ToInt32(GetField((int)Upd.Fld.Ctl));
                        master.Ctl = ctl;

                        // SC.Code must be numeric. A blank or non-numeric code makes Convert
                        // throw, and the catch blocks below return DB4_CFGERROR.
                        CowStatus = (Cow_Status)Convert.ToInt32(GetField((int)Upd.Fld.SC_Code));
                        // For a purchased-dry cow the SC.Date text is converted and stored as
                        // lacttrm. ApplyFields below also writes that date into calvdte when
                        // SC.Date is not empty.
                        if (CowStatus == Cow_Status.PurchasedDry)
                        {
                            string cfreshdate = GetField((int)Upd.Fld.SC_Date);
                            int freshdate = Common.DateRoutine.Dates.ConvertTextToInt(1, cfreshdate);
                            master.lacttrm = freshdate;
                        }

                        // Fields are applied before instance and update status are set, so these
                        // two values are always the ones the new record is added with.
                        ApplyFields(master);
                        master.Ctl_Instance = 0;
                        master.lastupd = (byte)Upd.UpdStatus.Created;

                        // Any failure code from _db.Add is returned unchanged.
                        rc = _db.Add(master);
                        if (rc != DB4RC.SUCCESS)
                            return rc;
                    }
                }
                else
                    return DB4RC.DB4_CFGERROR;

                // The caller's cow object is replaced by the master used here. For X and T that is
                // the new copy, not the deleted record.
                cow._Obj = master;

                // Set the Cow RFDB if neccessary:
                rc = UpdateRFDB(ref dbRef, master, master.cowid, iUdfNoRFID, -1);

                //Write the Undo to file for processing later;
                Serialize();
                // Both serializations run whatever UpdateRFDB returned, and UpdateRFDB's code
                // becomes Apply's result.
                Undo.Serialize();
            }
            catch (DB4Exception e)
            {
                // The exception message is read but not kept. Every exception, whether
                // DB4Exception or any other, ends as DB4_CFGERROR.
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            catch (Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            return rc;
        }

        /// <summary>
        /// Re-keys the old cow's breeding and health records to the new master's herd, heifer flag
        /// and control by deleting each record and adding it back. Only a DpwDB handle is
        /// processed; for anything else SUCCESS is returned with no change. The first failing code
        /// is returned at once, and exceptions become DB4_CFGERROR.
        /// </summary>
        DB4RC MoveRepro(DBObj _dbRepro,
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master oldMaster,
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster,
                        string sEnrollTypeCd)
        {
            DB4RC rc = DB4RC.SUCCESS;
            try
            {
                // A fresh Db helper is made for each call and used only for its lookup methods
                // against the handle passed in.
                RENREVIO.Common.Dpw.Db dbDpwLocal = new RENREVIO.Common.Dpw.Db();
                IDB4Record[] breeding;
                IDB4Record[] health;
                DB4 _db;

                // Each array starts with one empty record. GetReproArray replaces the arrays by
                // reference with the old cow's records.
                breeding = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding() };
                health = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Health() };

                string sObjName;
                int i4 = 0;

                //Most of this updata only applies to a DB..
                if (_dbRepro._Type == Upd.DBObjType.DpwDB)
                {

                    _db = (DB4)_dbRepro._Obj;

                    sObjName = "Repro";

                    //Call once to see if there is data...
                    rc = dbDpwLocal.GetReproArray(ref _db,
                        ref oldMaster,       // Parent Key
                        ref health, ref breeding, ref sObjName,
                        i4, i4, "");

                    // Nothing is moved unless the one lookup keyed on oldMaster returns SUCCESS.
                    // Otherwise that code goes back to Apply, which stops there.
                    if(rc == DB4RC.SUCCESS)
                    {

                         //Get repro records from old open, then loop through to get next records.
                        RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding b = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        sObjName = "Breeding";
                        for (int i = 0; i < (int)breeding.GetLength(0); i++)
                        {
                            b = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)breeding[i];

                            IDB4Record[] _rec = new IDB4Record[2] { b, new RENREVIO.Common.Dpw.Cow.DB4Recs.Health() };

                            // Each breeding record is looked up again by its own key, and the
                            // record returned in slot 0 is the one deleted and re-added.
                            rc = dbDpwLocal.GetRepro(ref _db,
                            ref _rec, (int)DpwUpd.GetRepro.MatchBreedKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                // For T the breeding record is only deleted. For X it is added
                                // back with the new keys, and the heifer flag is stored as the
                                // character code of Hfr[0]: 'H' is 72 and a blank is 32.
                                rc = _db.Delete(_rec[0]);
                                if (rc == DB4RC.SUCCESS
                                    && sEnrollTypeCd != "T")	//if transferring, just delete this key, don't set it to a new place...
                                {
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)_rec[0]).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)_rec[0]).hfr = (byte)newMaster.Hfr[0];
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)_rec[0]).ctl = newMaster.Ctl;
                                    rc = _db.Add(_rec[0]);
                                }

                                // A failed delete, or a failed re-add for X, ends the move here.
                                // Records handled earlier stay under their new key.
                                if (rc != DB4RC.SUCCESS)
                                    return rc;

                            }
                            else
                                return rc;

                        }

                        //Get repro records from old open, then loop through to get next records.
                        RENREVIO.Common.Dpw.Cow.DB4Recs.Health hl = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();

                        sObjName = "Health";

                        // Health records are re-keyed for both X and T. Unlike breeding records,
                        // they are never simply deleted.
                        for (int i = 0; i < (int)health.GetLength(0); i++)
                        {
                            hl = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)health[i];

                            IDB4Record[] _rec = new IDB4Record[2] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(), hl };
                            rc = dbDpwLocal.GetRepro(ref _db,
                            ref _rec, (int)DpwUpd.GetRepro.MatchHealthKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                // The health record comes back in slot 1 of _rec, so slot 1 is
                                // what gets deleted, re-keyed and added.
                                rc = _db.Delete(_rec[1]);
                                if (rc == DB4RC.SUCCESS)
                                {

                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)_rec[1]).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)_rec[1]).hfr = (byte)newMaster.Hfr[0];
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)_rec[1]).ctl = newMaster.Ctl;

                                    rc = _db.Add(_rec[1]);

                                    if (rc != DB4RC.SUCCESS)
                                        return rc;
                                }
                                else
                                    return rc;
                            }
                            else
                                return rc;


                            
                        }
                    }

                    

                    
                }


            }
            catch (DB4Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            catch (Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            return rc;
        }

        /// <summary>
        /// Moves the old cow's UDef1 and UDef11 records to the new key. It first scans forward from
        /// the old key, collecting each matching record, then deletes and re-adds every collected
        /// record under the new herd, heifer flag and control. Only a DpwDB handle is processed.
        /// </summary>
        DB4RC MoveUdf(DBObj _dbUdef,
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master oldMaster, 
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster,
                        string sEnrollTypeCd)
        {
            DB4RC rc = DB4RC.SUCCESS;

            RENREVIO.Common.Dpw.Db dbDpwLocal = new RENREVIO.Common.Dpw.Db();
            

            try
            {

                // All matches are collected before any record is deleted or added back.
                ArrayList alSkipKeys = new ArrayList();


                //Move all udef to new herd/hfr/ctl section
                //Most of this updata only applies to a DB..
                if (_dbUdef._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 _db = (DB4)_dbUdef._Obj;

                    string sObjName = "";

                    IDB4Record[] _rec = new IDB4Record[2] { new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1(), new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11() };

                    //Do Udef1
                    RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 ud1 = (RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)_rec[0];
                    // The scan starts from the old herd, control and heifer flag with date 0. Any
                    // heifer flag other than blank is written as H.
                    ud1.herd = oldMaster.Herd;
                    ud1.ctl = oldMaster.Ctl;
                    ud1.hfr = (oldMaster.Hfr[0] == ' ') ? (byte)' ' : (byte)'H';	//ascii
                    ud1.date = 0;	//second key is date

                    IDB4Record r = (RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)ud1;
                    // The code from this read is replaced by the first GetUdef call and is not
                    // checked.
                    rc = _db.Read(r);

                    do
                    {

                        // The code then uses sObjName to tell which slot of _rec was filled:
                        // "UDef1" means slot 0 and "UDef11" means slot 1.
                        rc = dbDpwLocal.GetUdef(ref _db,
                            ref _rec, -1, false, ref sObjName);
                        if (rc == DB4RC.SUCCESS)
                        {
                            try
                            {
                                if (sObjName == "UDef1")
                                {
                                    // The scan stops at the first record whose control or heifer
                                    // flag differs from the old master; herd is not compared. The
                                    // break here leaves the do-while loop itself.
                                    if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)_rec[0]).ctl != oldMaster.Ctl)
                                        break;	//skip out, we're done...

                                    if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)_rec[0]).hfr != oldMaster.Hfr[0])
                                        break;	//skip out, we're done...
                                    alSkipKeys.Add(_rec[0]);

                                    // The kept record stays in alSkipKeys, and the slot gets a new
                                    // instance, so whatever GetUdef writes next goes to a
                                    // different object.
                                    _rec[0] = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1();
                                }
                                else if (sObjName == "UDef11")
                                {
                                    if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)_rec[1]).ctl != oldMaster.Ctl)
                                        break;	//skip out, we're done...

                                    if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)_rec[1]).hfr != oldMaster.Hfr[0])
                                        break;	//skip out, we're done...
                                    alSkipKeys.Add(_rec[1]);

                                    _rec[1] = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
                                }
                            }
                            catch (DB4Exception e)
                            {
                                // A DB4Exception while checking a record is swallowed, and the
                                // scan carries on because rc is still SUCCESS.
                                string s = e.Message;

                            }
                        }

                    } while (rc == DB4RC.SUCCESS);

                    // Each kept record is read again, deleted, re-keyed and added. A failed read
                    // skips that record without returning, while a failed delete or add returns
                    // its code.
                    foreach (IDB4Record rec in alSkipKeys)
                    {
                        rc = _db.Read(rec, true);
                        if (rc == DB4RC.SUCCESS)
                        {
                            rc = _db.Delete(rec);
                            if (rc == DB4RC.SUCCESS)
                            {
                                if (rec is RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)
                                {
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)rec).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)rec).hfr = (byte)newMaster.Hfr[0];
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)rec).ctl = newMaster.Ctl;
                                }
                                else if (rec is RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)
                                {
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)rec).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)rec).hfr = (byte)newMaster.Hfr[0];
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)rec).ctl = newMaster.Ctl;
                                }

                                rc = _db.Add(rec);

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }
                            else
                                return rc;
                        }
                    }
                }
                //end Move udef to new herd/hfr/ctl section


            }
            catch (DB4Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            catch (Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            // rc holds the code of the last step run. That is the final read or add when records
            // were kept. Otherwise it is the code that ended the scan, which is SUCCESS only when
            // the scan stopped on a mismatch.
            return rc;
        }


        /// <summary>
        /// Re-keys the old cow's production records to the new herd and control. It covers both the
        /// list matched by lactation key and the second list. The heifer flag on these records is
        /// left as it is.
        /// </summary>
        DB4RC MoveProd(DBObj _dbProd,
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master oldMaster, 
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster,
                        string sEnrollTypeCd)
        {
            DB4RC rc = DB4RC.SUCCESS;
            try
            {
                RENREVIO.Common.Dpw.Db dbDpwLocal = new RENREVIO.Common.Dpw.Db();
                IDB4Record[] lprods;
                IDB4Record[] ueprods;
                DB4 _db;

                // Each array starts with one empty record. GetProdArray replaces the arrays by
                // reference with the old cow's records.
                lprods = new IDB4Record[] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };
                ueprods = new IDB4Record[] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };


                string sObjName = "";

                int i4 = 0;

                //Most of this updata only applies to a DB..
                if (_dbProd._Type == Upd.DBObjType.DpwDB)
                {

                    _db = (DB4)_dbProd._Obj;
                    //Call once to see if there is data...
                    rc = dbDpwLocal.GetProdArray(ref _db,
                        ref oldMaster,		// Parent Key
                        ref lprods, ref ueprods,
                        i4, i4, sObjName);

                    // Nothing is moved unless GetProdArray returns SUCCESS. Otherwise its code is
                    // returned as is.
                    if (rc == DB4RC.SUCCESS)
                    {

                        //Get prod records from old temp, then loop through to get next records.
                        RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd prl = new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd();
                        for (int i = 0; i < (int)lprods.GetLength(0); i++)
                        {

                            prl = (RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)lprods[i];

                            IDB4Record[] _rec = new IDB4Record[2] { prl, new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd() };
                            // Each first-list record is matched again by MatchPLactKey in slot 0,
                            // then deleted and added back with the new Herd and Ctl.
                            rc = dbDpwLocal.GetProd(ref _db,
                            ref _rec, (int)DpwUpd.GetProd.MatchPLactKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                rc = _db.Delete(_rec[0]);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)_rec[0]).Herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)_rec[0]).Ctl = newMaster.Ctl;
                                    rc = _db.Add(_rec[0]);
                                }

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }
                            else
                                return rc;
                        }

                        //Now check the ue recs
                        RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd pre = new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd();
                        for (int i = 0; i < (int)ueprods.GetLength(0); i++)
                        {
                            pre = (RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)ueprods[i];
                            // The second list is matched through slot 1 of _rec, so the delete and
                            // add below act on _rec[1].
                            IDB4Record[] _rec = new IDB4Record[2] { new RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd(), pre };

                            rc = dbDpwLocal.GetProd(ref _db,
                            ref _rec, (int)DpwUpd.GetProd.MatchUeProdKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                rc = _db.Delete(_rec[1]);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)_rec[1]).Herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd)_rec[1]).Ctl = newMaster.Ctl;

                                    rc = _db.Add(_rec[1]);

                                    if (rc != DB4RC.SUCCESS)
                                        return rc;
                                }
                                else
                                    return rc;
                            }
                            else
                                return rc;

                        }


                    }



                }
            }
            catch (DB4Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            catch (Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            return rc;
        }


        /// <summary>
        /// Re-keys the old cow's lactation records: a PLact list, a UsdaEta list and a second PLact
        /// list. It opens the lactation store through OpenLact from the directory of the handle's
        /// database file. All three lists are fetched by old herd, heifer flag and control.
        /// </summary>
        DB4RC MoveLact(DBObj _dbLact,
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master oldMaster, 
                        ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster,
                        string sEnrollTypeCd)
        {
            DB4RC rc = DB4RC.SUCCESS;
            try
            {
                RENREVIO.Common.Dpw.Db dbDpwLocal = new RENREVIO.Common.Dpw.Db();
                // GetLactArray fills these three lists by reference. They start empty, so an empty
                // result moves nothing.
                List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact> lprods = new List<Common.Dpw.Cow.DB4Recs.PLact>();
                List<RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta> ueprods = new List<Common.Dpw.Cow.DB4Recs.UsdaEta>();
                List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact> l2prods = new List<Common.Dpw.Cow.DB4Recs.PLact>();
                DB4 _db;

                string sObjName = "";

                int i4 = 0;

                //Most of this updata only applies to a DB..
                if (_dbLact._Type == Upd.DBObjType.DpwDB)
                {

                    _db = (DB4)_dbLact._Obj;
                    //Call once to see if there is data...
                    //We need to find the last "\" in the filename.  The location will change since .NET
                    //added "Database" in the path.  Assuming the location of the BasePrefix did not change
                    //we can just find the last "\", skip it and reconnect to open the Lact database.
                    string FName1 = _db.DatabaseName;
                    // Only the part up to and including the last backslash is kept, so
                    // "X:\dir\Database\cow.dbf" becomes "X:\dir\Database\". With no backslash, or
                    // one only at index 0, the full name is passed unchanged.
                    int i1 = FName1.LastIndexOf('\\');

                    if (i1 > 0)
                    {
                        FName1 = FName1.Substring(0, i1 + 1);
                    }

                    // The lactation store is opened for the old herd, passed as text, on the same
                    // machine name as the handle.
                    dbDpwLocal.OpenLact(FName1,
                         _db.MachineName,
                        oldMaster.Herd.ToString());

                    // Hfr[0] is passed as a one-character string, such as "H" or " ".
                    rc = dbDpwLocal.GetLactArray(
                        oldMaster.Herd,
                        oldMaster.Hfr[0].ToString(),
                        oldMaster.Ctl,
                        ref lprods, ref ueprods, ref l2prods,
                        i4, i4, sObjName, 0);

                    if (rc == DB4RC.SUCCESS)
                    {

                        //Get prod records from old temp, then loop through to get next records.
                        RENREVIO.Common.Dpw.Cow.DB4Recs.PLact prl = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
                        for (int i = 0; i < lprods.Count; i++)
                        {

                            prl = lprods[i];

                            IDB4Record[] _rec = new IDB4Record[2] { prl, new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact() };
                            rc = dbDpwLocal.GetLact(ref _db,
                            ref _rec, (int)DpwUpd.GetLact.MatchPLactKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                rc = _db.Delete(_rec[0]);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)_rec[0]).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)_rec[0]).ctl = newMaster.Ctl;
                                    rc = _db.Add(_rec[0]);
                                }

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }
                            else
                                return rc;
                        }

                        //Now check the ue recs
                        RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta pre = new RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta();
                        for (int i = 0; i < ueprods.Count; i++)
                        {
                            pre = ueprods[i];
                            IDB4Record[] _rec = new IDB4Record[2] { new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact(), pre };

                            rc = dbDpwLocal.GetLact(ref _db,
                            ref _rec, (int)DpwUpd.GetLact.MatchUeLactKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                // The UsdaEta record comes back in slot 1. On T, lno 30 is set on
                                // each UsdaEta record moved in this loop before it is added back,
                                // while X keeps the record's own lno.
                                rc = _db.Delete(_rec[1]);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta)_rec[1]).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta)_rec[1]).ctl = newMaster.Ctl;

                                    if (sEnrollTypeCd == "T")	//if transferring out, move last record to lactation 30
                                        ((RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta)_rec[1]).lno = 30;


                                    rc = _db.Add(_rec[1]);

                                    if (rc != DB4RC.SUCCESS)
                                        return rc;
                                }
                                else
                                    return rc;
                            }
                            else
                                return rc;

                        }

                        //Now check the extra lact recs recs
                        prl = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
                        // The second PLact list is handled like the first, matched by
                        // MatchPLactKey through slot 0.
                        for (int i = 0; i < l2prods.Count; i++)
                        {
                            prl = l2prods[i];
                            IDB4Record[] _rec = new IDB4Record[2] { prl, new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact() };

                            rc = dbDpwLocal.GetLact(ref _db,
                            ref _rec, (int)DpwUpd.GetLact.MatchPLactKey, true, ref sObjName);

                            if (rc == DB4RC.SUCCESS)
                            {
                                rc = _db.Delete(_rec[0]);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)_rec[0]).herd = newMaster.Herd;
                                    ((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)_rec[0]).ctl = newMaster.Ctl;
                                    rc = _db.Add(_rec[0]);
                                }

                                if (rc != DB4RC.SUCCESS)
                                    return rc;
                            }
                            else
                                return rc;

                        }
                    }



                }
            }
            catch (DB4Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            catch (Exception e)
            {
                string s = e.Message;
                rc = DB4RC.DB4_CFGERROR;
            }
            return rc;
        }


        /// <summary>
        /// Retrieve the fields from the update object
        /// </summary>
        /// <param name="ID"></param>
        public override string GetField(int ID)
        {
            // Starts from the base value, then scans every field, and each field whose mnemonic
            // matches ID replaces s, so the last match in the list wins. IDs not in the switch,
            // such as Herd, Ctl or the reg-status fields, return only what base.GetField gives.
            string s = base.GetField(ID);
            foreach (Field fld in Fields)
            {
                switch (ID)
                {
                    case ((int)Upd.Fld.EA_OldCtl):
                        if (fld._Mne == "EA.OldCtl")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_NewCtl):
                        if (fld._Mne == "EA.NewCtl")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_EventCode):
                        // The event code is taken from any of the cow, dam or sire mnemonics, so
                        // an ED or ES event code can stand for the cow's.
                        if (fld._Mne == "EA.EventCode"
                            || fld._Mne == "ED.EventCode"
                            || fld._Mne == "ES.EventCode"
                            )
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_PString):
                        if (fld._Mne == "EA.PString")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_TString):
                        if (fld._Mne == "EA.TString")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_IDCode):
                        if (fld._Mne == "EA.IDCode")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_BirthD):
                        if (fld._Mne == "EA.BirthD")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_Lactno):
                        if (fld._Mne == "EA.Lactno")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_BarnName):
                        if (fld._Mne == "EA.BarnName")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_ID):
                        if (fld._Mne == "EA.Id")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_Breed):
                        if (fld._Mne == "EA.Breed")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.EA_Sex):
                        if (fld._Mne == "EA.Sex")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ES_BarnName):
                        if (fld._Mne == "ES.BarnName")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ES_NAAB):
                        if (fld._Mne == "ES.NAAB")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ES_ID):
                        if (fld._Mne == "ES.Id")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ES_Breed):
                        if (fld._Mne == "ES.Breed")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ED_BarnName):
                        if (fld._Mne == "ED.BarnName")
                            s = fld._Data;
                        break;
                    
                    case ((int)Upd.Fld.ED_ID):
                        if (fld._Mne == "ED.Id")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ED_Breed):
                        if (fld._Mne == "ED.Breed")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.ED_DamCtl):
                        if (fld._Mne == "ED.DamCtl")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.SC_Code):
                        if (fld._Mne == "SC.Code")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.SC_Date):
                        if (fld._Mne == "SC.Date")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.SC_Pcar):
                        if (fld._Mne == "SC.Pcar")
                            s = fld._Data;
                        break;
                    case ((int)Upd.Fld.SC_Tcar):
                        if (fld._Mne == "SC.Tcar")
                            s = fld._Data;
                        break;
                    default:
                        break;
                }
            }
            return s;
        }

        /// <summary>
        /// Appends four lines to OutputPath: the cow line (2A), dam line (2D), sire line (2S) and
        /// status line (1S). Each line is started by base.Serialize, with "X" when AutoEnroll is
        /// set. Nothing is written when OutputPath is empty.
        /// </summary>
        public override void Serialize()
        {
            if (OutputPath != "")
            {

                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                // This value is neither trimmed nor upper-cased, so only an exact "X" or "T"
                // writes EA.NewCtl. Any other code gets five blanks in that column.
                string sEnrollType = GetField((int)Upd.Fld.EA_EventCode).PadLeft(1, ' ');

                // First line:
                SerializeData.Append("2");   // The second level is "2"
                SerializeData.Append("A");
                SerializeData.Append(GetField((int)Upd.Fld.EA_EventCode).PadLeft(1, ' '));
                // PadLeft and PadRight only widen a value and never cut it. A three-character
                // breed stays three wide and pushes every later column right by one. Text such as
                // breed and barn name is left-aligned, while ids and numbers are right-aligned.
                SerializeData.Append(GetField((int)Upd.Fld.EA_Breed).PadRight(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_ID).PadLeft(15, ' '));

                SerializeData.Append(GetField((int)Upd.Fld.EA_RegStatus).PadLeft(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_BarnName).PadRight(9, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_BirthD).PadLeft(6, ' '));

                SerializeData.Append(GetField((int)Upd.Fld.EA_Lactno).PadLeft(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_IDCode).PadLeft(1, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_Sex).PadLeft(1, ' '));

                SerializeData.Append(GetField((int)Upd.Fld.EA_PString).PadLeft(3, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.EA_TString).PadLeft(3, ' '));

                if (sEnrollType == "X" || sEnrollType == "T")
                    SerializeData.Append(GetField((int)Upd.Fld.EA_NewCtl).PadLeft(5, ' '));
                else
                    SerializeData.Append("     ");	//5 blanks

                SerializeData.Append("\r\n");

                // Each line is written with its own StreamWriter in append mode and ASCII
                // encoding. Characters outside ASCII are written as "?".
                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }




                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                // The dam line holds event code, breed (2), id (15), reg status (2), barn name (9)
                // and dam control (5). These step the same way as the ED offsets 22, 24, 39, 41
                // and 50 in Add.
                SerializeData.Append("2");	// The second level is "2"
                SerializeData.Append("D");
                SerializeData.Append(GetField((int)Upd.Fld.EA_EventCode).PadLeft(1, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ED_Breed).PadRight(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ED_ID).PadLeft(15, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ED_RegStatus).PadLeft(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ED_BarnName).PadRight(9, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ED_DamCtl).PadLeft(5, ' '));
                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }

                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                // On the sire line the NAAB is right-aligned in 10 columns and the barn name is
                // left-aligned in the next 10.
                SerializeData.Append("2");   // The second level is "2"
                SerializeData.Append("S");
                SerializeData.Append(GetField((int)Upd.Fld.EA_EventCode).PadLeft(1, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ES_Breed).PadRight(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ES_ID).PadLeft(15, ' '));

                SerializeData.Append(GetField((int)Upd.Fld.ES_RegStatus).PadLeft(2, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ES_NAAB).PadLeft(10, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.ES_BarnName).PadRight(10, ' '));
                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }


                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();


                // The status line writes the 6-wide SC.Date before the 1-wide SC.Code, then a
                // literal E and the two one-character fields Pcar and Tcar.
                SerializeData.Append("1");   // The second level is "1" single char xaction
                SerializeData.Append("S");
                SerializeData.Append(GetField((int)Upd.Fld.SC_Date).PadLeft(6, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.SC_Code).PadLeft(1, ' '));
                SerializeData.Append("E");
                SerializeData.Append(GetField((int)Upd.Fld.SC_Pcar).PadLeft(1, ' '));
                SerializeData.Append(GetField((int)Upd.Fld.SC_Tcar).PadLeft(1, ' '));
                SerializeData.Append("\r\n");

                using (StreamWriter sw = new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }

        }

        /// <summary>
        /// Copies the stored master's values, read before this update changes them, into Undo as
        /// ordinary fields. Undo's Serialize then writes the record as it was.
        /// </summary>
        public void AddUndoFields(Enroll Undo, RENREVIO.Common.Dpx.Cow.DB4Recs.Master m)
        {
            Undo.Add((int)Upd.Fld.Herd, Convert.ToString(m.Herd));
            string s = Convert.ToString(m.Hfr[0]);
            Undo.Add((int)Upd.Fld.Hfr, s);
            // FmtCtl is the heifer character followed by the control. Hfr 'H' with Ctl 123 gives
            // "H123", and a blank flag gives " 123".
            s += Convert.ToString(m.Ctl);
            Undo.Add((int)Upd.Fld.FmtCtl, s);
            Undo.Add((int)Upd.Fld.Ctl, Convert.ToString(m.Ctl));
            Undo.Add((int)Upd.Fld.Upd, Convert.ToString(m.lastupd));
            // Each id field is stored as the country text followed by the id text, for the cow,
            // dam and sire alike.
            Undo.Add((int)Upd.Fld.EA_ID, m.CowCntry + m.cowid);
            Undo.Add((int)Upd.Fld.EA_Breed, m.cowbrd);
            Undo.Add((int)Upd.Fld.EA_BarnName, m.cowbn);
            s = Common.DateRoutine.Dates.ConvertToText(1, m.birthd);
            Undo.Add((int)Upd.Fld.EA_BirthD, s);
            Undo.Add((int)Upd.Fld.EA_Lactno, Convert.ToString(m.lactno));
            Undo.Add((int)Upd.Fld.EA_IDCode, m.cowidc);
            Undo.Add((int)Upd.Fld.EA_PString, Convert.ToString(m.pstrng));
            Undo.Add((int)Upd.Fld.EA_TString, Convert.ToString(m.tstrng));
            Undo.Add((int)Upd.Fld.ED_ID, m.DamCntry + m.damid);
            Undo.Add((int)Upd.Fld.ED_Breed, m.dambrd);
            Undo.Add((int)Upd.Fld.ED_BarnName, m.dambn);
            Undo.Add((int)Upd.Fld.ES_ID, m.SireCntry + m.sireid);
            Undo.Add((int)Upd.Fld.ES_Breed, m.sirebrd);
            Undo.Add((int)Upd.Fld.ES_BarnName, m.sire);

            string sEnrollType = GetField((int)Upd.Fld.EA_EventCode).Trim();
            string sHfr = GetField((int)Upd.Fld.Hfr);
            sHfr = sHfr.Trim();
            // SC.Code and SC.Date are kept only when this update is neither a T event nor flagged
            // heifer. The event code here is trimmed but not upper-cased.
            if (!(sEnrollType == "T" || sHfr == "H"))
            {
                Undo.Add((int)Upd.Fld.SC_Code, m.status);
                
                s = Common.DateRoutine.Dates.ConvertToText(1, m.calvdte);
                Undo.Add((int)Upd.Fld.SC_Date, s);
            }
        }


        /// <summary>
        /// Adds the header fields, plus three SD fields for a dry or purchased-dry status. It then
        /// fills every field in the list from a fixed-width input when dbtype is Relational; for
        /// any other dbtype nothing is filled. Always returns 0.
        /// </summary>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            int iModFromEnrollProc = 0;
            // The transaction number is 0 for other statuses and FCUpdate for dry ones. It applies
            // to all six header fields added below.
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {
                iModFromEnrollProc = (int)Upd.Tran.FCUpdate;
            }
            
            // Header columns are herd 0-7, heifer flag 8, control 9-13, instance 14-18, record
            // code 19 and sub code 20.
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field((int)Upd.Rec.Enroll, iModFromEnrollProc, "SubCode", 20, 1, 0, 0, "", 0, ""));

            //For this part, use a different trans number for dry transfers (FC) instead
            //of Cow Update transaction.  This was done to allow the Enroll proc to process only the stuff 
            //desired.
            if (CowStatus == Cow_Status.Dry || CowStatus == Cow_Status.PurchasedDry)
            {            
                // The SD fields use level 5 and sit at 21 (date, 6 wide), 27 (code, 1 wide) and 28
                // (2 wide).
                Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.FCUpdate, "SD.Date", 21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.FCUpdate, "SD.Code", 27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field((int)Upd.Rec.Enroll, (int)Upd.Tran.FCUpdate, "SD.Pcar", 28, 2, 5, 0, "", 0, ""));

            }

            // Fields added before LoadUpd is called are filled too, because the loop covers the
            // whole list.
            foreach (Field fp in Fields)
            {
                if (dbtype == Upd.DBType.Relational)
                {
                    // Input.ToString() is called for every field, so a null Input throws on the
                    // Relational path.
                    string sUpd = Input.ToString();
                    // A field that ends exactly at the end of the input is filled too, and a short
                    // input leaves every later field blank.
                    if (sUpd.Length >= (fp._Displ + fp._Len))
                    {
                        // With a 25-character input, SubCode (20, 1) is filled from character 20,
                        // but SD.Date (21, 6) would need 27 characters and keeps its empty data.
                        string sFieldData = sUpd.Substring(fp._Displ, fp._Len);
                        fp._Data = sFieldData;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Reverses an enroll from a fixed-position restore string. Character 42 picks the mode, 43
        /// the event type and 44 the enroll code. sUpdate is not read. Any object other than a
        /// DpxMaster, or any mode other than "1" or "2", returns SUCCESS without a change.
        /// </summary>
        public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC rc = DB4RC.SUCCESS;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {

                DB4 _db = (DB4)dbCow._Obj;
                RENREVIO.Common.Dpx.Cow.DB4Recs.Master master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                string mode = string.Empty;
                string ra = string.Empty;
                try
                {
                    // A string of 42 characters or fewer makes Substring throw here, which leaves
                    // mode empty, so no case runs and SUCCESS is returned.
                    mode = sRestore.Substring(42, 1);
                    ra = sRestore.Substring(43, 1);
                }
                catch
                {
                }

                // The update in both modes changes only the local master variable; cow._Obj keeps
                // the object the caller passed.
                switch (mode)
                {
                    case "1":	//full
                        {
                            // A restore string too short for any offset used below lands in the
                            // bare catch, and the mode ends with DB4_CFGERROR.
                            try
                            {
                                ra = sRestore.Substring(50, 1);
                                // Clone to allow undo to check for previous record
                                RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster2 = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)master.Clone();
                                // Mode 1 reads the stored record under the key in master, then
                                // writes back the values master held before the read, taken from
                                // the clone. A failed read returns its code.
                                rc = _db.Read(master, true);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    master = newMaster2;
                                    rc = _db.Update(master);
                                    if (rc != DB4RC.SUCCESS)
                                        return rc;
                                }
                                else
                                    return rc;
                            }
                            catch { rc = DB4RC.DB4_CFGERROR; }
                            break;
                        }
                    case "2":
                        {
                            string bct;
                            string EventType;

                            try
                            {
                                RENREVIO.Common.Dpx.Cow.DB4Recs.Master newMaster2 = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)master.Clone();
                                rc = _db.Read(master, true);
                                if (rc == DB4RC.SUCCESS)
                                {
                                    // The enroll code is at 44 and the event type at 43. X and T
                                    // do nothing beyond the read, N with A deletes the record, and
                                    // C restores one cow, dam or sire block and updates.
                                    bct = sRestore.Substring(44, 1);
                                    EventType = sRestore.Substring(43, 1);

                                    switch (bct)
                                    {
                                        case "X":
                                        case "T":
                                            break;
                                        case "N":
                                            switch (EventType)
                                            {
                                                case "A":	//Herd Add
                                                    // For N with event type A, deleting the record is
                                                    // the whole reversal. A failed delete returns its
                                                    // code.
                                                    rc = _db.Delete(master);
                                                    if (rc != DB4RC.SUCCESS)
                                                        return rc;
                                                    break;
                                                default:
                                                    //fall through, status was not set before first enroll....
                                                    break;
                                            }
                                            break;
                                        case "C":
                                            switch (EventType)
                                            {
                                                case "A":	//Cow
                                                    // The cow, dam and sire cases restore the name
                                                    // from offset 64 and the ID from offset 47 into
                                                    // the matching member.
                                                    master.cowbn = sRestore.Substring(64, 9);
                                                    SetExpandedField(master, Upd.ExpandedFieldType.CowId, sRestore.Substring(47, 15));
                                                    // In this layout the breed is at 45 and 2 wide, just
                                                    // before the 15-wide ID.
                                                    master.cowbrd = sRestore.Substring(45, 2);
                                                    break;
                                                case "D":	//Dam
                                                    master.dambn = sRestore.Substring(64, 9);
                                                    SetExpandedField(master, Upd.ExpandedFieldType.DamId, sRestore.Substring(47, 15));
                                                    master.dambrd = sRestore.Substring(45, 2);
                                                    break;
                                                case "S":	//Sire
                                                    master.sire = sRestore.Substring(64, 9);
                                                    SetExpandedField(master, Upd.ExpandedFieldType.SireId, sRestore.Substring(47, 15));
                                                    master.sirebrd = sRestore.Substring(45, 2);
                                                    break;
                                            }
                                            // The update runs for any C event type, so an
                                            // unrecognised letter writes back the record exactly
                                            // as it was read.
                                            rc = _db.Update(master);
                                            if (rc != DB4RC.SUCCESS)
                                                return rc;
                                            break;
                                    }
                                }
                                else
                                    return rc;
                            }
                            catch { rc = DB4RC.DB4_CFGERROR; }

                            break;
                        }
                }
            }

            // Returns the last code set; the mode 2 branches for X, T and N with a non-A event
            // type leave it at SUCCESS after the read.
            return rc;
        }
    }
}

/*
 * Turns enroll events into cow master rows and writes each enroll out as fixed-width text lines.
 * Add stores incoming values as Field entries tagged with a mnemonic, or LoadUpd cuts them out of
 * a text line, and GetField reads them back with the last matching entry winning. Apply uses those
 * fields to insert a new master, update one in place, or rebuild one under a new key. When it
 * rebuilds, MoveRepro, MoveUdf, MoveLact and MoveProd carry the dependent rows across to the new
 * key. A second Enroll collects the pre-change values during Apply, both objects are serialized at
 * the end, and Undo reverses an earlier enroll from a saved text line.
 */
namespace RENREVIO.Common.DpxUpd
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using LANNOLOR.DB4CLR;
    using RENREVIO.Common.Dpw;
    using RENREVIO.Common.Dpw.Cow.DB4Recs;
    using CommonLib = RENREVIO.Common;
    using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
    using Health = RENREVIO.Common.Dpw.Cow.DB4Recs.Health;
    using UDef1 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1;
    using UDef11 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11;
    using RENREVIO.Common.Dpx.Cow.DB4Recs;
    using RENREVIO.Common.DateRoutine;

    /// <summary>
    /// An enroll event built on UpdBase. Its Fields list is the state shared by GetField,
    /// ApplyFields, Serialize and AddUndoFields, so Add or LoadUpd must fill it before Apply or
    /// Serialize is called.
    /// </summary>
    public class Enroll : UpdBase
    {
        /// <summary>
        /// When true, Serialize passes "X" to base.Serialize before each of its four lines. Only
        /// the AutoEnroll setter and the parameterless constructor assign it, and otherwise it
        /// keeps the default of false.
        /// </summary>
        bool bAutoEnroll;

        /*******************************************************
        Name:       Enroll

        Desc:       Constructor

        
        Inputs:     None
 
        Outputs:    Enroll object

        Modified:    
        *******************************************************/
        public Enroll()
        {
            // Only this constructor sets the flag explicitly; the other constructors leave it at
            // its default of false.
            bAutoEnroll = false;
        }

        /// <summary>
        /// Sets the status that LoadUpd reads to pick its field offset; without this the
        /// initializer leaves FreshCow.
        /// </summary>
        public Enroll(Cow_Status status)
        {
            _cowStatus = status;
        }

        /// <summary>
        /// The path goes to the base constructor; Serialize writes nothing while OutputPath is
        /// empty.
        /// </summary>
        public Enroll(string sTxtOutputPath)
            : base(sTxtOutputPath)
        {
        }

        /// <summary>
        /// Gives both an output path and a status, so LoadUpd can choose the dry-cow layout for a
        /// batch that Serialize will also write out.
        /// </summary>
        public Enroll(string sTxtOutputPath, Cow_Status status)
            : base(sTxtOutputPath)
        {
            _cowStatus = status;
        }

        /*******************************************************
        Name:       AutoEnroll

        Gets or sets Auto Enroll
         
 
        *******************************************************/
        public bool AutoEnroll
        {
            get { return bAutoEnroll; }
            set { bAutoEnroll = value; }
        }


        /*******************************************************
        Name:       CowStatus

        Desc:       Gets the cow status
         
        Inputs:     None

        Outputs:    Cow status

        Modified:    
        *******************************************************/
        private Cow_Status _cowStatus = Cow_Status.FreshCow;
        /// <summary>
        /// LoadUpd reads this to choose the normal or dry-cow layout. For a new cow, Apply
        /// overwrites it from the SC code field, so after Apply it can differ from the value given
        /// to a constructor.
        /// </summary>
        public Cow_Status CowStatus
        {
            get { return _cowStatus; }
            set { _cowStatus = value; }
        }

        /*******************************************************
        Name:       Add

        Desc:       Add a data to the list of fields
         
 
        Inputs:     ID - ID for the data
                    Data - Data read 
 
        Outputs:    none

        Modified:    
        *******************************************************/
        public override void Add(int ID, string Data)
        {
            // Each known ID appends one Field whose mnemonic GetField later matches. Nothing is
            // replaced, so adding an ID twice leaves two entries and GetField returns the later
            // one. The IDs in the empty cases at the end, and any ID not listed, add nothing.
            EnrMne eMne = new EnrMne();
            switch (ID)
            {
                // Control entries share the value 20 in the second argument; the EA, ES, ED and SC
                // groups below use 21, 22, 23 and 10.
                case 193:                                               //EM_HERD
                    Fields.Add(new Field(7, 20, "Herd", 0, 8, 0, 193, "", 0, Data));
                    break;
                case 194:                                               //EM_HFR
                    Fields.Add(new Field(7, 20, "Hfr", 8, 1, 0, 194, "", 0, Data));
                    break;
                case 195:                                               //EM_CTL
                    Fields.Add(new Field(7, 20, "Ctl", 9, 5, 0, 195, "", 0, Data));
                    break;
                // The -1 entry carries the combined Hfr and Ctl text that AddUndoFields builds,
                // for example "H1234".
                case -1:                                                //EM_FMT_CTL
                    Fields.Add(new Field(7, 20, "FmtCtl", -1, 5, 0, -1, "", 0, Data));
                    break;
                case 199:                                               //EM_CTL_INSTANCE
                    Fields.Add(new Field(7, 20, "Ctl_Instance", 14, 5, 0, 199, "", 0, Data));
                    break;
                case 198:                                               //EM_UPD
                    Fields.Add(new Field(7, 20, "Upd#", 19, 1, 0, 198, "", 0, Data));
                    break;
                case 1:                                                 //EM_EA_OLDCTL
                    Fields.Add(new Field(7, 21, "EA.OldCtl", 8, 8, 1, 1, "", 0, Data));
                    break;
                case 3:                                                 //EM_EA_EVENTCODE
                    Fields.Add(new Field(7, 21, "EA.EventCode", 21, 1, 1, 3, "", 0, Data));
                    break;
                case 14:                                                //EM_EA_BREED
                    Fields.Add(new Field(7, 21, "EA.Breed", 22, 2, 1, 14, "", 0, Data));
                    break;
                case 31:                                                //EM_EA_ID
                    Fields.Add(new Field(7, 21, "EA.Id", 24, 15, 1, 31, "", 0, Data));
                    break;
                case 34:                                                //EA_REGSTATUS
                    Fields.Add(new Field(7, 21, "EA.RegStatus", 39, 2, 1, 34, "", 0, Data));
                    break;
                case 12:                                                //EM_EA_BARNNAME
                    Fields.Add(new Field(7, 21, "EA.BarnName", 41, 9, 1, 12, "", 0, Data));
                    break;
                case 9:                                                 //EM_EA_BIRTHD
                    Fields.Add(new Field(7, 21, "EA.BirthD", 50, 6, 1, 9, "", 0, Data));
                    break;
                case 10:                                                //EM_EA_LACTNO
                    Fields.Add(new Field(7, 21, "EA.Lactno", 56, 2, 1, 10, "", 0, Data));
                    break;
                case 8:                                                 //EM_EA_IDCODE
                    Fields.Add(new Field(7, 21, "EA.IDCode", 58, 1, 1, 8, "", 0, Data));
                    break;
                case 21:                                                //EM_EA_SEX
                    Fields.Add(new Field(7, 21, "EA.Sex", 59, 1, 1, 21, "", 0, Data));
                    break;
                case 6:                                                 //EM_EA_PSTRING
                    Fields.Add(new Field(7, 21, "EA.PString", 60, 3, 1, 6, "", 0, Data));
                    break;
                case 7:                                                 //EM_EA_TSTRING
                    Fields.Add(new Field(7, 21, "EA.TString", 63, 3, 1, 7, "", 0, Data));
                    break;
                case 2:                                                 //EM_EA_NEWCTL
                    Fields.Add(new Field(7, 21, "EA.NewCtl", 66, 5, 1, 2, "", 0, Data));
                    break;

                // The ES and ED groups reuse the values 22, 24 and 39 that the EA group gives
                // breed, ID and registration status; each group goes onto its own output line in
                // Serialize.
                case 17:                                                //EM_ES_BREED
                    Fields.Add(new Field(7, 22, "ES.Breed", 22, 2, 1, 17, "", 0, Data));
                    break;
                case 32:                                                //EM_ES_ID
                    Fields.Add(new Field(7, 22, "ES.Id", 24, 15, 1, 32, "", 0, Data));
                    break;
                case 35:                                                //ES_REGSTATUS
                    Fields.Add(new Field(7, 22, "ES.RegStatus", 39, 2, 1, 35, "", 0, Data));
                    break;
                case 37:                                                //EM_ES_NAAB
                    Fields.Add(new Field(7, 22, "ES.NAAB", 41, 10, 1, 37, "", 0, Data));
                    break;
                case 15:                                                //EM_ES_BARNNAME
                    Fields.Add(new Field(7, 22, "ES.BarnName", 51, 10, 1, 15, "", 0, Data));
                    break;

                case 20:                                                //EM_ED_BREED
                    Fields.Add(new Field(7, 23, "ED.Breed", 22, 2, 1, 20, "", 0, Data));
                    break;
                case 33:                                                //EM_ED_ID
                    Fields.Add(new Field(7, 23, "ED.Id", 24, 15, 1, 33, "", 0, Data));
                    break;
                case 36:                                                //ED_REGSTATUS
                    Fields.Add(new Field(7, 23, "ED.RegStatus", 39, 2, 1, 36, "", 0, Data));
                    break;
                case 18:                                                //EM_ED_BARNNAME
                    Fields.Add(new Field(7, 23, "ED.BarnName", 41, 9, 1, 18, "", 0, Data));
                    break;
                case 22:                                                //EM_ED_DAMCTL
                    Fields.Add(new Field(7, 23, "ED.DamCtl", 50, 5, 1, 22, "", 0, Data));
                    break;

                // Apply reads the SC code back with GetField(5) to set CowStatus for a new cow,
                // and the SC date with GetField(4) to set lacttrm for a purchased dry cow.
                case 5:                                                 //EM_SC_CODE
                    Fields.Add(new Field(7, 10, "SC.Code", 21, 6, 1, 5, "", 0, Data));
                    break;
                case 4:                                                 //EM_SC_DATE
                    Fields.Add(new Field(7, 10, "SC.Date", 27, 1, 1, 4, "", 0, Data));
                    break;
                case 11:                                                //EM_SC_PCAR
                    Fields.Add(new Field(7, 10, "SC.Pcar", 28, 1, 1, 11, "", 0, Data));
                    break;
                case 23:                                                //EM_SC_TCAR
                    Fields.Add(new Field(7, 10, "SC.Tcar", 28, 1, 1, 23, "", 0, Data));
                    break;

                // These IDs are accepted but store nothing, so GetField for them returns only what
                // base.GetField gives.
                case 0:                                                 //.EM_NULL
                    break;
                case 13:                                                //EM_EA_MRRNO
                    break;
                case 16:                                                //EM_EA_MRRDATE
                    break;
                case 19:                                                //EM_EA_REGNAN
                    break;
                case 24:                                                //EM_ED_REGNAN
                    break;
                case 25:                                                //EM_EC_CODE
                    break;
                case 26:                                                //EM_ES_REGNAN
                    break;
                case 27:                                                //EM_EA_OWNER
                    break;
                case 28:                                                //EM_EA_MBONUS
                    break;
                case 29:                                                //EM_EA_SELECTED
                    break;
                case 30:                                                //EM_EA_UDDCP
                    break;
                case 196:                                               //EM_CTL_DISPLAY
                    break;
                case 197:                                               //EM_CTL_INPUT
                    break;
            }
        }

        //Apply the enroll data to a master record
        private int ApplyFields(Master master)
        {
            // Copies every non-empty field onto the master, dispatching on each field's _FldNo
            // rather than on its mnemonic. Fields apply in list order, so when two entries write
            // the same member (15 and 37 both set sire) the later one wins. It returns 0 whenever
            // it completes, and bad numeric text throws to the caller's catch.
            for (int i = 0; i < Fields.Count; i++)
            {
                Field fld = Fields[i];
                string data = fld._Data;
                // Only an exactly empty string is skipped. Data made only of spaces goes through,
                // and the numeric conversions below throw a FormatException for it.
                if (data == "")
                    continue;

                int b4Dt = 0;
                switch (fld._FldNo)
                {
                    // A leading "H" is stripped before parsing, so "H1234" and "1234" both give
                    // Ctl 1234. This is the only case here that sets Ctl.
                    case 2:                             //Fmt CTL
                        if (data.Substring(0, 1) == "H")
                            data = data.Substring(1);
                        master.Ctl = Convert.ToInt32(data);
                        break;

                    case 5:                             //Code
                        master.status = data;
                        break;

                    case 4:                             //Date
                        // Date text is turned by ConvertTextToInt into the integer stored on the
                        // master; the birth date below uses the same call.
                        b4Dt = CommonLib.DateRoutine.Dates.ConvertTextToInt(1, data);
                        master.calvdte = b4Dt;
                        break;

                    case 6:                             //Pstring
                        // Convert.ToInt16 allows surrounding spaces, so " 12" gives 12, but it
                        // throws an OverflowException above 32767.
                        master.pstrng = Convert.ToInt16(data);
                        break;

                    case 7:                             //tstring
                        master.tstrng = Convert.ToInt16(data);
                        break;

                    case 8:                             //Idcode
                        master.IdCode = data;
                        break;

                    case 9:                             //Birthday
                        b4Dt = CommonLib.DateRoutine.Dates.ConvertTextToInt(1, data);
                        master.birthd = b4Dt;
                        break;

                    case 10:                            //Parity
                        // Convert.ToByte accepts 0 to 255; a parity such as "300" throws an
                        // OverflowException and Apply returns code 8.
                        master.lactno = Convert.ToByte(data);
                        break;

                    case 11:                            //Pcar
                        master.pcar = data;
                        break;

                    case 23:                            //Tcar
                        master.tcar = data;
                        break;

                    case 21:                            //Sex
                        master.sex = data;
                        break;

                    case 12:                            //Barnname
                        // Text at least as long as the master's barn-name width is cut to that
                        // width and then trimmed. With a width of 9, "ABCDEFGHIJK" stores
                        // "ABCDEFGHI"; shorter text is only trimmed.
                        if (data.Length >= master.cowbn__Length)
                            data = data.Substring(0, master.cowbn__Length);
                        master.cowbn = data.Trim();
                        break;

                    case 13:                            //Id
                        // The ID is cut to width the same way but is not trimmed, so any padding
                        // spaces are kept.
                        if (data.Length >= master.cowid__Length)
                            data = data.Substring(0, master.cowid__Length);
                        master.cowid = data;
                        break;

                    case 31:                            //ID column
                        // The full ID column goes to SetExpandedField from the base class
                        // untruncated.
                        SetExpandedField(master, Upd.ExpandedFieldType.CowId, data);
                        break;

                    case 14:                            //Breed
                        master.cowbrd = data;
                        break;

                    case 15:                            //Sire
                        if (data.Length >= master.sire__Length)
                            data = data.Substring(0, master.sire__Length);
                        master.sire = data.Trim();
                        break;

                    case 37:                            //NAAB
                        // NAAB text is stored in sire with no width check or trim. It overrides a
                        // value set by case 15 when it comes later in Fields.
                        master.sire = data;
                        break;

                    case 32:                            //ID column
                        SetExpandedField(master, Upd.ExpandedFieldType.SireId, data);
                        break;

                    case 17:                            //Breed
                        master.sirebrd = data;
                        break;

                    case 22:                            //Dam CTL
                        // Dam CTL must be numeric text; Convert.ToInt32 throws otherwise, which
                        // ends Apply with code 8.
                        master.damctl = Convert.ToInt32(data);
                        break;

                    case 18:                            //Dam Barnname
                        if (data.Length >= master.dambn__Length)
                            data = data.Substring(0, master.dambn__Length);
                        master.dambn = data.Trim();
                        break;

                    case 33:                            //ID column
                        SetExpandedField(master, Upd.ExpandedFieldType.DamId, data);
                        break;

                    case 20:                            //Breed
                        master.dambrd = data;
                        break;
                }
            }

            return 0;
        }

        //Apply the enroll data to a master record
        public DB4RC Apply(ref DBObj cow, 
            ref DBObj dbCow, 
            ref DBObj dbHealth, 
            ref DBObj dbUdef, 
            ref DBObj dbProd, 
            ref DBObj dbLact,
            ref DBObj dbRef,
            short iUdfNoRFID)
        {
            // Returns OK, code 8 for a bad revision code, a non-master object or any exception,
            // code 3 when an existing cow cannot be read, or the first failing reply from a
            // database call. The revision code in field 3 chooses the path: N adds a new master, C
            // updates one in place, and X and T rebuild it under a new key and move its dependent
            // rows. On success both this enroll and its Undo copy are serialized.
            DB4RC reply = DB4RC.OK;
            try
            {
                // A blank revision code counts as "N", so an enroll without one creates a new cow.
                string sRecordRevision = GetField(3);
                if (sRecordRevision.Trim() == "")
                    sRecordRevision = "N";
                sRecordRevision = sRecordRevision.ToUpper();
                char[] cCodes = { 'N', 'T', 'C', 'X' };
                // IndexOfAny returns 0 only when the first character is N, T, C or X. For example
                // "c" is uppercased to "C" and passes, while "Q" gives -1 and returns code 8
                // before anything is written.
                int i = sRecordRevision.IndexOfAny(cCodes);
                if (i != 0)     //Not a valid value
                {
                    reply = (DB4RC)8;
                    return reply;
                }

                int newCtl = 0;
                DateTime timed = DateTime.Now;

                // Undo starts as a copy of this enroll made by the base Copy method, then gets "U"
                // under ID 199 and the uppercased revision code. AddUndoFields later adds the
                // master's current values; for the IDs GetField resolves by mnemonic, those later
                // entries win.
                Enroll Undo = new Enroll();
                this.Copy(Undo);
                //Add auto flag
                Undo.Add(199, "U");
                //Add the code to the Undo
                Undo.Add(3, sRecordRevision);
                Master m = new Master();
                // Only a DpxMaster object is handled; any other type returns code 8 without
                // touching the database.
                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    DB4 dp = (DB4)dbCow._Obj;
                    m = (Master)cow._Obj;

                    // Herd must parse as an integer. An empty or non-numeric herd throws and Apply
                    // returns code 8.
                    string t = GetField(193);
                    int iHerd = Convert.ToInt32(t);
                    m.Herd = iHerd;

                    // An empty Ctl is allowed here because C, X and T can take the key from the
                    // old ctl below. A new cow parses field 195 again without this check.
                    t = GetField(195);
                    if (t.Length > 0)
                        newCtl = Convert.ToInt32(t);
                    t = GetField(194);
                    t = t.Trim();

                    // Hfr is a four-character array. Its first character is 'H' for a T revision
                    // or for "H" in field 194, and a space otherwise. The move methods store that
                    // first character as each record's hfr byte, 72 or 32.
                    if (sRecordRevision == "T" || t == "H")
                        m.Hfr = new char[] { 'H', ' ', ' ', ' ' };
                    else
                        m.Hfr = new char[] { ' ', ' ', ' ', ' ' };

                    if ((sRecordRevision == "C") || (sRecordRevision == "X") || (sRecordRevision == "T"))
                    {
                        //Read the preexisting cow by its old ctl.
                        string tt = GetField(1);
                        // When the old ctl field is present, it replaces the Ctl from field 195 as
                        // the key used to find the existing cow.
                        if (tt.Length > 0)
                            newCtl = Convert.ToInt32(tt);
                        m.Ctl = newCtl;
                        // If the existing row cannot be read, Apply returns code 3 before anything
                        // has been changed.
                        reply = dp.Read(m, true);
                        if (reply != DB4RC.OK)
                        {
                            return ((DB4RC)3);
                        }
                        // The row's current lastupd is added to both this enroll and the Undo
                        // copy, so both written sets of lines carry the update number the row had
                        // before this change.
                        Add(198, m.lastupd.ToString());
                        Undo.Add(198, m.lastupd.ToString());

                        // Records the master's pre-change values in Undo; this has to happen
                        // before ApplyFields alters m or its clone.
                        AddUndoFields(Undo, m);


                        //For Either the CowTrans or X
                        //a new master row is added and the old one is removed.
                        if ((sRecordRevision == "X") || (sRecordRevision == "T"))
                        {
                            // The clone becomes the new row, so each move call below passes m as
                            // oldMaster and oldmas as newMaster. Rows keyed by m are read and
                            // rewritten with oldmas's herd, hfr and ctl.
                            Master oldmas = (Master)m.Clone();
                            // ApplyFields changes the clone's Ctl only when a field with _FldNo 2
                            // is present; otherwise the clone keeps m's Ctl.
                            int itest = ApplyFields(oldmas);
                            // The rebuilt row starts at instance 0 and update number 1, the same
                            // values a newly inserted cow gets.
                            oldmas.Ctl_Instance = 0;
                            oldmas.lastupd = 1;
                            if (sRecordRevision == "T")
                            {
                                // A T revision gives the rebuilt row a blank Hfr, and the move
                                // methods copy that blank onto each record they rewrite with an
                                // hfr.
                                oldmas.Hfr = new char[] { ' ', ' ', ' ', ' ' };
                            }
                            // The new row is added first and the old row is deleted last. Any
                            // failing step returns at once, which leaves both rows present along
                            // with the moves already done.
                            reply = ((DB4)dbCow._Obj).Add(oldmas);
                            if (reply != DB4RC.OK)
                            {
                                return reply;
                            }

                            //Then move the repro from the old row to the new row
                            reply = MoveRepro(dbHealth, ref m, ref oldmas, sRecordRevision);
                            if (reply != DB4RC.OK)
                            {
                                return reply;
                            }

                            //Move the udef rows from the old master to the new
                            reply = MoveUdf(dbUdef, ref m, ref oldmas, sRecordRevision);
                            if (reply != DB4RC.OK)
                            {
                                return reply;
                            }

                            // Lactation rows move for both X and T; for T, MoveLact also rewrites
                            // lno on the UsdaEta rows.
                            reply = MoveLact(dbLact, ref m, ref oldmas, sRecordRevision);
                            if (reply != DB4RC.OK)
                            {
                                return reply;
                            }

                            //move the prod to the new master record.
                            if ((sRecordRevision == "X") && (m.Hfr[0] != 'H'))
                            {
                                // Production rows move only for an X revision whose m.Hfr does not
                                // start with 'H'.
                                reply = MoveProd(dbProd, ref m, ref oldmas, sRecordRevision);
                                if (reply != DB4RC.OK)
                                {
                                    return reply;
                                }
                            }

                            // The old row is read again before it is deleted. If it can no longer
                            // be read, Apply returns code 3 with the new row and the moved
                            // dependents already written.
                            reply = ((DB4)dbCow._Obj).Read(m, true);
                            if (reply == DB4RC.OK)
                            {
                                reply = ((DB4)dbCow._Obj).Delete(m);
                                if (reply != DB4RC.OK)
                                {
                                    return reply;
                                }
                            }
                            else
                            {
                                return ((DB4RC)3);
                            }
                            // The reply from DeleteRFDB is not checked; UpdateRFDB's reply below
                            // replaces it.
                            reply = DeleteRFDB(ref dbRef, m, iUdfNoRFID);

                            //Change m to be the new master
                            m = oldmas;

                        }
                        else
                        {
                            //Put the values the enroll event overrides
                            //in the master (m) and update it in the cow file.
                            int notest2 = ApplyFields(m);
                            // For C the existing row is updated in place. It keeps its Ctl unless
                            // a field with _FldNo 2 changes it.
                            reply = ((DB4)dbCow._Obj).Update(m);
                            if (reply != DB4RC.OK)
                            {
                                return reply;
                            }
                        }
                    }
                    else        //New Cow
                    {
                        // A new cow starts at update number 1, recorded on both this enroll and
                        // its Undo copy.
                        Add(198, "1");
                        Undo.Add(198, "1");

                        t = GetField(194);
                        t = t.Trim();
                        // An "H" in field 194 marks the row 'H' and appends SC code "0". As the
                        // later SC.Code entry, that "0" is what GetField(5) returns below, so
                        // CowStatus converts from 0.
                        if (t == "H")
                        {
                            m.Hfr = new char[] { 'H', ' ', ' ', ' ' };
                            Add(5, "0");
                        }
                        else
                            m.Hfr = new char[] { ' ', ' ', ' ', ' ' };

                        //Get new ctl for populating the ctl field.
                        t = GetField(195);
                        // Unlike the update path, Ctl is parsed here without an empty check, so a
                        // blank Ctl throws and Apply returns code 8.
                        newCtl = Convert.ToInt32(t);
                        m.Ctl = newCtl;

                        //For purchased dry cows, set lacttrm on insert from Sc date.
                        CowStatus = (Cow_Status)Convert.ToInt32(GetField(5));
                        // The SC code must be integer text; a non-numeric code throws and ends
                        // Apply with code 8.
                        if (CowStatus == Cow_Status.PurchasedDry)
                        {
                            // The SC date goes through the same ConvertTextToInt call that
                            // ApplyFields uses for dates.
                            string sDate = GetField(4);
                            int iDate = CommonLib.DateRoutine.Dates.ConvertTextToInt(1, sDate);
                            m.lacttrm = iDate;
                        }

                        //Put the values the enroll event overrides
                        //in the master (m) and put it in the cow file.
                        int notest = ApplyFields(m);

                        // Instance 0 and update number 1 are set after ApplyFields, which never
                        // touches these two members.
                        m.Ctl_Instance = 0;
                        m.lastupd = 1;
                        reply = ((DB4)dbCow._Obj).Add(m);
                        if (reply != DB4RC.OK)
                        {
                            return reply;
                        }
                    }
                }
                else
                    return (DB4RC)8;

               // The caller's cow object now refers to the master that was added or updated; for X
               // and T that is the rebuilt row.
               cow._Obj = m;
               // On success Apply returns this reply from UpdateRFDB, which is called with the
               // master, its cowid and iUdfNoRFID.
               reply = UpdateRFDB(ref dbRef, m, m.cowid, iUdfNoRFID, -1);
               // These two writes run only after every database step has succeeded, and each
               // writes only when its own OutputPath is non-empty.
               Serialize();
               Undo.Serialize();
            }
            catch (DB4Exception Ex)
            {
                // Exceptions are not rethrown. Apply reports them as code 8 and leaves any earlier
                // database writes in place.
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            return reply;
        }

        /// <summary>
        /// Moves breeding and health rows from oldMaster's key to newMaster's herd, hfr and ctl by
        /// deleting each row and adding it back rekeyed. Unless the object is a DpwDB and
        /// GetReproArray returns 0, it does nothing and returns OK. For a T revision breeding rows
        /// are deleted but not added back, while health rows are added back for every revision.
        /// </summary>
        private DB4RC MoveRepro(DBObj _dbRepro, ref Master oldMaster, ref Master newMaster, string sEnrollTypeCd)
        {
            DB4RC reply = DB4RC.OK;
            try
            {
                Db db = new Db();
                IDB4Record[] breedingArray = { new Dpw.Cow.DB4Recs.Breeding() };
                IDB4Record[] healthArray = { new Health() };

                int iRet = 0;
                if (_dbRepro._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 dpReproDB = (DB4)_dbRepro._Obj;
                    string rectypes = "Repro";
                    // GetReproArray fills breedingArray and healthArray for oldMaster. The loops
                    // below take their counts from the arrays as they come back.
                    iRet = db.GetReproArray(ref dpReproDB, ref oldMaster, ref healthArray, ref breedingArray, ref rectypes, 0, 0, "");
                    if (iRet == 0)
                    {
                        #region  Breeding/HFR/CTL
                        Dpw.Cow.DB4Recs.Breeding brd = new Dpw.Cow.DB4Recs.Breeding();
                        rectypes = "Breeding";
                        for (int i = 0; i < breedingArray.GetLength(0); i++)
                        {
                            brd = (Dpw.Cow.DB4Recs.Breeding)breedingArray[i];
                            IDB4Record[] repArr ={brd, new Health()};
                            // Each breeding record is fetched again with a two-element array,
                            // breeding first and health second. A failed fetch returns its reply
                            // and stops the move.
                            reply = db.GetRepro(ref dpReproDB, ref repArr, 2, true, ref rectypes);
                            if (reply == DB4RC.OK)
                            {
                                // If the delete fails, the row stays as it is and the loop goes on
                                // to the next breeding record.
                                reply = dpReproDB.Delete(repArr[0]);
                                if (reply == DB4RC.OK)
                                {
                                    // For T the breeding row is only deleted, so it does not
                                    // follow the cow to the new key.
                                    if (sEnrollTypeCd != "T")       //Then I don't add at old location.
                                    {
                                        ((Dpw.Cow.DB4Recs.Breeding)repArr[0]).herd = newMaster.Herd;
                                        ((Dpw.Cow.DB4Recs.Breeding)repArr[0]).hfr = (byte)newMaster.Hfr[0];
                                        ((Dpw.Cow.DB4Recs.Breeding)repArr[0]).ctl = newMaster.Ctl;
                                        reply = dpReproDB.Add(repArr[0]);
                                        if (reply != DB4RC.OK)
                                            return reply;
                                    }
                                }
                            }
                            else
                            {
                                return reply;
                            }
                        }


                        #endregion
                        #region Heat/Health/HFR/CTL
                        Health hlh = new Health();
                        rectypes = "Health";
                        for (int i = 0; i < healthArray.GetLength(0); i++)
                        {
                            hlh = (Health)healthArray[i];
                            IDB4Record[] repArr ={ new Dpw.Cow.DB4Recs.Breeding(), hlh };
                            // Unlike the breeding loop, a health record that cannot be fetched is
                            // skipped, while a failed delete returns that reply.
                            reply = db.GetRepro(ref dpReproDB, ref repArr, 2, true, ref rectypes);
                            if (reply == DB4RC.OK)
                            {
                                reply = dpReproDB.Delete(repArr[1]);
                                if (reply == DB4RC.OK)
                                {
                                    ((Health)repArr[1]).herd = newMaster.Herd;
                                    ((Health)repArr[1]).hfr = (byte)newMaster.Hfr[0];
                                    ((Health)repArr[1]).ctl = newMaster.Ctl;
                                    // The hfr byte is the first Hfr character, so 'H' stores 72
                                    // and a space stores 32.
                                    reply = dpReproDB.Add(repArr[1]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                                else
                                {
                                    return reply;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (DB4Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            // Caught exceptions become code 8, and rows already moved stay at their new key.
            return reply;
        }

        /// <summary>
        /// Moves UDef1 and UDef11 rows in two stages. It first scans from oldMaster's key,
        /// collecting rows while ctl and hfr still match. It then deletes each collected row and
        /// adds it back with newMaster's herd, hfr and ctl. Only a DpwDB object is handled;
        /// otherwise OK is returned with nothing moved.
        /// </summary>
        private DB4RC MoveUdf(DBObj _dbUdef, ref Master oldMaster, ref Master newMaster, string sEnrollTypeCd)
        {
            //Move udf rows to the new location.
            //Query based on the HFR CTL.
            DB4RC reply = DB4RC.OK;
            Db db = new Db();
            try
            {
                if (_dbUdef._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 dbDpwDB = (DB4)_dbUdef._Obj;
                    string rectypes = "";
                    ArrayList arlUdfs = new ArrayList();
                    IDB4Record[] udefArray = { new UDef1(), new UDef11() };

                    UDef1 prmkey = (UDef1)udefArray[0];
                    prmkey.herd = oldMaster.Herd;
                    prmkey.ctl = oldMaster.Ctl;
                    // Any Hfr other than a blank becomes 'H' in the search key, and the key's date
                    // is set to 0.
                    prmkey.hfr = (oldMaster.Hfr[0] == ' ') ? (byte)(' ') : (byte)('H');
                    prmkey.date = 0;
                    IDB4Record prmkey2 = prmkey;
                    // This reply is not checked; the first GetUdef call in the loop replaces it.
                    reply = dbDpwDB.Read(prmkey2);

                    // The scan ends when GetUdef stops returning OK, or at the first row whose ctl
                    // or hfr differs from oldMaster. The break inside the try leaves the do loop
                    // itself, and herd is not compared.
                    do
                    {
                        reply = db.GetUdef(ref dbDpwDB, ref udefArray, -1, false, ref rectypes, 0);
                        if (reply == DB4RC.OK)
                        {
                            try
                            {
                                if (rectypes == "UDef1")
                                {
                                    // The byte hfr and the char Hfr[0] are compared as integers,
                                    // so 72 matches 'H' and 32 matches a blank.
                                    if (((UDef1)udefArray[0]).ctl != oldMaster.Ctl) break;
                                    if (((UDef1)udefArray[0]).hfr != oldMaster.Hfr[0]) break;
                                    arlUdfs.Add(udefArray[0]);
                                    // A fresh instance replaces the collected one, so the next
                                    // GetUdef fills a new object and the list keeps each row
                                    // separately.
                                    udefArray[0] = new UDef1();
                                }
                                else if (rectypes == "UDef11")
                                {
                                    if (((UDef11)udefArray[1]).ctl != oldMaster.Ctl) break;
                                    if (((UDef11)udefArray[1]).hfr != oldMaster.Hfr[0]) break;
                                    arlUdfs.Add(udefArray[1]);
                                    udefArray[1] = new UDef11();
                                }
                            }
                            catch (DB4Exception Ex) { string msg = Ex.Message; msg = Ex.Message; }

                        }
                    }
                    while (reply == DB4RC.OK);

                    foreach (IDB4Record updRec in arlUdfs)
                    {
                        // Each collected row is read again before it is deleted; a row that cannot
                        // be read is skipped without ending the method.
                        reply = dbDpwDB.Read(updRec, true);
                        if (reply == DB4RC.OK)
                        {
                            reply = dbDpwDB.Delete(updRec);
                            if (reply == DB4RC.OK)
                            {
                                // The key is rewritten on whichever of the two record types this
                                // row is.
                                if (updRec is UDef1)
                                {
                                    ((UDef1)updRec).herd = newMaster.Herd;
                                    ((UDef1)updRec).hfr = (byte)newMaster.Hfr[0];
                                    ((UDef1)updRec).ctl = newMaster.Ctl;
                                }
                                else if (updRec is UDef11)
                                {
                                    ((UDef11)updRec).herd = newMaster.Herd;
                                    ((UDef11)updRec).hfr = (byte)newMaster.Hfr[0];
                                    ((UDef11)updRec).ctl = newMaster.Ctl;
                                }

                                // A failed Add returns at once, leaving this row deleted and the
                                // later rows unmoved.
                                reply = dbDpwDB.Add(updRec);
                                if (reply != DB4RC.OK)
                                    return reply;
                            }
                            else
                            {
                                return reply;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            return reply;
        }

        /// <summary>
        /// Moves production rows from oldMaster to newMaster by fetching each row, deleting it,
        /// setting Herd and Ctl, and adding it back; Hfr is not rewritten. The two arrays from
        /// GetProdArray are handled by two loops, through slot 0 and slot 1 of a two-element fetch
        /// array. Anything other than a DpwDB, or a nonzero GetProdArray result, leaves the rows
        /// alone and returns OK.
        /// </summary>
        private DB4RC MoveProd(DBObj _dbProd, ref Master oldMaster, ref Master newMaster, string sEnrollTypeCd)
        {
            DB4RC reply = DB4RC.OK;
            int iRet = 0;
            //Two arrays of prod records.
            //Read all of the prod records off the old master row,  deleting one by one, then Add one by one to
            // the new master (cow row).

            try
            {
                Db db = new Db();
                IDB4Record[] arrDouble = { new DpxProd() };
                IDB4Record[] arrSingle = { new DpxProd() };
                if (_dbProd._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 dpProdDB = (DB4)_dbProd._Obj;
                    string rectype = "";
                    // The rectype passed here is empty, and the same variable is then handed by
                    // ref to every GetProd call below.
                    iRet = db.GetProdArray(ref dpProdDB, ref oldMaster, ref arrDouble, ref arrSingle, 0, 0, rectype);
                    if (iRet == 0)
                    {
                        #region Move DProd
                        DpxProd prod;
                        for (int i = 0; i < arrDouble.GetLength(0); i++)
                        {
                            prod = (DpxProd)arrDouble[i];
                            //Need the sibling to find the primary key in the next call.
                            IDB4Record[] idArr ={ prod, new DpxProd() };
                            reply = db.GetProd(ref dpProdDB, ref idArr, 0, true, ref rectype);
                            if (reply == DB4RC.OK)
                            {
                                // In this loop a failed delete skips the row and a failed fetch
                                // returns. The second loop does the reverse: a failed fetch is
                                // skipped and a failed delete returns.
                                reply = dpProdDB.Delete(idArr[0]);
                                if (reply == DB4RC.OK)
                                {
                                    ((DpxProd)idArr[0]).Herd = newMaster.Herd;
                                    ((DpxProd)idArr[0]).Ctl = newMaster.Ctl;
                                    reply = dpProdDB.Add(idArr[0]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                            }
                            else
                                return reply;
                        }
                        #endregion
                        #region Move SProd
                        DpxProd sprod;
                        for (int i = 0; i < arrSingle.GetLength(0); i++)
                        {
                            sprod = (DpxProd)arrSingle[i];
                            //Need the sibling to find the primary key in the next call.
                            IDB4Record[] idArr1 ={ new DpxProd(), sprod };
                            // Single rows are fetched through slot 1, with a fresh DpxProd in slot
                            // 0.
                            reply = db.GetProd(ref dpProdDB, ref idArr1, 1, true, ref rectype);
                            if (reply == DB4RC.OK)
                            {
                                reply = dpProdDB.Delete(idArr1[1]);
                                if (reply == DB4RC.OK)
                                {
                                    ((DpxProd)idArr1[1]).Herd = newMaster.Herd;
                                    ((DpxProd)idArr1[1]).Ctl = newMaster.Ctl;
                                    reply = dpProdDB.Add(idArr1[1]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                                else
                                {
                                    return reply;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (DB4Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            return reply;
        }


        /// <summary>
        /// Moves lactation rows in three passes over the lists filled by GetLactArray: current
        /// PLact rows, UsdaEta rows and old PLact rows. Each row is fetched, deleted and added back
        /// with newMaster's herd and ctl; hfr is not rewritten. The lact file is opened first
        /// through OpenLact, in the directory of the given DB4.
        /// </summary>
        private DB4RC MoveLact(DBObj _dbLact, ref Master oldMaster, ref Master newMaster, string sEnrollTypeCd)
        {
            DB4RC reply = DB4RC.OK;

            try
            {
                Db db = new Db();
                List<PLact> l_placts = new List<PLact>();
                List<UsdaEta> lst_usdaeta = new List<UsdaEta>();
                List<PLact> lsOld = new List<PLact>();

                if (_dbLact._Type == Upd.DBObjType.DpwDB)
                {
                    DB4 dp = (DB4)_dbLact._Obj;
                    string rectypes = "";

                    //Open the lact file 
                    string path = dp.DatabaseName;
                    // The directory is everything up to and including the last backslash, so
                    // "data\herd\cow.db" gives "data\herd\". A name with no backslash, or with one
                    // only at position 0, is used whole.
                    int dashloc = path.LastIndexOf('\\');
                    if (dashloc > 0)
                        path = path.Substring(0, dashloc + 1);
                    // OpenLact's result is not checked. GetLactArray's result replaces it and
                    // alone decides whether anything moves.
                    int reply1 = db.OpenLact(path, dp.MachineName, oldMaster.Herd.ToString());
                    // The hfr key is passed as one-character text, "H" or a blank.
                    reply1 = db.GetLactArray(oldMaster.Herd, oldMaster.Hfr[0].ToString(), oldMaster.Ctl, ref l_placts, ref lst_usdaeta, ref lsOld, 0, 0, rectypes, 0);
                    if (reply1 == 0)
                    {
                        PLact pLact = new PLact();
                        // PLact rows go through slot 0 of GetLact, and UsdaEta rows go through
                        // slot 1 with a fresh PLact beside them.
                        for (int i = 0; i < l_placts.Count; i++)
                        {
                            pLact = l_placts[i];
                            IDB4Record[] idArr1 = { pLact, new PLact() };
                            reply = db.GetLact(ref dp, ref idArr1, 0, true, ref rectypes);
                            if (reply == DB4RC.OK)
                            {
                                reply = dp.Delete(idArr1[0]);
                                if (reply == DB4RC.OK)
                                {
                                    ((PLact)idArr1[0]).herd = newMaster.Herd;
                                    ((PLact)idArr1[0]).ctl = newMaster.Ctl;
                                    reply = dp.Add(idArr1[0]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                            }
                            else
                            {
                                return reply;
                            }
                        }

                        UsdaEta usla = new UsdaEta();
                        // In this pass a failed fetch skips the row and a failed delete returns;
                        // the two PLact passes do the reverse.
                        for (int i = 0; i < lst_usdaeta.Count; i++)
                        {
                            usla = lst_usdaeta[i];
                            IDB4Record[] lactEta = { new PLact(), usla };
                            reply = db.GetLact(ref dp, ref lactEta, 1, true, ref rectypes);
                            if (reply == DB4RC.OK)
                            {
                                reply = dp.Delete(lactEta[1]);
                                if (reply == DB4RC.OK)
                                {
                                    //Set LNO to 30 for T enrolls.

                                    ((UsdaEta)lactEta[1]).herd = newMaster.Herd;
                                    ((UsdaEta)lactEta[1]).ctl = newMaster.Ctl;
                                    if (sEnrollTypeCd == "T")
                                        ((UsdaEta)lactEta[1]).lno = 30;
                                    reply = dp.Add(lactEta[1]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                                else
                                {
                                    return reply;
                                }
                            }
                        }

                        PLact pLactS = new PLact();
                        //old records.
                        for (int i = 0; i < lsOld.Count; i++)
                        {
                            // The old PLact list moves the same way as the current one, through
                            // slot 0.
                            pLactS = lsOld[i];
                            IDB4Record[] idArr1 = { pLactS, new PLact() };
                            reply = db.GetLact(ref dp, ref idArr1, 0, true, ref rectypes);
                            if (reply == DB4RC.OK)
                            {
                                reply = dp.Delete(idArr1[0]);
                                if (reply == DB4RC.OK)
                                {
                                    ((PLact)idArr1[0]).herd = newMaster.Herd;
                                    ((PLact)idArr1[0]).ctl = newMaster.Ctl;
                                    reply = dp.Add(idArr1[0]);
                                    if (reply != DB4RC.OK)
                                        return reply;
                                }
                            }
                            else
                            {
                                return reply;
                            }
                        }
                    }
                }
            }
            catch (DB4Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
                msg = Ex.Message;
                reply = (DB4RC)8;
            }
            return reply;
        }


        /*******************************************************
        Name:       GetField

        Desc:       Get a field
         
 
        Inputs:     ID - Field ID  
 
        Outputs:    Data       

        Modified:     
        *******************************************************/
        public override string GetField(int ID)
        {
            // Starts from base.GetField. For each ID listed below, it scans every field for that
            // ID's mnemonic, and each match overwrites the result, so the last matching field in
            // the list wins. IDs not listed, such as 193, 194, 195, 198, 199, 34, 35 and 36,
            // return the base value unchanged.
            string sData = base.GetField(ID);
            foreach (Field f in Fields)
            {
                switch (ID)
                {
                    //Get data values for hardcoded mnemonics for a given event type.

                    case 1:                             //EM_EA_OLDCTL
                        if (f._Mne == "EA.OldCtl")
                            sData = f._Data;
                        break;

                    case 2:                             //EM_EA_NEWCTL
                        if (f._Mne == "EA.NewCtl")
                            sData = f._Data;
                        break;

                    // ID 3 matches the EA, ED or ES event-code mnemonic, so whichever entry comes
                    // last supplies the revision code that Apply and Serialize use.
                    case 3:                             //EM_EA_EVENTCODE
                        if ((f._Mne == "EA.EventCode")
                            || (f._Mne == "ED.EventCode")
                            || (f._Mne == "ES.EventCode"))
                            sData = f._Data;
                        break;

                    case 6:                             //EM_EA_PSTRING
                        if (f._Mne == "EA.PString")
                            sData = f._Data;
                        break;

                    case 7:                             //EM_EA_TSTRING
                        if (f._Mne == "EA.TString")
                            sData = f._Data;
                        break;

                    case 8:                             //EM_EA_IDCODE
                        if (f._Mne == "EA.IDCode")
                            sData = f._Data;
                        break;

                    case 9:                             //EM_EA_BIRTHD
                        if (f._Mne == "EA.BirthD")
                            sData = f._Data;
                        break;

                    case 10:                            //EM_EA_LACTNO
                        if (f._Mne == "EA.Lactno")
                            sData = f._Data;
                        break;

                    case 12:                            //EM_EA_BARNNAME
                        if (f._Mne == "EA.BarnName")
                            sData = f._Data;
                        break;

                    case 31:                            //EM_EA_ID
                        if (f._Mne == "EA.Id")
                            sData = f._Data;
                        break;

                    case 14:                            //EM_EA_BREED
                        if (f._Mne == "EA.Breed")
                            sData = f._Data;
                        break;

                    case 21:                            //EM_EA_SEX
                        if (f._Mne == "EA.Sex")
                            sData = f._Data;
                        break;

                    case 15:                            //EM_ES_BARNNAME
                        if (f._Mne == "ES.BarnName")
                            sData = f._Data;
                        break;

                    case 37:                            //EM_ES_NAAB
                        if (f._Mne == "ES.NAAB")
                            sData = f._Data;
                        break;

                    case 32:                            //EM_ES_ID
                        if (f._Mne == "ES.Id")
                            sData = f._Data;
                        break;

                    case 17:                            //EM_ES_BREED
                        if (f._Mne == "ES.Breed")
                            sData = f._Data;
                        break;

                    case 18:                            //EM_ED_BARNNAME
                        if (f._Mne == "ED.BarnName")
                            sData = f._Data;
                        break;

                    case 33:                            //EM_ED_ID
                        if (f._Mne == "ED.Id")
                            sData = f._Data;
                        break;

                    case 20:                            //EM_ED_BREED
                        if (f._Mne == "ED.Breed")
                            sData = f._Data;
                        break;

                    case 22:                            //EM_ED_DAMCTL
                        if (f._Mne == "ED.DamCtl")
                            sData = f._Data;
                        break;

                    case 5:                             //EM_SC_CODE
                        if (f._Mne == "SC.Code")
                            sData = f._Data;
                        break;

                    case 4:                             //EM_SC_DATE
                        if (f._Mne == "SC.Date")
                            sData = f._Data;
                        break;

                    case 11:                            //EM_SC_PCAR
                        if (f._Mne == "SC.Pcar")
                            sData = f._Data;
                        break;

                    case 23:                            //EM_SC_TCAR
                        if (f._Mne == "SC.Tcar")
                            sData = f._Data;
                        break;
                }
            }
            return sData;
        }

        /*******************************************************
        Name:       Serialize

        Desc:       Write out the enroll events
         
 
        Inputs:     none  
 
        Outputs:    none       

        Modified:     
        *******************************************************/
        public override void Serialize()
        {
            // Writes four lines to OutputPath in the order EA, ED, ES and SC. Each line follows a
            // base.Serialize call and is written through its own appending ASCII StreamWriter, and
            // nothing is written when OutputPath is empty. PadLeft and PadRight only widen, so a
            // value longer than its width is written whole and shifts every later column of that
            // line.
            if (OutputPath != "")
            {
                // AutoEnroll selects the "X" form of base.Serialize for each of the four lines.
                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                // A blank code becomes one space. Only X or T below causes the new ctl to be
                // written.
                string sCowTransCode = GetField(3).PadLeft(1, ' ');

                //EA - must have on all
                SerializeData.Append("2");
                // After "2A" come the code (1), breed (2, left-aligned), ID (15, right-aligned),
                // status (2), barn name (9, left-aligned), birth date (6), parity (2), ID code
                // (1), sex (1), two 3-wide strings and a 5-wide new ctl: 50 characters when no
                // value overflows.
                SerializeData.Append("A");
                SerializeData.Append(GetField(3).PadLeft(1, ' '));
                SerializeData.Append(GetField(14).PadRight(2, ' '));
                SerializeData.Append(GetField(31).PadLeft(15, ' '));
                SerializeData.Append(GetField(34).PadLeft(2, ' '));
                SerializeData.Append(GetField(12).PadRight(9, ' '));
                SerializeData.Append(GetField(9).PadLeft(6, ' '));
                SerializeData.Append(GetField(10).PadLeft(2, ' '));
                SerializeData.Append(GetField(8).PadLeft(1, ' '));
                SerializeData.Append(GetField(21).PadLeft(1, ' '));
                SerializeData.Append(GetField(6).PadLeft(3, ' '));
                SerializeData.Append(GetField(7).PadLeft(3, ' '));
                //Only write this for cowId format changes
                if ((sCowTransCode == "X") || (sCowTransCode == "T"))
                    SerializeData.Append(GetField(2).PadLeft(5, ' '));
                else
                    SerializeData.Append("     ");
                // Every line ends with a carriage return and line feed.
                SerializeData.Append("\r\n");

                // The writer appends to the file. Because the finally block disposes it, the file
                // is released even if Write throws.
                StreamWriter sw = new StreamWriter(OutputPath, true, UTF8Encoding.ASCII);
                try
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                finally
                {
                    if (sw != null)
                        ((IDisposable)sw).Dispose();
                }

                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                //ED - Must be present if cowId had "ID" associated with it - as in female.
                SerializeData.Append("2");
                // After "2D" come the code (1), breed (2), dam ID (15), status (2), barn name (9)
                // and dam ctl (5): 34 characters. This line is written for every enroll, even when
                // no dam fields were added.
                SerializeData.Append("D");
                SerializeData.Append(GetField(3).PadLeft(1, ' '));
                SerializeData.Append(GetField(20).PadRight(2, ' '));
                SerializeData.Append(GetField(33).PadLeft(15, ' '));
                SerializeData.Append(GetField(36).PadLeft(2, ' '));
                SerializeData.Append(GetField(18).PadRight(9, ' '));
                SerializeData.Append(GetField(22).PadLeft(5, ' '));
                SerializeData.Append("\r\n");

                sw = new StreamWriter(OutputPath, true, UTF8Encoding.ASCII);
                try
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                finally
                {
                    if (sw != null)
                        ((IDisposable)sw).Dispose();
                }

                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                //ES - Must be present if cowId had "ID" associated with it - as in male.
                SerializeData.Append("2");
                // After "2S" come the code (1), breed (2), sire ID (15), status (2), NAAB (10,
                // right-aligned) and barn name (10, left-aligned): 40 characters. Like the ED
                // line, it is written for every enroll.
                SerializeData.Append("S");
                SerializeData.Append(GetField(3).PadLeft(1, ' '));
                SerializeData.Append(GetField(17).PadRight(2, ' '));
                SerializeData.Append(GetField(32).PadLeft(15, ' '));
                SerializeData.Append(GetField(35).PadLeft(2, ' '));
                SerializeData.Append(GetField(37).PadLeft(10, ' '));
                SerializeData.Append(GetField(15).PadRight(10, ' '));
                SerializeData.Append("\r\n");

                sw = new StreamWriter(OutputPath, true, UTF8Encoding.ASCII);
                try
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                finally
                {
                    if (sw != null)
                        ((IDisposable)sw).Dispose();
                }

                if (AutoEnroll)
                    base.Serialize("X");
                else
                    base.Serialize();

                //SC
                SerializeData.Append("1S");
                // The SC line is "1S", a 6-wide date, a 1-wide code, a literal "E" and the 1-wide
                // Pcar and Tcar values: 12 characters in all.
                SerializeData.Append(GetField(4).PadLeft(6, ' '));
                SerializeData.Append(GetField(5).PadLeft(1, ' '));
                SerializeData.Append("E");
                SerializeData.Append(GetField(11).PadLeft(1, ' '));
                SerializeData.Append(GetField(23).PadLeft(1, ' '));

                SerializeData.Append("\r\n");

                sw = new StreamWriter(OutputPath, true, UTF8Encoding.ASCII);
                try
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
                finally
                {
                    if (sw != null)
                        ((IDisposable)sw).Dispose();
                }
            }
        }

        /*******************************************************
        Name:       AddUndoFields

        Desc:       Add the fields that should appear in an undo record given
                    a certain cow master.      
 
 
        Inputs:     Undo - Undo enroll
                    m - Master 
 
 
        Outputs:    none

        Modified:    
        *******************************************************/
        public void AddUndoFields(Enroll Undo, Master m)
        {
            // Copies the master's current herd, hfr, ctl, update number, IDs, breeds, barn names,
            // birth date, parity, ID code and the two strings into Undo through Add, so Undo
            // serializes them in the same layout as this enroll. Status and calving date are added
            // only when this enroll is neither a T revision nor marked "H" in field 194.
            Undo.Add(193, m.Herd.ToString());
            string st = m.Hfr[0].ToString();
            Undo.Add(194, st);
            st += m.Ctl.ToString();
            // The combined entry is the Hfr character followed by Ctl: 'H' with 1234 gives
            // "H1234", and a blank with 1234 gives " 1234".
            Undo.Add(-1, st);
            Undo.Add(195, m.Ctl.ToString());
            Undo.Add(198, m.lastupd.ToString());
            // Each ID entry is the country text followed by the ID text, so Serialize writes both
            // inside the 15-wide ID column.
            Undo.Add(31, m.CowCntry + m.cowid);
            Undo.Add(14, m.cowbrd);
            Undo.Add(12, m.cowbn);
            // Stored integer dates go back to text with ConvertToText before being added.
            st = CommonLib.DateRoutine.Dates.ConvertToText(1, m.birthd);
            Undo.Add(9, st);
            Undo.Add(10, m.lactno.ToString());
            Undo.Add(8, m.cowidc);
            Undo.Add(6, m.pstrng.ToString());
            Undo.Add(7, m.tstrng.ToString());
            Undo.Add(33, m.DamCntry + m.damid);
            Undo.Add(20, m.dambrd);
            Undo.Add(18, m.dambn);
            Undo.Add(32, m.SireCntry + m.sireid);
            Undo.Add(17, m.sirebrd);
            Undo.Add(15, m.sire);
            //Only reset repro vals for updates

            string tType = GetField(3);
            tType = tType.Trim();
            // The decision uses this enroll's fields, not Undo's, so it follows the enroll that is
            // being applied.
            string tHfr = GetField(194);
            tHfr = tHfr.Trim();
            if ((tType == "T")
                || (tHfr == "H"))
            {
                //Don't add repro vals for the cow transfers.
            }
            else
            {
                Undo.Add(5, m.status);
                st = CommonLib.DateRoutine.Dates.ConvertToText(1, m.calvdte);
                Undo.Add(4, st);
            }
        }

        /*******************************************************
        Name:       LoadUpd

        Desc:       Get a enroll object from an input
         
 
        Inputs:     Input - Input 
                    dbtype - input type (txt,db4) 
 
        Outputs:    none       

        Modified:    
        *******************************************************/
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // Appends the control fields, plus three SD fields for dry statuses, then fills every
            // field in the list from a text input. Only TXT input is parsed; for other types the
            // new fields keep empty data. It returns 0 in every case.
            int offset = 0;

            //Dry cows use an extra offset of 16.
            if ((CowStatus == Cow_Status.Dry)
                || (CowStatus == Cow_Status.PurchasedDry))
                offset = 16;

            // These control fields take the chosen offset, while the SD fields below always use
            // 16.
            Fields.Add(new Field(7, offset, "Herd", 0, 8, 0, 99, "", 0, ""));
            Fields.Add(new Field(7, offset, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, offset, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, offset, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, offset, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, offset, "SubCode", 20, 1, 0, 0, "", 0, ""));
            //Fields needed for status changes in the batch.
            if ((CowStatus == Cow_Status.Dry)
                || (CowStatus == Cow_Status.PurchasedDry))
            {
                Fields.Add(new Field(7, 16, "SD.Date", 21, 6, 5, 12, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Code", 27, 1, 5, 0, "", 0, ""));
                Fields.Add(new Field(7, 16, "SD.Pcar", 28, 2, 5, 0, "", 0, ""));
            }

            // The loop covers every field in Fields, so a field added earlier by Add is
            // overwritten as well when the text is long enough for its columns.
            foreach (Field f in Fields)
            {
                // The input object is turned into text with ToString for each field checked.
                if (dbtype == Upd.DBType.TXT)
                {
                    string Text = Input.ToString();
                    // A field is filled when the text reaches its end. For example SD.Pcar at 28
                    // with length 2 needs at least 30 characters, so a line ending exactly at a
                    // field's last column fills that field too.
                    if (Text.Length >= f._Displ + f._Len)
                    {
                        string data = Text.Substring(f._Displ, f._Len);
                        f._Data = data;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Reverses an earlier enroll on the caller's master using sRestore, a saved output line.
        /// The character at position 42 chooses the action: "1" writes the caller's master values
        /// back over the stored row, and "2" reverses an ID change or deletes a newly inserted cow.
        /// Non-master objects and unknown codes return OK without changes.
        /// </summary>
        public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
        {
            DB4RC rc = DB4RC.OK;
            if (cow._Type == Upd.DBObjType.DpxMaster)
            {
                DB4 dp = (DB4)dbCow._Obj;
                Master m = (Master)cow._Obj;
                string recCode = string.Empty;
                string subCode = string.Empty;
                try
                {
                    // If sRestore is too short for these reads, Substring throws, recCode stays
                    // empty, and the default case returns OK without changes.
                    recCode = sRestore.Substring(42, 1);
                    subCode = sRestore.Substring(43, 1);
                }
                catch (Exception E)
                { }

                switch (recCode)
                {
                    case "1":       //EA - The cow existed prior to the enroll, and this restores it pre-enroll.
                        #region Old Cow
                        try
                        {
                            string dam = sRestore.Substring(50, 1);
                            // The caller's values are cloned and the stored row is read. m is then
                            // pointed back at the clone, so the Update writes the caller's values
                            // over the stored row; a failed read returns that reply.
                            Master oldMaster = (Master)m.Clone();
                            rc = dp.Read(m, true);
                            if (rc == DB4RC.OK)
                            {
                                m = oldMaster;

                                rc = ((DB4)dbCow._Obj).Update(m);
                                if (rc != DB4RC.OK)
                                {
                                    return rc;
                                }
                            }
                            else
                                return rc;
                        }
                        catch (Exception Ex) { rc = (DB4RC)8; }
                        #endregion
                        break;
                    case "2":       //Only the id has been fixed, so just refix it.
                        #region id fix
                        try
                        {
                            Master oldMaster = (Master)m.Clone();
                            rc = dp.Read(m, true);
                            if (rc == DB4RC.OK)
                            {
                                // Position 44 holds the revision code and position 43 the line
                                // letter. In Serialize's layout these are the code and the A, D or
                                // S that follow the leading "2", if that "2" is at position 42.
                                string sCowTransCode = sRestore.Substring(44, 1);
                                string sLastRec = sRestore.Substring(43, 1);
                                switch (sCowTransCode)
                                {
                                    case "N":
                                        // For N only the EA line's undo deletes the row, which
                                        // reverses the insert; D and S lines leave the row alone.
                                        if (sLastRec == "A")
                                        {
                                            rc = dp.Delete(m);
                                            if (rc != DB4RC.OK)
                                            {
                                                return rc;
                                            }
                                        }
                                        break;
                                    case "C":
                                        switch (sLastRec)
                                        {
                                            case "A":
                                                // Positions 64 to 72, 47 to 61 and 45 to 46 hold the
                                                // barn name, ID and breed, the same columns
                                                // Serialize gives them after "2A", "2D" or "2S" at
                                                // position 42. On an S line, position 64 starts the
                                                // NAAB column.
                                                m.cowbn = sRestore.Substring(64, 9);
                                                SetExpandedField(m, Upd.ExpandedFieldType.CowId, sRestore.Substring(47, 15));
                                                m.cowbrd = sRestore.Substring(45, 2);
                                                break;
                                            case "D":
                                                m.dambn = sRestore.Substring(64, 9);
                                                SetExpandedField(m, Upd.ExpandedFieldType.DamId, sRestore.Substring(47, 15));
                                                m.dambrd = sRestore.Substring(45, 2);
                                                break;
                                            case "S":
                                                m.sire = sRestore.Substring(64, 9);
                                                SetExpandedField(m, Upd.ExpandedFieldType.SireId, sRestore.Substring(47, 15));
                                                m.sirebrd = sRestore.Substring(45, 2);
                                                break;
                                        }

                                        // The row is updated for every C line, including one with
                                        // a letter other than A, D or S, where nothing was changed
                                        // before the Update.
                                        rc = ((DB4)dbCow._Obj).Update(m);
                                        if (rc != DB4RC.OK)
                                        {
                                            return rc;
                                        }
                                        break;
                                    // For X and T this method reads the row and changes nothing.
                                    case "X":
                                        break;
                                    case "T":
                                        break;
                                }
                            }
                            else
                                return rc;
                        }
                        catch (Exception Ex) { rc = (DB4RC)8; }
                        #endregion
                        break;
                    default:
                        break;
                }
            }
            // Returns OK, a failing database reply, or code 8 from a caught exception.
            return rc;
        }
    }

}

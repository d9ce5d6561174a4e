/*
 * Keeps a list of numbered, fixed-layout fields for one update record and turns them into text,
 * either by inserting each field's data at its displacement or as a serialized header line. Add
 * appends fields with layout values fixed per field number, and GetField reads them back by
 * number. Both Serialize overloads pull the update number, herd, control, heifer and instance
 * values through GetField and append them to a fresh builder exposed as SerializeData. An empty
 * OutputPath makes Serialize and Apply return before doing anything. The static and RFID methods
 * work on a separate master record: one splits an identifier into country and number, the others
 * build a key from the master and then read, write or delete one RFID item through the DB4
 * connection.
 */
using System;
using System.Text;
using System.Collections.Generic;
using LANNOLOR.DB4CLR;
using UD = RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID;
using DB = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
using RENREVIO.Common.Dpx.Analysis;
using RENREVIO.DpwDb;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Field entries sit in a list in the order they were added; lookups scan that list and never
    /// index it by field number.
    /// </summary>
    public class UpdBase
    {
        List<Field> _alFields;
        string _sTxtOutputPath;
        /// <summary>
        /// Null until a Serialize overload gets past its OutputPath check; each such call replaces
        /// it.
        /// </summary>
        StringBuilder _sbSerialize;

        #region constructors
        public UpdBase(string sTxtOutputPath)
        {
            _sTxtOutputPath = sTxtOutputPath;
            _alFields = new List<Field>();
        }

        /// <summary>
        /// Starts with an empty path, so Serialize and Apply return at once until OutputPath is
        /// set.
        /// </summary>
        public UpdBase()
        {
            _alFields = new List<Field>();
            _sTxtOutputPath = "";
        }

        #endregion
        /// <summary>
        /// Copies from this instance into the argument: the target's output path is overwritten,
        /// and only the herd, control, heifer, update-number and format-control entries are
        /// appended to the target's list; any fields the target already held stay there.
        /// </summary>
        public void Copy(UpdBase Ubase)
        { 
            Ubase._sTxtOutputPath = _sTxtOutputPath;
            for (int Ctr = 0; Ctr < Fields.Count; Ctr++)
            {
                int fldno = Fields[Ctr]._FldNo;
                switch ( fldno )
                {
                    case Upd.fldno_Herd:
                    case Upd.fldno_Ctl:
                    case Upd.fldno_Hfr:
                    case Upd.fldno_UpdNumber:
                    case Upd.fldno_FormatCtl:
                        Ubase.Fields.Add(Fields[Ctr]);
                        break;
                    default:
                        break;
                }
                
            }
        }
        /// <summary>
        /// Builds the text by inserting each field's data at its displacement, in list order.
        /// StringBuilder.Insert throws when the displacement is past the current length. Later
        /// inserts also shift text already placed, so the result depends on the order fields were
        /// added.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            foreach (Field fld in this.Fields)
            {
                sb.Insert(fld._Displ, fld._Data);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Appends one Field whose layout values are fixed for each ID. An ID with no case adds
        /// nothing, and adding the same ID twice leaves two entries.
        /// </summary>
        public virtual void Add(int ID, string Data)
        {
            switch( ID )
            {
                case Upd.fldno_FormatCtl:
                    Fields.Add(new Field(7, 20, "FmtCtl", -1, 5, 0, -1, "", 0, Data));
                break;
                
                case Upd.fldno_BCS:
                    Fields.Add(new Field(7, 20, "BCS", 21, 4, 8, 8, "", 0, Data));
                break;

                case Upd.fldno_Misc:
                    Fields.Add(new Field(7, 20, "Misc", 21, 5, 4, 24, "", 0, Data));
                break;

                case Upd.fldno_StrTestString:
                    Fields.Add(new Field(7, 20, "SD.PString", 27, 3, 7, 2, "", 0, Data));
                break;
                
                case Upd.fldno_StrTestTime:
                    Fields.Add(new Field(7, 20, "SD.TString", 30, 3, 7, 3, "", 0, Data));
                break;
                
                case 6:
                    Fields.Add(new Field(7, 20, "UD.Date", 21, 6, 7, 102, "", 0, ""));
                break;

                case 17:
                    Fields.Add(new Field(7, 20, "B.Date", 21, 6, 8, 2, "", 0, Data));
                break;

                case Upd.fldno_VCK:
                    Fields.Add(new Field(7, 20, "VCK.Code", 20, 1, 4, 22, "", 0, Data));
                break;

                case Upd.fldno_VCKMonthsPregnant:
                    Fields.Add(new Field(7, 20, "VCK.MthsPG", 29, 3, 4, 5, "", 0, Data));
                break;

                case Upd.fldno_VCKCalfSex:
                    Fields.Add(new Field(7, 20, "VCK.Code", 21, 6, 0, 25, "", 0, Data));
                break;
                
                case Upd.fldno_VckInsemDate:
                    Fields.Add(new Field(7, 20, "VCK.Date", 27, 3, 0, 23, "", 0, Data));
                break;

                case Upd.fldno_CellSomaticDate:
                     Fields.Add(new Field(7, 20, "SD.Date", 21, 6, 5, 12, "", 0, Data));
                break;

                case Upd.fldno_BulkCountDate:
                     Fields.Add(new Field(7, 20, "SC.Date", 21, 6, 2, 10, "", 0, Data));
                break;

                case Upd.fldno_Herd:
                    Fields.Add(new Field(7, 20, "Herd", 0, 8, 0, 193, "", 0, Data));
                break;

                case Upd.fldno_Hfr:
                    Fields.Add(new Field(7, 20, "Hfr", 8, 1, 0, 194, "", 0, Data));
                break;
                case Upd.fldno_Ctl:
                    Fields.Add(new Field(7, 20, "Ctl", 9, 5, 0, 195, "", 0, Data));
                break;
                case Upd.fldno_CtlInstance:
                    Fields.Add(new Field(7, 20, "Ctl_Instance", 14, 5, 0, 199, "", 0, Data));
                break;
                case Upd.fldno_UpdNumber:
                    Fields.Add(new Field(7, 20, "Upd#", 19, 1, 0, 198, "", 0, Data));
                break;
                case 102:
                    Fields.Add(new Field(7, 20, "SD.Date", 21, 6, 7, 102, "", 0, Data));
                break;
                case 42:
                    Fields.Add(new Field(7, 20, "VCK.Code", 21, 8, 0, 0, "", 0, ""));
                break;
 

            }
            

        }
        /// <summary>
        /// Returns the data of the last matching entry, because break only leaves the switch and
        /// the scan goes on to the end of the list. An ID with no case, or no matching entry, gives
        /// "".
        /// </summary>
        public virtual string GetField(int ID)
        {
            string sData = "";
            for( int Ctr = 0; Ctr < Fields.Count; Ctr++ )
            {
                Field f = (Field)Fields[Ctr];
                // This if has no braces, so it guards the whole switch; non-matching entries fall
                // through to the next loop pass.
                if( f._FldNo == ID )
                switch( ID )
                {
                    case Upd.fldno_FormatCtl:
                        sData = f._Data;
                    break;

                    case Upd.fldno_BCS:
                        sData = f._Data;
                        break;

                    case Upd.fldno_Misc:
                        sData = f._Data;
                        break;

                    case Upd.fldno_StrTestString:
                        // Here and for the two mnemonic checks below, continue moves to the next
                        // entry, so only an entry with the expected mnemonic can supply the value.
                        if( f._Mne != "SD.PString" )
                            continue;
                        sData = f._Data;
                        break;
                    case Upd.fldno_StrTestTime:
                        if( f._Mne != "SD.TString" )
                            continue;
                        sData = f._Data;
                        break;

                    case 21:
                        sData = f._Data;
                    break;

                    case Upd.fldno_VCK:
                        sData = f._Data;
                    break;

                    case Upd.fldno_VCKMonthsPregnant:
                        sData = f._Data;
                    break;

                    case 18:
                        sData = f._Data;
                    break;

                    case 17:
                        sData = f._Data;
                    break;

                    case Upd.fldno_VCKCalfSex:
                        sData = f._Data;
                    break;
                
                    case Upd.fldno_VckInsemDate:
                        sData = f._Data;
                    break;

                    case Upd.fldno_CellSomaticDate:
                        sData = f._Data;
                    break;

                    case 89:
                        sData = f._Data;
                    break;
                    case 13:
                        sData = f._Data;
                    break;
                    case 15:
                        sData = f._Data;
                    break;
                    case 14:
                        sData = f._Data;
                    break;
                    case Upd.fldno_Herd:
                        sData = f._Data;
                    break;
                    case Upd.fldno_Hfr:
                        sData = f._Data;
                    break;
                    case Upd.fldno_Ctl:
                        sData = f._Data;
                    break;
                    case Upd.fldno_CtlInstance:
                        sData = f._Data;
                    break;
                    case Upd.fldno_UpdNumber:
                        sData = f._Data;
                    break;
                    case 102:
                        if( f._Mne != "SD.Date" )
                            continue;
                        sData = f._Data;
                    break;
                }
            }
            return sData;
        }
        /// <summary>
        /// Only fills SerializeData; nothing in this method writes to OutputPath.
        /// </summary>
        public virtual void Serialize()
        {
            if( OutputPath == "" )
                return;
            // Capacity 100 is only an initial size; the builder grows if the parts are longer.
            _sbSerialize = new StringBuilder(100);
            DateTime dt = DateTime.Now;
            // In a custom format string, '/' and ':' are replaced by the current culture's date
            // and time separators, so the 19-character stamp can vary by culture.
            string event_date = dt.ToString( "MM/dd/yyyy HH:mm:ss");
            string ctl = GetField( Upd.fldno_Ctl );
            // The control and instance widths always add up to 11. A control of 5 characters or
            // fewer gets 6 plus 5; a longer one, such as "123456", gets 7 plus 4.
            int holsteinctl = 5;
            int tlctl = 6;
            
            if( ctl.Length > 5 )
            {
                holsteinctl = 4;
                tlctl = 7;
            }
            // PadLeft never truncates, so a format control longer than tlctl is written in full
            // and shifts the following columns.
            ctl = GetField( Upd.fldno_FormatCtl ).PadLeft(tlctl, ' ');
            // When the format control is missing or blank, the heifer and control are used
            // instead. Hfr "H" with Ctl "123" gives "H   123" (7 characters). A blank heifer
            // leaves just the control padded to 6.
            if(ctl.Trim() == string.Empty)
            {
                string hfr = GetField( Upd.fldno_Hfr ).PadLeft(1, ' ');
                ctl = GetField( Upd.fldno_Ctl ).PadLeft(6, ' ');
                if(hfr.Trim() != string.Empty)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(hfr);
                    ctl = ctl.PadLeft(6, ' ');
                    sb.Append(ctl);
                    ctl = sb.ToString();
                }
            }
            // The line is the date stamp, then "S", then the update number right-aligned in 3,
            // then the herd zero-filled to 8, then the control, then the instance.
            SerializeData.Append( event_date );
            SerializeData.Append( "S" );
            SerializeData.Append( GetField( Upd.fldno_UpdNumber ).PadLeft( 3, ' ' ) );
            SerializeData.Append( GetField( Upd.fldno_Herd ).PadLeft( 8, '0' ) );
            SerializeData.Append( ctl );
            // Padding first ensures Substring cannot run past the end. Cutting to the first
            // holsteinctl characters trims longer values: "123456" in width 5 becomes "12345".
            SerializeData.Append( GetField( Upd.fldno_CtlInstance ).PadLeft(holsteinctl, ' ').Substring(0, holsteinctl));
        }
        /// <summary>
        /// Works like the parameterless overload, with two differences: the caller's status string
        /// replaces "S", and the fallback control is padded to tlctl with no heifer prefix.
        /// </summary>
        public virtual void Serialize(string sSendStatus)
        {
            if( OutputPath == "" )
                return;
            _sbSerialize = new StringBuilder(100);
            DateTime dt = DateTime.Now;
            string event_date = dt.ToString( "MM/dd/yyyy HH:mm:ss");
            string ctl = GetField( Upd.fldno_Ctl );
            int holsteinctl = 5;
            int tlctl = 6;
            
            if( ctl.Length > 5 )
            {
                holsteinctl = 4;
                tlctl = 7;
            }
            ctl = GetField( Upd.fldno_FormatCtl ).PadLeft(tlctl, ' ');
            // An empty Hfr is ignored here, unlike the parameterless overload, so a 5-character
            // control becomes 6 characters and a longer one becomes 7.
            if(ctl.Trim() == string.Empty)
                ctl = GetField( Upd.fldno_Ctl ).PadLeft(tlctl, ' ');
            SerializeData.Append( event_date );
            SerializeData.Append( sSendStatus );
            SerializeData.Append( GetField( Upd.fldno_UpdNumber ).PadLeft( 3, ' ' ) );
            SerializeData.Append( GetField( Upd.fldno_Herd ).PadLeft( 8, '0' ) );
            SerializeData.Append( ctl );
            SerializeData.Append( GetField( Upd.fldno_CtlInstance ).PadLeft(holsteinctl, ' ').Substring(0, holsteinctl));
        }
        /// <summary>
        /// Does nothing in this class beyond the OutputPath check.
        /// </summary>
        public virtual void Apply()
        {
            if(OutputPath == "")
                return;

        }
        /// <summary>
        /// Derived classes get the builder from the last Serialize call, or null if none has run or
        /// the path was empty.
        /// </summary>
        protected StringBuilder SerializeData 
        {
                get {return _sbSerialize;}
        }
        public List<Field> Fields 
        {
                get {return _alFields;}
        }
        public string OutputPath 
        {
                get {return _sTxtOutputPath;}
                set {_sTxtOutputPath = value;}
        }

        /// <summary>
        /// A value longer than 12 characters is treated as a 3-character country followed by the
        /// identifier. "ABC123456789012" (15) stores "ABC" and "123456789012"; a value of 12 or
        /// fewer is stored whole, with an empty country. A null value throws on Length before any
        /// field changes.
        /// </summary>
        public static void SetExpandedField(DB m,
                                            Upd.ExpandedFieldType type,
                                            string value)
        {
            string cnty = string.Empty;
            string noncnty = value;
                  
            if (value.Length > 12)
            {
                cnty = value.Substring(0, 3);
                noncnty = value.Substring(3, value.Length - 3);
            }
 
            switch (type)
            {
                // Types without a case leave the record untouched.
                default: return;
                       
                case Upd.ExpandedFieldType.CowId: 
                    m.cowid = noncnty;
                    m.CowCntry = cnty;
                    break;

                case Upd.ExpandedFieldType.SireId: 
                    m.sireid = noncnty;
                     m.SireCntry = cnty;
                    break;

                case Upd.ExpandedFieldType.DamId: 
                    m.damid = noncnty;
                    m.DamCntry = cnty;
                    break;

                case Upd.ExpandedFieldType.PlnSre1: 
                    m.plnsre1 = noncnty;
                    m.PlnSre1Cntry = cnty;
                    break;

                case Upd.ExpandedFieldType.PlnSre2: 
                    m.plnsre2 = noncnty;
                    m.PlnSre2Cntry = cnty;
                    break;

                case Upd.ExpandedFieldType.LBrdSre: 
                    m.lbrdsre = noncnty;
                    m.LbrdSreCntry = cnty;
                    break;

                case Upd.ExpandedFieldType.CalfId: 
                    m.CalfId1 = noncnty;
                    m.CalfCntry1 = cnty;
                    break;

                case Upd.ExpandedFieldType.CalfSre: 
                    m.CalfSre1 = noncnty;
                    m.CalfSreCntry1 = cnty;
                    break;

                // Sire has no country field, so for this type the split-off prefix is discarded.
                case Upd.ExpandedFieldType.Sire:
                    m.sire = noncnty;
                    break;
            }
        }

        /// <summary>
        /// This function cretes or updates an RFID data item into a record
        /// object's current container returns the DB4RC return code.
        /// </summary>
        /// <param name="dbRef">db object being referenced.</param>
        /// <param name="master">Reference to an animal master record.</param>
        /// <param name="sData">Data that goes into the RFID number item.</param>
        /// <param name="sType">Type of RFID number.</param>
        public DB4RC UpdateRFDB(ref DBObj dbRef,
                                DB master,
                                string sData,
                                short sType,
                                short sNewTStrng)
        {
            // Both the too-long-data exit and an absent or disconnected db return this zero code,
            // with no database call made.
            DB4RC iRc = 0;
            try
            {
                DB4 db = (DB4) dbRef._Obj;
                iRc = 0;
                UD udefrfid = new UD();
                // Anything greater than the max length just return

                if (sData.Length > udefrfid.Data__Length) {return iRc;}
                // The lookup key is herd, control, first heifer byte and type. It is set before
                // Read so that Read finds the existing item for this animal and type.
                udefrfid.ctl = master.Ctl;
                udefrfid.herd = master.Herd;

                // Only the first character of the master heifer value goes into the key; an empty
                // value makes GetBytes throw, which the handlers below catch, and Error is returned.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(master.Hfr,
                                                                   0, 1);
                udefrfid.hfr = bytes[0];
                udefrfid.type = sType;
                if (db != null && db.Connected == true)
                {
                    iRc = db.Read((IDB4Record) udefrfid, true);
                    // The type is set again after Read, so the record written carries sType
                    // whatever Read left in the object.
                    udefrfid.type = sType;
                    // The "~-1-~" marker keeps the Data that Read loaded, so the call can change
                    // only tstrng. A sNewTStrng of -1 likewise keeps the loaded tstrng.
                    if (sData != "~-1-~") { udefrfid.Data = sData; }
                    if (sNewTStrng != -1) { udefrfid.tstrng = sNewTStrng; }
                    // Keep the same as master if doing a straight add
                    if (udefrfid.tstrng != master.tstrng && sNewTStrng == -1)
                    {
                        udefrfid.tstrng = master.tstrng;
                    }

                    // Both an existing item (Ok) and a missing one (NotFound) lead to AddOrUpdate,
                    // which turns the same call into an update or an insert. Any other Read code
                    // is returned without a write.
                    if (iRc == DB4RC.Ok || iRc == DB4RC.NotFound)
                    {
                        IDB4Record[] recordIDs = new IDB4Record[1];
                        recordIDs[0] = udefrfid;
                        iRc = db.AddOrUpdate(recordIDs);
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMsg = ex.Message;
                sMsg = ex.Message;
                iRc = DB4RC.Error;
            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                sMsg = ex.Message;
                iRc = DB4RC.Error;
            }
            // Any exception, including a failed DB4 cast, null sData or empty Hfr, ends as
            // DB4RC.Error. The DB4Exception and general handlers give the same result.
            return iRc;
        }

        /// <summary>
        /// This function deletes an RFID item from the item passed in from
        /// The db object passed in.
        /// </summary>
        /// <param name="dbRef">Reference to the curret db object.</param>
        /// <param name="master">Reference to an animal's master record.</param>
        /// <param name="sType">Type of RFID.</param>
        public DB4RC DeleteRFDB(ref DBObj dbRef,
                                DB master,
                                short sType)
        {
            // A missing or disconnected db returns this zero code without touching the database.
            DB4RC iRc = 0;
            try
            {
                DB4 db = (DB4) dbRef._Obj;
                iRc = 0;
                UD udefrfid = new UD();
                // The key is built the same way as in UpdateRFDB, so both methods address the same
                // item for a given master and type.
                udefrfid.ctl = master.Ctl;
                udefrfid.herd = master.Herd;

                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(master.Hfr,
                                                                   0, 1);
                udefrfid.hfr = bytes[0];
                udefrfid.type = sType;
                if (db != null && db.Connected == true)
                {
                    iRc = db.Read((IDB4Record) udefrfid, true);

                    // The delete runs only when Read finds the item. NotFound and every other Read
                    // code are passed back to the caller, so a missing item is not an error here.
                    if (iRc == DB4RC.Ok)
                    {
                        IDB4Record[] recordIDs = new IDB4Record[1];
                        recordIDs[0] = udefrfid;
                        iRc = db.Delete((IDB4Record) udefrfid);
                    }
                }
            }
            catch (DB4Exception ex)
            {
                string sMsg = ex.Message;
                sMsg = ex.Message;
                iRc = DB4RC.Error;
            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                sMsg = ex.Message;
                iRc = DB4RC.Error;
            }
            // The result is the code from Delete, the Read code, zero or Error, depending on where
            // the method stopped.
            return iRc;
        }

    }

}

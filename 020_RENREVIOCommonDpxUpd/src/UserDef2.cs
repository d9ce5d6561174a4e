using System;
using System.Globalization;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw;
using LANNOLOR.DB4CLR;
using System.IO;
using System.Text;

namespace RENREVIO.Common.DpxUpd
{

    /// <summary>
    /// Update record for user defined data and events.
    /// </summary>
    public class UserDef2 : UpdBase
    {
        /// <summary>
        /// Holds the event or data type code taken from field 2; Apply sets it, and it decides the
        /// path everywhere. Values below 11 are user events, 11 to 21 are data, and 21 alone is
        /// keyed by date and seq.
        /// </summary>
        private int _iField = 0;	//column in Ctl.udf
        private int _Seq;
        /// <summary>
        /// Get/set the sequence number for Ctl.udf
        /// </summary>
        public int Seq
        {
            get { return _Seq; }
            set { _Seq = value; }
        }

        /// <summary>
        /// Get/set the column in Ctl.udf, or the Event/DataType id
        /// </summary>
        public int iField
        {
            get { return _iField; }
            set { _iField = value; }
        }

        private string _oldEvent = string.Empty;
        private string _oldEvent2 = string.Empty;	//when event has 2 fields, then this updd is same old value of other field 2
        private string _oldEventDate = string.Empty;

        private Upd.userDefined _udfType = Upd.userDefined.DATA21;
        /// <summary>
        /// Create an update of the given user defined type, written to the given output file
        /// </summary>
        /// <param name="udfType"></param>
        /// <param name="sTxtOutput"></param>
        public UserDef2(Upd.userDefined udfType, string sTxtOutput) : base(sTxtOutput)
        {
            _udfType = udfType;
            _iField	= 0;
        }

        public UserDef2() : base()
        {
        }


        /// <summary>
        /// Load the fields of the UPD from the input
        /// </summary>
		/// <param name="Input"></param>
		/// <param name="dbtype"></param>
        /// <returns></returns>
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {
            // Fixed-column layout of an 80-wide input line: each Field gets a name, a start offset
            // and a length. For example, Herd is chars 0-7 and UU.Data is chars 37-86.
            Fields.Add(new Field(7,80,"Herd",0,8,0,99,"",0,""));
            Fields.Add(new Field(7,80,"Hfr",8,1,0,98,"",0,""));
            Fields.Add(new Field(7,80,"Ctl",9,5,0,1,"",0,""));
            Fields.Add(new Field(7,80,"Ctl_Instance",14,5,0,0,"",0,""));
            Fields.Add(new Field(7,80,"RecCode",19,1,0,0,"",0,""));
            Fields.Add(new Field(7,80,"SubCode",20,1,0,0,"",0,""));

            Fields.Add(new Field(7,80,"UU.Date",21,6,11,6,"",0,""));
            Fields.Add(new Field(7,80,"UU.RecSeqNo",27,3,11,7,"",0,""));
            Fields.Add(new Field(7,80,"UU.Categ",30,4,11,0,"",0,""));
            Fields.Add(new Field(7,80,"UU.Tech",34,3,11,0,"",0,""));
            Fields.Add(new Field(7,80,"UU.Data",37,50,11,4,"",0,"")); //No point specified...
            Fields.Add(new Field(7,80,"UU.Data2",87,50,11,4,"",0,""));

            foreach (Field f in Fields)
            {
                if(dbtype == Upd.DBType.TXT)
                {
                    //-- Need To Validate string length before processing.
                    String strInput = Input.ToString();
                    // A field is filled only when the input reaches the field's end. For example,
                    // UU.Data2 (87 + 50) needs at least 137 characters, or it keeps its previous
                    // data.
                    if (strInput.Length >= (f._Displ + f._Len))
                    {
                        String strData = strInput.Substring(f._Displ,f._Len);
                        f._Data = strData;
                    }
                }
            }
			
            return 0;
        }


        /// <summary>
        /// Add extra fields to the UPD structure depending on the record
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Data"></param>
        public override void Add(int ID, string Data)
        {
            // The base record keeps its own copy of the value, and a matching Field is then
            // appended here. Repeated Adds append more Fields with the same name rather than
            // replacing the first one.
            base.Add(ID, Data);
            switch(ID)
            {
                case 6: //date
                    Fields.Add(new Field(7,80,"UU.Date",21,6,7,6,"",0,Data));
                    break;
                case 7: // seq number
                    Fields.Add(new Field(7,80,"UU.RecSeqNo",27,3,7,4,"",0,Data));
                    break;
                case 2:	// category
                    Fields.Add(new Field(7,80,"UU.Categ",30,4,7,4,"",0,Data));
                    break;
                case 8: // technician
                    Fields.Add(new Field(7,80,"UU.Tech",34,3,7,0,"",0,Data));
                    break;
                case 121:	// data
                    Fields.Add(new Field(7,80,"UU.Data",37,50,7,4,"",0,Data));
                    break;
                case 221:	// data2
                    Fields.Add(new Field(7,80,"UU.Data2",87,50,7,4,"",0,Data));
                    break;
                case 3: // Data 
                    Fields.Add(new Field(7,80,"UU.NumData",37,50,7,4,"",0,Data));
                    break;
                case 4:	//Decimal Data
                    break;
                case 5:	//Lst Range
                    break;
            }
        }//

        /// <summary>
        /// Overload of GetField from UpdBase to handle some extra fields
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public override string GetField(int ID)
        {
            // Every Field is scanned without stopping, so the last Field with the matching name
            // wins. This lets an Add made after LoadUpd override the loaded value.
            string foo = base.GetField(ID);
            foreach (Field f in Fields)
            {
                switch(ID)
                {
                    case 6:
                        if(f._Mne == "UU.Date")		
                            foo = f._Data;
                        break;
                    case 7:
                        if(f._Mne == "UU.RecSeqNo")		
                            foo = f._Data;
                        break;
                    case 2:
                        if(f._Mne == "UU.Categ")		
                            foo = f._Data;
                        break;
                    case 8:
                        if(f._Mne == "UU.Tech")		
                            foo = f._Data;
                        break;
                    case 121:
                        if(f._Mne == "UU.Data")		
                            foo = f._Data;
                        break;
                    case 221:
                        if(f._Mne == "UU.Data2")		
                            foo = f._Data;
                        break;
                    case 3:
                        if(f._Mne == "UU.NumData")		
                            foo = f._Data;
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                }
            }
            return foo;
        }//

        /// <summary>
        /// When reading from updating Dpw.UpdImport table directly...
        /// </summary>
        /// <param name="EventDate"></param>
        /// <param name="sEvent"></param>
        /// <returns></returns>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf, DateTime EventDate, string sEvent)
        {
            // The stored date (field 6) is required later as yyMMdd, so the caller's event date is
            // used only when none was supplied.
            if (GetField(6) == "")
                Add(6, EventDate.ToString("yyMMdd"));
            return Apply(ref cow, ref dbCow, ref dbUdf);
        }


        /// <summary>
        /// Apply the UPD to the database
        /// </summary>
        /// <param name="cow">Db or Gb file</param>
        /// <param name="dbCow">cow database</param>
        /// <param name="dbUdf">Udf database</param>
        /// <returns></returns>
        public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbUdf)
        {
            string sx;

            // An empty type code means the line cannot be routed, so it is rejected with -1 before
            // anything is written.
            sx = GetField(2);// get type of event
            if (sx.Trim() != "")
                iField = Convert.ToInt32(sx);
            else
                return -1;
            //-------------------------------------------
            //-- Need to ignore Empty datainput fields --
            //------------------------------------------
            if (iField < 11)
            {	//isolate type iField 1-10... used in Ctl.Udf (Event USer defined types)
                if (GetField(3).Trim() == "")
                    return -1;
            }
            else if (iField > 10 && iField < 22)
            {	//Data type ..... used in Udf (Data)
                if (GetField(121).Trim() == "")
                    return -1;
            }
            //--------------------------------------------
            Int32 ID = Convert.ToInt32(GetField(193));
            char hfr = GetField(194)[0];
            Int32 Ctl = Convert.ToInt32(GetField(195));

            int lastUpd = 0;
            bool bGetMasterLastUpd = false;
            // Field 198 carries the master update counter. It is bumped only when the line does
            // not already carry one, and then recorded, so later passes reuse the same number.
            if (GetField(198).Trim() == "")
            {
                bGetMasterLastUpd = true;
                if (cow._Type == Upd.DBObjType.DpxMaster)	//no cow _lastupd found
                {
                    Master C = (Master)cow._Obj;
                    // The incremented counter is kept in a local before Read, because the record
                    // is read again from the cow database. The saved value is then put back before
                    // Update.
                    lastUpd = ++C.lastupd;

                    Master c = (Master)cow._Obj;
                    DB4RC rc = ((DB4)dbCow._Obj).Read(c, true);
                    if (rc != DB4RC.EOK)
                        return 1;
                    if (bGetMasterLastUpd)
                        c.lastupd = (byte)lastUpd;
                    if (dbCow._Type == Upd.DBObjType.DpxDB && ((DB4)dbCow._Obj).Update(c) != DB4RC.EOK)
                    {
                        return 1;
                    }
                }

                // When cow is not a DpxMaster, 0 is recorded as the counter.
                Add(198, lastUpd.ToString());
            }

            int UdfRet = 0;
            if (dbUdf._Type == Upd.DBObjType.DpwDB)
            {
                // Only the record matching the type range gets the herd, hfr and animal keys. The
                // other record stays default, but it is still passed as a search key buffer.
                RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 UdfRec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
                RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 UdfRec1 = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1();

                if (iField > 10 && iField < 22)
                { //handled by udf file, as data
                    UdfRec.herd = ID;
                    UdfRec.hfr = Convert.ToByte(hfr);
                    UdfRec.ctl = Ctl;
                }
                else if (iField < 11)
                {	//handled by userdef, a user defined event
                    UdfRec1.herd = ID;
                    UdfRec1.hfr = Convert.ToByte(hfr);
                    UdfRec1.ctl = Ctl;
                }
                DB4 dbUdfRec = (DB4)dbUdf._Obj;
                string sDate = GetField(6);
                // ParseExact throws if field 6 is not exactly six yyMMdd digits.
                DateTime EventDate = DateTime.ParseExact(sDate, "yyMMdd", CultureInfo.CurrentCulture);
                UdfRet = PutUdfEvent(ref UdfRec, ref UdfRec1, ref dbUdfRec, ref EventDate);
                // Any positive result, including the duplicate code 4, returns 1 here. In that
                // case neither an update line nor an undo line is written.
                if (UdfRet > 0)
                {
                    return 1;
                }
            }
            // The undo record copies this update and then takes the values that PutUdfEvent saved
            // before overwriting. Replaying it restores the previous data and date.
            UserDef2 Alt = new UserDef2();	// need to keep track of new old values for undo UPD
            Copy(Alt);
            Alt.OutputPath = OutputPath; //For overall "undo" file

            Alt.iField = iField;
            Alt.Seq = 0;

            // Field 199 set to "U" marks the line as an undo entry.
            Alt.Add(199, "U");
            string sSeq = GetField(7);
            try
            {
                // Type 21 takes the seq it was stored under; for others a seq that does not parse
                // leaves Alt.Seq at 0.
                Alt.Seq = (iField == 21) ? Seq : int.Parse(sSeq);
            }
            catch (Exception)
            {
            }
            Alt.Add(7, GetField(7)); // non-default seq
            Alt.Add(2, GetField(2)); // place holder? column (iField) will actually represent this in the Ctl.Udf...
            Alt.Add(8, GetField(8)); // tech

            Alt.Add(121, _oldEvent); // data                
            Alt.Add(221, _oldEvent2); // data  2

            if (iField < 11)
                Alt.Add(3, _oldEvent); // data  3

            // The old date is set only when an existing record was replaced. A new insert leaves
            // it empty, so Alt keeps the date copied from this update.
            if (_oldEventDate != "")
            {
                Alt.Add(6, _oldEventDate); // old event date
            }
            //---------------------------

            Serialize();
            Alt.Serialize();

            return 0;
        }//



        /// <summary>
        /// Read,Delete or update an event from Udf,Udf1 files.
        /// </summary>
        /// <param name="UdfRec"></param>
        /// <param name="UdfRec1"></param>
        /// <param name="dbUdf"></param>
        /// <param name="EventDate"></param>
        /// <returns></returns>
        private int PutUdfEvent(ref RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 UdfRec,
                                ref RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 UdfRec1, 
                                ref DB4 dbUdf, ref DateTime EventDate)
        {
            // Dates are stored as whole days since this base. For example, 29 Dec 1800 is stored
            // as 1.
            DateTime BaseDate = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            TimeSpan DateDiff = EventDate - BaseDate;

            bool bProcessed = false;
            bool bDuplicate = false;
            // These are cleared on every call so a previous Apply's old values never leak into
            // this undo line.
            _oldEvent = string.Empty;
            _oldEvent2 = string.Empty;
            _oldEventDate = string.Empty;

            // Only type 21 uses the date as part of its key. Every other type is stored with date
            // 0, so each animal has one record per type.
            if (iField == 21)
                UdfRec.date = DateDiff.Days;
            else
                UdfRec.date = 0;
            UdfRec.seq = 0;	// by default, there is only 1 seq of events


            // Index 0 is the event record and index 1 is the data record. GetUdef reports through
            // TABLE which one it filled.
            IDB4Record[] KeyBuffer = new IDB4Record[2] ;
            KeyBuffer[0] = UdfRec1;	
            KeyBuffer[1] = UdfRec;

            DB4RC rc = DB4RC.EOK;

            Db DpDBData = new Db();
            int MaxSeq = -1;

            int HERD = UdfRec.herd;			
            int CTL = UdfRec.ctl;
            byte HFR = UdfRec.hfr;		
            string TABLE = "";

            int OtherDbType = 1;
            // Events take their herd, hfr and animal keys from UdfRec1 and data takes them from
            // UdfRec. Only the one filled by Apply holds real keys.
            if (iField < 11) //User/Tech/Event Defined Type iField=1-10
            {
                OtherDbType = 0;
                HERD = UdfRec1.herd;	// 
                CTL = UdfRec1.ctl;
                HFR = UdfRec1.hfr;
            }

            try
            {

                // This scan relies on records coming back in key order of herd, hfr, animal and
                // date. Leaving any of these keys ends the search.
                rc = DpDBData.GetUdef(ref dbUdf, ref KeyBuffer, 1, true, ref TABLE, OtherDbType);
                bool bFirstRead = (rc == DB4RC.EOK);
                do{
                    if (!bFirstRead)
                        rc = DpDBData.GetUdef(ref dbUdf, ref KeyBuffer, -1, true, ref TABLE, OtherDbType);
                    bFirstRead = false;
                    if(rc == DB4RC.EOK)
                    {
                        if(TABLE == "UDef11")
                        {
                            //udf table uses date as one of the primary keys, user_udf table does not
                            //so ignore comparing dates for individual events...					
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break; //went past herd
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).hfr != GetField(194)[0])
                            {
                                break;	//went past herd + hfr
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).ctl != Convert.ToInt32(GetField(195)))	
                            {
                                break;	//went past herd + hfr and animal id
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).date > DateDiff.Days)	//this is the date the event is to be inserted into
                            {
                                break;	//should stop, cause date of existing event is now greater than event to insert... so sorted by date
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).type != Convert.ToInt32(GetField(2)))	
                            {	//diff event
                                continue;
                            }
                            //--we now have matched a record..
                            if(Convert.ToInt32(GetField(2)) < 21) // Actual UDF Data handled above by iField
                            {	//should have kept re-writing if it is a iField event in update...

                                bProcessed = true;
                                if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data == GetField(121))
                                {
                                    bDuplicate = true;	//same data date and iField... so don't save in update.. but don't complain as an error...

                                }
                                break; // Do only once since data type
                            }

                            // For type 21 the last seq seen is kept; if nothing is replaced, the
                            // next insert starts from MaxSeq + 1.
                            MaxSeq = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).seq;	//just keep track of last upd's seq number
                            // A type 21 record is replaced when its seq matches the update's seq
                            // field, or when its data equals the new data.
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).seq.ToString() == GetField(7))
                            {
                                bProcessed = true;
                                break;
                            }
                            else
                            {//------- ITEM -------------------------------------------------
                                if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data == GetField(121))
                                {
                                    bProcessed = true;
                                    break;
                                }			
                            }


                        }
                        else if(TABLE == "UDef1")
                        {
                            //event not in db, so 
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break; //went past herd
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).hfr != GetField(194)[0])
                            {
                                break;	//went past herd + hfr
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).ctl != Convert.ToInt32(GetField(195)))	
                            {
                                break;	//went past herd + hfr and animal id
                            }
                            if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).type != Convert.ToInt32(GetField(2)))	//diff event
                            {
                                continue;
                            }
                            else if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).type == Convert.ToInt32(GetField(2)))	
                            {
                                bProcessed = true;
                                // An event whose stored value equals the new one is a duplicate,
                                // and nothing is written.
                                if(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).Data == Convert.ToInt32(GetField(3)))
                                {
                                    //if it was an event to ignore, do so, but raise a flag that dup was found with same args... so not error
                                    bDuplicate = true;
                                    break;
                                }
                            }	//Duplicate event found,don't save since wasn't changed

                            if(bProcessed)	//Current Eventt type has been processed,then break, cause event is only one date
                                break;	
                        }// else if(TABLE == "UDef1")
                        else if(TABLE == "UDef22")
                        {
                            continue;	//type is invalid...
                        }
                    }

                }while(rc == DB4RC.EOK);
            }
            catch (DB4Exception de)
            {
                // A database exception ends the search, and the code goes on with whatever flags
                // were set so far.
                string sText = de.Message;
                sText = de.Message;
            }

            try{
                // Code 4 marks a duplicate: the stored value already matches, so nothing is
                // written.
                if(bDuplicate)
                {
                    return 4; //special code , means it's a duplicate, but not a failure to be reported
                }

                if(iField > 10 && iField < 22) //Data types...
                {
                    if(bProcessed)
                    {	
                        // The old values are saved before the record is rebuilt, because
                        // KeyBuffer[1] still holds the matched record.
                        _oldEvent = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data;	//create a seq, inorder to 
                        _oldEvent2 = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data2;	//create a seq, inorder to 
                        _oldEventDate = DateRoutine.Dates.ConvertIntToText(1,((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).date);	// in order to remove from update
                        //should be more than 1 otherwise we should have already left the loop...
                    }
                    //---------------

                    //Create a new data record (Udf)
                    UdfRec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
                    UdfRec.herd = HERD;			
                    UdfRec.hfr = HFR;
                    UdfRec.ctl = CTL;

                    UdfRec.date = DateDiff.Days;

                    // The record is rebuilt from the update alone. Any existing stored fields not
                    // set here are not carried over.
                    UdfRec.Data = GetField(121);	// user defined types ignore "UU.data"
                    UdfRec.Data2 = GetField(221);	// user defined types ignore "UU.data2"
                    UdfRec.type = Convert.ToInt16(GetField(2));
                }
                else if(iField < 11) //User Def Types...
                {
                    if(bProcessed)
                    {	
                        // Events take their old value from KeyBuffer[0], the event buffer.
                        _oldEvent = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)KeyBuffer[0]).Data.ToString();	//create a seq, inorder to 
                    }
                    UdfRec1 = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1();
                    UdfRec1.herd = HERD;			
                    UdfRec1.hfr = HFR;
                    UdfRec1.ctl = CTL;

                    UdfRec1.date = DateDiff.Days;
                    UdfRec1.Data = Convert.ToInt32(GetField(3));
                    UdfRec1.type = Convert.ToInt16(GetField(2));
                }


                if(!bProcessed)
                {
                    //---------------
                    //insert a new record. Udf1 for iField ==1-10, or Udf for Q and Whatever type

                    DB4RC rede = DB4RC.EOK;
                    if(iField < 11)	//uses udef1
                    {
                        // Event records are keyed without a date, so date 0 is forced even though
                        // the event date was set above.
                        UdfRec1.date = 0;
                        rede = dbUdf.Add(UdfRec1); //ITEM
                        // EREC from Add means the key already exists. The value is then written
                        // with Update, so a re-sent line still applies.
                        if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                        {
                            return 1;
                        }
                        else if(rede == DB4RC.EREC)
                        {	//item already exists, this is allowed cause old events are ignored. bDuplicate=true
                            UdfRec1.Data = Convert.ToInt32(GetField(3));
                            rede = dbUdf.Update(UdfRec1);
                            if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                            {
                                return 1;
                            }
                        }
                    }
                    else if(iField != 21 && iField > 10)	//data types other than _Q
                    {
                        // Date 0 makes every non-21 data type a single record per animal, whatever
                        // the event date.
                        UdfRec.date = 0;	// after 1/1/1800 - so any data that has this ignore the date...
                        rede = dbUdf.Add(UdfRec);
                        if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                        {
                            return 1;
                        }
                        else if(rede == DB4RC.EREC)
                        {	//item already exists, this is allowed cause old events are ignored. bDuplicate=true
                            UdfRec.Data = GetField(121);
                            rede = dbUdf.Update(UdfRec);
                            if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                            {
                                return 1;
                            }
                        }
                    }
                    else if(iField == 21)	// ignore the date field, as we must add/update as multiple entities 
                    {	// we already tested for duplicate records, so we know there are no existing records
                        //iField == 21, then add for each event with a new seq, starting at seq=0
                        do{
                            UdfRec.seq = Convert.ToByte(++MaxSeq);
                            rede = dbUdf.Add(UdfRec);
                            if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                            {
                                return 1;
                            }
                            Seq = MaxSeq; // Used to Backout a UPD
                        }while(rede == DB4RC.EREC);
                    }

                }// if(!bProcessed)
                else
                {	//Replace old event with new event
                    DB4RC rede = DB4RC.EOK;
                    if(iField < 11)	//uses udef1
                    {
                        UdfRec1.date = 0;
                        rede = dbUdf.Update(UdfRec1);
                        if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                        {
                            return 1;
                        }

                    }
                    else if(iField != 21 && iField > 10)	//data types other than _Q
                    {
                        UdfRec.date = 0;	// after 1/1/1800 - so any data that has this ignore the date...
                        rede = dbUdf.Update(UdfRec);
                        if(rede != DB4RC.EOK && rede != DB4RC.EREC)
                        {
                            return 1;
                        }

                    }
                    else if(iField == 21)	// ignore the date field, as we must add it as a new entity????	
                    {
                        // The record is replaced at the last seq the scan saw, which is the
                        // matched record's seq.
                        UdfRec.seq = Convert.ToByte(MaxSeq);
                        rede = dbUdf.Update(UdfRec);
                        // Unlike the other branches, EREC here counts as a failure.
                        if(rede != DB4RC.EOK)
                        {
                            return 1;
                        }
                        Seq = MaxSeq; // Used to Backout a UPD
                    }
                }
            }
            catch (Exception de)
            {
                // Any other exception is caught here, and the method reports it as a failure.
                string xcp = de.Message;
                return 1;
            }

            return 0;//---------------------------------------------------
        }


        /// <summary>
        /// Write the UPD line to the output file
        /// </summary>
        public override void Serialize()	// Overload to handle long vals
        {
            // With no output path, nothing is logged.
            if (OutputPath != "") //IF there actually is an outputfile..
            {
                base.Serialize();
                // The line is the base text followed by "7^", date (6), seq (3), code (4), tech
                // (3), and then the data. Undo reads it back at fixed offsets: date at 44, seq at
                // 50, code at 53, data at 60.
                SerializeData.Append("7^");
                SerializeData.Append(GetField(6));	// 6 digits for Renaming from OpenUpd
                SerializeData.Append(Seq.ToString().PadLeft(3, ' ')); // the seq field
                SerializeData.Append(GetField(2).PadLeft(4, ' '));		// Code 
                SerializeData.Append(GetField(8).PadLeft(3, ' ')); // tech
                // Event values are written trimmed, with no width. Data is written as two 50-wide
                // padded halves, giving 100 characters that Undo splits back at 50.
                if (iField < 11)
                    SerializeData.Append(GetField(3).Trim());
                else if (iField > 10 && iField < 22)
                {
                    string gfstr = GetField(121).PadRight(50, ' ');
                    SerializeData.Append(gfstr);

                    gfstr = GetField(221).PadRight(50, ' ');
                    SerializeData.Append(gfstr);
                }
                SerializeData.Append("\r\n");

                // The file is opened in append mode with ASCII encoding, so characters outside
                // ASCII are not kept as written.
                using (StreamWriter os = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    os.Write(SerializeData.ToString());
                    os.Close();
                }
            }
        }//

        /// <summary>
        /// Back out an update line from the Udf file
        /// </summary>
        /// <param name="sUpdateTxt"></param>
        /// <param name="dbUdf"></param>
        /// <returns></returns>
        public DB4RC Undo(string sUpdateTxt, ref DBObj dbUdf)
        {
            //three cases:
            //a) Updated an existing NON-Q event... replace with the old NON-Q data value
            //b) Added a new NON-Q event just delete that NON-Q event
            //c) Added a new Q event("@")... then delete the last added record for event Q")

            RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 UdfRec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
            // These offsets must match the layout written by Serialize and base.Serialize. The
            // herd is read from chars 23-30, hfr from 31 and the animal from 32-36.
            string hsid = sUpdateTxt.Substring(23, 8);
            string shfr = sUpdateTxt.Substring(31, 1);
            string sctl = sUpdateTxt.Substring(32, 5);
            string sseq = sUpdateTxt.Substring(50, 3);

            //HSID: Int

            UdfRec.herd = Convert.ToInt32(hsid);

            //HFR: Single Character

            if (shfr.Trim() != "")
                UdfRec.hfr = Convert.ToByte(shfr[0]);
            else
                UdfRec.hfr = Convert.ToByte(' ');

            //CTL: Int
            UdfRec.ctl = Convert.ToInt32(sctl);

            DB4 db4 = (DB4)dbUdf._Obj;

            string sDate = sUpdateTxt.Substring(44, 6);
            DateTime EventDate = DateTime.ParseExact(sDate, "yyMMdd", CultureInfo.CurrentCulture);
            DateTime BaseDate = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            TimeSpan DateDiff = EventDate - BaseDate;

            string sCode = sUpdateTxt.Substring(53, 4).Trim();
            // Everything from char 60 to the end is the data, including the line's padding.
            string sData = sUpdateTxt.Substring(60, (sUpdateTxt.Length - 60));
            // Code 21 is keyed by date and seq, so the date is kept for it. Other codes use date
            // 0, matching how PutUdfEvent stored them.
            if (sCode == "21")
                UdfRec.date = DateDiff.Days;
            else
                UdfRec.date = 0;

            byte seqToRemove = 0;
            try
            {
                // A seq that does not parse falls back to 0.
                seqToRemove = byte.Parse(sseq);
            }
            catch (Exception)
            {
            }
            UdfRec.seq = seqToRemove;

            IDB4Record[] KeyBuffer = new IDB4Record[2];
            KeyBuffer[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
            KeyBuffer[1] = UdfRec;

            DB4RC rc = DB4RC.EOK;

            Db DpDBData = new Db();
            int MaxSeq = 0;

            int HERD = UdfRec.herd;
            int CTL = UdfRec.ctl;
            byte HFR = UdfRec.hfr;
            string TABLE = "";
            int iDupCountFound = 0;

            try
            {
                rc = DpDBData.GetUdef(ref db4, ref KeyBuffer, 1, true, ref TABLE, 1);
                do
                {
                    // The record found by the first lookup is examined before moving on. The next
                    // record is read only after a match was counted, or when the first lookup
                    // found nothing.
                    if (iDupCountFound > 0 || rc == DB4RC.ENOTFOUND)
                        rc = DpDBData.GetUdef(ref db4, ref KeyBuffer, -1, true, ref TABLE, 1);

                    if (rc == DB4RC.EOK)
                    {
                        ++iDupCountFound;
                        if (TABLE == "UDef11")
                        {
                            //udf table uses date as one of the primary keys, user_udf table does not
                            //so ignore comparing dates for individual events...					
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).herd != HERD)
                            {
                                break; //went past herd
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).hfr != HFR)
                            {
                                break;	//went past herd + hfr
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).ctl != CTL)
                            {
                                break;	//went past herd + hfr and animal id
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).date > DateDiff.Days)	//this is the date the event is to be inserted into
                            {
                                break;	//should stop, cause date of existing event is now greater than event to insert... so sorted by date
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).type != Convert.ToInt32(sCode))	//diff event
                            {
                                continue;
                            }
                            // Codes below 21 have one record per animal; when no old data was
                            // logged the matched record was new, so it is deleted.
                            if (Convert.ToInt32(sCode) < 21 && sData.Trim() == "")
                            { // Actual UDF Data...
                                rc = db4.Delete((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]);
                                break; // Do only once since data type
                            }

                            MaxSeq = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).seq;	//just keep track of last upd's seq number
                            // For type 21, only the record with the logged seq is restored, using
                            // the old data carried in the undo line; other codes restore the matched record.
                            if (MaxSeq == seqToRemove || Convert.ToInt32(sCode) < 21)
                            {
                                // A newly added type 21 record has no old data, so it is deleted.
                                if (sData.Trim() == "")
                                {
                                    rc = db4.Delete((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]);
                                    break;
                                }
                                string sDataFirstHalf = sData;
                                string sDataSecondHalf = string.Empty;
                                // The data is split back into its two 50-character halves. For
                                // example, 120 characters give chars 0-49 and 50-99; anything past
                                // 100 is dropped, and a line of 50 or fewer leaves Data2 empty.
                                sDataFirstHalf = sData.Substring(0, ((sData.Length > 50) ? (50) : (sData.Length)));
                                if (sData.Length > 50)
                                {
                                    sDataSecondHalf = sData.Substring(50, ((sData.Length > 100) ? (50) : (sData.Length - 50)));
                                }
                                ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data = sDataFirstHalf;
                                ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]).Data2 = sDataSecondHalf;
                                rc = db4.Update((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)KeyBuffer[1]);
                                break;
                            }
                        }
                        else if (TABLE == "UDef1" || TABLE == "UDef22")
                        {
                            continue;
                        }
                    }
                } while (rc == DB4RC.EOK);
            }
            catch (DB4Exception de)
            {
                // On a database exception, the last status code is returned as it stands.
                string sText = de.Message;
                sText = de.Message;
            }
            return rc;
        }//->Undo


    }
}

/*
 * Turns one user-defined update for a single herd/hfr/ctl key into a stored record, appends a log
 * line, and can remove a stored entry again. LoadUpd slices a fixed-width text line into the
 * inherited Fields list. Add and GetField then write and read values by numeric ID. Apply checks
 * the category and optionally increments the master lastupd counter, then calls PutUdfEvent to
 * search the Dpw store and add or update a UDef1 or UDef11 record, and finally calls Serialize.
 * Undo parses a logged update line on its own and deletes the matching stored record.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpw.Cow;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
    /// <summary><c>UserDef:</c> 
    ///     Inherits class UpdBase
    ///     <para>Concrete class for updates Data21 - 35<br></br>Constants on process rec 7
    ///     </para>
    ///     <para>Example:<br></br>
    ///     Read update record from txt-file
    ///     UserDef class objects is initialized with event type 
    ///     UserDef BAR = new UserDef(Upd.userDefined.DATA21,sInputLine);
    ///	    Convert data to baseclass Fields List (objects in Fields List is fields in text-file)
    ///     BAR.LoadUpd(utils.sr,Upd.DBType.TXT);
    ///     UserDef class holds all fields known from the text-file
    ///     You can access the data object by GetField(ID), ID is defined in Upd.cs
    ///     Apply the update
    ///     BAR.Apply(ref herd,ref DpxObjCow,ref UdfObj2,args.Get("datetime"),"CleanUp_CalvingEvent")
    /// </para>
    /// </summary> 
    public class UserDef : UpdBase
    {
        /// <summary>
        /// Category number that Apply parses from field 2. Below 11 selects numeric UDef1 records,
        /// 11 to 21 selects text UDef11 records, and 21 alone keeps date and seq in the key.
        /// PutUdfEvent and Serialize branch on it, so on a fresh object (value 0) Serialize treats
        /// the data as numeric.
        /// </summary>
        private int _iField;
        public int iField
        {
            get { return _iField; }
            set { _iField = value; }
        }
        /// <summary>
        /// Set only by the two-argument constructor; the empty constructor leaves it at DATA21.
        /// </summary>
        private Upd.userDefined _udfType = Upd.userDefined.DATA21;

        /// <summary>
        /// Class UserDef constructor <br/> Must have both parameters
        /// </summary>
        /// <param name="udfType"></param> Type of Ud (Data21-Data35)
        /// <param name="sTxtOutput"></param> Input text
        public UserDef(Upd.userDefined udfType, string sTxtOutput)
            : base(sTxtOutput)
        {
            _udfType = udfType;
            _iField = 0;
        }


        /// <summary>
        /// Class UserDef empty constructor
        /// </summary>
        public UserDef() { }



        /// <summary>
        /// Read upd-file. Called when txt-file was written to DB   
        /// </summary>
        /// <param name="Input"></param> Update input
        /// <param name="dbtype"></param> Type of inputformat for update
        public int LoadUpd(object Input, Upd.DBType dbtype)
        {

            #region Converts constants of process rec 7 to a standard "udf12Record".
            // Appends the record-7 field table to whatever Fields already holds. Calling LoadUpd
            // twice appends a second copy, and GetField then reports the later copy's data.
            Fields.Add(new Field(7, 80, "Herd", 0, 8, 0, 99, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "Hfr", 8, 1, 0, 98, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "Ctl", 9, 5, 0, 1, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "Ctl_Instance", 14, 5, 0, 0, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "RecCode", 19, 1, 0, 0, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "SubCode", 20, 1, 0, 0, String.Empty, 0, String.Empty));
            // For Data21 - Data33
            Fields.Add(new Field(7, 80, "UD.Date", 21, 6, 11, 6, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "UD.RecSeqNo", 27, 1, 11, 7, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "UD.Categ", 28, 4, 11, 0, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "UD.Tech", 32, 3, 11, 0, String.Empty, 0, String.Empty));
            Fields.Add(new Field(7, 80, "UD.Data", 35, 50, 11, 4, String.Empty, 0, String.Empty));
            #endregion

            // Walks every entry in Fields, including any added before this call, so earlier fields
            // are also re-sliced from the same line.
            foreach (Field fld in Fields)
            {
                switch (dbtype)
                {
                    case Upd.DBType.TXT:
                        string sTxt = Input.ToString();
                        // A field is only filled when the line reaches its end; otherwise it
                        // keeps its default.
                        if (sTxt.Length >= fld._Displ + fld._Len)
                        {
                            String sTemp = sTxt.Substring(fld._Displ, fld._Len);
                            fld._Data = sTemp;
                        }
                        break;
                    // DB4 input fills nothing; the fields keep whatever data they were built with.
                    case Upd.DBType.DB4:
                        break;
                    default:
                        break;
                }

            }
            // Returns 0 for every input type, so callers cannot detect a short or missing line
            // from the result.
            return 0;
        }

        /// <summary>
        /// The base class gets the value first, then a new mnemonic entry is appended. Because
        /// GetField keeps the last match, a second Add with the same ID overrides the earlier value
        /// for reading without removing it. IDs 4, 5 and any unlisted ID go only to the base.
        /// </summary>
        public override void Add(int ID, string Data)
        {
            base.Add(ID, Data);
            switch (ID)
            {
                case 6: // Date
                    Fields.Add(new Field(7, 80, "UD.Date", 21, 6, 7, 6, String.Empty, 0, Data));
                    break;
                case 7: // RecSeqNo
                    Fields.Add(new Field(7, 80, "UD.RecSeqNo", 27, 1, 7, 4, String.Empty, 0, Data));
                    break;
                case 2: // Category
                    Fields.Add(new Field(7, 80, "UD.Categ", 28, 4, 7, 4, String.Empty, 0, Data));
                    break;
                case 8: // Technician
                    Fields.Add(new Field(7, 80, "UD.Tech", 29, 3, 7, 0, String.Empty, 0, Data));
                    break;
                case 121: // Data
                    Fields.Add(new Field(7, 80, "UD.Data", 32, 50, 7, 4, String.Empty, 0, Data));
                    break;
                case 221: //Data2
                    Fields.Add(new Field(7, 80, "UD.Data2", 82, 50, 7, 4, String.Empty, 0, Data));
                    break;
                case 3: // Num Data, when numeric
                    Fields.Add(new Field(7, 80, "UD.NumData", 32, 50, 7, 4, String.Empty, 0, Data));
                    break;
                case 4:
                    break;
                case 5:
                    break;

            }

        }

        /// <summary>
        /// Starts from the base result and then scans the whole list. For the listed IDs every
        /// field with the matching mnemonic overwrites S, so the last one appended wins. If none
        /// matches, the base value is returned unchanged.
        /// </summary>
        public override string GetField(int ID)
        {
            string S = base.GetField(ID);
            foreach (Field fld in Fields)
            {

                switch (ID)
                {
                    case 6: // Date
                        if (fld._Mne == "UD.Date") S = fld._Data;
                        break;
                    case 7: // RecSeqNo
                        if (fld._Mne == "UD.RecSeqNo") S = fld._Data;
                        break;
                    case 2: // Category
                        if (fld._Mne == "UD.Categ") S = fld._Data;
                        break;
                    case 8: // Technician
                        if (fld._Mne == "UD.Tech") S = fld._Data;
                        break;
                    case 121: // Data
                        if (fld._Mne == "UD.Data") S = fld._Data;
                        break;
                    case 221: // Data2
                        if (fld._Mne == "UD.Data2") S = fld._Data;
                        break;
                    case 3: // Num Data, when numeric
                        if (fld._Mne == "UD.NumData") S = fld._Data;
                        break;
                    case 4:
                        break;
                    case 5:
                        break;

                }
            }
            return S;
        }


        /// <summary>
        /// UserDef object update of cow data
        /// When processreg is executed the event will be written to the output txt-file
        /// If the update exists it will be overwritten
        /// If no date is given the event date is used
        /// </summary>
        /// <param name="cow"></param>	<see cref="DBObj"/> Cow master record
        /// <param name="dbCow"></param> <see cref="DBObj"/> Log object, when DB log file is desired
        /// <param name="dbUdf"></param><see cref="DBObj"/> DpwDB 
        /// <param name="EventDate"></param> Input DateTime data
        /// <param name="sEvent"></param> Name of event
        public int Apply(ref DBObj cow, ref DBObj dbCow,
            ref DBObj dbUdf, DateTime EventDate, String sEvent)
        {

            // A date is supplied only when none was loaded or added. Appending it makes it the
            // last UD.Date entry, so GetField(6) in the main Apply returns it as a six-digit
            // yyMMdd string.
            if (GetField(6) == "")
                Add(6, EventDate.ToString("yyMMdd"));
            // sEvent is not used; the result codes are those of the three-argument Apply.
            return Apply(ref cow, ref dbCow, ref dbUdf);
        }

        /// <summary>
        /// UserDef object update of cow data
        /// When processreg is executed the event will be written to the output txt-file
        /// If the update exists it will be overwritten
        /// </summary>
        /// <param name="cow"></param>	<see cref="DBObj"/> Cow master record
        /// <param name="dbCow"></param> <see cref="DBObj"/> Log object, when DB log file is wanted
        /// <param name="dbUdf"></param><see cref="DBObj"/> DpwDb
        public int Apply(ref DBObj cow, ref DBObj dbCow,
            ref DBObj dbUdf)
        {
            #region Checking data constraints
            // The category must be present and numeric. Blank returns -1, and non-numeric text
            // makes Convert.ToInt32 throw out of Apply.
            String sUdfType = GetField(2);
            if (sUdfType.Trim() != "")
                iField = Convert.ToInt32(sUdfType);
            else
                return -1;
            // Categories below 11 need numeric data (ID 3), and 11 to 21 need text data (ID 121).
            // Category 22 and above passes with no data check.
            if (iField < 11)
            {
                if (GetField(3).Trim() == "")
                    return -1;
            }
            else if (iField > 10 && iField < 22)
            {
                if (GetField(121).Trim() == "")
                    return -1;
            }
            #endregion

            // The record key comes from IDs 193 to 195. An empty hfr string makes the [0] index
            // throw, and non-numeric herd or ctl makes Convert throw.
            int iHerd = Convert.ToInt32(GetField(193));
            char cHFR = GetField(194)[0];
            int iCtl = Convert.ToInt32(GetField(195));

            #region Calculating lastupd
            int iLastUpd =0;
            bool bLastUpdWrite = false;
            // Update master-lastupd
            // Only on database DpxMaster in contrast to TXT. In txt this processed in apply main.
            // Only done on first Udf
            if (GetField(198).Trim() == "")
            {
                bLastUpdWrite = true;
                if (cow._Type == Upd.DBObjType.DpxMaster)
                {
                    Dpx.Cow.DB4Recs.Master mas = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                    // The byte cast wraps the counter, so 255 plus 1 is stored as 0.
                    iLastUpd = mas.lastupd = (byte)(mas.lastupd + 1);
                    Dpx.Cow.DB4Recs.Master mas2 = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
                    // Reads through dbCow into the same master object. Any non-zero result aborts
                    // with 1 before anything is written.
                    DB4RC drc = ((DB4)dbCow._Obj).Read(mas2, true);
                    if (drc != 0)
                        return 1;
                    // lastupd is assigned again after the read, so Update writes the incremented
                    // value whatever the read left in the record.
                    if (bLastUpdWrite)
                        mas2.lastupd = (byte)iLastUpd;
                    // The write-back happens only for a DpxDB log object; for other types the
                    // increment stays in memory.
                    if (dbCow._Type == Upd.DBObjType.DpxDB)
                    {
                        drc = ((DB4)dbCow._Obj).Update(mas2);
                        if (drc != 0)
                        {
                            return 1;
                        }
                    }
                }
                // Records the counter under ID 198. It stays 0 when cow is not a DpxMaster.
                Add(198, iLastUpd.ToString());
            }
            #endregion
            #region Update
            // Without a DpwDB object no store is touched, and the code goes straight to the log
            // line.
            if(dbUdf._Type == Upd.DBObjType.DpwDB)
            {
                RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 udfrec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
                RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 udfrec1 = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1();
                // Only the record matching the category's range gets the key. Category 22 and
                // above keys neither record.
                if (iField > 10 && iField < 22)
                {
                    udfrec.herd = iHerd;
                    udfrec.hfr = Convert.ToByte(cHFR);
                    udfrec.ctl = iCtl;
                }
                else if (iField < 11)
                {
                    udfrec1.herd = iHerd;
                    udfrec1.hfr = Convert.ToByte(cHFR);
                    udfrec1.ctl = iCtl;
                }
                DB4 dbDpw = (DB4)dbUdf._Obj;
                String sDate = GetField(6);
                // The date field must be exactly yyMMdd or ParseExact throws out of Apply.
                DateTime EventDate = DateTime.ParseExact(sDate, "yyMMdd", CultureInfo.CurrentCulture);
                // Its codes pass straight back: 1 means a failed write and 4 means an identical
                // value is already stored. Both skip Serialize.
                int iUdfRc = PutUdfEvent(ref udfrec, ref udfrec1, ref dbDpw, ref EventDate);
                if (iUdfRc != 0)
                    return iUdfRc;
            }
            // The log line is written even when no DpwDB object was given. A failed write (1) or
            // an unchanged value (4) from PutUdfEvent is returned before it.
            Serialize();
            #endregion
            return 0;
        }

        #region "PutMember"
        private int PutUdfEvent(ref RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 UdfRec,
            ref RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1 UdfRec1,
            ref DB4 dbUdf, ref DateTime EventDate)
        {
            DateTime Jan_1800;
            TimeSpan timeDate;
            bool bRecExists = false;
            bool bRecIdent = false; // Same value

            // Dates are stored as whole days since this fixed base date. An event 10 days later
            // than it gives date 10.
            Jan_1800 = new DateTime(1800, 12, 28, 00, 00, 00, 00);
            timeDate = EventDate - Jan_1800;

            // Only category 21 keeps the day count in the search key. Every other category
            // searches with date 0.
            if(iField == 21)
                UdfRec.date = timeDate.Days;
            else
                UdfRec.date = 0;
            UdfRec.seq = 0;

            // Slot 0 holds the UDef1 record and slot 1 the UDef11 record. GetUdef fills one of
            // them and reports which kind through sRecType.
            IDB4Record[] r = new IDB4Record[2] { UdfRec1, UdfRec };
            DB4RC rc = DB4RC.Success;
            RENREVIO.Common.Dpw.Db mydb = new RENREVIO.Common.Dpw.Db();
            int seqNo = -1; // only UDef22
            int iHerd = UdfRec.herd;
            int iCtl = UdfRec.ctl;
            byte iHfr = UdfRec.hfr;
            String sRecType = "";
            // Passed to GetUdef: 0 for numeric categories below 11, otherwise 1.
            int one = 1;
            if (iField < 11)
            {
                one = 0;
                // Categories below 11 had only UdfRec1 keyed by Apply, so the key is taken from it
                // instead of the empty UdfRec.
                iHerd = UdfRec1.herd;
                iCtl = UdfRec1.ctl;
                iHfr = UdfRec1.hfr;
            }

            try
            {
                // One call with 1, then repeated calls with -1 while they return Success, walk the
                // stored records. A break or any other result ends the walk.
                rc = mydb.GetUdef(ref dbUdf, ref r, 1, true, ref sRecType, one);
                do
                {
                    rc = mydb.GetUdef(ref dbUdf, ref r, -1, true, ref sRecType, one);
                    if (rc == DB4RC.Success)
                    {
                        // A herd, hfr or ctl mismatch ends the search, and so does a stored date
                        // later than the event. Records of another type are skipped.
                        if (sRecType == "UDef11")
                        {
                            // Time sorted
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).hfr != GetField(194)[0])
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).ctl != Convert.ToInt32(GetField(195)))
                            {
                                break;
                            }

                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).date > timeDate.Days)
                            {
                                break; //stop when time don't fit
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).type != Convert.ToInt32(GetField(2)))
                            {
                                continue;
                            }

                            // Below 21 one record per type is allowed. Finding it marks it
                            // existing, and equal text also marks it identical.
                            if(Convert.ToInt32(GetField(2)) < 21) // Exactly one occurance of value
                            {
                                bRecExists = true;
                                if( ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).Data == GetField(121))
                                    bRecIdent = true;
                                break;
                            }
                            else // 21-33 => SeqNo sum UI
                            {
                                // Category 21 and above remembers the last seq seen, so a new
                                // entry can take the next number. A record with equal text counts
                                // as existing but not identical.
                                seqNo = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).seq;
                                if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).Data == GetField(121)) // data in UDef
                                {
                                    bRecExists = true;
                                    break;
                                }
                            }

                        }
                        else if (sRecType == "UDef1")
                        {
                            // Time sorted
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)r[0]).herd != Convert.ToInt32(GetField(193)))
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)r[0]).hfr != GetField(194)[0])
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)r[0]).ctl != Convert.ToInt32(GetField(195)))
                            {
                                break;
                            }
                            
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)r[0]).type != Convert.ToInt32(GetField(2)))
                            {
                                continue;
                            }
                            // Any UDef1 record of the same type ends the search as existing. Equal
                            // numeric data also makes it identical.
                            bRecExists = true; // Always in UDef1
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1)r[0]).Data == Convert.ToInt32(GetField(3))) // data in UDef
                            {
                                bRecIdent = true;
                                break;
                            }
                            if (bRecExists) // If same type then break
                                break;
                        }
                        else if (sRecType == "UDef22")
                        {
                            continue;
                        }
                    }
                } while (rc == DB4RC.Success);
            }
            catch (DB4Exception)
            {
            }
            
            // A DB4Exception during the search is swallowed, so the decision below uses the flags
            // as they stood when it was thrown.
            try
            {
                // An identical value is not rewritten. Apply returns 4 and writes no log line.
                if (bRecIdent)
                    return 4;
                // The record is rebuilt from the fields so the write carries the data as well as
                // the key. UDef11 also carries Data2 from ID 221.
                if (iField > 10 && iField < 22)
                {
                    UdfRec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
                    UdfRec.herd = iHerd;
                    UdfRec.hfr = iHfr;
                    UdfRec.ctl = iCtl;
                    UdfRec.date = timeDate.Days;
                    UdfRec.Data = GetField(121);
                    UdfRec.Data2 = GetField(221);
                    UdfRec.type = Convert.ToInt16(GetField(2));
                }
                else if (iField < 11)
                {
                    UdfRec1 = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1();
                    UdfRec1.herd = iHerd;
                    UdfRec1.hfr = iHfr;
                    UdfRec1.ctl = iCtl;
                    UdfRec1.date = timeDate.Days;
                    UdfRec1.Data = Convert.ToInt32(GetField(3));
                    UdfRec1.type = Convert.ToInt16(GetField(2));
                }

                // No record of this type was found, so one is added with date 0 in the key. When
                // Add reports Added, the data is set again and written with Update. Any other
                // result except Success gives 1.
                if (!bRecExists)
                {
                    DB4RC udfrc = DB4RC.Success;
                    if (iField < 11)
                    {
                        UdfRec1.date = 0;
                        udfrc = dbUdf.Add(UdfRec1);
                        if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                        {
                            return 1;
                        }
                        else if (udfrc == DB4RC.Added)
                        {
                            UdfRec1.Data = Convert.ToInt32(GetField(3));
                            udfrc = dbUdf.Update(UdfRec1);
                            if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                            {
                                return 1;
                            }
                        }
                    }
                    else if (iField != 21 && iField > 10)
                    {
                        UdfRec.date = 0;
                        udfrc = dbUdf.Add(UdfRec);
                        if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                        {
                            return 1;
                        }
                        else if (udfrc == DB4RC.Added)
                        {
                            UdfRec.Data = GetField(121);
                            udfrc = dbUdf.Update(UdfRec);
                            if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                            {
                                return 1;
                            }
                        }
                    }
                        // All seq budget... but UI. => sequence sum UI in order
                    else if (iField == 21)
                    {
                        // Category 21 tries increasing seq numbers after the last one found,
                        // repeating while Add returns Added. Seq is a byte, so Convert throws past
                        // 255, and the outer catch then reports a failed write (1).
                        do // Find right seqence key in DB first run thorugh
                        {
                            // seqNo is -1 when no record was seen, so the first try is seq 0. If
                            // the last seq found was 3, the tries start at 4.
                            UdfRec.seq = Convert.ToByte(++seqNo);
                            udfrc = dbUdf.Add(UdfRec);
                            if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                            {
                                return 1;
                            }
                        } while (udfrc == DB4RC.Added);
                    }
                }
                else// .. update record with same key don't cause Close operation and no lastupd on master needed
                {
                    // An existing record is overwritten in place with date 0. An existing category
                    // 21 entry with the same text falls through both branches, so nothing is
                    // written and 0 is returned.
                    DB4RC udfrc = DB4RC.Success;
                    if (iField < 11)
                    {
                        UdfRec1.date = 0;
                        udfrc = dbUdf.Update(UdfRec1);
                        if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                        {
                            return 1;
                        }
                    }
                    else if (iField != 21 && iField > 10)
                    {
                        UdfRec.date = 0;
                        udfrc = dbUdf.Update(UdfRec);
                        if (udfrc != DB4RC.Success && udfrc != DB4RC.Added)
                        {
                            return 1;
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any exception while building or writing, including Convert failures on the
                // category or numeric data, is reported as 1.
                return 1;
            }
            return 0;

        }
        #endregion

        public override void Serialize()
        {
            // Nothing is written without an output path.
            if (OutputPath != "")
            {
                base.Serialize();
                // The line is "7U", the date, a blank, the category padded left to 4 (for example
                // "5" becomes "   5"), the technician padded to 3, and then the data.
                SerializeData.Append("7U"); // RecType
                // DateTime
                SerializeData.Append(GetField(6));
                SerializeData.Append(" "); // ActInd
                // Category
                SerializeData.Append(GetField(2).PadLeft(4, ' '));
                // Technician
                SerializeData.Append(GetField(8).PadLeft(3, ' '));

                // Data
                if (iField < 11)
                    SerializeData.Append(GetField(3).Trim());
                else if (iField > 10 && iField < 22)
                {
                    // Text categories write both data fields padded to 50 characters each, giving
                    // a fixed 100-character tail. Category 22 and above writes no data.
                    String s = GetField(121).PadRight(50, ' ');
                    SerializeData.Append(s);
                    s = GetField(221).PadRight(50, ' ');
                    SerializeData.Append(s);
                }

                SerializeData.Append("\r\n");
                // Opens in append mode, so each call adds one CRLF-terminated ASCII line to the
                // file.
                using (StreamWriter sw = new StreamWriter(OutputPath, true, Encoding.ASCII))
                {
                    sw.Write(SerializeData.ToString());
                    sw.Close();
                }
            }
        }

        #region UNDO
        /// <summary>
        /// Deletes the stored entry described by a logged update line. It returns the Delete result
        /// when a match is deleted, otherwise the last GetUdef result. That result is Success when
        /// the search stopped at another key or a later date.
        /// </summary>
        public DB4RC Undo(String sUpdateTxt, ref DBObj dbUdf)
        {
            // Create object
            RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11 udfrec = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11();
            // Fixed offsets: herd 23–30, hfr 31, ctl 32–36, date 44–49, type 51–54, data from 58
            // to the end. A line shorter than 58 characters makes Substring throw, and that
            // exception is not caught.
            string sHerd = sUpdateTxt.Substring(23, 8);
            string sHFR = sUpdateTxt.Substring(31, 1);
            string sCtl = sUpdateTxt.Substring(32, 5);
            udfrec.herd = Convert.ToInt32(sHerd);
            // A blank hfr column is keyed as a space byte.
            if (sHFR.Trim() != "")
                udfrec.hfr = Convert.ToByte(sHFR[0]);
            else
                udfrec.hfr = Convert.ToByte(' ');
            udfrec.ctl = Convert.ToInt32(sCtl);

            DB4 dbDpw = (DB4)dbUdf._Obj;
            string sDate = sUpdateTxt.Substring(44, 6);
            DateTime EventDate = DateTime.ParseExact(sDate, "yyMMdd", CultureInfo.CurrentCulture);

            // TimeSpan account for the difference between EventDate and Jan 1 1800
            DateTime Jan_1800;
            TimeSpan timeDate;
            Jan_1800 = new DateTime(1800, 12, 28, 00, 00, 00, 00); // constant
            timeDate = EventDate - Jan_1800;

            String sType = sUpdateTxt.Substring(51, 4).Trim();
            String sData = sUpdateTxt.Substring(58, sUpdateTxt.Length - 58);

            // As in PutUdfEvent, only type 21 keeps the day count in the key, and every other type
            // searches with date 0.
            if (sType == "21")
                udfrec.date = timeDate.Days;
            else
                udfrec.date = 0;

            udfrec.seq = 0;

            // Always searches UDef11 records (mode 1); slot 0 only gives GetUdef a UDef1 record to
            // fill.
            IDB4Record[] r = new IDB4Record[2] { new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1(), udfrec };
            DB4RC rc = DB4RC.Success;
            RENREVIO.Common.Dpw.Db mydb = new RENREVIO.Common.Dpw.Db();
            int seqNo = -1; // only UDef22
            int iHerd = udfrec.herd;
            int iCtl = udfrec.ctl;
            byte iHfr = udfrec.hfr;
            String sRecType = "";
            try
            {
                rc = mydb.GetUdef(ref dbDpw, ref r, 1, true, ref sRecType, 1);
                do
                {
                    rc = mydb.GetUdef(ref dbDpw, ref r, -1, true, ref sRecType, 1);
                    if (rc == DB4RC.Success)
                    {
                        if (sRecType == "UDef11")
                        {
                            // Time sorted
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).herd != iHerd)
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).hfr != iHfr)
                            {
                                break;
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).ctl != iCtl)
                            {
                                break;
                            }

                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).date > timeDate.Days)
                            {
                                break; //stop when time don't fit
                            }
                            if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).type != Convert.ToInt32(sType))
                            {
                                continue;
                            }

                            // Below 21 the first record of the type under the key is deleted
                            // without comparing data.
                            if (Convert.ToInt32(sType) < 21) // Exactly one occurance of value
                            {
                                rc = dbDpw.Delete(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]));
                                break;
                            }
                            else // 21-33 => SeqNo. sum UI
                            {
                                seqNo = ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).seq;
                                
                                string sData1 = sData.Trim();
                                string sData2 = string.Empty;
                                // The logged data is split into the two 50-character fields. With
                                // 120 characters, sData1 is 0–49 and sData2 is 50–99, and the
                                // remaining 20 are ignored. Both sides are trimmed before
                                // comparing.
                                sData1 = sData.Substring(0, sData.Length > 50 ? 50 : sData.Length);
                                if (sData.Length > 50)
                                {
                                    sData2 = sData.Substring(50, (sData.Length > 100 ? 50 : (sData.Length-50))).Trim();
                                }
                                if (((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).Data.Trim() == sData1.Trim() && ((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]).Data2.Trim() == sData2.Trim()) // data in UDef
                                {
                                    rc = dbDpw.Delete(((RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11)r[1]));
                                    break;
                                }
                            }

                        }
                        else if (sRecType == "UDef1" || sRecType == "UDef22")
                        {
                            continue;
                        }
                    }
                } while (rc == DB4RC.Success);
            }
            catch (DB4Exception)
            {
            }
            // A swallowed DB4Exception leaves rc at its last value from the search or the delete.
            return rc;
        }
        #endregion
    }
}

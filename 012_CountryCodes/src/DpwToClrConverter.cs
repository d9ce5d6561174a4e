using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using LANNOLOR.DB4CLR;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using static RENREVIO.Common.DpxUpd.Upd;
using RENREVIO.Common.Nortafen;
using Master = RENREVIO.Common.Dpw.Cow.DB4Recs.Master;
using HerdOptions = RENREVIO.Common.Dpw.Cow.DB4Recs.HerdOptions;
using Prod0 = RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0;
using Prod1 = RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1;
using ProdByMilking = RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking;
using UDef1 = RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1;
using UDef11 = RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11;
using UDef12 = RENREVIO.Common.Dpw.Cow.DB4Recs.UDef12;
using Option = RENREVIO.Common.Dpx.Cow.DB4Recs.Option;
using DpxProd = RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd;
using UDefRFID = RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID;
using LookupMaster = RENREVIO.Common.Dpx.Cow.DB4Recs.LookupMaster;
using XUdf = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef11;
using XUdf1 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef1;
using XUdf12 = RENREVIO.Common.Dpx.Cow.DB4Recs.UDef12;

namespace CountryCodes
{
    /// <summary>
    /// One instance keeps a return code, a finished flag and the shared cancel flag for the three
    /// conversions, so callers can run them in turn and poll the properties afterwards; all three
    /// share the logger and the last error message.
    /// </summary>
    public class DpwToClrConverter
    {
        #region << Private fields >>
        private const int LEFT_JUST = 0;
        /// <summary>
        /// Holds the text of the most recent failed write from any conversion; each failure
        /// overwrites it, so only the last one is kept.
        /// </summary>
        private string _ErrorMessage;
        /// <summary>
        /// Created on the first logged message when logging is on; it stays null while that setup
        /// has not got far enough to construct it.
        /// </summary>
        private EventLog _eventLog;
        /// <summary>
        /// Stays false with the parameterless constructor, which makes EventLog return without
        /// doing anything.
        /// </summary>
        private bool _bLogErrors;

        /// <summary>
        /// Reset at the start of CvtProd and raised by BuildNewProdRec when it maps a record,
        /// before the Add, so they count records built rather than records stored.
        /// </summary>
        private int _nProd0Cnt;
        private int _nProd1Cnt;
        private int _nProdMlkingCnt;
        /// <summary>
        /// Set to false when the matching conversion starts and to true in its finally block, so
        /// they read true after any exit path, including early returns and Cancel.
        /// </summary>
        private bool _UdfFinished;
        private bool _ProdFinished;
        private bool _MasterFinished;
        /// <summary>
        /// Backing field for Cancel; it is not cleared by any conversion, so once set it aborts
        /// every later call on this instance too.
        /// </summary>
        private bool _bCanceled;
        /// <summary>
        /// Written by both CvtMaster and GetNextMasterRec; the helper's value is what the
        /// conversion loop tests to decide whether to continue.
        /// </summary>
        private DB4RC _masterRC;
        /// <summary>
        /// Written by CvtUdf and GetNextUdfRec, and also by CvtMaster when it creates the RFID
        /// database.
        /// </summary>
        private DB4RC _uDfRC;
        /// <summary>
        /// Written by both CvtProd and GetNextProdRec; the helper resets it to SUCCESS at the start
        /// of every read.
        /// </summary>
        private DB4RC _prodRC;
        /// <summary>
        /// Holds the herd and test-string summary built by the last CvtMaster that reached its
        /// summary step; exposed through TStrngs.
        /// </summary>
        private string _sTStrings;
        /// <summary>
        /// Country table keyed by the number byte found in compressed ids; null until
        /// AinDecompress2 first needs it.
        /// </summary>
        Dictionary<int, Cntry> _countryByNumber;
        /// <summary>
        /// Reverse index of the same Cntry objects keyed by their S3 value.
        /// </summary>
        Dictionary<string, Cntry> _countryByCode;
        #endregion << Private fields >>

        /// <summary>
        /// Leaves _bLogErrors false, so no messages are written to the event log.
        /// </summary>
        public DpwToClrConverter()
        {
        }

        public DpwToClrConverter(bool bLogErrors)
        {
            // Set public var for whether to log errors
            _bLogErrors = bLogErrors;
        }
        void CNP(object obj1, object obj2, object obj3, int justify)
        {
        }
        
        #region << Convert Methods >>

        /// <summary>
        /// Passing DateTime.MinValue makes the inner overload use the output name without a
        /// timestamp; the result is stored again in _masterRC for MasterRC.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtMaster(string PathW, string MachineW, string PathX, string MachineX, out string sTStrngs, bool bBuildRFUsingCowID)
        {
            _masterRC = CvtMaster(PathW, MachineW, PathX, MachineX, DateTime.MinValue, out sTStrngs, bBuildRFUsingCowID);
            return _masterRC;
        }
            
        /// <summary>
        /// Converts lannolor200m.mw into a new per-machine .mx file. Option records and master records
        /// are written in read order, and each master also gets a LookupMaster row and, if
        /// requested, an RFID row. It returns ABORT when Cancel is set, and an early failure code
        /// if any open, create or HiSpeed step fails.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtMaster(string PathW, string MachineW, string PathX, string MachineX, DateTime dtConvert, out string sTStrngs, bool bBuildRFUsingCowID)
        {
            // These resets run before anything can fail, so MasterFinished is false for the whole
            // run and the out string is set even on an early return.
            _MasterFinished = false;
            sTStrngs = "";
            _masterRC = DB4RC.SUCCESS;

            EventLog(string.Format("Starting to convert lannolor200m.mw to lannolor300m.mx"), EventLogEntryType.Information);
            EventLog(string.Format("CvtMaster PathW: {0}\nMachineW: {1}\nPathX: {2}\nMachineX: {3}",
                    PathW, MachineW, PathX, MachineX), EventLogEntryType.Information);

            // DateTime.MinValue is the marker for "no timestamp"; any other value adds it to the
            // output file name.
            bool bSetupDate = false;
            if (dtConvert != DateTime.MinValue)
            {
                bSetupDate = true;
            }

            // dbUDF stays null unless an RFID file is requested and created without error, and
            // every RFID write below tests it first.
            DB4 dbMaster = new DB4();
            DB4 dbDpx = new DB4();  //connects dpw(4) to dpx(6) *works
            DB4 dbUDF = null;       // for RFID

            try
            {
                // The source is opened read-only; the new file is written to PathX on MachineX.
                dbMaster.DatabaseName = Path.Combine(PathW, "lannolor200m.mw");
                dbMaster.MachineName = MachineW;
                dbMaster.ReadOnly = true;
                try
                {
                    _masterRC = dbMaster.Open();
                    if (_masterRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}", dbMaster.DatabaseName), EventLogEntryType.Error);
                        return _masterRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}", dbMaster.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _masterRC;
                }

                // The name is the local machine name plus a fixed suffix; with a timestamp it
                // becomes machine name, month, day, four-digit year, an underscore, 12-hour hour,
                // minutes and seconds, then the suffix.
                string dpx_filename = string.Format("{0}_lannolor300m.mx", Environment.MachineName);
                if (bSetupDate)
                {
                    dpx_filename = string.Format("{0}_{1}_lannolor300m.mx", Environment.MachineName, dtConvert.ToString("MMddyyyy_hhmmss"));
                }

                // Key and record sizes are set before Create because the new file is built with
                // them; the order Create, Open, HiSpeed is kept and each failure returns at once,
                // with the finally block closing whatever is connected.
                dbDpx.DatabaseName = Path.Combine(PathX, dpx_filename);
                dbDpx.MachineName = MachineX;
                dbDpx.KeyCompressed = true;
                dbDpx.KeyLth = 26;
                dbDpx.MaxRecLth = 2000;
                try
                {
               _masterRC = dbDpx.Create();
                    if (_masterRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to create {0}", dbDpx.DatabaseName),
                                    EventLogEntryType.Error);
                        return _masterRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured creating {0}. Exception Message: {1}",
                            dbDpx.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _masterRC;
                }

                try
                {
                    _masterRC = dbDpx.Open();
                    if (_masterRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}\nRC: {1}", dbDpx.DatabaseName, _masterRC.ToString()),
                                EventLogEntryType.Error);
                        return _masterRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}", dbDpx.DatabaseName, db4e.Message),
                            EventLogEntryType.Error);
                    return _masterRC;
                }

                //needed to do performance
                try
                {
                    // HiSpeed is applied only after a successful Open of the new file.
                    _masterRC = dbDpx.HiSpeed();
                    if (_masterRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Error setting {0} to HiSpeed", dbDpx.DatabaseName), EventLogEntryType.Error);
                        return _masterRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured setting database to HiSpeed. Exception Message: {0}", db4e.Message),
                            EventLogEntryType.Error);
                    return _masterRC;
                }

                // Added for RFID
                // Build a RFID.db with the cowid as the id so we can import #s that are stored in a UDF

                if (bBuildRFUsingCowID)
                {
                    try 
                    {
                        // A failed RFID create is logged and dbUDF cleared, so the master
                        // conversion still runs, just without RFID rows.
                        _uDfRC = CreateRFIDDB(MachineX, PathX, out dbUDF, dtConvert);
                        if (_uDfRC != DB4RC.SUCCESS)
                        {
                            EventLog(string.Format("An Error occured while creating the RFID database. RC: {0}", _uDfRC), EventLogEntryType.Error);
                            dbUDF = null;
                        }
                    }
                    catch (DB4Exception db4e)
                    {
                        EventLog(string.Format("Exception occured while creating the RFID database. Exception Message: {0}",
                                db4e.Message), EventLogEntryType.Error);
                    }
                }

                // One herd-options record and one master record are reused for every read;
                // GetNextMasterRec refills them from the raw record bytes.
                HerdOptions herdOpts = new HerdOptions();
                Master dpw = new Master();

                // -1 tells GetNextMasterRec to position at the first key; afterwards it holds the
                // type of the record just read: 0 herd options, 1 master, -2 a record to skip.
                int dbnum = -1;
                int nCnt = 0;
                int nCntError = 0;
                // Summary counts keyed by herd, then by tstrng in ascending order
                // (SortedDictionary), then by the status code string computed below.
                Dictionary<int, SortedDictionary<short, Dictionary<string, int>>> tstrCounts = new Dictionary<int, SortedDictionary<short, Dictionary<string, int>>>();
                StringBuilder stb = new StringBuilder();
                // The loop ends as soon as GetNextMasterRec returns anything but SUCCESS, which
                // includes reaching the end of the data.
                do
                {
                    // Returns ABORT directly; the finally block still closes the files, but its
                    // log line tests _masterRC, which is not set to ABORT here.
                    if (Cancel) return DB4RC.ABORT;
                  
                    try
                    {
                        // if -1 init key and read first record
                        _masterRC = GetNextMasterRec(dbMaster, ref herdOpts, ref dpw, ref dbnum);
                        // if dbnum = 0 this is an option record
                        if (_masterRC == DB4RC.SUCCESS)
                        {
                            if (dbnum == 0)
                            {
                                Option opt = new RENREVIO.Common.Dpx.Cow.DB4Recs.Option(); 
                                // BuildNewOptRec gives -1 only for a null argument; it gives 0
                                // both on success and after a caught exception, so such a record
                                // is still added.
                                int io = BuildNewOptRec(ref opt, ref herdOpts);
                                if (io == 0)
                                {
                                    short dummy = 0;
                                    opt.GetByteArray(out dummy);
                                    // A failed option write leaves _masterRC non-SUCCESS, which
                                    // ends the loop after this iteration, unlike a failed master
                                    // write, which is reset below.
                                    _masterRC = dbDpx.Add(opt);
                                    if (_masterRC != DB4RC.SUCCESS)
                                    {
                                        EventLog(string.Format("Option record not written"), EventLogEntryType.Information);
                                        _ErrorMessage = "Option record not written";
                                    }
                                }
                            }
                            // if dbnum = 1 this is a master record
                            if (dbnum == 1)
                            {
                                // see if we should hold this cow
                                string ss = "1";
                                // Status code defaults to "1"; a status that does not parse as an
                                // integer is treated as 0 and also keeps "1".
                                int ssi = 0;
                                bool isInt = int.TryParse(dpw.status, out ssi);
                                if (!isInt)
                                {
                                    ssi = 0;
                                }
                                if (ssi == 6) // pregnancy check positive
                                {
                                    ss = "2";
                                }

                                // Records whose hfr is 32 keep "1" or "2"; any other hfr is
                                // classed by age and gets "3", "4" or "5" instead.
                                if (dpw.hfr != 32)
                                {
                                    // Both values are day counts from DateTimeToCla's base day, so
                                    // their difference is the age in days.
                                    int today = DateTimeToCla(System.DateTime.Now);
                                    int ageInDays = today - dpw.birthd;
                                    int ageEnc = ageInDays;
                                    double years = 0.0;
                                    int iyears = 0;
                                    // Within 1 to 3649 days the age becomes tenths of days/30.4,
                                    // truncated to a whole number: 608 days gives 20.05, 200,
                                    // 20.0, then 20; 400 days gives 13.207, 132, 13.2, then 13.
                                    // Outside that range the raw day count is compared below.
                                    if (ageEnc > 0 && ageEnc < 3650)
                                    {
                                        years = ageEnc / 30.4 + .05;
                                        iyears = (int)(years * 10);
                                        years = iyears * 0.1;
                                        ageInDays = (int)years;
                                    }
                                    // With the converted value, 20 gives "3" and 13 gives "4"; 100
                                    // days gives 3 and so "5", and an age of 0 or less also lands
                                    // in "5".
                                    if (ageInDays >= 18)
                                    {
                                        ss = "3";
                                    }
                                    else if (ageInDays < 18 && ageInDays >= 12)
                                    {
                                        ss = "4";
                                    }
                                    else
                                    {
                                        ss = "5";
                                    } 
                                }
                                // Each master record adds one to the count for its herd, tstrng
                                // and status code, creating the inner maps the first time a herd
                                // or tstrng appears.
                                if (tstrCounts.ContainsKey(dpw.herd))
                                {
                                    SortedDictionary<short, Dictionary<string, int>> hrd = tstrCounts[dpw.herd];
                                    if (hrd.ContainsKey(dpw.tstrng))
                                    {
                                        Dictionary<string, int> str = hrd[dpw.tstrng];
                                        if (str.ContainsKey(ss))
                                        {
                                            str[ss]++;
                                        }
                                        else
                                        {
                                            str.Add(ss, 1);
                                        }
                                    }
                                    else
                                    {
                                        Dictionary<string, int> str = new Dictionary<string, int>();
                                        str.Add(ss, 1);
                                        hrd.Add(dpw.tstrng, str); 
                                    }
                                }
                                else
                                {
                                    SortedDictionary<short, Dictionary<string, int>> hrd = new SortedDictionary<short, Dictionary<string, int>>();
                                    Dictionary<string, int> str = new Dictionary<string, int>();
                                    str.Add(ss, 1);
                                    hrd.Add(dpw.tstrng, str);
                                    tstrCounts.Add(dpw.herd, hrd);
                                }
                                
                                 

                                // make a new dpx record
                                RENREVIO.Common.Dpx.Cow.DB4Recs.Master dpx = new RENREVIO.Common.Dpx.Cow.DB4Recs.Master();
                                bool bZsforBdyWt = false;
                                // An empty string here can come from a field whose raw bytes are
                                // 0; the scan turns each 0 byte into a space until the first
                                // non-zero byte stops it.
                                if (dpw.bdywt == "")
                                {
                                    for (int i = dpw.bdywt__RecordOffset; i < dpw.bdywt__Length + dpw.bdywt__RecordOffset; i++)
                                    {
                                        if (dpw.ByteArray[i] == 0)
                                        {
                                            dpw.ByteArray[i] = 32;
                                            bZsforBdyWt = true;
                                        }
                                        else
                                        {
                                            bZsforBdyWt = false;
                                            break;
                                        }
                                    }
                                    // When every byte was 0, the field ends as spaces with its
                                    // first byte set back to 0; when a non-zero byte was met, only
                                    // the bytes before it were turned to spaces.
                                    if (bZsforBdyWt)
                                    {
                                        dpw.ByteArray[dpw.bdywt__RecordOffset] = 0;
                                    }
                                }
                                // The return value is ignored; dpx is added whatever
                                // BuildNewMasterRec did.
                                BuildNewMasterRec(ref dpx, ref dpw);
                                _masterRC = dbDpx.Add(dpx);
                                // A failed write is counted and _masterRC is put back to SUCCESS,
                                // so one bad record does not stop the loop; the count decides the
                                // final result after the loop.
                                if (_masterRC != DB4RC.SUCCESS)
                                {
                                    EventLog(string.Format("Master record was not written.  Ctl#:{0}", dpx.Ctl),
                                            EventLogEntryType.Information);
                                    _ErrorMessage = "Master record not written";
                                    nCntError++;
                                    _masterRC = DB4RC.SUCCESS;
                                }
                                else
                                {
                                    nCnt++;
                                }

                                // if dbUDF is not null build a RFID based on the CowID
                                // Only use the cowid for serviceSire3

                                if (bBuildRFUsingCowID && _masterRC == DB4RC.SUCCESS && dbUDF != null)
                                {
                                    UDefRFID rfid = new UDefRFID();
                                    rfid.ctl = dpx.Ctl;
                                    // The id stored is the decoded country code followed by the
                                    // cow id, both taken from the new record after
                                    // BuildNewMasterRec.
                                    rfid.Data = dpx.CowCntry + dpx.cowid;
                                    rfid.Data2 = "";
                                    rfid.type = 999;
                                    rfid.tstrng = dpx.tstrng;
                                    rfid.herd = dpx.Herd;
                                    // Hfr[0] is 'H' or a space, as set by BuildNewMasterRec, and
                                    // is stored as its byte value.
                                    rfid.hfr = Convert.ToByte(dpx.Hfr[0]);
                                    rfid.seq = (byte)dpx.Ctl_Instance;
                                    rfid.vers = dpx.vers;
                                    // The Add result is not checked, so a failed RFID write leaves
                                    // no trace in the counts or the log.
                                    dbUDF.Add(rfid);
                                }

                                // Add CTL, HERD, HFR, and TSTRING to new LookupMaster table
                                try 
                                {
                                    // One lookup row per master record goes into the same output
                                    // file; its Add result and any exception are ignored and do
                                    // not touch _masterRC.
                                    LookupMaster lm = new LookupMaster();
                                    lm.Ctl = dpx.Ctl;
                                    lm.Herd = dpx.Herd;
                                    lm.Hfr = dpx.Hfr[0];
                                    lm.TString = dpx.tstrng;
                                    dbDpx.Add(lm);
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                    catch (DB4Exception db4e)
                    {
                        EventLog(string.Format(
                                    "Exception occured while adding records to database. Exception Message: {0}",
                                    db4e.Message), EventLogEntryType.Error);
                        // Returns the last code; the finally block still closes the files and sets
                        // MasterFinished.
                        return _masterRC;
                    }

                } while (_masterRC == DB4RC.SUCCESS);

                // Summary format is herd:tstr^code,count|code,count;tstr^...; with "~" between
                // herds, for example "12:1^3,4|2,1;2^5,2;~40:1^1,3;".
                stb = new StringBuilder();
                foreach (KeyValuePair<int, SortedDictionary<short, Dictionary<string, int>>> kvp in tstrCounts)
                {
                    if (stb.Length > 0)
                    {
                        stb.Append("~");
                    }
                    stb.Append(kvp.Key.ToString());
                    stb.Append(":");

                    foreach (KeyValuePair<short, Dictionary<string, int>> kvpi in kvp.Value)
                    {
                        // Tstring
                        stb.Append(kvpi.Key.ToString());
                        stb.Append("^");
                        bool bAppend = false;
                        // Get the dictionary of Hervfd and count
                        foreach (KeyValuePair<string, int> kvpim in kvpi.Value)
                        {
                            if (bAppend)
                            {
                                stb.Append("|");
                            } 
                            bAppend = true; 
                            stb.Append(kvpim.Key.ToString());
                            stb.Append(",");
                            stb.Append(kvpim.Value.ToString()); 
                        }
                        stb.Append(";");
                    }
                }
                // Stored both in the out parameter and in _sTStrings for the TStrngs property.
                sTStrngs = stb.ToString();
                _sTStrings = sTStrngs;

                EventLog(string.Format("Successfully wrote out {0} records", nCnt), EventLogEntryType.Information);
                // With write errors, _masterRC keeps the code that ended the loop; with none, it
                // is set to SUCCESS so reaching the end of the data counts as success.
                if (nCntError > 0)
                {
                    EventLog(string.Format("UnSuccessfully wrote out {0} records",
                            nCntError), EventLogEntryType.Error);
                }
                else
                {
                    _masterRC = DB4RC.SUCCESS;
                }

            }
            catch (Exception e)
            {
                // Any other exception is only logged; _masterRC keeps whatever code it had, which
                // the finally block then reports.
                EventLog(string.Format("Exception occured. Exception Message: {0}", e.Message),
                        EventLogEntryType.Error);
            }
            finally
            {
                // Clean up dUDF if created
                try
                {
                    // The RFID database is closed before the master files. A failed output Close
                    // also makes the final message unsuccessful.
                    if (dbUDF != null && dbUDF.Connected)
                        dbUDF.Close();

                    // Both source and output are closed only if connected, so early returns before
                    // Open or Create are handled by the same block.
                    if (dbMaster != null && dbMaster.Connected)
                        dbMaster.Close();

                    if (dbDpx != null && dbDpx.Connected)
                    {
                        DB4RC closeRC = dbDpx.Close();
                        if (closeRC != DB4RC.SUCCESS)
                        {
                            EventLog(string.Format("closing the x file was unsuccessful\nRC == {0}", closeRC.ToString()),
                                    EventLogEntryType.Information);
                            // A failed close of the output overrides the result, but only the
                            // final return below sees it: an early return inside the try has
                            // already taken its value.
                            _masterRC = closeRC;
                        }
                    }

                }
                catch (DB4Exception db)
                {
                    EventLog(string.Format("Exception occured. Exception Message: {0}", db.Message),
                            EventLogEntryType.Error);
                }
                if (_masterRC == DB4RC.SUCCESS)
                {
                    EventLog(string.Format("Converting lannolor200m.mw to lannolor300m.mx was successful"), EventLogEntryType.Information);
                }
                else
                {
                    EventLog(string.Format("Converting lannolor200m.mw to lannolor300m.mx was unsuccessful"), EventLogEntryType.Error);
                }
                // Set here so it is true after every exit path, including exceptions and early
                // returns.
                _MasterFinished = true;
            }

            return _masterRC;
        }

        /// <summary>
        /// Counts whole days since the fixed base day in THE_DATE: the base day gives 0 and four
        /// days later gives 4; the time of day is dropped because Days takes whole days of the
        /// difference.
        /// </summary>
        public static int DateTimeToCla(DateTime dt)
        {
            DateTime THE_DATE = new DateTime(1800, 12, 28);
            return dt.Subtract(THE_DATE).Days;
        }

        // This method loads the dpw records that we are converting as well as
        // returns an int value indicating which type of dpw record is being read
        private DB4RC GetNextMasterRec(DB4 dbW, ref HerdOptions opt, ref Master m, ref int RecType)
        {
            // Reset so a code from an earlier call cannot leak into this read.
            _masterRC = DB4RC.SUCCESS;
            try
            {
                // Only the first call runs this block: the key fields are zeroed and Read
                // positions the file at the lowest key.
                if (RecType == -1)
                {
                    m.herd = 0;
                    m.ctl = 0;
                    m.hfr = 0;
                    try
                    {
                        _masterRC = dbW.Read(m);
                    }
                    catch (DB4Exception db4e)
                    {
                        // A read exception sets RecType to -2 and returns the code held before the
                        // exception.
                        EventLog(string.Format("Exception occured while trying to read records from the database. Exception Message: {0}", db4e.Message), EventLogEntryType.Error);
                        RecType = -2;
                        return _masterRC;
                    }
                    // Set to -2 so later calls skip this block; the record from this Read is not
                    // returned as data.
                    RecType = -2;
                }

                // special condition for option rec
                byte[] test = new byte[m.RecordLth];
                for (int i = 0; i < test.Length; i++)
                {
                    test[i] = 0;
                }

                short dummy = 0;
                int dummyInt = 0;
                // Next fills this 500-byte buffer with the next record; the length it reports
                // through dummyInt is not used here.
                byte[] ndx = new byte[500];

                test = m.GetByteArray(out dummy);
                for (int i = 0; i < ndx.Length; i++)
                {
                    ndx[i] = 0;
                }
                try
                {
                    _masterRC = dbW.Next(ndx, out dummyInt, false);
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured while trying to read records from the database. Exception Message: {0}", db4e.Message), EventLogEntryType.Error);
                    // An exception whose message starts with "Earlier version" keeps the return
                    // code the call already had. Any other exception makes it FAILURE.
                    if (!db4e.Message.StartsWith("Earlier version"))
                    {
                        _masterRC = DB4RC.FAILURE;
                    }
                }

                // Classification looks only at bytes 1 to 5 of the raw record; anything not
                // matched below is marked -2 so the caller skips it.
                if (_masterRC == DB4RC.SUCCESS)
                {
                    // special condition for first record
                    if (ndx[1] == 0 && ndx[2] == 0 && ndx[3] == 0 && (ndx[4] == 0 || ndx[4] == 100))
                    {
                        RecType = -2;
                    }
                    // Common option record
                    else if (ndx[5] == 1)
                    {
                        RecType = -2;
                    }
                    // herdOptions
                    else if (ndx[5] == 17)
                    {
                        // The raw bytes are copied into the herd-options record using that
                        // record's own length, and the caller then builds an option row from it.
                        opt.SetByteArray(ndx, opt.RecordLth);
                        RecType = 0;
                    }
                    else if (ndx[5] == 32 || ndx[5] == 72)
                    {
                        // Byte 5 of 32 or 72 marks a master record; its bytes replace the contents
                        // of m for the caller.
                        m.SetByteArray(ndx, m.RecordLth);
                        RecType = 1;
                    }
                    else
                    {
                        RecType = -2;
                    }
                }
            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured while retrieving Master record. Exception Message: {0}", e.Message), EventLogEntryType.Error);
            }

            // A caught general exception is only logged and leaves the last code and RecType as
            // they were.
            return _masterRC;
        }

        /// <summary>
        /// Copies every herd-option field one to one; returns -1 only when either record is null,
        /// and 0 otherwise, including after an exception partway through.
        /// </summary>
        public int BuildNewOptRec(ref Option mx, ref HerdOptions mw)
        {
            try
            {
                if (null == mw || null == mx)
                {
                    EventLog(string.Format("Unable to create new option record"), EventLogEntryType.Error);
                    return -1;
                }
                
                mx.Herd = mw.herd;
                int hfrc = Convert.ToInt32(mw.hfr);
                mx.Hfr = hfrc;
                mx.Ctl = mw.ctl;
                mx.versn = mw.versn;
                mx.clvpstr = mw.clvpstr;
                mx.tstdt = mw.tstdt;
                mx.ptstdt = mw.ptstdt;
                mx.lastdt = mw.lastdt;
                mx.lasttm = mw.lasttm;
                mx.pstrg = mw.pstrg;
                mx.tstrg = mw.tstrg;
                mx.pstrg_h = mw.pstrg_h;
                mx.tstrg_h = mw.tstrg_h;
                mx.drystr = mw.drystr;
                mx.fshstr = mw.fshstr;
                mx.fshstr_h = mw.fshstr_h;
                mx.tstday = mw.tstday;
                mx.relval = mw.relval;
                mx.dysopn = mw.dysopn;
                mx.dysdry = mw.dysdry;
                mx.dyspck = mw.dyspck;
                mx.dim1st = mw.dim1st;
                mx.dyslfd = mw.dyslfd;
                mx.dysgst = mw.dysgst;
                mx.age1st = mw.age1st;
                mx.dyspck_h = mw.dyspck_h;
                mx.dyslfd_h = mw.dyslfd_h;
                mx.dysopn_h = mw.dysopn_h;
                mx.crherd = mw.crherd;
                mx.f5herd = mw.f5herd;
                mx.f10herd = mw.f10herd;
                mx.bs_type = mw.bs_type;
                mx.bs_parm = mw.bs_parm;
                mx.bs_sno = mw.bs_sno;
                mx.h_retn = mw.h_retn;
                mx.h_bdte = mw.h_bdte;
                mx.h_edte = mw.h_edte;
                mx.herdbrd = mw.herdbrd;
                mx.dccfld = mw.dccfld;
                mx.arc_cows = mw.arc_cows;
                mx.arc_ret = mw.arc_ret;
                mx.arc_hfr = mw.arc_hfr;
                mx.arc_hret = mw.arc_hret;
                mx.batch = mw.batch;
                mx.hfrmgt = mw.hfrmgt;
                mx.arc_path = mw.arc_path;
                mx.mwedt = mw.mwedt;
                mx.herdid = mw.herdid;
                mx.mwfr_dte = mw.mwfr_dte;
                mx.mwto_dte = mw.mwto_dte;
                mx.bull = mw.bull;
                mx.mw_capt = mw.mw_capt;
                mx.okinput = mw.okinput;
                // needed to make sure the herd name string was the
                // same length as what is defined in dpw world
                string hrdName = mw.herdname;
                // Names shorter than the field are padded with spaces to its full length: a
                // 30-byte field holding "Hill" becomes "Hill" and 26 spaces; longer names pass
                // through unchanged.
                if (mw.herdname.Length < mw.herdname__Length)
                {
                    hrdName = hrdName.PadRight(mw.herdname__Length);
                }
                mx.herdname = hrdName;

                mx.ltdcalc = mw.ltdcalc;
                mx.ltddspl = mw.ltddspl;
                mx.prdsort = mw.prdsort;
                mx.udfsort = mw.udfsort;
                mx.rposort = mw.rposort;
                mx.saceprd = mw.saceprd;
                mx.mwerrs = mw.mwerrs;
                mx.trstat = mw.trstat;
                mx.extrdte = mw.extrdte;
                mx.typetst = mw.typetst;
                mx.license = mw.license;
                mx.expdate = mw.expdate;
                mx.stalone = mw.stalone;
                mx.drpc = mw.drpc;
                mx.trmdate = mw.trmdate;
                mx.trmtime = mw.trmtime;
                mx.trmtype = mw.trmtype;
                mx.newtdte = mw.newtdte;
                mx.samples = mw.samples;
                mx.usertyp = mw.usertyp;
                mx.diskette = mw.diskette;
                mx.extosupr = mw.extosupr;
                mx.ctlopt = mw.ctlopt;
                mx.ctlfmt = mw.ctlfmt;
            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured creating new Option record. Exception Message: {0}", e.Message), EventLogEntryType.Error);
            }
            return 0;
        }

        /// <summary>
        /// Fills a new master record from an old one; heifer rows return early after the dam link,
        /// while other rows also get calf and production fields. Returns -1 for null records and 0
        /// otherwise, also after a caught exception.
        /// </summary>
        public int BuildNewMasterRec(ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master mx, ref Master mw)
        {
            try
            {
                if (null == mw || null == mx)
                {
                    EventLog(string.Format("Unable to create new master record"), EventLogEntryType.Error);
                    return -1;
                }

                // create an empty string
                string emptyStr = "";

                mx.Herd = mw.herd;
                // Hfr is four characters: "H" and three spaces when hfr is above 32, four spaces
                // otherwise; later code reads only Hfr[0].
                string hfr = "    ";
                if (mw.hfr > 32)
                {
                   hfr = "H   ";
                }
                char[] a = hfr.ToCharArray();
                mx.Hfr = a;
                mx.Ctl = mw.ctl;
                mx.vers = 1; // hardcoded to version 1, changes in version 2 were not used anyway
                mx.cowbrd = mw.cowbrd;
                mx.CowCntry = emptyStr;
                // The raw id is copied first so it is kept when the decoded id does not fit the
                // new field.
                mx.cowid = mw.cowid;
                // break out the country and id and make sure the id is not to long
                string country = emptyStr;
                string newid = emptyStr;
                // DecompressId reads the raw field bytes directly from the source byte array, not
                // the string property.
                DecompressId(mw.ByteArray, mw.cowid__RecordOffset, mw.cowid__Length, out country, out newid);
                mx.CowCntry = country; ;
                // The decoded id replaces the raw one only if it fits: a 17-character result for a
                // 15-byte field keeps the raw copy, while the decoded country is stored in either
                // case.
                if (newid.Length <= mx.cowid__Length)
                {
                    mx.cowid = newid;
                }
                GetBrdCtry(mx.cowbrd, mx.cowid, mx.CowCntry);
                mx.CowRegSts = emptyStr;
                mx.cowbn = mw.cowbn;
                mx.cowidc = mw.cowidc;
                mx.dambrd = mw.dambrd;
                mx.DamCntry = emptyStr;
                mx.damid = mw.damid;
                // Same decode-and-fit pattern as the cow id, applied to the dam id.
                DecompressId(mw.ByteArray, mw.damid__RecordOffset, mw.damid__Length, out country, out newid);
                mx.DamCntry = country;
                if (newid.Length <= mx.damid__Length)
                {
                    mx.damid = newid;
                }
                GetBrdCtry(mx.dambrd, mx.damid, mx.DamCntry);
                mx.DamRegSts = emptyStr;
                mx.dambn = mw.dambn;
                mx.DnrDamBrd = emptyStr;
                mx.DnrDamCntry = emptyStr;
                mx.DnrDamId = emptyStr;
                mx.DnrDamRgSts = emptyStr;
                mx.DnrDamBn = emptyStr;
                mx.DnrDamCtl = emptyStr;
                mx.sirebrd = mw.sirebrd;
                mx.SireCntry = emptyStr;
                mx.sireid = mw.sireid;
                // Same pattern for the sire id and its country.
                DecompressId(mw.ByteArray, mw.sireid__RecordOffset, mw.sireid__Length, out country, out newid);
                mx.SireCntry = country;
                if (newid.Length <= mx.sireid__Length)
                {
                    mx.sireid = newid;
                }
                GetBrdCtry(mx.sirebrd, mx.sireid, mx.SireCntry);
                mx.SireRegSts = emptyStr;
                mx.SireNaab = emptyStr;
                mx.sire = mw.sire;
                // For this field the decoded country is not stored; only the id goes through the
                // fit check.
                DecompressId(mw.ByteArray, mw.sire__RecordOffset, mw.sire__Length, out country, out newid);
                if (newid.Length <= mx.sire__Length)
                {
                    mx.sire = newid;
                }
                mx.PlnSre1Brd = emptyStr;
                mx.PlnSre1Cntry = emptyStr;
                mx.plnsre1 = mw.plnsre1;
                // Same pattern for the first planned sire.
                DecompressId(mw.ByteArray, mw.plnsre1__RecordOffset, mw.plnsre1__Length, out country, out newid);
                mx.PlnSre1Cntry = country;
                if (newid.Length <= mx.plnsre1__Length)
                {
                    mx.plnsre1 = newid;
                }
                mx.PlnSre1RegSts = emptyStr;
                mx.PlnSre1Naab = emptyStr;
                mx.PlnSre1Bn = emptyStr;
                mx.PlnSre2Brd = emptyStr;
                mx.PlnSre2Cntry = emptyStr;
                mx.plnsre2 = mw.plnsre2;
                // Same pattern for the second planned sire; the third planned sire has no source
                // field and is left blank.
                DecompressId(mw.ByteArray, mw.plnsre2__RecordOffset, mw.plnsre2__Length, out country, out newid);
                mx.PlnSre2Cntry = country;
                if (newid.Length <= mx.plnsre2__Length)
                {
                    mx.plnsre2 = newid;
                }
                mx.PlnSre2RegSts = emptyStr;
                mx.PlnSre2Naab = emptyStr;
                mx.PlnSre2Bn = emptyStr;
                mx.PlnSre3Brd = emptyStr;
                mx.PlnSre3Cntry = emptyStr;
                mx.PlnSre3 = emptyStr;
                mx.PlnSre3RegSts = emptyStr;
                mx.PlnSre3Naab = emptyStr;
                mx.PlnSre3Bn = emptyStr;
                mx.lbrddte = mw.lbrddte;
                mx.LbrdSreBrd = emptyStr;
                mx.LbrdSreCntry = emptyStr;
                mx.lbrdsre = mw.lbrdsre;
                // Same pattern for the last-bred sire.
                DecompressId(mw.ByteArray, mw.lbrdsre__RecordOffset, mw.lbrdsre__Length, out country, out newid);
                mx.LbrdSreCntry = country;
                if (newid.Length <= mx.lbrdsre__Length)
                {
                    mx.lbrdsre = newid;
                }
                mx.LbrdSreRegSts = emptyStr;
                mx.LbrdSreNaab = emptyStr;
                mx.LbrdSreBn = emptyStr;
                mx.lbrdtec = mw.lbrdtec;
                mx.LbrdMiscCd = emptyStr;
                mx.lbrdno = mw.lbrdno;
                mx.vckpgdt = mw.vckpgdt;
                mx.vckcde = mw.vckcde;
                mx.vckokdt = mw.vckokdt;
                mx.vckokb = mw.vckokb;
                mx.dayscc = mw.dayscc;
                // Not taken from the source; always 0 in the new record.
                mx.verconc = 0;
                mx.ltstdte = mw.ltstdte;
                mx.pstrng = mw.pstrng;
                mx.tstrng = mw.tstrng;
                mx.lastupd = mw.lastupd;
                mx.birthd = mw.birthd;
                mx.lactno = mw.lactno;
                mx.status = mw.status;
                // Assigning through mw changes the source record as well, since it is passed by
                // ref; an empty weight becomes a single space.
                if (mw.bdywt == "")
                {
                    mw.bdywt = " ";
                }
                mx.bdywt = mw.bdywt;
                mx.lfthdte = mw.lfthdte;
                mx.lfthsts = mw.lfthsts;
                mx.lfthrsn = mw.lfthrsn;
                mx.lacttrm = mw.lacttrm;
                // for heifers changed to calvdte to fit with calculator
                // for cows left as the date the animal was bred back
                mx.calvdte = mw.calvdte;
                mx.prevdry = mw.prevdry;
                // Defaults that only the heifer branch below can change: sex is a blank and damctl
                // is 0.
                mx.sex = " ";
                mx.damctl = 0;

                byte[] l;
                // For heifer rows the dam control number is the four bytes that follow the first
                // byte of the calf id field, read as an Int32 in machine byte order.
                if (mx.Hfr[0] == 'H')
                {
                    if (mw.calfid.Length > 1)
                    {
                        l = new byte[4];
                        // With bytes 0x10, 0x27, 0x00, 0x00 on a little-endian machine, damctl
                        // becomes 10000.
                        Array.Copy(mw.ByteArray, mw.calfid__RecordOffset + 1, l, 0, 4);
                        mx.damctl = BitConverter.ToInt32(l, 0);
                    }
                    // Heifer rows stop here, so calf, production and relative-value fields keep
                    // the defaults of the new record.
                    return 0;
                }

                // Calf 1
                mx.CalfBrd1 = emptyStr;
                mx.CalfRegSts1 = emptyStr;
                mx.CalfId1 = emptyStr;
                mx.CalfBn1 = emptyStr;
                mx.CalfSex1 = mw.calfsex;
                mx.CalfId1 = mw.calfid;
                mx.CalfCntry1 = emptyStr;
                // Calf id and calf sire follow the same decode-and-fit pattern as the parent ids
                // above.
                DecompressId(mw.ByteArray, mw.calfid__RecordOffset, mw.calfid__Length, out country, out newid);
                mx.CalfCntry1 = country;
                if (newid.Length <= mx.CalfId1__Length)
                {
                    mx.CalfId1 = newid;
                }
                mx.CalfSbr1 = " ";
                mx.CalfSre1 = mw.calfsre;
                mx.CalfSreCntry1 = emptyStr;
                DecompressId(mw.ByteArray, mw.calfsre__RecordOffset, mw.calfsre__Length, out country, out newid);
                mx.CalfSreCntry1 = country;
                if (newid.Length <= mx.CalfSre1__Length)
                {
                    mx.CalfSre1 = newid;
                }
                GetBrdCtry(mx.CalfSbr1, mx.CalfSre1, mx.CalfSreCntry1);
                mx.CalfSreRgSts1 = emptyStr;
                mx.CalfSreNaab1 = emptyStr;
                mx.CalfSreBn1 = emptyStr;
                mx.ClfDnrDmBr1 = emptyStr;
                mx.ClfDnrDmCtry1 = emptyStr;
                mx.ClfDnrDmId1 = emptyStr;
                mx.ClfDnrDmRgSts1 = emptyStr;
                mx.ClfDnrDmBn1 = emptyStr;
                mx.ClfDnrDmCtl1 = 0;
                // Calf 2
                mx.CalfBrd2 = emptyStr;
                mx.CalfId2 = emptyStr;
                mx.CalfRegSts2 = emptyStr;
                mx.CalfBn2 = emptyStr;
                mx.CalfSex2 = emptyStr;
                mx.CalfSbr2 = emptyStr;
                mx.CalfSreCntry2 = emptyStr;
                mx.CalfSre2 = emptyStr;
                mx.CalfSreRgSts2 = emptyStr;
                mx.CalfSreNaab2 = emptyStr;
                mx.CalfSreBn2 = emptyStr;
                mx.ClfDnrDmBr2 = emptyStr;
                mx.ClfDnrDmCtry2 = emptyStr;
                mx.ClfDnrDmId2 = emptyStr;
                mx.ClfDnrDmRgSts2 = emptyStr;
                mx.ClfDnrDmBn2 = emptyStr;
                mx.ClfDnrDmCtl2 = 0;
                // Calf 3
                mx.CalfBrd3 = emptyStr;
                mx.CalfId3 = emptyStr;
                mx.CalfRegSts3 = emptyStr;
                mx.CalfBn3 = emptyStr;
                mx.CalfSex3 = emptyStr;
                mx.CalfSbr3 = emptyStr;
                mx.CalfSreCntry3 = emptyStr;
                mx.CalfSre3 = emptyStr;
                mx.CalfSreRgSts3 = emptyStr;
                mx.CalfSreNaab3 = emptyStr;
                mx.CalfSreBn3 = emptyStr;
                mx.ClfDnrDmBr3 = emptyStr;
                mx.ClfDnrDmCtry3 = emptyStr;
                mx.ClfDnrDmId3 = emptyStr;
                mx.ClfDnrDmRgSts3 = emptyStr;
                mx.ClfDnrDmBn3 = emptyStr;
                mx.ClfDnrDmCtl3 = 0;
                // end calf info
                mx.pcar = mw.pcar;
                mx.tcar = mw.tcar;

                mx.ldotmlk = mw.ldotmlk;
                mx.iLDotpf = mw.iLDotpf;
                mx.ldotfat = mw.ldotfat;
                mx.iLDotpp = mw.iLDotpp;
                mx.ldotpro = mw.ldotpro;

                // 8224 is 0x2020, two space bytes read as a 16-bit value, so a blank source field
                // becomes 0 rather than that number; the same check repeats for the other fields
                // below.
                if (mw.lDotPSnf == 8224)
                {
                    mx.lDotPSnf = 0;
                }
                else
                {
                    mx.lDotPSnf = mw.lDotPSnf;
                }
                mx.LDotSnf = mw.LDotSnf;
                // Casein, lactose-percent and similar fields are set to 0 here and not read from
                // mw.
                mx.LDotPCsn = 0;
                mx.LDotCsn = 0;
                mx.LDotPLcts = 0;
                // Now translating this value for "blanks" problem
                if (mw.iLDotLactose == 8224)
                {
                    mx.iLDotLactose = 0;
                }
                else
                {
                    mx.iLDotLactose = mw.iLDotLactose;
                }
                if (mw.iLDotUrea == 8224)
                {
                    mx.iLDotUrea = 0;
                }
                else
                {
                    mx.iLDotUrea = mw.iLDotUrea;
                }
                mx.ldotfcm = 0;
                mx.ldotscc = mw.ldotscc;
                // The current-test field gets a single space while the previous-test one below
                // gets an empty string.
                mx.cLDotCMT = " ";
                mx.bLDotScs = 0;
                mx.ldotval = mw.ldotval;
                mx.pdotmlk = mw.pdotmlk;
                mx.iPDotpf = mw.iPDotpf;
                mx.pdotfat = mw.pdotfat;
                mx.iPDotpp = mw.iPDotpp;
                mx.pdotpro = mw.pdotpro;
                if (mw.PDotPS == 8224)
                {
                    mx.PDotPS = 0;
                }
                else
                {
                    mx.PDotPS = mw.PDotPS;
                }
                if (mw.PDotSnf == 8224)
                {
                    mx.PDotSnf = 0;
                }
                else
                {
                    mx.PDotSnf = mw.PDotSnf;
                }
                mx.PDotPCsn = 0;
                mx.PDotCsn = 0;
                mx.PDotPLcts = 0;
                // Now translating this value for "blanks" problem
                if (mw.iPDotLactose == 8224)
                {
                    mx.iPDotLactose = 0;
                }
                else
                {
                    mx.iPDotLactose = mw.iPDotLactose;
                }
                if (mw.iPDotUrea == 8224)
                {
                    mx.iPDotUrea = 0;
                }
                else
                {
                    mx.iPDotUrea = mw.iPDotUrea;
                }
                mx.pdotfcm = 0;
                mx.pdotscc = mw.pdotscc;
                mx.cPDotCMT = emptyStr;
                mx.bPDotScs = 0;
                mx.pdotval = mw.pdotval;

                // Extended totals are copied as they are except SNF, which gets the blank check.
                mx.extmlk = mw.extmlk;
                mx.extfat = mw.extfat;
                mx.extpro = mw.extpro;
                // Convert the Blanks here too
                if (mw.ExtSnf == 8224)
                {
                    mx.ExtSnf = 0;
                }
                else
                {
                    mx.ExtSnf = mw.ExtSnf;
                }
                mx.ExtCsn = 0;
                mx.ExtChs = 0;
                mx.ExtLactose = 0;
                // Relative values come from differently cased source fields; the added kinds are
                // set to 0.
                mx.RelValM = mw.relvalm;
                mx.RelValF = mw.relvalf;
                mx.RelValPro = mw.RelValPro;
                mx.RelValSnf = mw.RelValSnf;
                mx.RelValCsn = 0;
                mx.RelValChs = 0;
                mx.RelValLactose = 0;
                mx.RelValP = mw.relvalp;
                mx.RelValPM = 0;
                mx.RelValPF = 0;
                mx.RelValPC = 0;
                mx.RelValPD = 0;
                mx.RelValPE = 0;
                mx.RelValPY = 0;
                mx.RelValCD = 0;
                // Lactation-to-date and 305-day values follow the same rule: copy, with the blank
                // check on SNF.
                mx.ltddays = mw.ltddays;
                mx.ltdmlk = mw.ltdmlk;
                mx.ltdfat = mw.ltdfat;
                mx.ltdpro = mw.ltdpro;
                mx.ltdval = mw.ltdval;
                if (mw.LtdSnf == 8224)
                {
                    mx.LtdSnf = 0;
                }
                else
                {
                    mx.LtdSnf = mw.LtdSnf;
                }
                mx.LtdCsn = 0;
                mx.LtdChs = 0;
                mx.LtdLactose = 0;
                mx.mem = mw.mem;
                mx.mef = mw.mef;
                mx.mep = mw.mep;
                if (mw.Me305Snf == 8224)
                {
                    mx.Me305Snf = 0;
                }
                else
                {
                    mx.Me305Snf = mw.Me305Snf;
                }
                mx.Me305Csn = 0;
                mx.Me305Cheese = 0;
                mx.Me305Lactose = 0;
                // The 30-day values all use the blank check; casein, cheese and lactose are set to
                // 0.
                if (mw.Milk30d == 8224)
                {
                    mx.Milk30d = 0;
                }
                else
                {
                    mx.Milk30d = mw.Milk30d;
                }
                if (mw.Fat30d == 8224)
                {
                    mx.Fat30d = 0;
                }
                else
                {
                    mx.Fat30d = mw.Fat30d;
                }
                if (mw.Pro30d == 8224)
                {
                    mx.Pro30d = 0;
                }
                else
                {
                    mx.Pro30d = mw.Pro30d;
                }
                if (mw.Snf30d == 8224)
                {
                    mx.Snf30d = 0;
                }
                else
                {
                    mx.Snf30d = mw.Snf30d;
                }
                mx.Csn30d = 0;
                mx.Chs30d = 0;
                mx.Lcts30d = 0;
            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured creating new master record. Exception Message: {0}", e.Message), EventLogEntryType.Error);
            }
            return 0;
        }

        private void GetBrdCtry(string cowbrd, string cowid, string CowCntry)
        {
        }

        #endregion

        #region << Logging Methods >>

        /// <summary>
        /// Logs only when _bLogErrors is set; the first call sets up the source and log, and every
        /// exception is swallowed so logging never stops a conversion.
        /// </summary>
        private void EventLog(string sMessage, EventLogEntryType entryType)
        {
            if (_bLogErrors)
            {
                // Setup runs while _eventLog is null; if it throws before that object is made, the
                // next message tries again.
                if (_eventLog == null)
                {
                    // Add event to the Windows Event Viewer Application log...
                    // a source is created that is not in the "regular" log
                    try
                    {
                        string source = "DPW TO DPX";
                        // log is the name of the log the source is registered to right now; the
                        // check below treats an empty result as not registered.
                        string log = System.Diagnostics.EventLog.LogNameFromSourceName(source, ".");

                        string mycontainer = "BraleVio";

                        // The creation data binds the source name to the custom log in mycontainer
                        // rather than the default Application log.
                        EventSourceCreationData sourceData = new EventSourceCreationData(source, mycontainer);
                        // every log file needs to be tied to a source name...
                        // check to see if the log file has been created
                        // you only need to call this once... if the log file has been created
                        if (!System.Diagnostics.EventLog.SourceExists(source))
                        {
                            System.Diagnostics.EventLog.CreateEventSource(sourceData);
                        }

                        _eventLog = new System.Diagnostics.EventLog(mycontainer);

                        // If the source is registered to another log, it is deleted and registered
                        // again under the custom log.
                        if (System.Diagnostics.EventLog.Exists(mycontainer) && log != "" && log.ToUpper() != mycontainer.ToUpper())
                        {
                            System.Diagnostics.EventLog.DeleteEventSource(source);

                            if (!System.Diagnostics.EventLog.SourceExists(source))
                            {
                                System.Diagnostics.EventLog.CreateEventSource(sourceData);
                            }
                        }

                        _eventLog.Source = source;

                        // Old entries are overwritten when the log is full, and the log is capped
                        // at 3072 KB.
                        _eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 10);
                        _eventLog.MaximumKilobytes = 3072;
                    }
                    catch (Exception) { }
                }

                try
                {
                    // _bLogErrors is tested again, and a setup failure that left _eventLog null
                    // simply drops the message.
                    if (_bLogErrors && _eventLog != null)
                    {
                        _eventLog.WriteEntry(sMessage, entryType);
                    }
                }
                catch (Exception) { }
            }
        }
        #endregion

        #region CvtProd

        /// <summary>
        /// Converts every production record with no day limit and no timestamp in the output name.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtProd(string PathW, string MachineW, string PathX, string MachineX)
        {
            _prodRC = CvtProd(PathW, MachineW, PathX, MachineX, DailyMilkProdOpts.AllMilkProd, -1, DateTime.MinValue);
            return _prodRC;
        }

        /// <summary>
        /// Uses the given filter and day limit with the untimestamped output name.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtProd(string PathW, string MachineW, string PathX, string MachineX, DailyMilkProdOpts dailyMilkProd, int nDays)
        {
            _prodRC = CvtProd(PathW, MachineW, PathX, MachineX, dailyMilkProd, nDays, DateTime.MinValue);
            return _prodRC;
        }

        /// <summary>
        /// Converts lannolor200p.pw into a new .px file, filtered by dailyMilkProd and nDays. lannolor200m.mw
        /// is opened as well for calving-date checks. If it fails to open, those checks are skipped
        /// and the conversion continues.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtProd(string PathW, string MachineW, string PathX,
                string MachineX, DailyMilkProdOpts dailyMilkProd, int nDays, DateTime dtConvert)
        {
            // Counters and the finished flag are reset here, so the counts logged at the end cover
            // only this run.
            _ProdFinished = false;
            _nProd0Cnt = 0;
            _nProd1Cnt = 0;
            _nProdMlkingCnt = 0;

            _prodRC = DB4RC.SUCCESS;

            EventLog(string.Format("Starting to convert lannolor200p.pw to lannolor300p.px"), EventLogEntryType.Information);
            EventLog(string.Format("DailyMilkProdOpts value is: {0}", dailyMilkProd.ToString()), EventLogEntryType.Information);
            EventLog(string.Format("LastDays value is: {0}", nDays.ToString()), EventLogEntryType.Information);

            // lannolor200m.mw is used to look up an animal's freshen date to make sure milk records are within a reasonable date
            DB4 dpuMaster = null;

            bool bSetupDate = false;
            if (dtConvert != DateTime.MinValue)
            {
                bSetupDate = true;
            }

            DB4 dbProdW = new DB4();  //connects dpw(4) to dpx(6) *works
            DB4 dbProdX = new DB4();  //connects dpw(4) to dpx(6) *works
            try
            {
                dbProdW.DatabaseName = Path.Combine(PathW, "lannolor200p.pw");
                dbProdW.MachineName = MachineW;
                dbProdW.ReadOnly = true;
                try
                {
                    _prodRC = dbProdW.Open();
                    if (_prodRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}", dbProdW.DatabaseName),
                                EventLogEntryType.Error);
                        return _prodRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}",
                            dbProdW.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _prodRC;
                }

                // Same naming rule as the master output: machine name, optional timestamp, fixed
                // suffix.
                string dpx_filename = string.Format("{0}_lannolor300p.px", Environment.MachineName);
                if (bSetupDate)
                {
                    dpx_filename = string.Format("{0}_{1}_lannolor300p.px", Environment.MachineName, dtConvert.ToString("MMddyyyy_hhmmss"));
                }

                dbProdX.DatabaseName = Path.Combine(PathX, dpx_filename);
                dbProdX.MachineName = MachineX;
                dbProdX.KeyCompressed = true;
                // Key and record sizes are set before Create; Create, Open and HiSpeed each return
                // at once on failure.
                dbProdX.KeyLth = 30;
                dbProdX.MaxRecLth = 371;
                try
                {
                    _prodRC = dbProdX.Create();
                    if (_prodRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to create {0}", dbProdX.DatabaseName), EventLogEntryType.Error);
                        return _prodRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured creating {0}. Exception Message: {1}", dbProdX.DatabaseName, db4e.Message),
                            EventLogEntryType.Error);
                    return _prodRC;
                }

                try
                {
                    _prodRC = dbProdX.Open();
                    if (_prodRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}", dbProdX.DatabaseName), EventLogEntryType.Error);
                        return _prodRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}", dbProdX.DatabaseName, db4e.Message),
                            EventLogEntryType.Error);
                    return _prodRC;
                }

                // needed to do performance ...
                try
                {
                    _prodRC = dbProdX.HiSpeed();
                    if (_prodRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Error setting {0} to HiSpeed", dbProdX.DatabaseName), EventLogEntryType.Error);
                        return _prodRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured setting database to HiSpeed. Exception Message: {0}", db4e.Message),
                            EventLogEntryType.Error);
                    return _prodRC;
                }

                int nCnt = 0;
                int nCntError = 0;
                // True only for the first GetNextProdRec call, which positions the file at the
                // first key.
                bool bFirstRead = true;
                dpuMaster = new DB4();
                dpuMaster.DatabaseName = Path.Combine(PathW, "lannolor200m.mw");
                dpuMaster.MachineName = MachineW;
                dpuMaster.ReadOnly = true;
                // The Open code lands in _prodRC, but GetNextProdRec resets it to SUCCESS on the
                // first read, so a missing master file does not stop the loop.
                _prodRC = dpuMaster.Open();
                if (_prodRC != DB4RC.SUCCESS)
                {   // we will just have to do it the hard way
                    dpuMaster = null;
                }
                do
                {
                    // Returns ABORT; the finally block closes the files and logs using _prodRC,
                    // which is not set to ABORT.
                    if (Cancel) return DB4RC.ABORT;
                   
                    try
                    {
                        IDB4Record i;
                        _prodRC = GetNextProdRec(dbProdW, bFirstRead, out i);
                        bFirstRead = false;
                        if (_prodRC == DB4RC.SUCCESS)
                        {
                            DpxProd ix;
                            // 0 means write the record, 1 means the filter dropped it, and -1
                            // means there was no record; only 0 leads to an Add.
                            int iok = BuildNewProdRec(i, out ix, dailyMilkProd, nDays, dpuMaster);

                            if (iok == 0)
                            {
                                _prodRC = dbProdX.Add(ix);
                                // A failed write is counted and _prodRC set back to SUCCESS, so
                                // the loop continues with the next record.
                                if (_prodRC != DB4RC.SUCCESS)
                                {
                                    EventLog(string.Format("Production record was not written."),
                                            EventLogEntryType.Information);
                                    _ErrorMessage = "Production record not written";
                                    nCntError++;
                                    _prodRC = DB4RC.SUCCESS; // added to fix error read bug
                                   
                                }
                                else
                                {
                                    nCnt++;
                                }
                            }
                        }
                    }
                    catch (DB4Exception db4e)
                    {
                        EventLog(string.Format(
                                    "Exception occured while adding records to database. Exception Message: {0}",
                                    db4e.Message), EventLogEntryType.Error);
                        return _prodRC;
                    }
                    // NotFound is treated like SUCCESS and the loop keeps reading; only other
                    // codes end it.
                    if (_prodRC == DB4RC.NotFound)
                    {
                        _prodRC = DB4RC.SUCCESS;
                    }
                } while (_prodRC == DB4RC.SUCCESS);

                // These counts come from BuildNewProdRec, so they include records built even if
                // their Add failed.
                if (_nProd0Cnt > 0)
                {
                    EventLog(string.Format("Successfully wrote out {0} prod0 records", _nProd0Cnt),
                                    EventLogEntryType.Information);
                }
                if (_nProd1Cnt > 0)
                {
                    EventLog(string.Format("Successfully wrote out {0} prod1 records", _nProd1Cnt),
                                    EventLogEntryType.Information);
                }
                if (_nProdMlkingCnt > 0)
                {
                    EventLog(string.Format("Successfully wrote out {0} prod by milking records", _nProdMlkingCnt),
                                    EventLogEntryType.Information);
                }
 
                // With write errors the loop's final code stays as the result; without any it
                // becomes SUCCESS.
                if (nCntError > 0)
                {
                    EventLog(string.Format("UnSuccessfully wrote out {0} records",
                            nCntError), EventLogEntryType.Error);
                }
                else
                {
                    _prodRC = DB4RC.SUCCESS;
                }

            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured. Exception Message: {0}", e.Message),
                        EventLogEntryType.Error);
            }
            finally
            {
                // All three handles are closed if connected, whichever path left the try block.
                if (dbProdW != null && dbProdW.Connected)
                    dbProdW.Close();
                if (dbProdX != null && dbProdX.Connected)
                    dbProdX.Close();
                if (dpuMaster != null && dpuMaster.Connected)
                    dpuMaster.Close();

                if (_prodRC == DB4RC.SUCCESS)
                {
                    EventLog(string.Format("Converting lannolor200p.pw to lannolor300p.px was successful"), EventLogEntryType.Information);
                }
                else
                {
                    EventLog(string.Format("Converting lannolor200p.pw to lannolor300p.px was unsuccessful"), EventLogEntryType.Error);
                }
                _ProdFinished = true;
            }

            return _prodRC;
        }

        //we assume only 3 type records (prod0, prod1, and prod by milking)
        private LANNOLOR.DB4CLR.DB4RC GetNextProdRec(LANNOLOR.DB4CLR.DB4 dbW, bool bRead, out IDB4Record db4Rec)
        {
            int iType = -1;
            _prodRC = DB4RC.SUCCESS; 

            // This record is used only to give the first Read an initialized key.
            ProdByMilking pv = new ProdByMilking(); //determine type then build this
            db4Rec = pv;
            byte[] ndx = new byte[125];
            int dummyInt = 0;

            if (bRead)
            {
                pv.InitKey();
                // The Read result is ignored; it only positions the file, and Next below returns
                // the record used.
                dbW.Read(db4Rec);
            }

            try
            {
                // Next fills the 125-byte buffer, and dummyInt receives the number of bytes it
                // delivered.
                _prodRC = dbW.Next(ndx, out dummyInt, false);
            }
            catch (DB4Exception db4e)
            {
                // Same rule as for master reads: an exception whose message starts with "Earlier
                // version" keeps the current code, and any other one becomes FAILURE.
                if (!db4e.Message.StartsWith("Earlier version"))
                {
                    _prodRC = DB4RC.FAILURE;
                }
            }
            if (_prodRC == DB4RC.SUCCESS)
            {
                int nresult = 0;
                db4Rec = null;
                // Bytes 13 and 14 both 0 mean Prod0, 0 and 1 mean Prod1, and anything else is read
                // as ProdByMilking.
                if (ndx[13] == 0 && ndx[14] == 0)
                {
                    iType = 0;
                    db4Rec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
                    nresult = (((Prod0)db4Rec).RecordLth) - 1;
                }
                else if (ndx[13] == 0 && ndx[14] == 1)
                {
                    iType = 1;
                    db4Rec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                    nresult = (((Prod1)db4Rec).RecordLth) - 1;
                }
                else
                {
                    iType = 2;
                    db4Rec = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
                    nresult = (((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)db4Rec).RecordLth) - 1;
                }

                // clean up any 133's and replace them with 0 's
                for (int i = nresult; i > dummyInt - 1; i--)
                {
                    ndx[i] = 0;
                }

                // The length passed is nresult + 1, the full record length of the chosen type.
                if (iType == 0)
                {
                    ((Prod0)db4Rec).SetByteArray(ndx, Convert.ToInt16(nresult + 1));
                }
                else if (iType == 1)
                {
                    ((Prod1)db4Rec).SetByteArray(ndx, Convert.ToInt16(nresult + 1));
                }
                else if (iType == 2)
                {
                    ((ProdByMilking)db4Rec).SetByteArray(ndx, Convert.ToInt16(nresult + 1));
                }
            }
            return _prodRC;
        }

        /// <summary>
        /// No filtering and no master lookup: every non-null record is mapped.
        /// </summary>
        public int BuildNewProdRec(IDB4Record db4Rec, out DpxProd dpxProd)
        {
            return BuildNewProdRec(db4Rec, out dpxProd,
                                    DailyMilkProdOpts.AllMilkProd,
                                    -1, null);
        }

        /// <summary>
        /// Maps one production record into the new layout after applying the day filter; returns 0
        /// to write, 1 to skip, or -1 for a null record, and 0 also after a caught exception.
        /// </summary>
        public int BuildNewProdRec(IDB4Record db4Rec, out DpxProd dpxProd,
                                    DailyMilkProdOpts dailyMilkOptions, int nDays,
                                    DB4 dbMaster)
        {
            dpxProd = new DpxProd();
            // Today as a DateTimeToCla day count, compared with each record's stored day count.
            int jdtoday = DateTimeToCla(DateTime.Now);

            try
            {
                if (db4Rec == null)
                {
                    EventLog(string.Format("Unable to create new production record"), EventLogEntryType.Error);
                    return -1;
                }

                bool bconvert = true;
                if (db4Rec is Prod0)
                {
                    Prod0 pv0 = (Prod0)db4Rec;
                    bool bSetTo1 = false;
                    //day 1 issue
                    if (dbMaster != null)
                    {
                        Master dpw = new Master();
                        dpw.ctl = pv0.ctl;
                        dpw.herd = pv0.herd;
                        dpw.hfr = 32;
                        DB4RC rc = dbMaster.Read(dpw);
                        if (rc == DB4RC.SUCCESS && pv0.mno == 0)
                        {
                            // With calvdte 1000: date 1304 gives 1304 - 1000 + 1 = 305 and is not
                            // forced; date 1000 with fat 0 is not forced; date 1050 is forced.
                            if ((pv0.date != dpw.calvdte && (pv0.date - dpw.calvdte + 1) != 305) || pv0.fat != 0)
                            {
                                bSetTo1 = true;
                            }
                        }
                    }

                    // NoMilkProd drops every Prod0 except the forced ones.
                    if (dailyMilkOptions == DailyMilkProdOpts.NoMilkProd)
                    {
                        bconvert = false;
                        if (bSetTo1)
                        {
                            bconvert = true;
                        }
                    }
                    if (!bconvert)
                    {
                        return 1;
                    }
                    // LastDays drops records older than nDays unless forced: with nDays 30, a
                    // record 40 days old is dropped and one 30 days old is kept.
                    if (dailyMilkOptions == DailyMilkProdOpts.LastDays && (jdtoday - pv0.date) > nDays)
                    {
                        if (!bSetTo1)
                        {
                            return 1;
                        }
                    }
                    // same day convert 
                    else if (dailyMilkOptions == DailyMilkProdOpts.SameDayProd && (jdtoday - pv0.date) > 1)
                    {
                        if (!bSetTo1)
                        {
                            return 1;
                        }
                    }
                    dpxProd.Herd = pv0.herd;
                    dpxProd.Ctl = pv0.ctl;
                    dpxProd.date = pv0.date;
                    dpxProd.mno = pv0.mno;
                    dpxProd.tstr = pv0.tstr;
                    dpxProd.fat = pv0.fat;
                    dpxProd.pro = pv0.pro;
                    dpxProd.scc = pv0.scc;
                    dpxProd.pcar = pv0.pcar;
                    dpxProd.tcar = pv0.tcar;
                    dpxProd.milk305 = pv0.milk305;
                    dpxProd.milk = pv0.milk;
                    dpxProd.timesMilked = pv0.timesMilked;

                    _nProd0Cnt++;
                }
                else if (db4Rec is Prod1)
                {
                    // Prod1 records have no forced case, so the filters alone decide.
                    Prod1 pv1 = (Prod1)db4Rec;

                    if (dailyMilkOptions == DailyMilkProdOpts.NoMilkProd)
                    {
                        bconvert = false;
                    }
                    else if (dailyMilkOptions == DailyMilkProdOpts.LastDays && (jdtoday - pv1.date) > nDays)
                    {
                        bconvert = false;
                    }
                    // same day convert 
                    else if (dailyMilkOptions == DailyMilkProdOpts.SameDayProd && (jdtoday - pv1.date) > 1)
                    {
                        bconvert = false;
                    }

                    if (!bconvert)
                    {
                        return 1;
                    }

                    dpxProd.Herd = pv1.herd;
                    dpxProd.Ctl = pv1.ctl;
                    dpxProd.date = pv1.date;
                    dpxProd.mno = pv1.mno;
                    dpxProd.tstr = pv1.tstr;
                    dpxProd.mlk1 = pv1.mlk1;
                    dpxProd.mlk2 = pv1.mlk2;
                    dpxProd.mlk3 = pv1.mlk3;
                    dpxProd.smpl = pv1.smpl;
                    dpxProd.tcar = pv1.tcar;
                    dpxProd.time1 = pv1.time1;
                    dpxProd.time2 = pv1.time2;
                    dpxProd.time3 = pv1.time3;
                    dpxProd.data1 = pv1.data1;
                    dpxProd.data2 = pv1.data2;
                    dpxProd.data3 = pv1.data3;
                    dpxProd.fat = pv1.fat;
                    dpxProd.pro = pv1.pro;
                    dpxProd.scc = pv1.scc;
                    dpxProd.snf = pv1.snf;
                    dpxProd.lactose = pv1.lactose;
                    dpxProd.urea = pv1.urea;
                    dpxProd.milk305 = pv1.milk305;
                    dpxProd.pcar = pv1.pcar;
                    dpxProd.starttime = pv1.starttime;
                    dpxProd.endtime = pv1.endtime;
                    dpxProd.pastd = pv1.pastd;
                    dpxProd.mlk4 = pv1.mlk4;
                    dpxProd.time4 = pv1.time4;
                    dpxProd.data4 = pv1.data4;

                    _nProd1Cnt++;
                }
                else if (db4Rec is ProdByMilking)
                {
                    // ProdByMilking uses lDate for the same three filters and returns 1 as soon as
                    // one of them matches.
                    ProdByMilking pv = (ProdByMilking)db4Rec;

                    if (dailyMilkOptions == DailyMilkProdOpts.NoMilkProd)
                    {
                        return 1;
                    }
                    else if (dailyMilkOptions == DailyMilkProdOpts.LastDays && (jdtoday - pv.lDate) > nDays)
                    {
                        return 1;
                    }
                    // same day convert 
                    else if (dailyMilkOptions == DailyMilkProdOpts.SameDayProd && (jdtoday - pv.lDate) > 1)
                    {
                        return 1;
                    }

                    dpxProd.Herd = pv.lHerd;
                    dpxProd.Ctl = pv.lCtl;
                    dpxProd.date = pv.lDate;
                    dpxProd.MilkingTime = pv.MilkingTime;
                    dpxProd.tstr = pv.tstr;
                    dpxProd.milk = pv.Milk;
                    dpxProd.AvgMilk = pv.AvgMilk;
                    dpxProd.TimeId = pv.TimeId;
                    dpxProd.TimeAttach = pv.TimeAttach;
                    dpxProd.data1 = pv.Data;
                    dpxProd.Conductivity = pv.Conductivity;
                    dpxProd.metr1 = pv.Meter;
                    dpxProd.Activity = pv.Activity;
                    dpxProd.FlowRate = pv.FlowRate;
                    dpxProd.TimeAtPeakFlow = pv.TimeAtPeakFlow;
                    dpxProd.PeakFlowRate = pv.PeakFlowRate;
                    dpxProd.Duration = pv.Duration;
                    dpxProd.AvgDuration = pv.AvgDuration;
                    // Only the first character of Disposition is kept, stored as its byte value;
                    // Repro is copied as a character array.
                    dpxProd.Disposition = (byte)pv.Disposition[0];
                    dpxProd.Conductivity1 = pv.Conductivity1;
                    dpxProd.Conductivity2 = pv.Conductivity2;
                    dpxProd.Conductivity3 = pv.Conductivity3;
                    dpxProd.Repro = pv.Repro.ToCharArray();

                    //v6
                    dpxProd.smpl = pv.Smpl;
                    dpxProd.pcar = pv.PCar;
                    dpxProd.tcar = pv.TCar;
                    dpxProd.fat = pv.Fat;
                    dpxProd.pro = pv.Pro;
                    dpxProd.scc = pv.Scc;
                    dpxProd.snf = pv.Snf;
                    dpxProd.lactose = pv.Lactose;
                    dpxProd.MUN = pv.MUN;
                    dpxProd.milk305 = pv.milk305;
                    dpxProd.MilkingNo = pv.MilkingNo;
                    dpxProd.AssocMilkingDate = pv.AssocMilkingDate;
                    dpxProd.Deviation = pv.Deviation;
                    dpxProd.F015 = pv.F015;
                    dpxProd.F030 = pv.F030;
                    dpxProd.F060 = pv.F060;
                    dpxProd.F120 = pv.F120;
                    dpxProd.LowF = pv.LowF;
                    dpxProd.Prep = pv.Prep;
                    dpxProd.Dtod = pv.Dtod;
                    dpxProd.Rctr = pv.Rctr;
                    dpxProd.FFtime = pv.FFtime;
                    dpxProd.FFmlk = pv.FFmlk;
                    dpxProd.LRmlk = pv.LRmlk;
                    dpxProd.AmtTimeDetached = pv.AmtTimeDetached;
                    dpxProd.ManualMode = pv.ManualMode;
                    dpxProd.Delay = pv.Delay;

                    _nProdMlkingCnt++;
                }
            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured creating new master record. Exception Message: {0}", e.Message), EventLogEntryType.Error);
            }
            return 0;
        }
        #endregion

        #region << CvtUdf >>

        /// <summary>
        /// All user fields, no Rx note change, the Sire3 field, no day limit, no master file, no
        /// service sire and an RFID file built, with no timestamp in the name.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtUdf(string PathW, string MachineW, string PathX, string MachineX)
        {
            _uDfRC = CvtUdf(PathW, MachineW, PathX, MachineX, UserDefinedOpts.AllFields, RxRecordOpts.NoChange,
                             userDefined.Sire3, -1, "", "", -1, DateTime.MinValue, true);
            return _uDfRC;
        }

        /// <summary>
        /// Rx notes keep their default handling and the output name has no timestamp.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtUdf(string PathW, string MachineW, string PathX, string MachineX,
            UserDefinedOpts userDefinedOpts, userDefined userField, int nLastDays, string sMwfile, string sMwMachine,
            short sServiceSire3, bool bBuildRFFile)
        {
            _uDfRC = CvtUdf(PathW, MachineW, PathX, MachineX, userDefinedOpts, RxRecordOpts.NoChange, userField,
                                nLastDays, sMwfile, sMwMachine, sServiceSire3, DateTime.MinValue, bBuildRFFile);
            return _uDfRC;
        }

        /// <summary>
        /// Like the full overload but without a timestamp in the output name.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtUdf(string PathW, string MachineW, string PathX, string MachineX,
                    UserDefinedOpts userDefinedOpts, RxRecordOpts rxRecordOpts,
                    userDefined userField, int nLastDays, string sMwfile, string sMwMachine,
                    short sServiceSire3, bool bBuildRFFile)
        {
            _uDfRC = CvtUdf(PathW, MachineW, PathX, MachineX, userDefinedOpts, rxRecordOpts, userField,
                                nLastDays, sMwfile, sMwMachine, sServiceSire3, DateTime.MinValue, bBuildRFFile);

            return _uDfRC;
        }

        /// <summary>
        /// Rx notes keep their default handling; the timestamp is passed through.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtUdf(string PathW, string MachineW, string PathX, string MachineX,
            UserDefinedOpts userDefinedOpts, userDefined userField, int nLastDays, string sMwfile, string sMwMachine,
            short sServiceSire3, DateTime dtConvert, bool bBuildRFFile)
        {
            _uDfRC = CvtUdf(PathW, MachineW, PathX, MachineX, userDefinedOpts, RxRecordOpts.NoChange, userField,
                            nLastDays, sMwfile, sMwMachine, sServiceSire3, dtConvert, bBuildRFFile);

            return _uDfRC;
        }

        /// <summary>
        /// Converts lannolor200f.fw into a new .fx file. Type 21 Rx notes, user-field and out-of-date
        /// filters apply to UDef11 records only. UDef1 and UDef12 records are always copied. A
        /// separate RFID file can be built from the records whose type matches the service-sire
        /// field.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC CvtUdf(string PathW, string MachineW, string PathX, string MachineX,
            UserDefinedOpts userDefinedOpts, RxRecordOpts rxRecordOpts,
            userDefined userField, int nLastDays, string sMwfile, string sMwMachine,
            short sServiceSire3, DateTime dtConvert, bool bBuildRFFile)
        
        {
            // Resets so UdfFinished reads false while this conversion runs.
            _UdfFinished = false;
            _uDfRC = DB4RC.SUCCESS;

            EventLog(string.Format("Starting to convert lannolor200f.fw to lannolor300f.fx"), EventLogEntryType.Information);
            EventLog(string.Format("UserDefineedOpts value is: {0}", userDefinedOpts.ToString()), EventLogEntryType.Information);
            EventLog(string.Format("userField value is: {0}", userField.ToString()), EventLogEntryType.Information);
            EventLog(string.Format("LastDays value is: {0}", nLastDays.ToString()), EventLogEntryType.Information);


            DB4 dpuMaster = null;
            bool bSetupDate = false;
            if (dtConvert != DateTime.MinValue)
            {
                bSetupDate = true;
            }
            

            // okay, if its sire3 we were using the hardoced value of 145 in dpw
            // in dpx it is not longer hard coded... therefore, we need to convert 
            // or use what dpw was using or that hardcode makes no sense
            short iFU = (short)(int)userField;
            // Field numbers 101 to 121 are mapped to 1 to 21: 105 gives (1.05 - 1) * 100, about
            // 5.000000000000004, and Convert.ToInt16 rounds this to 5, so floating error does not
            // lose a unit.
            if (iFU >= 101 && iFU <= 121)
            {
                iFU = Convert.ToInt16((((iFU * .01) - 1) * 100));
            }


            // Stays null unless the RFID file is requested and created without error.
            DB4 dbRFID = null; //for RFID service Sire 3 lookup
            DB4 dbUDFW = new DB4();
            DB4 dbUDFX = new DB4();
            try
            {
                dbUDFW.DatabaseName = Path.Combine(PathW, "lannolor200f.fw");
                dbUDFW.MachineName = MachineW;
                dbUDFW.ReadOnly = true;
                try
                {
                    _uDfRC = dbUDFW.Open();
                    if (_uDfRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}", dbUDFW.DatabaseName), EventLogEntryType.Error);
                        return _uDfRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}", dbUDFW.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _uDfRC;
                }

                string dpx_filename = string.Format("{0}_lannolor300f.fx", Environment.MachineName);
                if (bSetupDate)
                {
                    dpx_filename = string.Format("{0}_{1}_lannolor300f.fx", Environment.MachineName, dtConvert.ToString("MMddyyyy_hhmmss"));
                }

                dbUDFX.DatabaseName = Path.Combine(PathX, dpx_filename);
                dbUDFX.MachineName = MachineX;
                dbUDFX.KeyCompressed = true;
                // Key and record sizes are set before Create; Create, Open and HiSpeed each return
                // on failure.
                dbUDFX.KeyLth = 20;
                dbUDFX.MaxRecLth = 174;
                try
                {
                    _uDfRC = dbUDFX.Create();
                    if (_uDfRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to create {0}", dbUDFX.DatabaseName), EventLogEntryType.Error);
                        return _uDfRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured creating {0}. Exception Message: {1}", dbUDFX.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _uDfRC;
                }

                try
                {
                    _uDfRC = dbUDFX.Open();
                    if (_uDfRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Unable to open {0}", dbUDFX.DatabaseName), EventLogEntryType.Error);
                        return _uDfRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured opening {0}. Exception Message: {1}", dbUDFX.DatabaseName, db4e.Message), EventLogEntryType.Error);
                    return _uDfRC;
                }

                try
                {
                    _uDfRC = dbUDFX.HiSpeed();
                    if (_uDfRC != DB4RC.SUCCESS)
                    {
                        EventLog(string.Format("Error setting {0} to HiSpeed", dbUDFX.DatabaseName), EventLogEntryType.Error);
                        return _uDfRC;
                    }
                }
                catch (DB4Exception db4e)
                {
                    EventLog(string.Format("Exception occured setting database to HiSpeed. Exception Message: {0}", db4e.Message), EventLogEntryType.Error);
                    return _uDfRC;
                }

                // create an rfid database to be used in a lookup later
                if (bBuildRFFile)
                {
                    try
                    {
                        // A failed create is logged and dbRFID cleared, so the user-field
                        // conversion goes on without RFID rows.
                        _uDfRC = CreateRFIDDB(MachineX, PathX, out dbRFID, dtConvert);
                        if (_uDfRC != DB4RC.SUCCESS)
                        {
                            EventLog(string.Format("An Error occured while creating the RFID database. RC: {0}", _uDfRC), EventLogEntryType.Error);
                            dbRFID = null;
                        }
                    }
                    catch (DB4Exception db4e)
                    {
                        EventLog(string.Format("Exception occured while creating the RFID database. Exception Message: {0}", db4e.Message), EventLogEntryType.Error);
                    }
                }

                int nCnt = 0;
                int nCntError = 0;
                bool bFirstRead = true;
                // Today's day count, compared with record dates for the day-based filters.
                int jdToday = DateTimeToCla(System.DateTime.Now);

                // if out of date value is 21 and the mw file contains old field values.. we need the 
                // freschen date from the dpw file not the freshn date written to udf.11-21
                if ((sMwfile != "" && userDefinedOpts == UserDefinedOpts.OutOfDateField) || (dbRFID != null && dbRFID.Connected))
                {
                    // sMwfile is treated as the folder holding the .mw file; when it is empty but
                    // the RFID file is open, Path.Combine yields just the file name. The Open
                    // result is not checked here; later uses test null or Connected.
                    dpuMaster = new DB4();
                    dpuMaster.MachineName = sMwMachine;
                    dpuMaster.DatabaseName = Path.Combine(sMwfile, "lannolor200m.mw");
                    dpuMaster.ReadOnly = true;
                    dpuMaster.Open();
                }

                do
                {
                    // Returns ABORT; the finally block still closes all four handles.
                    if (Cancel) return DB4RC.ABORT;
                   
                    try
                    {
                        IDB4Record field;
                        // A null field means the key bytes matched no known type; none of the type
                        // checks below succeed and the record is skipped.
                        _uDfRC = GetNextUdfRec(dbUDFW, bFirstRead, out field);
                        bFirstRead = false;
                        if (_uDfRC == DB4RC.SUCCESS)
                        {
                            XUdf uFld = null;

                            if (field is UDef11)
                            {
                                UDef11 uf = (UDef11)field;
                                if (uf != null)
                                {
                                    bool bRxNote = false; // if is not rx note then bRxNote
                                    // A type 21 record is an Rx note when its data starts with two
                                    // backslashes.
                                    if (uf.type == 21)
                                    {
                                        if (uf.Data.StartsWith(@"\\"))
                                        {
                                            bRxNote = true;
                                        }
                                    }
                                    // An Rx note under NoChange skips every filter and is always
                                    // written; all other records go through the filters below.
                                    if (!bRxNote || rxRecordOpts != RxRecordOpts.NoChange)
                                    {
                                        // this is a rx note so change the default action
                                        if (bRxNote && rxRecordOpts == RxRecordOpts.DeleteIfOlder)
                                        {
                                            // Rx notes older than 180 days are dropped: a note 181
                                            // days old is skipped, one 180 days old is kept.
                                            if ((jdToday - uf.date) > 180)
                                            {
                                                // continue jumps to the loop test with _uDfRC still
                                                // SUCCESS from the read, so reading goes on with the
                                                // next record.
                                                continue;
                                            }
                                        }
                                        // two occurances where skipping will not cause an error
                                        //		- there is no defined service Sire3 in the .FU file
                                        //      - there is a service Sire3 in the .FU file and this udf is it
                                        else if (userDefinedOpts == UserDefinedOpts.UserField && uf.type != iFU)
                                        {
                                            // With iFU 5 and sServiceSire3 14, types 5 and 14 are
                                            // kept and type 7 is skipped; with sServiceSire3 of
                                            // -1, only type 5 is kept.
                                            if (!(sServiceSire3 != -1 && uf.type == sServiceSire3))
                                            {
                                                continue; // keep this record only if it is that type
                                            }
                                        }
                                        else
                                        {
                                            // okay original logic was to make sure all date values for out of date
                                            // were greater than today
                                            // where we a) set the days limit in the gui or dayslimit == 0 or default this value to 6
                                            // then what is the point in checking this?  we now check to make sure out of date day is
                                            // greater than the days limit field.
                                            if (userDefinedOpts == UserDefinedOpts.OutOfDateLastDays && uf.type == 21)
                                            {
                                                // With nLastDays 6, a type 21 record dated 7 days
                                                // ago is skipped and one dated 6 days ago is kept.
                                                if ((jdToday - uf.date) > nLastDays)
                                                {
                                                    continue;
                                                }
                                            }
                                            // filter for removing old out of codes from udf field
                                            if (userDefinedOpts == UserDefinedOpts.OutOfDateField && dpuMaster != null && uf.type == 21)
                                            {
                                                Master dpw = new Master();
                                                dpw.ctl = uf.ctl;
                                                dpw.herd = uf.herd;
                                                dpw.hfr = uf.hfr;
                                                // The master row is looked up by control number,
                                                // herd and hfr; if it is not found, the record is
                                                // kept.
                                                DB4RC rc = dpuMaster.Read(dpw);
                                                if (rc == DB4RC.SUCCESS)
                                                {
                                                    if (uf.date < dpw.calvdte) continue; // if the out of date code was saved before the freshen date, its old so dont include this code in the new .fx file
                                                }
                                            }
                                        }
                                    }
                                    // The mapped record comes back null only if copying threw.
                                    BuildNewUdfRec(uf, out uFld);
                                    if (uFld != null)
                                    {
                                        _uDfRC = dbUDFX.Add(uFld);
                                        // A failed write is counted and the code reset to SUCCESS
                                        // so the loop keeps reading.
                                        if (_uDfRC != DB4RC.SUCCESS)
                                        {
                                            EventLog(string.Format("Udf11 record was not written."),
                                                    EventLogEntryType.Information);
                                            _ErrorMessage = "Udf11 record not written";
                                            nCntError++;
                                            _uDfRC = DB4RC.SUCCESS;
                                        }
                                        else
                                        {
                                            nCnt++;
                                        }


                                        // If we are also writing an RFID Service Sire3 table, write it here
                                        if (bBuildRFFile && dbRFID != null && uf.type == iFU)
                                        {
                                            // The RFID row takes the test string from the master
                                            // row, and errf starts at FAILURE, so without a
                                            // successful master read no RFID row is added.
                                            UDefRFID rfid = new UDefRFID();
                                            rfid.ctl = uf.ctl;
                                            rfid.Data = uf.Data;
                                            rfid.Data2 = uf.Data2;
                                            rfid.date = uf.date;
                                            rfid.herd = uf.herd;
                                            rfid.hfr = uf.hfr;
                                            rfid.seq = uf.seq;
                                            rfid.type = uf.type;
                                            rfid.vers = uf.vers;
                                            DB4RC errf = DB4RC.FAILURE;
                                            if (dpuMaster != null && dpuMaster.Connected)
                                            {
                                                Master dpw = new Master();
                                                dpw.ctl = uf.ctl;
                                                dpw.herd = uf.herd;
                                                dpw.hfr = uf.hfr;
                                                errf = dpuMaster.Read(dpw);
                                                if (errf == DB4RC.SUCCESS)
                                                {
                                                    rfid.tstrng = dpw.tstrng;
                                                }
                                            }
                                            if (errf == DB4RC.SUCCESS)
                                            {
                                                // The RFID Add result is not checked.
                                                dbRFID.Add(rfid);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (field is UDef12)
                            {
                                UDef12 uf = (UDef12)field;
                                if (uf != null)
                                {
                                    // Type 22 records are copied field by field with no filtering.
                                    XUdf12 uFld12 = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDef12();
                                    uFld12.ctl = uf.ctl;
                                    uFld12.date = uf.date;
                                    uFld12.FinalScore = uf.FinalScore;
                                    uFld12.herd = uf.herd;
                                    uFld12.hfr = uf.hfr;
                                    uFld12.seq = uf.seq;
                                    uFld12.type = uf.type;
                                    uFld12.vers = uf.vers;
                                    _uDfRC = dbUDFX.Add(uFld12);
                                    if (_uDfRC != DB4RC.SUCCESS)
                                    {
                                        EventLog(string.Format("Udf12 record was not written."),
                                                EventLogEntryType.Information);
                                        _ErrorMessage = "Udf12 record not written";
                                        nCntError++;
                                        _uDfRC = DB4RC.SUCCESS;
                                    }
                                    else
                                    {
                                        nCnt++;
                                    }
                                }
                            }
                            else if (field is UDef1)
                            {
                                UDef1 uf = (UDef1)field;
                                if (uf != null)
                                {

                                    // Types 10 and below are copied with no filtering; a failed
                                    // write logs a message that includes the type number.
                                    XUdf1 uFld1 = new XUdf1();
                                    uFld1.ctl = uf.ctl;
                                    uFld1.Data = uf.Data;
                                    uFld1.date = uf.date;
                                    uFld1.herd = uf.herd;
                                    uFld1.hfr = uf.hfr;
                                    uFld1.seq = uf.seq;
                                    uFld1.type = uf.type;
                                    uFld1.vers = uf.vers;
                                    _uDfRC = dbUDFX.Add(uFld1);
                                    if (_uDfRC != DB4RC.SUCCESS)
                                    {
                                        string er = string.Format("udf{0} record was not written.", uf.type);
                                        EventLog(er,
                                                EventLogEntryType.Information);
                                        _ErrorMessage = er;
                                        nCntError++;
                                        _uDfRC = DB4RC.SUCCESS;
                                    }
                                    else
                                    {
                                        nCnt++;
                                    }
                                    // if the udf we just wrote... is defined as the service sire 3 in the fu file
                                    // write the rfid file here too
                                    if (bBuildRFFile && dbRFID != null && uf.type == iFU)
                                    {
                                        UDefRFID rfid = new UDefRFID();
                                        rfid.ctl = uf.ctl;
                                        // Only one data field exists in this type, so Data2 is
                                        // written empty.
                                        rfid.Data = uf.Data.ToString();
                                        rfid.Data2 = "";
                                        rfid.date = uf.date;
                                        rfid.herd = uf.herd;
                                        rfid.hfr = uf.hfr;
                                        rfid.seq = uf.seq;
                                        rfid.type = uf.type;
                                        rfid.vers = uf.vers;
                                        DB4RC errf = DB4RC.FAILURE;
                                        if (dpuMaster != null && dpuMaster.Connected)
                                        {
                                            Master dpw = new Master();
                                            dpw.ctl = uf.ctl;
                                            dpw.herd = uf.herd;
                                            dpw.hfr = uf.hfr;
                                            errf = dpuMaster.Read(dpw);
                                            if (errf == DB4RC.SUCCESS)
                                            {
                                                rfid.tstrng = dpw.tstrng;
                                            }
                                        }
                                        if (errf == DB4RC.SUCCESS)
                                        {
                                            dbRFID.Add(rfid);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (DB4Exception db4e)
                    {
                        EventLog(string.Format(
                                    "Exception occured while adding records to database. Exception Message: {0}",
                                    db4e.Message), EventLogEntryType.Error);
                        // A DB4Exception in the loop returns the current code; the finally block
                        // still closes everything.
                        return _uDfRC;
                    }
                    // NotFound and EXCEPTION are reset to SUCCESS, so only other codes end this loop.
                    if (_uDfRC == DB4RC.NotFound || _uDfRC == DB4RC.EXCEPTION)
                    {
                        _uDfRC = DB4RC.SUCCESS;
                    }
                } while (_uDfRC == DB4RC.SUCCESS);


                // Counts cover written type 1, 11 and 12 records; RFID rows are not counted.
                EventLog(string.Format("Successfully wrote out {0} udf records", nCnt), EventLogEntryType.Information);
                if (nCntError > 0)
                {
                    EventLog(string.Format("UnSuccessfully wrote out {0} udf records",
                            nCntError), EventLogEntryType.Error);
                }
                else
                {
                    _uDfRC = DB4RC.SUCCESS;
                }

            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured. Exception Message: {0}", e.Message),
                        EventLogEntryType.Error);
            }
            finally
            {
                // The handles are closed in the order master, RFID, source, output, each only if
                // connected.
                if (dpuMaster != null && dpuMaster.Connected)
                    dpuMaster.Close();
                if (dbRFID != null && dbRFID.Connected)
                    dbRFID.Close();

                if (dbUDFW != null && dbUDFW.Connected)
                    dbUDFW.Close();
                if (dbUDFX != null && dbUDFX.Connected)
                    dbUDFX.Close();

                if (_uDfRC == DB4RC.SUCCESS)
                {
                    EventLog(string.Format("Converting lannolor200f.fw to lannolor300f.fx was successful"), EventLogEntryType.Information);
                }
                else
                {
                    EventLog(string.Format("Converting lannolor200f.fw to lannolor300f.fx was unsuccessful"), EventLogEntryType.Error);
                }
                _UdfFinished = true;
            }

            return _uDfRC;
        }

        /// <summary>
        /// Reads the next raw user-field record and returns it as UDef1, UDef11 or UDef12 according
        /// to key bytes, or with udfType null when no type matches.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RC GetNextUdfRec(LANNOLOR.DB4CLR.DB4 dbW, bool bRead, out IDB4Record udfType)
        {
            _uDfRC = DB4RC.SUCCESS;
            // Used for the first keyed Read and to size the read buffer.
            UDef11 uf = new UDef11();
            IDB4Record db4Rec;
            if (bRead)
            {
                db4Rec = uf;
                uf.InitKey();
                // The Read result is ignored; it only positions the file for Next.
                dbW.Read(db4Rec);
            }
            int dummyInt = 0;
            udfType = null;
            try
            {
                byte[] ndx = new byte[uf.RecordLth];
                _uDfRC = dbW.Next(ndx, out dummyInt, false);
                // Codes other than SUCCESS and NotFound are returned at once with udfType still
                // null.
                if (_uDfRC != DB4RC.SUCCESS && _uDfRC != DB4RC.NotFound)
                {
                    return _uDfRC;
                }
                // NotFound is reported as SUCCESS, so the caller then sees whatever bytes Next left in
                // the buffer.
                if (_uDfRC == DB4RC.NotFound)
                {
                    _uDfRC = DB4RC.SUCCESS;
                }

                // Byte 0 must be 12 and byte 14 must be 0; byte 15 then picks the type: 5 gives
                // UDef1, 15 gives UDef11, 22 gives UDef12, and 23 or a different byte 0 gives
                // null.
                if (ndx[0] == 12 && ndx[14] == 0 && ndx[15] <= 10)
                {
                    udfType = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
                    // The first RecordLth bytes are copied into a buffer of exactly that size
                    // before SetByteArray.
                    byte[] test = new byte[udfType.RecordLth];
                    Array.Copy(ndx, 0, test, 0, udfType.RecordLth);
                    udfType.SetByteArray(test, udfType.RecordLth);
                }
                else if (ndx[0] == 12 && ndx[14] == 0 && ndx[15] >= 11 && ndx[15] <= 21)
                {
                    udfType = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                    udfType.SetByteArray(ndx, uf.RecordLth);
                }
                else if (ndx[0] == 12 && ndx[14] == 0 && ndx[15] == 22)
                {
                    udfType = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef12();
                    udfType.SetByteArray(ndx, 19);
                }
            }
            catch (DB4Exception)
            {
                // A DB4Exception becomes EXCEPTION, which the caller turns back into SUCCESS; any
                // other exception becomes FAILURE and ends the caller's loop.
                _uDfRC = DB4RC.EXCEPTION;
            }
            catch (Exception)
            {
                _uDfRC = DB4RC.FAILURE;
            }
            return _uDfRC;
        }



        /// <summary>
        /// Copies the nine fields of an old type 11 record into a new one; a null input returns -1
        /// with xUdf still a new empty record, and a caught exception sets xUdf to null and still
        /// returns 0.
        /// </summary>
        public int BuildNewUdfRec(UDef11 udf11, out XUdf xUdf)
        {
            xUdf = new XUdf();
            try
            {
                if (null == udf11)
                {
                    EventLog(string.Format("Unable to create new udf11 record"), EventLogEntryType.Error);
                    return -1;
                }

                xUdf.herd = udf11.herd;
                xUdf.hfr = udf11.hfr;
                xUdf.ctl = udf11.ctl;
                xUdf.date = udf11.date;
                xUdf.type = udf11.type;
                xUdf.seq = udf11.seq;
                xUdf.vers = udf11.vers;
                xUdf.Data = udf11.Data;
                xUdf.Data2 = udf11.Data2;
            }
            catch (Exception e)
            {
                EventLog(string.Format("Exception occured creating new udf record. Exception Message: {0}", e.Message), EventLogEntryType.Error);
                xUdf = null;
            }
            return 0;
        }

        /// <summary>
        /// Builds a fresh, empty RFID file next to the other outputs and returns it open in rfidDB;
        /// the caller writes to it and closes it.
        /// </summary>
        private DB4RC CreateRFIDDB(string sMachineX, string sPathX, out DB4 rfidDB, DateTime dtConvert)
        {
            DB4RC dbrc = DB4RC.SUCCESS;
            rfidDB = new DB4();
            bool bSetupDate = false;
            if (dtConvert != DateTime.MinValue)
            {
                bSetupDate = true;
            }
            try
            {
                EventLog("Starting to CreateRFIDDB Database function", EventLogEntryType.Information);

                // The key length is taken from an RFID record after InitKey and set before the
                // file is created.
                UDefRFID df = new UDefRFID();
                df.InitKey();

                rfidDB.KeyLth = df.KeyLth;
                // Same naming rule as the other outputs, with an optional timestamp.
                string s = string.Format("{0}_lannolor300rf.rf", Environment.MachineName);
                if (bSetupDate) 
                {
                    s = string.Format("{0}_{1}_lannolor300rf.rf", Environment.MachineName, dtConvert.ToString("MMddyyyy_hhmmss"));
                }


                // there is no matter dont save 'em if they are the same
                if (sMachineX == "" && File.Exists(Path.Combine(sPathX, s)))
                {
                    // An old file is deleted only when no machine name is given and the path
                    // exists locally.
                    File.Delete(Path.Combine(sPathX, s));
                }
                rfidDB.DatabaseName = Path.Combine(sPathX, s);
                rfidDB.MachineName = sMachineX;
                rfidDB.MaxRecLth = df.RecordLth;
                dbrc = rfidDB.Open();
                // If Open reports no file or FAILURE, a new file is created.
                if (dbrc == DB4RC.FILE_NOT_EXIST || dbrc == DB4RC.FAILURE)
                {
                    dbrc = rfidDB.Create();
                }
                else
                {
                    // Any other Open result means the file exists, so it is closed, destroyed and
                    // created again; either way the file starts empty.
                    if (rfidDB.Connected)
                    {
                        rfidDB.Close();
                    }
                    dbrc = rfidDB.Destroy();
                    dbrc = rfidDB.Create();
                }

                if (dbrc == DB4RC.SUCCESS)
                {
                    // The returned code is the result of this Open when Create succeeded,
                    // otherwise the Create code.
                    dbrc = rfidDB.Open();
                }
                return dbrc;
            }
            catch (Exception e)
            {
                // On an exception the last code is returned and rfidDB may be a handle that was
                // never opened.
                EventLog(string.Format("An exception occurred while trying to create the RFID Database: {0}", e.Message), EventLogEntryType.Error);
            }

            // return this database handle.. hopefully it is connected and not locked
            // we will need to write to it and close it in another method...
            // if nothing goes wrong here, dbRFID is left in an open by still locked state
            EventLog("Ending CreateRFIDDB Database function", EventLogEntryType.Information);
            // Reached only after a caught exception, because the try block returns on every other
            // path.
            return dbrc;
        }

        #endregion

        #region << Data >>
       
        /// <summary>
        /// Each conversion loop checks this at the start of every iteration and returns ABORT when
        /// it is set.
        /// </summary>
        public bool Cancel
        {
            get { return _bCanceled; }
            set { _bCanceled = value; }
        }
        /// <summary>
        /// True once CvtUdf has left through its finally block.
        /// </summary>
        public bool UdfFinished
        {
            get { return _UdfFinished; }
        }

        public bool ProdFinished
        {
            get { return _ProdFinished; }
        }

        public bool MasterFinished
        {
            get { return _MasterFinished; }
        }

        /// <summary>
        /// Return codes from the last run of each conversion; they can also hold a value set by a
        /// GetNext helper or a close failure.
        /// </summary>
        public DB4RC MasterRC
        {
            get { return _masterRC; }
        }

        public DB4RC UdfRC
        {
            get { return _uDfRC; }
        }

        public DB4RC ProdRC
        {
            get { return _prodRC; }
        }

        /// <summary>
        /// Empty until a CvtMaster run reaches its summary step.
        /// </summary>
        public string TStrngs
        {
            get { return _sTStrings; }
        }
        #endregion


        #region Methods below "borrowed" from newOssAin.cs

        /// <summary>
        /// Copies length bytes starting at offset into a new array, so the field is decoded on its
        /// own and the source record's bytes are not changed.
        /// </summary>
        public string DecompressId(byte[] input, int offset, int length, out string country, out string id)
        {
            byte[] inputBytes = new byte[length];
            Array.Copy(input, offset, inputBytes, 0, length);
            return DecompressId(inputBytes, out country, out id);
        }
        /// <summary>
        /// DecompressId method decodes a compressed animal id and returns the country and the id
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        public string DecompressId(byte[] inputBytes, out string country, out string id)
        {
            // All three outputs start empty; each encoding below sets only the ones it can fill.
            string retStr = String.Empty;
            country = String.Empty;
            id = String.Empty;
            if (inputBytes.Length > 0)
            {
                // First form: byte 0 between 0 and 15, or a 253 marker followed by a byte between
                // 0 and 15; the marker is dropped before decoding.
                if ((inputBytes[0] == 253 && (inputBytes[1] & 0xF0) == 0) || (inputBytes[0] & 0xF0) == 0)
                {
                    if (inputBytes[0] == 253)
                    {
                        byte[] newInput = new byte[inputBytes.Length - 1];
                        Array.Copy(inputBytes, 1, newInput, 0, newInput.Length);
                        inputBytes = newInput;
                    }
                    long iVer = 0;
                    long len = 0;
                    long iLenBytes = inputBytes.Length;
                    string str = String.Empty;
                    // Counts zero bytes backwards from index 7 and stops at the first non-zero:
                    // for A B C D E 0 0 0 the length passed on is 8 - 3 = 5.
                    for (int i = 7; i > 0; i--)
                    {
                        if (inputBytes[i] != 0)
                            break;
                        iLenBytes--;
                    }
                    // The decompressor returns text, a length and a version; only version 0 is
                    // used, taking the first len characters as the id with no country.
                    RENREVIO.Common.Sbn_DeCompress.SbnDeCompress(inputBytes, iLenBytes, out str, out len, out iVer);
                    if (iVer == 0)
                    {
                        retStr = str.Substring(0, Convert.ToInt32(len));
                        id = retStr;
                    }
                }
                else if ((inputBytes[0] & 0x80) != 0 || (inputBytes[1] & 0x80) != 0)
                {
                    // Second form: the top bit set in byte 0 or byte 1; the country and id come
                    // from AinDecompress2, and the return value joins them.
                    if (AinDecompress2(inputBytes, out country, out id))
                    {
                        retStr = string.Format("{0}{1}", country, id);
                    }
                }
                else
                {
                    // if this is a dot-first application, then there is no ':' in the database, so you have to
                    // decide what sort of ID this is.  For master records, that would be CowId.
                    Encoding enc = Encoding.ASCII;
                    // Any other input is read as ASCII as it stands, so padding bytes stay in the
                    // id.
                    retStr = enc.GetString(inputBytes);
                    id = retStr;
                }
            }
            return retStr;

        }

        /// <summary>
        /// There are two entries per country: one keyed by its letter code and one by its numeric
        /// code, with the codes swapped. The reverse index is keyed by the S3 (alpha code) field, so
        /// both entries are reachable by code.
        /// </summary>
        private bool AinSetup()
        {
            // Setup Countries
            _countryByNumber = new Dictionary<int, Cntry>();

            // Keys are the byte values AinDecompress2 reads as country numbers from an id; a byte
            // with no key here, including 0, falls back to USA there.
            _countryByNumber.Add(1, new Cntry(1, "USA", "840", "US", "United States"));
            _countryByNumber.Add(2, new Cntry(2, "840", "USA", "US", "United States"));
            _countryByNumber.Add(3, new Cntry(3, "CAN", "124", "CA", "Canada     "));
            _countryByNumber.Add(4, new Cntry(4, "124", "CAN", "CA", "Canada     "));
            _countryByNumber.Add(5, new Cntry(5, "FRA", "250", "FR", "France     "));
            _countryByNumber.Add(6, new Cntry(6, "250", "FRA", "FR", "France     "));
            _countryByNumber.Add(7, new Cntry(7, "ITA", "380", "IT", "Italy      "));
            _countryByNumber.Add(8, new Cntry(8, "380", "ITA", "IT", "Italy      "));
            _countryByNumber.Add(9, new Cntry(9, "NLD", "528", "NL", "Netherlands"));
            _countryByNumber.Add(10, new Cntry(10, "528", "NLD", "NL", "Netherlands"));
            _countryByNumber.Add(11, new Cntry(11, "NZL", "554", "NZ", "New Zealand"));
            _countryByNumber.Add(12, new Cntry(12, "554", "NZL", "NZ", "New Zealand"));
            _countryByNumber.Add(13, new Cntry(13, "IRL", "372", "IE", "Ireland    "));
            _countryByNumber.Add(14, new Cntry(14, "372", "IRL", "IE", "Ireland    "));
            _countryByNumber.Add(15, new Cntry(15, "DEU", "276", "DE", "Germany    "));
            _countryByNumber.Add(16, new Cntry(16, "276", "DEU", "DE", "Germany    "));
            _countryByNumber.Add(17, new Cntry(17, "MEX", "484", "MX", "Mexico     "));
            _countryByNumber.Add(18, new Cntry(18, "484", "MEX", "MX", "Mexico     "));
            _countryByNumber.Add(19, new Cntry(19, "DNK", "208", "DK", "Denmark    "));
            _countryByNumber.Add(20, new Cntry(20, "208", "DNK", "DK", "Denmark    "));
            _countryByNumber.Add(21, new Cntry(21, "BEL", "056", "BE", "Belgium    "));
            _countryByNumber.Add(22, new Cntry(22, "056", "BEL", "BE", "Belgium    "));
            _countryByNumber.Add(23, new Cntry(23, "CHE", "756", "CH", "Switzerland"));
            _countryByNumber.Add(24, new Cntry(24, "756", "CHE", "CH", "Switzerland"));
            _countryByNumber.Add(25, new Cntry(25, "AUS", "036", "AU", "Australia  "));
            _countryByNumber.Add(26, new Cntry(26, "036", "AUS", "AU", "Australia  "));
            _countryByNumber.Add(27, new Cntry(27, "SWE", "752", "SE", "Sweden     "));
            _countryByNumber.Add(28, new Cntry(28, "752", "SWE", "SE", "Sweden     "));
            _countryByNumber.Add(29, new Cntry(29, "GBR", "826", "GB", "United Kingdom"));
            _countryByNumber.Add(30, new Cntry(30, "826", "GBR", "GB", "United Kingdom"));
            _countryByNumber.Add(31, new Cntry(31, "AUT", "040", "AT", "Austria    "));
            _countryByNumber.Add(32, new Cntry(32, "040", "AUT", "AT", "Austria    "));
            _countryByNumber.Add(33, new Cntry(33, "FIN", "246", "FI", "Finland    "));
            _countryByNumber.Add(34, new Cntry(34, "246", "FIN", "FI", "Finland    "));
            _countryByNumber.Add(35, new Cntry(35, "BRA", "076", "BR", "Brazil     "));
            _countryByNumber.Add(36, new Cntry(36, "076", "BRA", "BR", "Brazil     "));
            _countryByNumber.Add(37, new Cntry(37, "COL", "170", "CO", "Colombia   "));
            _countryByNumber.Add(38, new Cntry(38, "170", "COL", "CO", "Colombia   "));
            _countryByNumber.Add(39, new Cntry(39, "ARG", "032", "AR", "Argentina  "));
            _countryByNumber.Add(40, new Cntry(40, "032", "ARG", "AR", "Argentina  "));
            _countryByNumber.Add(41, new Cntry(41, "CHL", "152", "CL", "Chile      "));
            _countryByNumber.Add(42, new Cntry(42, "152", "CHL", "CL", "Chile      "));
            _countryByNumber.Add(43, new Cntry(43, "LUX", "442", "LU", "Luxembourg "));
            _countryByNumber.Add(44, new Cntry(44, "442", "LUX", "LU", "Luxembourg "));
            _countryByNumber.Add(45, new Cntry(45, "PRI", "630", "PR", "Puerto Rico"));
            _countryByNumber.Add(46, new Cntry(46, "630", "PRI", "PR", "Puerto Rico"));
            _countryByNumber.Add(47, new Cntry(47, "PRT", "620", "PT", "Portugal   "));
            _countryByNumber.Add(48, new Cntry(48, "620", "PRT", "PT", "Portugal   "));
            _countryByNumber.Add(49, new Cntry(49, "CRI", "188", "CR", "Costa Rica "));
            _countryByNumber.Add(50, new Cntry(50, "188", "CRI", "CR", "Costa Rica "));
            _countryByNumber.Add(51, new Cntry(51, "DOM", "214", "DO", "Dominican Republic"));
            _countryByNumber.Add(52, new Cntry(52, "214", "DOM", "DO", "Dominican Republic"));
            _countryByNumber.Add(53, new Cntry(53, "GTM", "320", "GT", "Guatemala  "));
            _countryByNumber.Add(54, new Cntry(54, "320", "GTM", "GT", "Guatemala  "));
            _countryByNumber.Add(55, new Cntry(55, "PAN", "591", "PA", "Panama     "));
            _countryByNumber.Add(56, new Cntry(56, "591", "PAN", "PA", "Panama     "));
            _countryByNumber.Add(57, new Cntry(57, "ISR", "376", "IL", "Israel     "));
            _countryByNumber.Add(58, new Cntry(58, "376", "ISR", "IL", "Israel     "));
            _countryByNumber.Add(59, new Cntry(59, "JPN", "392", "JP", "Japan      "));
            _countryByNumber.Add(60, new Cntry(60, "392", "JPN", "JP", "Japan      "));
            _countryByNumber.Add(61, new Cntry(61, "CHN", "156", "CN", "China      "));
            _countryByNumber.Add(62, new Cntry(62, "156", "CHN", "CN", "China      "));
            _countryByNumber.Add(63, new Cntry(63, "BGR", "100", "BG", "Bulgaria   "));
            _countryByNumber.Add(64, new Cntry(64, "100", "BGR", "BG", "Bulgaria   "));
            _countryByNumber.Add(65, new Cntry(65, "CZE", "203", "CZ", "Czech Republic"));
            _countryByNumber.Add(66, new Cntry(66, "203", "CZE", "CZ", "Czech Republic"));
            _countryByNumber.Add(67, new Cntry(67, "ESP", "724", "ES", "Spain      "));
            _countryByNumber.Add(68, new Cntry(68, "724", "ESP", "ES", "Spain      "));
            _countryByNumber.Add(69, new Cntry(69, "EST", "233", "EE", "Estonia    "));
            _countryByNumber.Add(70, new Cntry(70, "233", "EST", "EE", "Estonia    "));
            _countryByNumber.Add(71, new Cntry(71, "GRC", "300", "GR", "Greece     "));
            _countryByNumber.Add(72, new Cntry(72, "300", "GRC", "GR", "Greece     "));
            _countryByNumber.Add(73, new Cntry(73, "HRV", "191", "HR", "Croatia    "));
            _countryByNumber.Add(74, new Cntry(74, "191", "HRV", "HR", "Croatia    "));
            _countryByNumber.Add(75, new Cntry(75, "HUN", "348", "HU", "Hungary    "));
            _countryByNumber.Add(76, new Cntry(76, "348", "HUN", "HU", "Hungary    "));
            _countryByNumber.Add(77, new Cntry(77, "IND", "356", "IN", "India      "));
            _countryByNumber.Add(78, new Cntry(78, "356", "IND", "IN", "India      "));
            _countryByNumber.Add(79, new Cntry(79, "KOR", "410", "KR", "Korea, Republic of"));
            _countryByNumber.Add(80, new Cntry(80, "410", "KOR", "KR", "Korea, Republic of"));
            _countryByNumber.Add(81, new Cntry(81, "LTU", "440", "LT", "Lithuania  "));
            _countryByNumber.Add(82, new Cntry(82, "440", "LTU", "LT", "Lithuania  "));
            _countryByNumber.Add(83, new Cntry(83, "LVA", "428", "LV", "Latvia     "));
            _countryByNumber.Add(84, new Cntry(84, "428", "LVA", "LV", "Latvia     "));
            _countryByNumber.Add(85, new Cntry(85, "NOR", "578", "NO", "Norway     "));
            _countryByNumber.Add(86, new Cntry(86, "578", "NOR", "NO", "Norway     "));
            _countryByNumber.Add(87, new Cntry(87, "POL", "616", "PL", "Poland     "));
            _countryByNumber.Add(88, new Cntry(88, "616", "POL", "PL", "Poland     "));
            _countryByNumber.Add(89, new Cntry(89, "ROU", "642", "RO", "Romania    "));
            _countryByNumber.Add(90, new Cntry(90, "642", "ROU", "RO", "Romania    "));
            _countryByNumber.Add(91, new Cntry(91, "RUS", "643", "RU", "Russian Federation"));
            _countryByNumber.Add(92, new Cntry(92, "643", "RUS", "RU", "Russian Federation"));
            _countryByNumber.Add(93, new Cntry(93, "SVK", "703", "SK", "Slovakia   "));
            _countryByNumber.Add(94, new Cntry(94, "703", "SVK", "SK", "Slovakia   "));
            _countryByNumber.Add(95, new Cntry(95, "SVN", "705", "SI", "Slovenia   "));
            _countryByNumber.Add(96, new Cntry(96, "705", "SVN", "SI", "Slovenia   "));
            _countryByNumber.Add(97, new Cntry(97, "TUN", "788", "TN", "Tunisia    "));
            _countryByNumber.Add(98, new Cntry(98, "788", "TUN", "TN", "Tunisia    "));
            _countryByNumber.Add(99, new Cntry(99, "YUG", "891", "YU", "Yugoslavia "));
            _countryByNumber.Add(100, new Cntry(100, "891", "YUG", "YU", "Yugoslavia "));
            _countryByNumber.Add(101, new Cntry(101, "ZAF", "710", "ZA", "South Africa"));
            _countryByNumber.Add(102, new Cntry(102, "710", "ZAF", "ZA", "South Africa"));
            _countryByNumber.Add(103, new Cntry(103, "ZWE", "716", "ZW", "Zimbabwe   "));
            _countryByNumber.Add(104, new Cntry(104, "716", "ZWE", "ZW", "Zimbabwe   "));
            _countryByNumber.Add(105, new Cntry(105, "900", "900", "00", "Dalton EID "));
            _countryByNumber.Add(106, new Cntry(106, "942", "942", "00", "Zee Tags Ltd"));
            _countryByNumber.Add(107, new Cntry(107, "949", "949", "00", "Y-Tex Corporation"));
            _countryByNumber.Add(108, new Cntry(108, "964", "964", "00", "Rumitah, S.L."));
            _countryByNumber.Add(109, new Cntry(109, "982", "982", "00", "Allflex    "));
            _countryByNumber.Add(110, new Cntry(110, "985", "985", "00", "Destron Fearing"));

            // Build country reverse index
            _countryByCode = new Dictionary<string, Cntry>();
            // Duplicate S3 values keep the first entry by number, so Add cannot throw on a
            // repeated code.
            foreach (KeyValuePair<int, Cntry> kvp in _countryByNumber)
            {
                if (!_countryByCode.ContainsKey(kvp.Value.S3))
                {
                    _countryByCode.Add(kvp.Value.S3, kvp.Value);
                }
            }
            // Always returns true; the table is built only when one of the two maps is null.
            return true;
        }

        /// <summary>
        /// Same as AinDecompress2, except that a USA id starting with "000" loses the country and
        /// those three zeros: country USA with id "000123" becomes an empty country and id "123".
        /// </summary>
        private bool AinDecompress(byte[] inputId, out string cowCountry, out string cowId)
        {
            bool retVal = AinDecompress2(inputId, out cowCountry, out cowId);
            if (cowCountry == "USA" && cowId.StartsWith("000"))
            {
                cowCountry = "";
                cowId = cowId.Substring(3, cowId.Length - 3);
            }
            return retVal;
        }

        /// <summary>
        /// Decodes the second id form into a three-character country code and an id; the outputs
        /// stay empty if an exception is caught, because they are set only at the end.
        /// </summary>
        private bool AinDecompress2(byte[] inputId, out string cowCountry, out string cowId)
        {
            bool retVal = false;
            cowCountry = string.Empty;
            cowId = string.Empty;

            try
            {
                // Builds the country tables on first use; later calls reuse them.
                if (_countryByNumber == null || _countryByCode == null)
                {
                    retVal = AinSetup();
                }

                // Trim trailing zero bytes
                int iActualLength = inputId.Length;
                // Drops trailing zero bytes but never index 0: 8 bytes ending in two zeros give a
                // length of 6.
                for (int i = inputId.Length - 1; i > 0; i--)
                {
                    if (inputId[i] != 0)
                        break;
                    iActualLength--;
                }

                int iVal = 0;
                byte[] bytes = new byte[4];
                char[] cVal = new char[12];
                string CowString;

                // Get Country
                byte iCountry = 1;
                // The last kept byte is the country number; a space (32) is turned into 0, which
                // has no entry and so becomes USA.
                iCountry = inputId[iActualLength - 1];
                if (iCountry == 32)
                {
                    iCountry = 0;
                }
                if (!_countryByNumber.ContainsKey(iCountry))
                {
                    CowString = "USA";
                }
                else
                {
                    CowString = _countryByNumber[iCountry].S3;
                }
                // Walks the bytes before the country byte, which are either 3-byte numbers, an
                // embedded country byte, or plain characters.
                for (int i = 0; i < iActualLength - 1; i++)
                {
                    // A byte above 127 starts a 3-byte big-endian number whose top bit is then
                    // cleared: 0x80 0x00 0x7B gives 8388731 - 8388608 = 123.
                    if (inputId[i] > 127)
                    {
                        // Uncompress numeric
                        int iZeros = 0;
                        bytes[3] = 0;
                        bytes[2] = inputId[i++];
                        bytes[1] = inputId[i++];
                        bytes[0] = inputId[i];
                        iVal = BitConverter.ToInt32(bytes, 0);
                        iVal = iVal - 8388608;
                        // Each of the next three bits adds one leading zero: 0xC0 0x00 0x05 gives
                        // 4194309, above 4194303, so one zero and the value 5.
                        if (iVal > 4194303)
                        {
                            iZeros++;
                            iVal = iVal - 4194304;
                        }
                        if (iVal > 2097151)
                        {
                            iZeros++;
                            iVal = iVal - 2097152;
                        }
                        if (iVal > 1048575)
                        {
                            iZeros++;
                            iVal = iVal - 1048576;
                        }
                        // Values of one or two digits get leading zeros up to three, so 5 with one
                        // extra zero becomes "0005"; longer values stay as printed.
                        cVal = iVal.ToString().ToCharArray();
                        // Since tags can start with zero we need to pad the result to 7 digits
                        if (cVal.Length == 1)
                        {
                            cVal = String.Format("00{0}", iVal.ToString()).ToCharArray();
                        }
                        else if (cVal.Length == 2)
                        {
                            cVal = String.Format("0{0}", iVal.ToString()).ToCharArray();
                        }
                        // Write Zeros before string
                        for (int j = 0; j < iZeros; j++)
                        {
                            CowString += "0";
                        }
                        CowString += new string(cVal);

                    }
                    else if (inputId[i] < 0x20 && inputId[i] > 0 && inputId[i + 1] == 0)
                    {
                        //next 8 bytes should be 0;
                        byte zed = 0;
                        // A byte from 1 to 31 followed by 0 is an embedded country; this writes 0
                        // into the passed-in array from i + 1 through index 8.
                        for (int j = i + 1; j < 9; j++)
                        {
                            inputId[j] = zed;
                        }

                        iCountry = inputId[i];
                        // Last is the digits so far, left-padded with zeros to 12: a CowString of
                        // a 3-letter code plus "123" gives "000000000123", then prefixed by the
                        // new country's code.
                        string Last = "000000000000";
                        int CLen = CowString.Length;
                        if (CLen >= 15)
                        {
                            Last = CowString.Substring(3, CowString.Length - 3);
                        }
                        else
                        {
                            Last = Last.Substring(0, 15 - CLen) + CowString.Substring(3);
                        }
                        if (!_countryByNumber.ContainsKey(iCountry))
                        {
                            CowString = "USA" + Last;
                        }
                        else
                        {
                            CowString = _countryByNumber[iCountry].S3 + Last;
                        }
                        // Setting the length to i + 1 makes the loop test fail, so nothing after
                        // the embedded country is read.
                        iActualLength = i + 1;
                    }
                    else
                    {
                        // A plain character is added as is; when it is the first byte, "000" is
                        // put in front of it.
                        if (i == 0)
                        {
                            CowString += "000";
                        }
                        CowString += Convert.ToChar(inputId[i]);
                    }
                }

                // Fix up check digit if length is greater than 15 (needs to be a
                // difference really, but can't guarantee the copare to cow id's always has
                // a good check digit...
                if (CowString.Length > 15)
                {
                    CowString = "   *********   ";
                }
                // Up to two trailing characters with codes below 20 are dropped from the counted
                // length.
                int jLen = CowString.Length;
                if (CowString[jLen - 1] < 20)
                {
                    jLen--;
                }
                if (CowString[jLen - 1] < 20)
                {
                    jLen--;
                }
                // Short results get "000" after the country: a 3-letter code plus "123" becomes
                // that code plus "000123", length 9 + 3.
                if (jLen < 15)
                {
                    CowString = CowString.Substring(0, 3) + "000" + CowString.Substring(3, jLen - 3);
                }

                // The first three characters are always the country; the rest, up to 12
                // characters, is the id.
                cowCountry = CowString.Substring(0, 3);
                cowId = CowString.Substring(3, CowString.Length - 3);
                retVal = true;
            }
            catch (Exception)
            {
            }
            return retVal;
        }


        #endregion Methods borrowed from newOssAin.cs

    }
}

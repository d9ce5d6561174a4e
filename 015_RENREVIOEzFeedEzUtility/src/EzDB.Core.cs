using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The piece of EzDB that holds its state and opens its databases: the feed database
    /// (EzFile.ezw), the sync update store (Updates.db) and the custom and standard report stores
    /// (ReportC.db, ReportS.db), all in the feed database's folder.
    /// </summary>
    public partial class EzDB
    {
        private DB4 _database;
        private DB4 _updateDB;
        private DB4 _reportCDB;
        private DB4 _reportSDB;
        private sSettings _settings;
        private sDeviceSettings _deviceSettings;
        private EZError _ezError;
        private string _sDBPath;
        private string _sMachineName;
        private bool _bRemoteDevice;
        private int _iUserID;
        private short _iDeviceID;
        private bool _bTransInProgress;
        private bool _bReleaseUpdates;
        private bool _bCreateUpdates = true;
        private bool _bSaveIngrInventoryRecords = true;
        private Dictionary<DateTime, List<byte[]>> _updatesByTransaction;

        // Ingredient-update recalculation state (IngrUpdate_Initialize / IngrUpdate_ClearAll).
        private DateTime _dtStartDate = DateTime.Now;
        private DateTime _dtIngrInvRecs_StartDate = DateTime.Today.AddDays(1);
        private Hashtable _htIngrsUpdatedSoFar;
        private Hashtable _htIngrsUpdatedByDate = new Hashtable();
        private Hashtable _htIngrDmRecs = new Hashtable();
        private Hashtable _htIngrDm_ComparativeRecs = new Hashtable();
        private Hashtable _htIngrInvRecs = new Hashtable();
        private Hashtable _htPremixesChanged = new Hashtable();
        private Hashtable _htPreIngrs = new Hashtable();
        private Hashtable _htInvActions;
        private Hashtable _htLdingActs;
        private Hashtable _htAllPreIDs;

        /// <summary>
        /// Pounds (unit setting 0) or kilograms (any other unit setting) per ton.
        /// </summary>
        public static double LbsPerTon
        {
            get { return _unitOfMeasure == 0 ? 2000.0 : 1000.0; }
        }

        public bool NET20Compatible { get; set; }

        public EzDB(string sDBPath) : this(sDBPath, Environment.MachineName, false)
        {
        }

        /// <summary>
        /// Opens (creating when absent) the feed database at sDBPath and the stores beside it, then
        /// loads the settings and device settings records. A feed database it creates gets its
        /// ID-0 "(none)" records (AddNoneRecs).
        /// </summary>
        public EzDB(string sDBPath, string sMachineName, bool bRemoteDevice)
        {
            _sDBPath = sDBPath;
            _sMachineName = sMachineName;
            _bRemoteDevice = bRemoteDevice;
            string sDir = Path.GetDirectoryName(Path.GetFullPath(sDBPath));
            _ezError = new EZError(sDir);
            bool bNewDB = !File.Exists(sDBPath);

            DB4RC rc = OpenDB(sDBPath, (short)DBData.KEY_LTH, out _database);
            if (rc == DB4RC.Success)
                rc = OpenUpdatesDB(sDir, sMachineName);
            if (rc == DB4RC.Success)
                rc = OpenDB(Path.Combine(sDir, "ReportC.db"), 20, out _reportCDB);
            if (rc == DB4RC.Success)
                rc = OpenDB(Path.Combine(sDir, "ReportS.db"), 20, out _reportSDB);
            if (rc != DB4RC.Success)
                throw new DB4Exception(string.Format("Unable to open the databases of {0}: {1}", sDBPath, rc));

            GetSettings();
            GetDeviceSettings();
            if (bNewDB)
                AddNoneRecs();
        }

        /// <summary>
        /// Writes the ingredient, ration (premixes share its IDs), pen, pen group, broker, contract,
        /// bunk profile and ingredient group with ID 0, named "(none)", and the standard tolerance set
        /// (ID 0): the program reads ID 0 of these as "none" or standard, so the first real ones get ID 1.
        /// They are dated 1 Jan 1980, like the settings record, so they stand at any date.
        /// </summary>
        private void AddNoneRecs()
        {
            DateTime dt = new DateTime(1980, 1, 1);
            IngrData.AddIngr(this, dt, "(none)", "-", 0, 0, out _);
            // AddRtn reads the new ration back through mixer 0, which a new database lacks, so the
            // ration and its load target (load ID 0) are put as AddRtn puts them.
            sRtn rtn = new sRtn();
            rtn.dateTime = dt.Ticks;
            rtn.name = "(none)";
            rtn.type = (byte)RationType.Mix;
            PutRation(rtn);
            sLoadTgt loadTgt = new sLoadTgt();
            loadTgt.name = rtn.name;
            loadTgt.type = 5;
            loadTgt.dateTime = dt.Ticks;
            PutLoadTgt(ref loadTgt);
            PenTgtData.AddPen(this, dt, "(none)", "-", 0, 0, out _);
            PenGroupData.AddPenGroup(this, dt, "(none)", false, out _);
            BrokerData.AddBroker(this, dt, "(none)", out _);
            ContractData.AddContract(this, dt, "(none)", 0, 0, dt.Ticks, dt.Ticks, 0, 0, 0, 0, ContractDmBasis.Asfed, out _);
            BunkProfileData.AddBunkProfile(this, dt, "(none)", out _);
            IngrGroupData.AddIngrGroup(this, dt, "(none)", out _);
            // AddTolIdent dates its record now, so the standard tolerance set is put as it puts it.
            sTolIdent tolIdent = new sTolIdent();
            tolIdent.dateTime = dt.Ticks;
            tolIdent.name = "Standard";
            PutTolIdent(ref tolIdent);
        }

        private static DB4RC OpenDB(string sFile, short keyLth, out DB4 db)
        {
            db = new DB4();
            db.DatabaseName = sFile;
            DB4RC rc = DB4RC.Success;
            if (!File.Exists(sFile))
            {
                db.KeyLth = keyLth;
                db.MaxRecLth = DBData.MAX_REC_LTH;
                rc = db.Create();
            }
            if (rc == DB4RC.Success)
                rc = db.Open();
            return rc;
        }

        /// <summary>
        /// (Re)opens the sync update store Updates.db in sDir.
        /// </summary>
        public DB4RC OpenUpdatesDB(string sDir, string sMachineName)
        {
            if (_updateDB != null && _updateDB.Connected)
                _updateDB.Close();
            return OpenDB(Path.Combine(sDir, "Updates.db"), 24, out _updateDB);
        }
    }
}

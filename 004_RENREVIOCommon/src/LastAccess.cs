/*
 * Loads program settings from an INI file into a LastAccess object. Both constructors call
 * GetLastAccessData. It uses the given INI path, or dpw.ini under the Windows directory when that
 * path does not exist. It reads the "Last Access", "Herd", "udf", "MISC", "Misc", "Export&Import"
 * and "PQA" sections and turns the text into strings, booleans, integers, a log option and a
 * dictionary of UDF titles. Relative export, archive and CR paths are resolved against the data
 * path by ResolveRelativePath, so the data path must be read first. The three MilkingTimeRec
 * classes hold no logic and only declare fixed-width record layouts through DB4CLR attributes.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common
{
    /// <summary>
    /// Holds the settings read at construction. Calling GetLastAccessData again rereads a file and
    /// replaces the stored values. Path, Machine and CrSpecMachine are the only properties callers
    /// can also overwrite directly.
    /// </summary>
    public class LastAccess
    {
        private string _sHerd = "";
        private string _sPath = "";
        private string _sMachine = "";
        /// <summary>
        /// Read from "CrSpecMachine", but replaced by the "altcrmachine" value whenever that value
        /// is non-empty.
        /// </summary>
        private string _sCrSpecMachine = "";
        private string _sArchiveMachine = "";
        private string _sExportsPath = "";
        private string _sArchivePath = "";
        /// <summary>
        /// Holds the resolved "set crpath" value, or the "altcrpath" text taken verbatim (not
        /// resolved) when that text is non-empty.
        /// </summary>
        private string _sCrPath = "";
        private string _sCowLabel = "";
        /// <summary>
        /// Stays NONE unless "logstrings" is exactly "health" or contains "udf" followed by digits
        /// that convert to an integer.
        /// </summary>
        private StrLogOpt _strLogOpt;
        /// <summary>
        /// Maps a UDF number from 0 to 20 to its title. An index is present only when its INI entry
        /// is non-empty.
        /// </summary>
        private Dictionary<int, string> _htUserDef;
        /// <summary>
        /// These two defaults only cover the moment before loading, because GetLastAccessData
        /// assigns both flags again.
        /// </summary>
        private bool _bDisp21 = false;
        private bool _bDisp120 = true;
        private int _nSireInventory;
        private bool _bLeaveInputOpen;
        private bool _bWarnifDryNotPreg;
        private bool _bSetDSBToZeroOnOpenAnimals;
        private bool _bDatesDueCalve_DryOnlyOnPreg;
        private bool _bAutoHealthEntriesPregOpen;
        private bool _bAllowXtraTecs = false;
        private string _sShareName = "";
        private string _sAltCRPath = "";
        private string _sAltCRMachine = "";
        private int _nPopUpBreedWindow = 0;
        private bool _bPlannedSireReset;
        private bool _bDamsPstringToCalf;
        private bool _bHfrAbortionChecking;
        private bool _bAutoHealthforAborted;
        private string _sNewbornCalvesTStr;
        private string _sSaveDamsControlNbr;
        private string _sSaveMilkAtDryOff;
        private string _sSaveSccAtDryOff;
        private string _sSaveMaternalGrandsire;
        private string _sSaveDamsBreedings;
        private string _sClearUdfAtCalving;
        private string _sDriveletter = "";
        private int _nProdReproRetention;
        private int _PQAHerd = 0;
        /// <summary>
        /// Numeric form of _sHerd, set by Int32.TryParse. It is 0 whenever the Herd text is not a
        /// plain integer.
        /// </summary>
        private int _iHerd = 0;
        
        public string DriveLetter { get { return _sDriveletter; } }
        public int PopUpBreedWindow { get { return _nPopUpBreedWindow; } }
        public string AltCRPath { get { return _sAltCRPath; } }
        public string AltCRMachine { get { return _sAltCRMachine; } }
        public string ShareName { get { return _sShareName; } }
        public bool AllowXtraTecs { get { return _bAllowXtraTecs; } }
        public string NewbornCalvesTStr { get { return _sNewbornCalvesTStr; } }
        public int SireInventory { get { return _nSireInventory; } }
        public bool LeaveInputOpen { get { return _bLeaveInputOpen; } }
        public bool WarnifDryNotPreg { get { return _bWarnifDryNotPreg; } }
        public bool SetDSBToZeroOnOpenAnimals { get { return _bSetDSBToZeroOnOpenAnimals; } }
        public bool DatesDueCalve_DryOnlyOnPreg { get { return _bDatesDueCalve_DryOnlyOnPreg; } }
        public bool AutoHealthEntriesPregOpen { get { return _bAutoHealthEntriesPregOpen; } }
        public bool PlannedSireReset { get { return _bPlannedSireReset; } }
        public bool DamsPstringToCalf { get { return _bDamsPstringToCalf; } }
        public bool HfrAbortionChecking { get { return _bHfrAbortionChecking; } }
        public bool AutoHealthforAborted { get { return _bAutoHealthforAborted; } }

        public string SaveDamsControlNbr { get { return _sSaveDamsControlNbr; } }
        public string SaveMilkAtDryOff { get { return _sSaveMilkAtDryOff; } }
        public string SaveSccAtDryOff { get { return _sSaveSccAtDryOff; } }
        public string SaveMaternalGrandsire { get { return _sSaveMaternalGrandsire; } }
        public string SaveDamsBreedings { get { return _sSaveDamsBreedings; } }
        public string ClearUdfAtCalving { get { return _sClearUdfAtCalving; } }
        public int ProdReproRetention { get { return _nProdReproRetention; } }
        public bool Display21 { get { return _bDisp21; } }
        public bool Display120 { get { return _bDisp120; } }
        /// <summary>
        /// Creates an empty dictionary on first access if none exists, so callers never receive
        /// null. The returned object is the same instance this class holds, so caller edits change
        /// its titles.
        /// </summary>
        public Dictionary<int, string> UdfTitles
        {
            get
            {
                if (_htUserDef == null) _htUserDef = new Dictionary<int, string>();
                return _htUserDef;
            }
        }
        public string CowLabel { get { return _sCowLabel; } }
        public string CrPath { get { return _sCrPath; } }
        public StrLogOpt StrLogOption { get { return _strLogOpt; } }
        public string ArchivePath { get { return _sArchivePath; } }
        public string ExportsPath { get { return _sExportsPath; } }
        public string Herd { get { return _sHerd; } }
        public int HerdNumber { get { return _iHerd; } }
        /// <summary>
        /// Picks a digit mask by magnitude and formats with dashes as literals. For example,
        /// 12345678 gives "12-34-5678", 1234567 gives "01-23-4567", 123456 gives "12-3456", and 42
        /// gives "0042".
        /// </summary>
        public string HerdNumberFormatted
        {
            get
            {
                string sFormat = "00-00-0000";
                // Values above 999999 keep the initial eight-digit mask; the middle range 10000 to
                // 999999 uses six digits, and everything else, including 0 and negatives, uses
                // four.
                if (_iHerd > 999999)
                {
                    sFormat = "00-00-0000";
                }
                else if (_iHerd > 9999)
                {
                    sFormat = "00-0000";
                }
                else 
                {
                    sFormat = "0000";
                }
                return _iHerd.ToString(sFormat);
            }
        }
        /// <summary>
        /// Setting Path later does not re-resolve ExportsPath, ArchivePath or CrPath, which were
        /// resolved against the value read at load time.
        /// </summary>
        public string Path { get { return _sPath; } set { _sPath = value; } }
        public string Machine { get { return _sMachine; } set { _sMachine = value; } }
        public string CrSpecMachine { get { return _sCrSpecMachine; } set { _sCrSpecMachine = value; } }
        public string ArchiveMachine { get { return _sArchiveMachine; } }
        public int PQAHerd { get { return _PQAHerd; } }

        /// <summary>
        /// An empty string never passes File.Exists, so this constructor always reads the dpw.ini
        /// under the Windows directory.
        /// </summary>
        public LastAccess()
        {
            GetLastAccessData(string.Empty);
        }

        public LastAccess(string DpwIniPath)
        {
            GetLastAccessData(DpwIniPath);
        }

        /// <summary>
        /// Reads every setting in one pass. Some later steps depend on earlier ones: path
        /// resolution needs _sPath, the alternate overrides must follow the main reads, and the
        /// StringAttributes section is named by the Herd value.
        /// </summary>
        public void GetLastAccessData(string DpwIniPath)
        {
            string myDefaultPath = "c:\\Dhiplus\\Data";
            string myDefaultExport = "c:\\Dhiplus\\Exports";
            // Any path that does not name an existing file, including null or empty, falls back to
            // "%windir%\dpw.ini".
            if (!System.IO.File.Exists(DpwIniPath))
                DpwIniPath = String.Format("{0}\\dpw.ini", Environment.GetEnvironmentVariable("windir"));
            IniFile myini = new IniFile(DpwIniPath);
            // The data path is read before the export, archive and CR paths because it is the base
            // each of them is resolved against.
            _sPath = myini.IniReadValue("Last Access", "Path", myDefaultPath);
            _sExportsPath = myini.IniReadValue("Export&Import", "Path", myDefaultExport);
            ResolveRelativePath(_sPath, ref _sExportsPath);
            _sMachine = myini.IniReadValue("Last Access", "Machine", "");
            // When the key is absent, the default is the data-path text, not a number, so the
            // TryParse below leaves HerdNumber at 0.
            _sHerd = myini.IniReadValue("Last Access", "Herd", myDefaultPath);
            // TryParse stores 0 in _iHerd when parsing fails, so no else branch is needed to reset
            // it.
            if (!Int32.TryParse(_sHerd, out _iHerd)) { }
            _sCrSpecMachine = myini.IniReadValue("Last Access", "CrSpecMachine", "");
            _sArchiveMachine = myini.IniReadValue("Last Access", "ArchiveMachine", "");
            _sArchivePath = myini.IniReadValue("Herd", "set archpath", myDefaultPath);
            ResolveRelativePath(_sPath, ref _sArchivePath);
            _sCrPath = myini.IniReadValue("Herd", "set crpath", myDefaultPath);
            ResolveRelativePath(_sPath, ref _sCrPath);
            // The comparisons are case-sensitive, so "Health" ends in NONE. "udf12" becomes "12"
            // after the removal below and is cast to option 12.
            string strLogString = myini.IniReadValue("Herd", "logstrings", "none");
            if (strLogString == "none") _strLogOpt = StrLogOpt.NONE;
            else if (strLogString == "health") _strLogOpt = StrLogOpt.HTH;
            else if (strLogString.IndexOf("udf") != -1)
            {
                // Strip off the 'udf'
                strLogString = strLogString.Remove(0, 3);
                // Text such as "udfx" makes Convert.ToInt32 throw, and the catch falls back to
                // NONE. The enum cast itself accepts any integer, even one with no named member.
                try
                {
                    _strLogOpt = (StrLogOpt)Convert.ToInt32(strLogString);
                }
                catch (Exception)
                {
                    _strLogOpt = StrLogOpt.NONE;
                }
            }
            else _strLogOpt = StrLogOpt.NONE;
            // The cow label is kept as text, with "14" when the key is absent.
            _sCowLabel = myini.IniReadValue("Herd", "cow label", "14");
            // A fresh dictionary is created here, so reloading drops titles that no longer appear
            // in the file.
            _htUserDef = new Dictionary<int, string>();
            int index = 0;
            string sKey;
            string sValue;
            // Visits indexes 0 through 20 and pads single digits to two characters, so index 7
            // reads key "07" and index 15 reads key "15".
            while (index < 21)
            {
                sKey = index.ToString();
                if (index < 10) sKey = String.Format("0{0}", index);
                sValue = myini.IniReadValue("udf", sKey, "");
                // Blank or missing titles are skipped, so an unnamed UDF has no key at all rather
                // than an empty title.
                if (sValue != "")
                {
                    if (!_htUserDef.ContainsKey(index)) _htUserDef.Add(index, sValue);
                    else _htUserDef[index] = sValue;
                }
                index++;
            }
            // After upper-casing, only "NO" turns display of UDFs 1 through 20 off. "no" and "No"
            // also disable it, while any other text, such as "N", leaves it on.
            string sUdfDisplay = myini.IniReadValue("udf", "Display 1 thru 20", "YES");
            sUdfDisplay = sUdfDisplay.ToUpper();
            _bDisp120 = true;
            if (sUdfDisplay == "NO") _bDisp120 = false;
            // UDF 21 defaults to "NO", so it is hidden when the key is absent. The same
            // upper-cased test then applies.
            sUdfDisplay = myini.IniReadValue("udf", "Display Udf21", "NO");
            sUdfDisplay = sUdfDisplay.ToUpper();
            _bDisp21 = true;
            if (sUdfDisplay == "NO") _bDisp21 = false;
            // Convert.ToInt32 throws a FormatException on non-numeric text and nothing here
            // catches it, so a bad "Sire Inventory", "ProdReproRetention" or PQA value makes the
            // constructor throw.
            _nSireInventory = Convert.ToInt32(myini.IniReadValue("MISC", "Sire Inventory", "0"));
            // These flags compare against lowercase "no" without changing case. Only an exact "no"
            // gives false; "NO", "No" or "yes" all give true.
            _bLeaveInputOpen = myini.IniReadValue("MISC", "leave input open", "no") == "no" ? false : true;
            _bWarnifDryNotPreg = myini.IniReadValue("MISC", "warn if dry not pregnant", "no") == "no" ? false : true;
            _bSetDSBToZeroOnOpenAnimals = myini.IniReadValue("MISC", "set DSB to 0 on open animals", "no") == "no" ? false : true;
            _bDatesDueCalve_DryOnlyOnPreg = myini.IniReadValue("MISC", "dates due calve, dry only on preg", "no") == "no" ? false : true;
            _bAutoHealthEntriesPregOpen = myini.IniReadValue("MISC", "auto health entries preg and open", "no") == "no" ? false : true;
            // Unlike the yes/no flags, extra technicians are allowed only when "Tech" is exactly
            // "1". Any other value gives false.
            _bAllowXtraTecs = myini.IniReadValue("MISC", "Tech", "0") == "1" ? true : false;
            _bPlannedSireReset = myini.IniReadValue("Herd", "planned sire reset", "no") == "no" ? false : true;
            _bDamsPstringToCalf = myini.IniReadValue("Herd", "dam's pstring to calf", "no") == "no" ? false : true;
            _bHfrAbortionChecking = myini.IniReadValue("Herd", "heifer abortion checking", "no") == "no" ? false : true;
            _bAutoHealthforAborted = myini.IniReadValue("Herd", "auto health for aborted", "no") == "no" ? false : true;
            // These settings are kept as raw strings, with an empty string when absent. Any
            // meaning given to them is left to their readers.
            _sNewbornCalvesTStr = myini.IniReadValue("Herd", "newborn calves to tstring", "");
            _sSaveDamsControlNbr = myini.IniReadValue("Herd", "save dam's control number", "");
            _sSaveMilkAtDryOff = myini.IniReadValue("Herd", "save milk at dry off", "");
            _sSaveSccAtDryOff = myini.IniReadValue("Herd", "save scc at dry off", "");
            _sSaveMaternalGrandsire = myini.IniReadValue("Herd", "svematrngs", "");
            _sSaveDamsBreedings = myini.IniReadValue("Herd", "save dam's breedings", "");
            _sClearUdfAtCalving = myini.IniReadValue("udf", "Clear Checked", "");
            _nProdReproRetention = Convert.ToInt32(myini.IniReadValue("MISC", "ProdReproRetention", "0"));
            _sShareName = myini.IniReadValue("Misc", "Sharename", "");
            _sDriveletter = myini.IniReadValue("Misc", "DriveLetter", "");
            _sAltCRMachine = myini.IniReadValue("Misc", "altcrmachine", "");
            _sAltCRPath = myini.IniReadValue("Misc", "altcrpath", "");
            // The alternate values are applied after the main reads so that they win. The
            // alternate export path replaces the resolved one as-is, with no relative resolution.
            string sExportInfo = myini.IniReadValue("Export&Import", "altPath", "");
            if (_sAltCRMachine != "") _sCrSpecMachine = _sAltCRMachine;
            if (_sAltCRPath != "") _sCrPath = _sAltCRPath;
            if (sExportInfo != "") _sExportsPath = sExportInfo;
            // PQA "Setup Herd Number" goes through the same unguarded Convert.ToInt32 as the other
            // integer settings, defaulting to 0.
            _PQAHerd = Convert.ToInt32(myini.IniReadValue("PQA", "Setup Herd Number", "0"));
            string strPopUpDays;
            // TryParse already yields 0 for text like "abc". The catch additionally keeps the
            // window at 0 if reading the value itself throws.
            try
            {
                strPopUpDays = myini.IniReadValue("Herd", "pop-up breeding window days", "0");
                _nPopUpBreedWindow = 0;
                if (!Int32.TryParse(strPopUpDays, out _nPopUpBreedWindow))
                    _nPopUpBreedWindow = 0;
            }
            catch (Exception)
            {
                _nPopUpBreedWindow = 0;
            }
            // The section name is the Herd text read earlier, so each herd keeps its string
            // attributes under its own section. A different Herd value reads a different section.
            string sAttrList = myini.IniReadValue(this.Herd, "StringAttributes", "");
            Dictionary<int, StringAttributes> htShowStrings = new Dictionary<int, StringAttributes>();
            // Splitting an empty list yields one empty element, so one StringAttributes is still
            // built from "" when the key is absent.
            string[] sAttrArray = sAttrList.Split('|');
            foreach (string sAttr in sAttrArray)
            {
                StringAttributes strAttrs = new StringAttributes(sAttr);
                // Indexer assignment lets a later entry with the same Value replace an earlier one
                // instead of throwing, as Add would.
                htShowStrings[strAttrs.Value] = strAttrs;
            }
        }

        /// <summary>
        /// Rewrites Path in place through the ref parameter. Only a leading "..\" or ".\" is
        /// handled; absolute paths and any other text are returned unchanged.
        /// </summary>
        private static void ResolveRelativePath(string basePath, ref string Path)
        {
            //  Path=".." & Path  
            //'  or Path=. & Path.
            //Path="..\Export\LKFILE" 
            //'    then add to basePath-BackSlash without last directory.
            // basePath="G:\DAIRYPLUS\DATA" then Path="G:\DAIRYPLUS\EXPORT\LKFILE"
            //Path=".\Journal"
            //basePath="G:\DAIRYPLUS\DATA" then Path="G:\DAIRYPLUS\DATA\JOURNAL"

            string ss = Path;
            int iLast;
            // Only the first "..\" is consumed. With base "C:\A\B", the path "..\..\X" becomes
            // "C:\A\..\X".
            if (ss.Length >= 3 && ss.Substring(0, 3) == "..\\")
            {
                ss = Path.Substring(3);
                iLast = basePath.LastIndexOf("\\");
                // Trims one trailing backslash so that the base "G:\D\DATA\" still climbs to
                // "G:\D\" rather than to "G:\D\DATA\".
                if (iLast == basePath.Length - 1)
                {
                    basePath = basePath.Substring(0, iLast);
                }
                // If the base has no backslash, iLast is -1, Substring(0, 0) is empty, and the
                // result is just the remainder after "..\".
                iLast = basePath.LastIndexOf("\\");
                Path = basePath.Substring(0, iLast + 1) + ss;
            }
            else if (ss.Length >= 2 && ss.Substring(0, 2) == ".\\")
            {
                // A path of exactly ".\" leaves an empty remainder, so the result is the base
                // folder with a trailing backslash.
                if (Path.Length > 2) ss = Path.Substring(2);
                else ss = "";
                iLast = basePath.LastIndexOf("\\");
                // A separator is added only when the base does not already end in one. Both
                // "C:\Data" and "C:\Data\" with ".\J" give "C:\Data\J".
                if (iLast < basePath.Length - 1) basePath += "\\";
                Path = basePath + ss;
            }
        }
    }
    /// <summary>
    /// Declares a legacy record layout for the DB4CLR attributes. Fields with KeyFieldNumber 1 to 8
    /// form the key, with _recno, _spare1 and _spare2 fixed by ConstValue 0. The text fields after
    /// _vers have widths that add up to 80 characters.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy = true)]
    class MilkingTimeRecM
    {
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 1)]
        private LANNOLOR.DB4CLR.DB4RF _recno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 2)]
        private LANNOLOR.DB4CLR.DB4RF _Herd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 3)] //date
        private LANNOLOR.DB4CLR.DB4RF Date;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 4)]
        private LANNOLOR.DB4CLR.DB4RF _udfno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 5)]
        private LANNOLOR.DB4CLR.DB4RF _subno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, KeyFieldNumber = 6)]
        private LANNOLOR.DB4CLR.DB4RF _seq;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, ConstValue = 0, KeyFieldNumber = 7)]
        private LANNOLOR.DB4CLR.DB4RF _spare1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 8)]
        private LANNOLOR.DB4CLR.DB4RF _spare2;
        /// <summary>
        /// _vers is the first field without a KeyFieldNumber, so it and everything after it sit
        /// outside the key.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger)]
        private LANNOLOR.DB4CLR.DB4RF _vers;
        /// <summary>
        /// The widths that follow add up as 8 + 2 + 1 + 1 + 1 + 4 + 4 + 1 + 6 + 3 + 4 + 1 + 4 + 1 +
        /// 6 + 3 + 20 + 1 + 1 + 5 + 1 + 1 + 1 = 80.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 8)]
        private LANNOLOR.DB4CLR.DB4RF _HerdNumber;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 2)]
        private LANNOLOR.DB4CLR.DB4RF _String;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _Line;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _Weighed;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _Sampled;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF _StartTime;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF _StopTime;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _MilkShippedNumber;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _MilkShipped;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _NoOfMilkers;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF _MilkNotShipped;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _Milked3xIndicator;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF _FatFact;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _PcMilkingsWeighed;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _DateShipped;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _FatShipped;
        /// <summary>
        /// _s5 is the widest text field at 20 characters, which accounts for a quarter of the
        /// record's text width.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 20)]
        private LANNOLOR.DB4CLR.DB4RF _s5;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _TimesMilkedPerDay;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _PcMilkFactorType;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 5)]
        private LANNOLOR.DB4CLR.DB4RF _PcMilkFactor;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _vno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _s6;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _code;
    }
    /// <summary>
    /// Uses the same eight key fields as MilkingTimeRecM, followed by herd text and four repeated
    /// groups of date (6), weight (6), fat (3) and mkg (1). That gives 8 + 4 × 16 + 7 + 1 = 80 text
    /// characters.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy = true)]
    class MilkingTimeRecA
    {
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 1)]
        private LANNOLOR.DB4CLR.DB4RF _recno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 2)]
        private LANNOLOR.DB4CLR.DB4RF _Herd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 3)] //date
        private LANNOLOR.DB4CLR.DB4RF _Date;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 4)]
        private LANNOLOR.DB4CLR.DB4RF _udfno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 5)]
        private LANNOLOR.DB4CLR.DB4RF _subno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, KeyFieldNumber = 6)]
        private LANNOLOR.DB4CLR.DB4RF _seq;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, ConstValue = 0, KeyFieldNumber = 7)]
        private LANNOLOR.DB4CLR.DB4RF _spare1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 8)]
        private LANNOLOR.DB4CLR.DB4RF _spare2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger)]
        private LANNOLOR.DB4CLR.DB4RF _vers;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 8)]
        private LANNOLOR.DB4CLR.DB4RF _herd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _date1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _wt1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _fat1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _mkg1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _date2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _wt2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _fat2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _mkg2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _date3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _wt3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _fat3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _mkg3;
        /// <summary>
        /// The fourth group repeats the 6/6/3/1 widths of the first three. Adding or widening a
        /// group changes the offset of _space and _code after it.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _date4;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 6)]
        private LANNOLOR.DB4CLR.DB4RF _wt4;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF _fat4;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _mkg4;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 7)]
        private LANNOLOR.DB4CLR.DB4RF _space;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF _code;
    }
    /// <summary>
    /// Uses the same eight key fields again, followed by herd text, three 4-wide start/stop pairs,
    /// factor and count fields, four pnsp fields and padding. The text widths add up as 8 + 24 + 5
    /// + 1 + 1 + 3 + 4 + 4 + 4 + 24 + 1 = 79.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy = true)]
    class MilkingTimeRecB
    {
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 1)]
        private LANNOLOR.DB4CLR.DB4RF _recno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 2)]
        private LANNOLOR.DB4CLR.DB4RF _Herd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.LongInt, KeyFieldNumber = 3)] //date
        private LANNOLOR.DB4CLR.DB4RF Date;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 4)]
        private LANNOLOR.DB4CLR.DB4RF _udfno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, KeyFieldNumber = 5)]
        private LANNOLOR.DB4CLR.DB4RF _subno;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, KeyFieldNumber = 6)]
        private LANNOLOR.DB4CLR.DB4RF _seq;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Integere, ConstValue = 0, KeyFieldNumber = 7)]
        private LANNOLOR.DB4CLR.DB4RF _spare1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger, ConstValue = 0, KeyFieldNumber = 8)]
        private LANNOLOR.DB4CLR.DB4RF _spare2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Inteeger)]
        private LANNOLOR.DB4CLR.DB4RF _vers;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 8)]
        private LANNOLOR.DB4CLR.DB4RF b_sherd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_start1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_stop1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_start2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_stop2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_start3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_stop3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 5)]
        private LANNOLOR.DB4CLR.DB4RF b_MilkFactor;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF b_TimesPerDay;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF b_FactorType;
        /// <summary>
        /// b_pnsp1 is 3 characters wide while b_pnsp2 to b_pnsp4 are 4 each, so these four fields
        /// are not uniform.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 3)]
        private LANNOLOR.DB4CLR.DB4RF b_pnsp1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_pnsp2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_pnsp3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 4)]
        private LANNOLOR.DB4CLR.DB4RF b_pnsp4;
        /// <summary>
        /// b_space takes 24 characters between the pnsp fields and b_code, so widening any earlier
        /// field shifts b_code.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 24)]
        private LANNOLOR.DB4CLR.DB4RF b_space;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.String, Length = 1)]
        private LANNOLOR.DB4CLR.DB4RF b_code;
    }
}
